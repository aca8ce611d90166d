// Stand-in for the Unity engine: immediate-mode GUI. Each frame's draws are kept in order, for
// the host to print and to find by name.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

	// The stand-in calls OnGUI once a frame, as its repaint pass.
	public enum EventType { Repaint }

	public class Event
	{
		public static Event current { get; } = new Event();
		public EventType type { get { return EventType.Repaint; } }
	}

	public class GUIStyleState
	{
		public Color textColor { get; set; }
	}

	public class GUIStyle
	{
		public GUIStyle() { }
		public GUIStyle(GUIStyle other)
		{
			alignment = other.alignment; font = other.font; fontSize = other.fontSize; wordWrap = other.wordWrap;
			normal.textColor = other.normal.textColor;
		}
		public TextAnchor alignment { get; set; }
		public Font font { get; set; }
		public int fontSize { get; set; }
		public bool wordWrap { get; set; }
		public GUIStyleState normal { get; } = new GUIStyleState();
	}

	public class GUIDraw
	{
		public string Texture;
		public string Text;
		public Rect Rect;
		public override string ToString()
		{
			string where = " " + Rect.x.ToString("0") + "," + Rect.y.ToString("0") + " " + Rect.width.ToString("0") + "x" + Rect.height.ToString("0");
			return (Texture != null ? "texture " + Texture : "label \"" + Text + "\"") + where;
		}
	}

	public static class GUI
	{
		public static Color color { get; set; } = Color.white;
		public static int depth { get; set; }
		// The draws of the last frame, in order.
		public static readonly List<GUIDraw> Draws = new List<GUIDraw>();

		internal static void BeginFrame()
		{
			Draws.Clear();
			color = Color.white;
			depth = 0;
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			if (image == null) return;
			Draws.Add(new GUIDraw { Texture = image.name, Rect = position });
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Draws.Add(new GUIDraw { Text = text, Rect = position });
		}
	}
}
