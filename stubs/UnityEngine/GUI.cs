// Stand-in for the Unity engine's immediate-mode GUI and screen: only the members that the
// scripts of src/ and the console start call. Controls are recorded, not drawn.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class GUI
	{
		public static GUISkin skin = new GUISkin();
		// The point of the pending click; the first button that holds it takes it.
		public static Vector3? click;
		public static readonly List<Control> drawn = new List<Control>();

		public class Control
		{
			public string kind;
			public Rect position;
			public string text;
		}

		public static void Box(Rect position, string text)
		{
			Box(position, text, skin.box);
		}

		public static void Box(Rect position, string text, GUIStyle style)
		{
			drawn.Add(new Control { kind = "box", position = position, text = text });
		}

		public static bool Button(Rect position, string text)
		{
			return Button(position, text, skin.button);
		}

		public static bool Button(Rect position, Texture image, GUIStyle style)
		{
			return Button(position, image.name, style);
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			drawn.Add(new Control { kind = "button", position = position, text = text });
			if (click == null || !position.Contains(click.Value))
				return false;
			click = null;
			return true;
		}
	}

	public class GUISkin
	{
		public GUIStyle box = new GUIStyle();
		public GUIStyle button = new GUIStyle();
	}

	public class GUIStyle
	{
		public bool wordWrap;
	}

	public class GUIContent
	{
		public string text;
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
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	public static class Screen
	{
		public static int width = 800;
		public static int height = 600;
	}
}
