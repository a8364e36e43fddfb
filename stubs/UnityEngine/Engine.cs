// Plain stand-in for the Unity engine: the frame loop a host drives, input, time, the application and the log.
using System;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>
		/// Start once before a component's first Update, then Update, then OnGUI, to every component.
		/// </summary>
		public static void Frame()
		{
			Component[] components = GameObject.all.SelectMany(o => o.components).ToArray();
			foreach (Component component in components.Where(c => !c.started))
			{
				component.started = true;
				Send(component, "Start", null);
			}
			foreach (Component component in components)
				Send(component, "Update", null);
			GUI.BeginFrame();
			foreach (Component component in components)
				Send(component, "OnGUI", null);
			Input.down = KeyCode.None;
			GUI.pressed = null;
		}

		public static void Pause()
		{
			foreach (GameObject gameObject in GameObject.all.ToArray())
				gameObject.SendMessage("OnApplicationPause", true);
		}

		internal static void Send(Component component, string message, object value)
		{
			MethodInfo method = component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
				method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 0 ? null : new[] { value }, null);
		}
	}

	public enum KeyCode
	{
		None,
		Escape
	}

	public static class Input
	{
		/// <summary>
		/// Set by the host: the key that is down in the next frame.
		/// </summary>
		public static KeyCode down = KeyCode.None;

		public static bool GetKey(KeyCode key)
		{
			return key == down;
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return key == down;
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
	}

	public enum RuntimePlatform
	{
		LinuxPlayer,
		WindowsPlayer,
		OSXPlayer,
		Android,
		IPhonePlayer
	}

	public static class Application
	{
		public static string persistentDataPath;
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
		public static bool quitting;

		public static void Quit()
		{
			quitting = true;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}
}
