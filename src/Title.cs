/*
 * Title menu. "Start Game" loads "stageselect", "End Game" quits, and a third, top-left button
 * spawns boon at this object's pose.
 */
using System;
using UnityEngine;

[Serializable]
public class Title : MonoBehaviour
{
	public Transform boon;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		// Each button is 200 wide with x = width/2 - 100, so it is centred, and the second button
		// sits directly below the first.
		if (GUI.Button(new Rect(Screen.width / 2 - 100, Screen.height / 2 - 50, 200, 50), "Start Game"))
		{
			Application.LoadLevel("stageselect");
		}
		if (GUI.Button(new Rect(Screen.width / 2 - 100, Screen.height / 2, 200, 50), "End Game"))
		{
			Application.Quit();
		}
		if (!GUI.Button(new Rect(20, 20, 85, 30), "起爆スイッチ"))
		{
			return;
		}
		// Every click spawns another copy, and nothing here limits how many.
		UnityEngine.Object.Instantiate(this.boon, this.transform.position, this.transform.rotation);
	}

	public virtual void Main()
	{
	}
}
