/*
 * Holds a float score that is changed through AddScore (Ball calls it on block hits) and Subtract,
 * and draws it at the top left on each GUI pass.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class ScoreSystem : MonoBehaviour
{
	private float score;

	public virtual void Start()
	{
		// Start resets the score, so it begins at 0 each time the scene loads.
		this.score = 0;
	}

	public virtual void AddScore(float addScore)
	{
		this.score += addScore;
	}

	public virtual void Subtract(float subScore)
	{
		this.score -= subScore;
	}

	public virtual void OnGUI()
	{
		GUI.Label(new Rect(10, 10, 100, 100), RuntimeServices.op_Addition("Score: ", this.score));
	}

	public virtual void Main()
	{
	}
}
