// Plain stand-in for the Unity engine: only the members the scripts and the example host call.
// No physics, renderer or audio: what a player would see or hear is printed, one line each.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// Removes the object at once and prints its name. Unity defers destruction until after the
		/// current Update loop, and also accepts components, which this cast rejects.
		/// </summary>
		public static void Destroy(Object obj)
		{
			GameObject gameObject = (GameObject)obj;
			GameObject.scene.Remove(gameObject);
			gameObject.transform.parent = null;
			Console.WriteLine("destroyed " + gameObject.name);
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject gameObject = new GameObject(original.name + "(Clone)");
			gameObject.transform.position = position;
			gameObject.transform.rotation = rotation;
			Console.WriteLine("spawned " + gameObject.name + " at " + position);
			return gameObject.transform;
		}
	}

	public class GameObject : Object
	{
		public static List<GameObject> scene = new List<GameObject>();

		public string tag = "Untagged";

		public Transform transform;

		private List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			this.transform = this.AddComponent<Transform>();
			GameObject.scene.Add(this);
		}

		public static GameObject Find(string name)
		{
			return GameObject.scene.Find((GameObject gameObject) => gameObject.name == name);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.name = this.name;
			component.gameObject = this;
			this.components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)this.components.Find((Component component) => component is T);
		}

		/// <summary>
		/// Only public methods are found, and a missing receiver is ignored. Unity also calls
		/// private methods, and by default logs an error when no component has the method.
		/// </summary>
		public void SendMessage(string methodName, params object[] args)
		{
			foreach (Component component in this.components)
			{
				MethodInfo method = component.GetType().GetMethod(methodName);
				if (method != null)
				{
					method.Invoke(component, args);
				}
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return this.gameObject.transform; }
		}

		public T GetComponent<T>() where T : Component
		{
			return this.gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class Transform : Component
	{
		public Vector3 position;

		public Quaternion rotation;

		public Transform parent;

		public int childCount
		{
			get { return GameObject.scene.FindAll((GameObject gameObject) => gameObject.transform.parent == this).Count; }
		}
	}

	public struct Vector3
	{
		public float x;

		public float y;

		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public Vector3 normalized
		{
			get
			{
				float length = (float)Math.Sqrt(this.x * this.x + this.y * this.y + this.z * this.z);
				return length == 0 ? this : this * (1 / length);
			}
		}

		public static Vector3 operator *(Vector3 vector, float factor)
		{
			return new Vector3(vector.x * factor, vector.y * factor, vector.z * factor);
		}

		public override string ToString()
		{
			return "(" + this.x + ", " + this.y + ", " + this.z + ")";
		}
	}

	public struct Quaternion
	{
	}

	public struct Rect
	{
		public float x;

		public float y;

		public float width;

		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public override string ToString()
		{
			return "(" + this.x + ", " + this.y + ", " + this.width + ", " + this.height + ")";
		}
	}

	public static class Mathf
	{
		public static float Abs(float value)
		{
			return Math.Abs(value);
		}
	}

	public class Collision
	{
		public GameObject gameObject;

		public Collision(GameObject gameObject)
		{
			this.gameObject = gameObject;
		}
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;

		public void AddForce(Vector3 force)
		{
			// Changes velocity at once by force times 0.02, as for mass 1 and Unity's default
			// fixed step. Unity applies the force at the next physics step and divides it by the
			// body's mass.
			this.velocity = new Vector3(this.velocity.x + force.x * 0.02f, this.velocity.y + force.y * 0.02f, this.velocity.z + force.z * 0.02f);
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Component
	{
		public void PlayOneShot(AudioClip clip)
		{
			Console.WriteLine("played " + clip.name);
		}
	}

	public class Camera : Component
	{
		public static Camera main
		{
			get { return GameObject.scene.Find((GameObject gameObject) => gameObject.GetComponent<Camera>() != null).GetComponent<Camera>(); }
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			float halfHeight = position.z * (float)Math.Tan(Math.PI / 6);
			float halfWidth = halfHeight * Screen.width / Screen.height;
			Vector3 origin = this.transform.position;
			return new Vector3(origin.x + (position.x / Screen.width * 2 - 1) * halfWidth, origin.y + (position.y / Screen.height * 2 - 1) * halfHeight, origin.z + position.z);
		}
	}

	public static class Screen
	{
		public const int width = 800;

		public const int height = 600;
	}

	public static class Input
	{
		public static Vector3 mousePosition;
	}

	public static class GUI
	{
		public static Vector3? click;

		public static void Label(Rect position, string text)
		{
			Console.WriteLine("label " + text + " " + position);
		}

		public static bool Button(Rect position, string text)
		{
			Console.WriteLine("button " + text + " " + position);
			return GUI.click is Vector3 point && point.x >= position.x && point.x < position.x + position.width && point.y >= position.y && point.y < position.y + position.height;
		}
	}

	public static class Application
	{
		public static string levelToLoad;

		public static bool quit;

		public static void LoadLevel(string name)
		{
			Application.levelToLoad = name;
		}

		public static void Quit()
		{
			Application.quit = true;
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("opened " + url);
		}
	}
}
