// Plain stand-in for the Unity engine: objects, components and the messages sent to them by name.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		/// <summary>
		/// Every component of that type on the board, in an array of that element type.
		/// </summary>
		public static Object[] FindObjectsOfType(Type type)
		{
			Component[] found = GameObject.all.SelectMany(o => o.components).Where(type.IsInstanceOfType).ToArray();
			var array = (Object[])Array.CreateInstance(type, found.Length);
			Array.Copy(found, array, found.Length);
			return array;
		}
	}

	public class GameObject : Object
	{
		internal static List<GameObject> all = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		public Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			all.Add(this);
		}

		public GUIText guiText { get { return GetComponent<GUIText>(); } }

		public static GameObject Find(string name)
		{
			return all.Find(o => o.name == name);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		/// <summary>
		/// Calls the method of that name, private ones too, on every component of this object.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			// A component without the method is skipped silently here, while Unity's default
			// SendMessage logs an error when no component receives it.
			foreach (Component component in components.ToArray())
				Engine.Send(component, methodName, value);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		internal bool started;

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return gameObject.GetComponent<AudioSource>(); } }
		public GUIText guiText { get { return gameObject.guiText; } }
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// A plain field that Engine.Frame never reads, so a disabled behaviour still gets Update
		/// and OnGUI, unlike in Unity.
		/// </summary>
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public static void print(object message)
		{
			Debug.Log(message);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		Quaternion current = Quaternion.identity;

		public Quaternion rotation { get { return current; } set { current = value.normalized; } }

		public void Rotate(Vector3 eulers)
		{
			rotation = rotation * Quaternion.Euler(eulers.x, eulers.y, eulers.z);
		}
	}

	public class GUIText : Behaviour
	{
		public string text = "";
	}

	public class GUITexture : Behaviour
	{
	}

	public class Texture : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip)
		{
			// Prints the clip's name instead of playing the sound as Unity does.
			Console.WriteLine("sound " + clip.name);
		}
	}
}
