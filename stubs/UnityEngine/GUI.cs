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
	}

	public class GUIStyle : ICopyable
	{
		public GUIStyleState normal = new GUIStyleState();
		public GUIStyleState hover = new GUIStyleState();
		public Font font;
		public ImagePosition imagePosition;
		public GUIStyle() { }
		public GUIStyle(GUIStyle other)
		{
			normal = new GUIStyleState { background = other.normal.background };
			hover = new GUIStyleState { background = other.hover.background };
			font = other.font; imagePosition = other.imagePosition;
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
		public GUIContent() { }
		public GUIContent(string text) { this.text = text; }
	}

	public class GUISkin : Object
	{
		public Font font;
		public GUIStyle button = new GUIStyle();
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
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Texture2D bg = style != null ? style.normal.background : null;
			s_Drawing.Add(new Drawn { rect = position, text = text, background = bg != null ? bg.name : string.Empty });
			if (s_Click.HasValue && position.Contains(s_Click.Value))
			{
				s_Click = null;
				return true;
			}
			return false;
		}
	}
}
