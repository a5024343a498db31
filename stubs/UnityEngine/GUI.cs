// Stand-in for Unity's immediate-mode GUI (UnityEngine), which is not rebuilt: nothing is drawn. The host
// sets the screen and the pending click, and reads back the buttons drawn.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class GUI
	{
		public static GUISkin skin;

		public static int depth;

		/// <summary>
		/// Where the pending click is, in screen points, or null. The first button that holds it takes it.
		/// </summary>
		public static Vector3? click;

		/// <summary>
		/// Each button drawn, with its style's name, in order. The host clears it before OnGUI.
		/// </summary>
		public static List<KeyValuePair<Rect, string>> buttons = new List<KeyValuePair<Rect, string>>();

		public static void DrawTexture(Rect position, Texture2D image)
		{
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			buttons.Add(new KeyValuePair<Rect, string>(position, style.name));
			if (click.HasValue && position.Contains(click.Value))
			{
				click = null;
				return true;
			}
			return false;
		}
	}

	public class GUISkin : Object
	{
	}

	public class GUIStyle
	{
		public string name;

		public GUIStyleState normal = new GUIStyleState();
	}

	public class GUIStyleState
	{
		public Texture2D background;
	}

	public class Texture2D : Object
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

		public bool Contains(Vector3 point)
		{
			return point.x >= this.x && point.x < this.x + this.width && point.y >= this.y && point.y < this.y + this.height;
		}
	}

	public static class Screen
	{
		public static int width;

		public static int height;
	}
}
