// Plain stand-in for the Unity 3.x engine: time, injected input, screen, application, PlayerPrefs in
// a file, Resources, physics settings and logging. Values the host sets are marked as such.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// Time only moves when the host calls Advance, by fixed steps of fixedDeltaTime, so deltaTime
	/// and smoothDeltaTime never reflect real frame time as they do in Unity. Input comes only from
	/// what the host injects, and it is cleared at the end of each frame.
	/// </summary>
	public static class Time
	{
		public static float time { get; private set; }
		public static float fixedDeltaTime = 0.02f;
		public static float deltaTime { get { return fixedDeltaTime; } }
		public static float smoothDeltaTime { get { return fixedDeltaTime; } }
		public static int frameCount { get; private set; }
		internal static void Advance() { time += fixedDeltaTime; frameCount++; }
		internal static void Reset() { time = 0f; frameCount = 0; fixedDeltaTime = 0.02f; }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
	public struct Touch
	{
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
		public float deltaTime { get; set; }
		public int tapCount { get; set; }
		public TouchPhase phase { get; set; }
	}

	public enum KeyCode
	{
		None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
		Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		UpArrow = 273, DownArrow, RightArrow, LeftArrow, Home = 278, Menu = 319,
		Mouse0 = 323, Mouse1, Mouse2
	}

	public static class Input
	{
		static List<Touch> s_Touches = new List<Touch>();
		static HashSet<KeyCode> s_KeysDown = new HashSet<KeyCode>();
		static Dictionary<string, float> s_Axes = new Dictionary<string, float>();
		static HashSet<string> s_ButtonsDown = new HashSet<string>();

		public static Touch[] touches { get { return s_Touches.ToArray(); } }
		public static int touchCount { get { return s_Touches.Count; } }
		public static Touch GetTouch(int i) { return s_Touches[i]; }
		public static Vector3 acceleration { get; private set; }
		public static int accelerationEventCount { get; private set; }

		// The mouse follows the first touch, as Unity derives it on a phone.
		public static Vector3 mousePosition { get; private set; }
		public static bool GetMouseButton(int b) { return b == 0 && s_Touches.Count > 0 && s_Touches[0].phase != TouchPhase.Ended; }
		public static bool GetMouseButtonDown(int b) { return b == 0 && s_Touches.Count > 0 && s_Touches[0].phase == TouchPhase.Began; }
		public static bool GetMouseButtonUp(int b) { return b == 0 && s_Touches.Count > 0 && s_Touches[0].phase == TouchPhase.Ended; }

		public static float GetAxis(string name)
		{
			float v;
			if ((name == "Mouse X" || name == "Mouse Y") && s_Touches.Count > 0 && s_Touches[0].phase == TouchPhase.Moved)
				return (name == "Mouse X" ? s_Touches[0].deltaPosition.x : s_Touches[0].deltaPosition.y) * 0.1f;
			// s_Axes is private and only ever cleared, so any axis other than the touch-driven
			// mouse axes reads 0, unlike Unity's Input Manager axes.
			return s_Axes.TryGetValue(name, out v) ? v : 0f;
		}
		/// <summary>
		/// s_ButtonsDown is never filled, so this always returns false here.
		/// </summary>
		public static bool GetButtonDown(string name) { return s_ButtonsDown.Contains(name); }
		public static bool GetKeyDown(KeyCode k) { return s_KeysDown.Contains(k); }

		// --- injected by the host, for the next frame ---
		public static void SetTouches(params Touch[] t)
		{
			s_Touches = t.ToList();
			if (t.Length > 0) mousePosition = t[0].position;
		}
		public static void PressKey(KeyCode k) { s_KeysDown.Add(k); }
		public static void SetAcceleration(Vector3 a) { acceleration = a; accelerationEventCount = 1; }
		internal static void EndFrame()
		{
			s_KeysDown.Clear(); s_ButtonsDown.Clear();
			s_Touches.RemoveAll(t => t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled);
			for (int i = 0; i < s_Touches.Count; i++)
			{
				Touch t = s_Touches[i];
				t.phase = TouchPhase.Stationary; t.deltaPosition = Vector2.zero;
				s_Touches[i] = t;
			}
		}
		internal static void Reset()
		{
			s_Touches.Clear(); s_Axes.Clear(); EndFrame();
			acceleration = Vector3.zero; accelerationEventCount = 0; mousePosition = Vector3.zero;
		}
	}

	public enum ScreenOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation, Landscape = 3 }
	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}
	public static class Screen
	{
		public static int width = 960;
		public static int height = 640;
		public static bool fullScreen;
		public static ScreenOrientation orientation = ScreenOrientation.LandscapeLeft;
		public static int sleepTimeout = SleepTimeout.SystemSetting;
	}

	public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11 }

	public static class Application
	{
		internal static bool s_QuitRequested;
		/// <summary>
		/// This is fixed to iPhone here, whatever machine the stub runs on.
		/// </summary>
		public static RuntimePlatform platform { get { return RuntimePlatform.IPhonePlayer; } }
		public static bool isEditor { get { return false; } }
		public static bool isWebPlayer { get { return false; } }
		/// <summary>Every address opened, newest last.</summary>
		public static readonly List<string> OpenedURLs = new List<string>();
		/// <summary>
		/// The address is recorded and printed rather than opened in a browser.
		/// </summary>
		public static void OpenURL(string url)
		{
			OpenedURLs.Add(url);
			Console.WriteLine("open url: " + url);
		}
		public static void Quit() { s_QuitRequested = true; }
		internal static void Reset() { s_QuitRequested = false; OpenedURLs.Clear(); }
	}

	/// <summary>Kept in a file, so values survive a restart; the host sets Path.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, string> s_Values;
		static string s_Path;
		public static string Path
		{
			get { return s_Path; }
			set { s_Path = value; s_Values = null; }
		}
		static Dictionary<string, string> Values
		{
			get
			{
				if (s_Values != null) return s_Values;
				s_Values = new Dictionary<string, string>();
				if (s_Path != null && File.Exists(s_Path))
					foreach (string line in File.ReadAllLines(s_Path))
					{
						int i = line.IndexOf('=');
						if (i > 0) s_Values[line.Substring(0, i)] = line.Substring(i + 1);
					}
				return s_Values;
			}
		}
		/// <summary>
		/// Each set writes the whole file at once, where Unity writes mainly on Save or quit.
		/// </summary>
		static void Set(string key, string value) { Values[key] = value; Save(); }
		public static void Save()
		{
			if (s_Path != null) File.WriteAllLines(s_Path, Values.Select(kv => kv.Key + "=" + kv.Value).ToArray());
		}
		public static void SetInt(string key, int value) { Set(key, "i" + value.ToString(CultureInfo.InvariantCulture)); }
		public static void SetString(string key, string value) { Set(key, "s" + value); }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue)
		{
			string v; int r;
			return Values.TryGetValue(key, out v) && v.StartsWith("i") && int.TryParse(v.Substring(1), NumberStyles.Integer, CultureInfo.InvariantCulture, out r) ? r : defaultValue;
		}
		public static string GetString(string key) { return GetString(key, string.Empty); }
		public static string GetString(string key, string defaultValue)
		{
			string v;
			return Values.TryGetValue(key, out v) && v.StartsWith("s") ? v.Substring(1) : defaultValue;
		}
	}

	/// <summary>Prefabs the host registers under a name, as the Resources folder would hold them.</summary>
	public static class Resources
	{
		static Dictionary<string, Object> s_Assets = new Dictionary<string, Object>();
		public static void Register(string path, Object asset) { s_Assets[path] = asset; }
		public static Object Load(string path) { Object o; return s_Assets.TryGetValue(path, out o) ? o : null; }
		public static Object Load(string path, Type type) { Object o = Load(path); return o != null && type.IsInstanceOfType(o) ? o : null; }
		/// <summary>
		/// Empty here; nothing is freed.
		/// </summary>
		public static void UnloadUnusedAssets() { }
		internal static void Reset() { s_Assets.Clear(); }
	}

	public static class Physics
	{
		static HashSet<long> s_Ignored = new HashSet<long>();
		public static void IgnoreLayerCollision(int a, int b) { IgnoreLayerCollision(a, b, true); }
		public static void IgnoreLayerCollision(int a, int b, bool ignore)
		{
			long k = Math.Min(a, b) * 64L + Math.Max(a, b);
			if (ignore) s_Ignored.Add(k); else s_Ignored.Remove(k);
		}
	}

	public struct LayerMask
	{
		static List<string> s_Names = new List<string> { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "", "", "" };
		// Numbers user layers in the order they are first asked for, after Unity's built-in ones.
		public static int NameToLayer(string name)
		{
			int i = s_Names.IndexOf(name);
			if (i >= 0) return i;
			s_Names.Add(name);
			return s_Names.Count - 1;
		}
	}

	public static class Debug
	{
		/// <summary>
		/// Messages are discarded here; Unity prints them to the log.
		/// </summary>
		public static void Log(object message) { }
		public static void LogError(object message) { Console.Error.WriteLine(message); }
		public static void LogException(Exception e) { Console.Error.WriteLine(e); }
	}
}
