/*
 * Drives the game in-process through Host. Each helper redirects Console output to a fresh
 * StringWriter, applies one input, runs one frame and returns what was printed, so assertions
 * check printed lines. Scenes come from Host.Load. Static state such as GameObject.scene,
 * GUI.click and Application.quit carries over between calls, which is why TitleScreen resets quit
 * before checking it.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests
{
	private static string Frame(Action input)
	{
		StringWriter output = new StringWriter();
		// Console stays redirected after the call returns; the next Frame replaces the writer.
		Console.SetOut(output);
		input();
		Host.Frame();
		return output.ToString();
	}

	private static string Click(float x, float y)
	{
		return Frame(() => GUI.click = new Vector3(x, y, 0));
	}

	private static string Hit(string name)
	{
		// Sends the collision straight to the ball, without the velocity line that the hit command
		// in Host.Main prints.
		return Frame(() => GameObject.Find("Ball").SendMessage("OnCollisionEnter", new Collision(GameObject.Find(name))));
	}

	[Fact]
	public void TitleScreen()
	{
		Host.Load("title");
		Assert.Contains("level stageselect", Click(350, 260));
		Host.Load("title");
		Application.quit = false;
		Click(350, 310);
		Assert.True(Application.quit);
		Host.Load("title");
		GameObject.Find("Title").transform.position = new Vector3(1, 2, 3);
		Assert.Contains("spawned boon(Clone) at (1, 2, 3)", Click(30, 30));
	}

	[Theory]
	[InlineData(30, 30, "level heart")]
	[InlineData(130, 30, "level blockclash")]
	[InlineData(230, 30, "level pigyaaaa")]
	[InlineData(30, 130, "level kabe")]
	[InlineData(130, 130, "level kabe1")]
	[InlineData(30, 230, "level kabe2")]
	[InlineData(130, 230, "level kabe3")]
	[InlineData(310, 230, "level title")]
	[InlineData(250, 240, null)]
	public void StageSelect(float x, float y, string level)
	{
		Host.Load("stageselect");
		// Takes the first printed line starting with "level ", or null when the click loaded
		// nothing, as for (250, 240).
		Assert.Equal(level, Array.Find(Click(x, y).Split('\n'), (string line) => line.StartsWith("level ")));
	}

	[Fact]
	public void PlayingAStage()
	{
		Host.Load("heart");
		GameObject ball = GameObject.Find("Ball");
		Assert.Equal(new Vector3(6, 6, 0), ball.GetComponent<Rigidbody>().velocity);
		ball.transform.position = new Vector3(1, 2, 0);
		string output = Hit("Block");
		Assert.Contains("label Score: 1", output);
		Assert.Contains("played bombSE", output);
		Assert.Contains("spawned bomb(Clone) at (1, 2, 0)", output);
		// Three blocks are created under Blocks, so one destroyed by the hit leaves 2.
		Assert.Equal(2, GameObject.Find("Blocks").transform.childCount);
		output = Hit("kabe");
		Assert.Contains("played kabeSE", output);
		Assert.Contains("spawned bomb2(Clone) at (1, 2, 0)", output);
		Assert.Contains("level gameover", Hit("yuka"));
	}

	[Theory]
	[InlineData(30, 40, 6, 8)]
	[InlineData(96, 28, 9.6, 8.4)]
	[InlineData(28, 96, 8.4, 9.6)]
	[InlineData(0, 0, 0, 0)]
	public void BallSpeedRule(float x, float y, float expectedX, float expectedY)
	{
		Host.Load("kabe");
		Rigidbody body = GameObject.Find("Ball").GetComponent<Rigidbody>();
		body.velocity = new Vector3(x, y, 0);
		Hit("Bar");
		// Compared to 4 decimal places, since float arithmetic rarely lands exactly on values such
		// as 9.6.
		Assert.Equal(expectedX, body.velocity.x, 4);
		Assert.Equal(expectedY, body.velocity.y, 4);
	}

	[Fact]
	public void PaddleFollowsMouse()
	{
		Host.Load("kabe1");
		Frame(() => Input.mousePosition = new Vector3(700, 100, 0));
		// The expected x comes from the same ScreenToWorldPoint at depth 10, the camera's distance
		// to z 0 as placed by Host.Load. y stays at the paddle's -4.
		Assert.Equal(new Vector3(Camera.main.ScreenToWorldPoint(new Vector3(700, 100, 10)).x, -4, 0), GameObject.Find("Bar").transform.position);
	}

	[Fact]
	public void Clearing()
	{
		Host.Load("kabe2");
		Hit("Block");
		// A stage has three blocks: the second hit must not clear it yet, and the third does.
		Assert.DoesNotContain("level clear", Hit("Block"));
		Assert.Contains("level clear", Hit("Block"));
		Assert.Contains("opened https://twitter.com/intent/tweet?hashtags=", Click(350, 310));
		Assert.Contains("level title", Click(350, 260));
	}

	[Fact]
	public void GameOver()
	{
		Host.Load("gameover");
		Assert.Contains("level stageselect", Click(350, 260));
		Host.Load("gameover");
		Assert.Contains("level title", Click(350, 310));
	}

	[Fact]
	public void ScoreSubtract()
	{
		Host.Load("kabe3");
		GameObject.Find("Score").GetComponent<ScoreSystem>().Subtract(2);
		Assert.Contains("label Score: -2", Frame(() => { }));
	}
}
