// Plain stand-in for the Unity engine: the immediate-mode GUI, recording what each frame draws.
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace UnityEngine
{
	public static class GUI
	{
		public delegate void WindowFunction(int id);

		public static Matrix4x4 matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(1, 1, 1));
		/// <summary>
		/// The controls of the last frame, a line each, rich-text tags stripped.
		/// </summary>
		public static List<string> drawn = new List<string>();
		/// <summary>
		/// Set by the host: the text of the button pressed in the next frame, and its count among
		/// the buttons of that text.
		/// </summary>
		public static string pressed;
		public static int pressedCount = 1;
		static int seen;
		static HashSet<int> windows = new HashSet<int>();

		internal static void BeginFrame()
		{
			drawn.Clear();
			windows.Clear();
			seen = 0;
		}

		static string Record(string kind, string text)
		{
			text = Regex.Replace(text, "<[^>]*>", "");
			drawn.Add(kind + " \"" + text + "\"");
			return text;
		}

		public static void Box(Rect position, string text)
		{
			Record("box", text);
		}

		public static void Label(Rect position, string text)
		{
			Record("label", text);
		}

		public static bool Button(Rect position, string text)
		{
			if (Record("button", text) != pressed || ++seen != pressedCount)
				return false;
			pressed = null;
			return true;
		}

		/// <summary>
		/// A window id already drawn in this frame is not drawn again.
		/// </summary>
		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
		{
			if (windows.Add(id))
			{
				Record("window", text);
				func(id);
			}
			return clientRect;
		}

		public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue)
		{
			drawn.Add("slider " + value.ToString(CultureInfo.InvariantCulture));
			return value;
		}
	}

	public static class Screen
	{
		public static int width = 960;
		public static int height = 640;
	}
}
