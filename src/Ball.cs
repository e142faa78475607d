/*
 * Launches the ball with a fixed force at start and reacts to each collision by the other object's
 * tag. "Block" adds this.score to the linked ScoreSystem, plays bombSE, destroys the block and
 * spawns bomb. "kabe" plays kabeSE and spawns bomb2. "yuka" loads the "gameover" scene. After any
 * collision the velocity is rescaled so the ball keeps moving diagonally.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Ball : MonoBehaviour
{
	public Vector3 FirstForce;

	public float score;

	public ScoreSystem Score;

	public AudioClip bombSE;

	public AudioClip kabeSE;

	public Transform bomb;

	public Transform bomb2;

	public Ball()
	{
		this.score = 1;
		this.FirstForce = new Vector3(300, 300, 0);
	}

	public virtual void Start()
	{
		this.GetComponent<Rigidbody>().AddForce(this.FirstForce);
	}

	public virtual void Update()
	{
	}

	public virtual void OnCollisionEnter(Collision col)
	{
		// The three tag checks are separate ifs, and the velocity rescale below runs for every
		// collision, tagged or not.
		if (RuntimeServices.EqualityOperator(col.gameObject.tag, "Block"))
		{
			this.Score.AddScore(this.score);
			this.GetComponent<AudioSource>().PlayOneShot(this.bombSE);
			UnityEngine.Object.Destroy(col.gameObject);
			UnityEngine.Object.Instantiate(this.bomb, this.transform.position, this.transform.rotation);
		}
		if (RuntimeServices.EqualityOperator(col.gameObject.tag, "kabe"))
		{
			this.GetComponent<AudioSource>().PlayOneShot(this.kabeSE);
			UnityEngine.Object.Instantiate(this.bomb2, this.transform.position, this.transform.rotation);
		}
		if (RuntimeServices.EqualityOperator(col.gameObject.tag, "yuka"))
		{
			// The method does not return here, so the velocity rescale still runs on this call.
			Application.LoadLevel("gameover");
		}
		// Speed is forced to 10, then each axis below 3 is tripled once. For example, (9.9, 1.4,
		// 0) becomes (9.9, 4.2, 0), so the final speed can exceed 10.
		this.GetComponent<Rigidbody>().velocity = this.GetComponent<Rigidbody>().velocity.normalized * 10;
		if (Mathf.Abs(this.GetComponent<Rigidbody>().velocity.y) < 3)
		{
			Vector3 velocity = this.GetComponent<Rigidbody>().velocity;
			velocity.y *= 3;
			this.GetComponent<Rigidbody>().velocity = velocity;
		}
		if (!(Mathf.Abs(this.GetComponent<Rigidbody>().velocity.x) < 3))
		{
			return;
		}
		Vector3 velocity2 = this.GetComponent<Rigidbody>().velocity;
		velocity2.x *= 3;
		this.GetComponent<Rigidbody>().velocity = velocity2;
	}

	public virtual void Main()
	{
	}
}
