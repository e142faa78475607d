/*
 * Each frame, finds "Blocks" and loads the "clear" scene once it has no children left, which
 * happens as Ball destroys the blocks.
 */
using System;
using UnityEngine;

[Serializable]
public class clear : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		GameObject blocks = GameObject.Find("Blocks");
		if (blocks.transform.childCount == 0)
		{
			Application.LoadLevel("clear");
		}
	}

	public virtual void Main()
	{
	}
}
