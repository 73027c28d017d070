// Plain stand-in for the Unity 3.x engine: immediate-mode GUI buttons. Nothing is drawn; each button
// is recorded (rect, text, background name) so the host can show it, and a button returns true in the
// frame the pointer is released inside its rect, to the first button that takes the click.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum ImagePosition { ImageLeft, ImageAbove, ImageOnly, TextOnly }

	public class GUIStyleState
	{
		public Texture2D background;
		public Color textColor = Color.black;
	}

	public class GUIStyle : ICopyable
	{
		public GUIStyleState normal = new GUIStyleState();
		public GUIStyleState hover = new GUIStyleState();
		public GUIStyleState active = new GUIStyleState();
		public Font font;
		public ImagePosition imagePosition;
		public TextAnchor alignment;
		public bool wordWrap;
		public int fontSize;
		public string name = string.Empty;
		public GUIStyle() { }
		public GUIStyle(GUIStyle other)
		{
			normal = new GUIStyleState { background = other.normal.background, textColor = other.normal.textColor };
			hover = new GUIStyleState { background = other.hover.background, textColor = other.hover.textColor };
			active = new GUIStyleState { background = other.active.background, textColor = other.active.textColor };
			font = other.font; imagePosition = other.imagePosition; alignment = other.alignment; wordWrap = other.wordWrap; fontSize = other.fontSize; name = other.name;
		}
		object ICopyable.Copy() { return new GUIStyle(this); }
		public static GUIStyle none { get { return new GUIStyle(); } }
		// Each character is half the font size wide, one font size high.
		public Vector2 CalcSize(GUIContent content)
		{
			int size = font != null ? font.size : 16;
			return new Vector2((content.text ?? string.Empty).Length * size * 0.5f, size);
		}
	}

	public class GUIContent
	{
		public string text = string.Empty;
		public Texture image;
		public GUIContent() { }
		public GUIContent(string text) { this.text = text; }
		public GUIContent(Texture image) { this.image = image; }
	}

	public class GUISkin : Object
	{
		public Font font;
		public GUIStyle button = new GUIStyle();
		public GUIStyle label = new GUIStyle();
		public GUIStyle box = new GUIStyle();
	}

	public static class GUI
	{
		/// <summary>A button drawn in the last frame.</summary>
		public struct Drawn
		{
			public Rect rect;
			public string text;
			public string background;
			public override string ToString() { return string.Format("{0} {1}", string.IsNullOrEmpty(text) ? "[" + background + "]" : "\"" + text + "\"", rect); }
		}

		static List<Drawn> s_Drawing = new List<Drawn>();
		static Vector2? s_Click;
		public static List<Drawn> LastFrame = new List<Drawn>();
		public static GUISkin skin;
		public static int depth;
		public static Color color = Color.white;
		public static bool enabled = true;

		internal static void BeginFrame()
		{
			s_Drawing = new List<Drawn>();
			s_Click = null;
			if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				// GUI y runs down from the top, Input y up from the bottom.
				Vector2 p = Input.GetTouch(0).position;
				s_Click = new Vector2(p.x, Screen.height - p.y);
			}
		}
		internal static void EndFrame() { LastFrame = s_Drawing; }
		internal static void Reset() { s_Drawing = new List<Drawn>(); LastFrame = new List<Drawn>(); s_Click = null; skin = null; }

		public static bool Button(Rect position, string text) { return Button(position, text, skin != null ? skin.button : null); }
		public static bool Button(Rect position, Texture image) { return Button(position, image != null ? image.name : string.Empty, skin != null ? skin.button : null); }
		public static bool Button(Rect position, GUIContent content) { return Button(position, content.text, skin != null ? skin.button : null); }
		public static bool Button(Rect position, GUIContent content, GUIStyle style) { return Button(position, content.text, style); }
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Texture2D bg = style != null ? style.normal.background : null;
			s_Drawing.Add(new Drawn { rect = position, text = text, background = bg != null ? bg.name : string.Empty });
			if (s_Click.HasValue && enabled && position.Contains(s_Click.Value))
			{
				s_Click = null;
				return true;
			}
			return false;
		}
		public static void Label(Rect position, string text) { }
		public static void Label(Rect position, string text, GUIStyle style) { }
		public static void DrawTexture(Rect position, Texture image) { }
		public static void Box(Rect position, string text) { }
	}
}
