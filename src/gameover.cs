using System;
using UnityEngine;

[Serializable]
public class gameover : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		// Same centered two-button layout as the title screen, 50 pixels apart vertically.
		if (GUI.Button(new Rect((float)(Screen.width / 2 - 100), (float)(Screen.height / 2 - 50), (float)200, (float)50), "StageSelect"))
		{
			Application.LoadLevel("stageselect");
		}
		if (GUI.Button(new Rect((float)(Screen.width / 2 - 100), (float)(Screen.height / 2), (float)200, (float)50), "Title"))
		{
			Application.LoadLevel("title");
		}
	}

	public virtual void Main()
	{
	}
}
