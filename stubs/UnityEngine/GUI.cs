// Stand-in for the Unity engine's immediate-mode GUI (UnityEngine.GUI, Rect, GUIStyle, GUISkin,
// Texture and Screen). Nothing is rendered: the host sets the screen size and the frame's tap, and
// each call is recorded in GUI.drawn for the host to show.
using System.Collections.Generic;

namespace UnityEngine
{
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
	}

	public class GUIStyle
	{
		public string name;
	}

	public class GUISkin
	{
		public GUIStyle[] customStyles;
	}

	public class Texture
	{
		public string name;
	}

	public static class Screen
	{
		public static int width;
		public static int height;
	}

	/// <summary>
	/// One GUI call of the frame: its kind, rect, style or texture name, and text.
	/// </summary>
	public record Drawn(string kind, Rect position, string what, string text);

	public static class GUI
	{
		/// <summary>
		/// The tap that the host delivers for this frame, in pixels from the top left; null for none.
		/// </summary>
		public static (float x, float y)? tap;

		/// <summary>
		/// What this frame drew, in order; the host clears it before each frame.
		/// </summary>
		public static readonly List<Drawn> drawn = new List<Drawn>();

		public static void Label(Rect position, string text, GUIStyle style)
		{
			drawn.Add(new Drawn("Label", position, style.name, text));
		}

		/// <summary>
		/// True when the frame's tap falls inside position.
		/// </summary>
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			drawn.Add(new Drawn("Button", position, style.name, text));
			return tap is var (x, y)
				&& x >= position.x && x < position.x + position.width
				&& y >= position.y && y < position.y + position.height;
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			drawn.Add(new Drawn("Texture", position, image.name, string.Empty));
		}
	}
}
