/*
 * Clear-screen menu. "Title" returns to the title scene, and "tweet" opens a fixed URL in the
 * system browser.
 */
using System;
using UnityEngine;

[Serializable]
public class clearGUI : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		// The buttons use the same centred 200×50 layout as Title, one above the other.
		if (GUI.Button(new Rect(Screen.width / 2 - 100, Screen.height / 2 - 50, 200, 50), "Title"))
		{
			Application.LoadLevel("title");
		}
		if (GUI.Button(new Rect(Screen.width / 2 - 100, Screen.height / 2, 200, 50), "tweet"))
		{
			// The query values are percent-encoded. Any edited text must stay encoded, or the link
			// will break.
			Application.OpenURL("https://twitter.com/intent/tweet?hashtags=%E3%83%96%E3%83%AD%E3%83%83%E3%82%AF%E3%82%BD%E5%B4%A9%E3%81%97&original_referer=https%3A%2F%2Fabout.twitter.com%2Fja%2Fresources%2Fbuttons&text=%EF%BD%A2%E3%83%96%E3%83%AD%E3%83%83%22%E3%82%AF%E3%82%BD%22%E5%B4%A9%E3%81%97%EF%BD%A3%E3%82%92%E3%82%AF%E3%83%AA%E3%82%A2%E3%81%97%E3%81%BE%E3%81%97%E3%81%9F%E3%80%82%E3%83%80%E3%82%A6%E3%83%B3%E3%83%AD%E3%83%BC%E3%83%89%E3%81%AF%E3%81%93%E3%81%A1%E3%82%89%E2%86%92&tw_p=tweetbutton&url=http%3A%2F%2Fblog.example%2Fentry%2Fblockuso");
		}
	}

	public virtual void Main()
	{
	}
}
