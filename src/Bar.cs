/*
 * Each frame, moves this object's x to the mouse's world x and keeps its y and z.
 */
using System;
using UnityEngine;

[Serializable]
public class Bar : MonoBehaviour
{
	public virtual void Update()
	{
		Vector3 mousePosition = Input.mousePosition;
		// The depth is set to the camera's distance to z = 0, so the mouse point lands on that
		// plane when the camera faces along z.
		mousePosition.z = -Camera.main.transform.position.z;
		Vector3 worldPoint = Camera.main.ScreenToWorldPoint(mousePosition);
		Vector3 position = this.transform.position;
		position.x = worldPoint.x;
		this.transform.position = position;
	}

	public virtual void Main()
	{
	}
}
