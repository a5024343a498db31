// Stand-in for Unity's engine (UnityEngine), which is not rebuilt: the scene's objects, their components,
// coroutines, sounds and resources, with only the members that Deal, WhatCard, the example host and the
// tests call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// Clones a game object with its own copies of the original's components, and puts the clone
		/// in the scene at once.
		/// </summary>
		public static Object Instantiate(Object original)
		{
			GameObject source = (GameObject)original;
			GameObject clone = new GameObject(source.name + "(Clone)");
			clone.active = source.active;
			clone.components.Clear();
			foreach (Component component in source.components)
			{
				Component copy = (Component)component.MemberwiseClone();
				copy.gameObject = clone;
				clone.components.Add(copy);
			}
			return clone;
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject clone = (GameObject)Instantiate(original);
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			return clone;
		}

		/// <summary>
		/// Takes the object out of the scene; null or an object already gone is let be.
		/// </summary>
		public static void Destroy(Object obj)
		{
			GameObject.scene.Remove(obj as GameObject);
		}
	}

	public class GameObject : Object
	{
		/// <summary>
		/// The live objects, in the order they came. A prefab is an asset: the host takes it out.
		/// </summary>
		public static List<GameObject> scene = new List<GameObject>();

		public bool active;

		internal List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			this.active = true;
			this.AddComponent<Transform>();
			scene.Add(this);
		}

		public Transform transform
		{
			get
			{
				return this.GetComponent<Transform>();
			}
		}

		/// <summary>
		/// The first active object of that name in the scene, or null.
		/// </summary>
		public static GameObject Find(string name)
		{
			return scene.Find(gameObject => gameObject.active && gameObject.name == name);
		}

		public virtual void SetActive(bool value)
		{
			this.active = value;
		}

		public virtual T GetComponent<T>() where T : Component
		{
			foreach (Component component in this.components)
			{
				if (component is T)
				{
					return (T)component;
				}
			}
			return null;
		}

		public virtual Component AddComponent(Type componentType)
		{
			Component component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			this.components.Add(component);
			return component;
		}

		public virtual T AddComponent<T>() where T : Component
		{
			return (T)this.AddComponent(typeof(T));
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get
			{
				return this.gameObject.transform;
			}
		}
	}

	public class Transform : Component
	{
		public Vector3 position;

		public Quaternion rotation;
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
		/// <summary>
		/// Each routine that waits, with the game time at which it goes on.
		/// </summary>
		static List<KeyValuePair<IEnumerator, float>> routines = new List<KeyValuePair<IEnumerator, float>>();

		public static void print(object message)
		{
			Console.WriteLine(message);
		}

		/// <summary>
		/// Runs the routine at once up to its first yield.
		/// </summary>
		public virtual void StartCoroutine(IEnumerator routine)
		{
			Resume(routine);
		}

		/// <summary>
		/// The host calls it once a frame, after Update: each routine whose wait is over goes on to its
		/// next yield. Tells whether any routine still waits.
		/// </summary>
		public static bool RunCoroutines()
		{
			foreach (KeyValuePair<IEnumerator, float> routine in routines.ToArray())
			{
				if (Time.time >= routine.Value)
				{
					routines.Remove(routine);
					Resume(routine.Key);
				}
			}
			return routines.Count > 0;
		}

		static void Resume(IEnumerator routine)
		{
			if (routine.MoveNext())
			{
				routines.Add(new KeyValuePair<IEnumerator, float>(routine, Time.time + ((WaitForSeconds)routine.Current).seconds));
			}
		}
	}

	public class WaitForSeconds
	{
		public float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class TextMesh : Component
	{
		public string text;
	}

	public class AudioClip : Object
	{
	}

	/// <summary>
	/// There is no audio device here: Play writes the clip's name to the console.
	/// </summary>
	public class AudioSource : Behaviour
	{
		public AudioClip clip;

		public virtual void Play()
		{
			if (this.clip != null)
			{
				Console.WriteLine("[sound] " + this.clip.name);
			}
		}
	}

	public static class Resources
	{
		/// <summary>
		/// The sound of that name among the files in Resources/ beside the program, or null.
		/// </summary>
		public static Object Load(string path)
		{
			if (!File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".wav")))
			{
				return null;
			}
			AudioClip clip = new AudioClip();
			clip.name = path;
			return clip;
		}
	}

	public sealed class ExecuteInEditModeAttribute : Attribute
	{
	}
}
