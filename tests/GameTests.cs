using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests
{
	[Fact]
	public void TitleStartGameLoadsStageSelect()
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Host.Load("title");
		GUI.click = new Vector3(350, 260, 0);
		Host.Frame();
		Assert.Contains("level stageselect", output.ToString());
	}
}
