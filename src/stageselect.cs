/*
 * Stage menu. Each button loads the scene named in its call, so each name must match a scene
 * included in the build.
 */
using System;
using UnityEngine;

[Serializable]
public class stageselect : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		// The buttons are 100×50 on a 100-pixel grid (x 20/120/220, rows at y 20/120/220), so
		// neighbours touch edge to edge.
		if (GUI.Button(new Rect(20, 20, 100, 50), "heart?(easy)"))
		{
			Application.LoadLevel("heart");
		}
		if (GUI.Button(new Rect(120, 20, 100, 50), "block(easy)"))
		{
			Application.LoadLevel("blockclash");
		}
		if (GUI.Button(new Rect(220, 20, 100, 50), "pigyaa(easy)"))
		{
			Application.LoadLevel("pigyaaaa");
		}
		if (GUI.Button(new Rect(20, 120, 100, 50), "kabe(normal)"))
		{
			Application.LoadLevel("kabe");
		}
		if (GUI.Button(new Rect(120, 120, 100, 50), "kabe1(normal)"))
		{
			Application.LoadLevel("kabe1");
		}
		if (GUI.Button(new Rect(20, 220, 100, 50), "kabe2(hard)"))
		{
			Application.LoadLevel("kabe2");
		}
		if (GUI.Button(new Rect(120, 220, 100, 50), "kabe3(hard)"))
		{
			Application.LoadLevel("kabe3");
		}
		// The Title button sits apart at x 300, to the right of the last row.
		if (GUI.Button(new Rect(300, 220, 100, 50), "Title"))
		{
			Application.LoadLevel("title");
		}
	}

	public virtual void Main()
	{
	}
}
