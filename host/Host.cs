// Example host: does the engine's part for the game's scripts. It builds each scene from the real
// classes (blank placeholders for art and sound), runs the frames and delivers clicks, mouse and collisions.
using System;
using UnityEngine;

public static class Host
{
	/// <summary>
	/// Empties the shared scene list and rebuilds it for the named level. Any name other than the
	/// four menu names builds the same play stage, so here "heart" and "kabe" differ only in the
	/// printed name. Start is sent last, after every field below is set, so scripts can use those
	/// fields in Start.
	/// </summary>
	public static void Load(string level)
	{
		Console.WriteLine("level " + level);
		GameObject.scene.Clear();
		if (level == "title")
		{
			new GameObject("Title").AddComponent<Title>().boon = new GameObject("boon").transform;
		}
		else if (level == "stageselect")
		{
			new GameObject("stageselect").AddComponent<stageselect>();
		}
		else if (level == "gameover")
		{
			new GameObject("gameover").AddComponent<gameover>();
		}
		else if (level == "clear")
		{
			new GameObject("clear").AddComponent<clearGUI>();
		}
		else
		{
			new GameObject("Main Camera").AddComponent<Camera>().transform.position = new Vector3(0, 0, -10);
			new GameObject("Bar").AddComponent<Bar>().transform.position = new Vector3(0, -4, 0);
			GameObject blocks = new GameObject("Blocks");
			blocks.AddComponent<clear>();
			// Three objects are tagged Block and parented under Blocks, so its childCount starts
			// at 3. The kabe and yuka objects get only their tag.
			foreach (string name in new string[] { "Block", "Block", "Block", "kabe", "yuka" })
			{
				GameObject gameObject = new GameObject(name);
				gameObject.tag = name;
				if (name == "Block")
				{
					gameObject.transform.parent = blocks.transform;
				}
			}
			GameObject ballObject = new GameObject("Ball");
			ballObject.AddComponent<Rigidbody>();
			ballObject.AddComponent<AudioSource>();
			Ball ball = ballObject.AddComponent<Ball>();
			ball.Score = new GameObject("Score").AddComponent<ScoreSystem>();
			ball.bombSE = new AudioClip { name = "bombSE" };
			ball.kabeSE = new AudioClip { name = "kabeSE" };
			ball.bomb = new GameObject("bomb").transform;
			ball.bomb2 = new GameObject("bomb2").transform;
		}
		Host.Send("Start");
	}

	private static void Send(string message)
	{
		// Iterates a snapshot, so a handler that creates or destroys objects doesn't break the
		// loop. New objects get messages only from the next Send.
		foreach (GameObject gameObject in GameObject.scene.ToArray())
		{
			gameObject.SendMessage(message);
		}
	}

	public static void Frame()
	{
		Host.Send("Update");
		Host.Send("OnGUI");
		// A click counts for this frame's Update and OnGUI only.
		GUI.click = null;
		// A LoadLevel request made this frame takes effect only after all handlers have run. It is
		// cleared before loading, so it loads once.
		string level = Application.levelToLoad;
		Application.levelToLoad = null;
		if (level != null)
		{
			Host.Load(level);
		}
	}

	public static void Main()
	{
		Host.Load("title");
		Host.Frame();
		string line;
		// Each input line is split on single spaces into a command: "click x y", "mouse x y" or
		// "hit Name". One frame then runs, even for an unknown word. Malformed numbers throw from
		// float.Parse. The loop ends at end of input or once Application.Quit has run.
		while (!Application.quit && (line = Console.ReadLine()) != null)
		{
			string[] words = line.Split(' ');
			if (words[0] == "click")
			{
				GUI.click = new Vector3(float.Parse(words[1]), float.Parse(words[2]), 0);
			}
			if (words[0] == "mouse")
			{
				Input.mousePosition = new Vector3(float.Parse(words[1]), float.Parse(words[2]), 0);
			}
			if (words[0] == "hit")
			{
				GameObject ball = GameObject.Find("Ball");
				ball.SendMessage("OnCollisionEnter", new Collision(GameObject.Find(words[1])));
				Console.WriteLine("ball velocity " + ball.GetComponent<Rigidbody>().velocity);
			}
			Host.Frame();
			if (words[0] == "mouse")
			{
				Console.WriteLine("paddle at " + GameObject.Find("Bar").transform.position);
			}
		}
	}
}
