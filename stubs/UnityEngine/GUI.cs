// A stand-in for the Unity engine, not Unity: an immediate-mode GUI that records each draw instead of
// rendering it.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TextAnchor { MiddleCenter }

	public enum ScaleMode { StretchToFill, ScaleToFit }

	public class GUIStyleState
	{
		public Color textColor;
	}

	public class GUIStyle
	{
		public static readonly GUIStyle none = new GUIStyle();
		public GUIStyleState normal = new GUIStyleState();
		public Font font;
		public bool wordWrap;
		public TextAnchor alignment;
	}

	public class GUISkin
	{
		public GUIStyle button = new GUIStyle();
	}

	// One draw of a frame: the depth, the texture's name or the label's text, and the rect on screen.
	public record Draw(int depth, string what, Rect rect);

	public static class GUI
	{
		public static readonly List<Draw> draws = new List<Draw>();
		static readonly Stack<Vector2> groups = new Stack<Vector2>();
		public static int depth;
		public static GUISkin skin = new GUISkin();

		static Rect OnScreen(Rect r)
		{
			var origin = groups.Count > 0 ? groups.Peek() : new Vector2(0, 0);
			return new Rect(r.x + origin.x, r.y + origin.y, r.width, r.height);
		}

		static void Record(Rect position, string what) => draws.Add(new Draw(depth, what, OnScreen(position)));

		// A null texture draws nothing.
		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode = ScaleMode.StretchToFill)
		{
			if (image != null) Record(position, image.name);
		}

		public static void Label(Rect position, Texture image) => DrawTexture(position, image);

		public static void Label(Rect position, string text, GUIStyle style) => Record(position, text ?? "");

		// True while button 0 is held with the pointer inside; GUI y runs down from the top.
		public static bool RepeatButton(Rect position, Texture image)
		{
			DrawTexture(position, image);
			return Input.GetMouseButton(0) && OnScreen(position).Contains(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
		}

		public static void BeginGroup(Rect position)
		{
			var r = OnScreen(position);
			groups.Push(new Vector2(r.x, r.y));
		}

		public static void EndGroup() => groups.Pop();

		internal static void Clear()
		{
			draws.Clear();
			groups.Clear();
		}
	}
}
