/*
 * Shown after Ball hits "yuka". It has two centred buttons that lead to "stageselect" or "title".
 */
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
		if (GUI.Button(new Rect(Screen.width / 2 - 100, Screen.height / 2 - 50, 200, 50), "StageSelect"))
		{
			Application.LoadLevel("stageselect");
		}
		if (GUI.Button(new Rect(Screen.width / 2 - 100, Screen.height / 2, 200, 50), "Title"))
		{
			Application.LoadLevel("title");
		}
	}

	public virtual void Main()
	{
	}
}
