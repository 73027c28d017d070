// The player's part: runs frames and turns the host's commands into input, contacts and
// application events, and tells what the game shows. The tests drive the game through it too.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;

namespace Host
{
	/// <summary>
	/// Drives the game one command at a time. Run parses a line, feeds input or messages to the
	/// engine, runs frames and reports the output along with any new script errors.
	/// </summary>
	public class Player
	{
		/// <summary>
		/// Starts at negative infinity so the first tap can never count as the second half of a
		/// double tap.
		/// </summary>
		float m_LastTapEnd = float.NegativeInfinity;
		Vector2 m_LastTapPosition;

		/// <summary>
		/// Loads the scene with the given prefs path and runs two frames before any command is
		/// taken.
		/// </summary>
		public Player(string prefsPath)
		{
			Scene.Load(prefsPath);
			Frames(2);
		}

		public bool Quit { get { return Engine.HasQuit; } }

		public void Frames(int n)
		{
			// Stops early once the game has quit, so later commands run no frames.
			for (int i = 0; i < n && !Engine.HasQuit; i++) Engine.Frame();
		}

		/// <summary>Runs one command line and returns what it prints.</summary>
		public string Run(string line)
		{
			// Splits on spaces and drops empty entries, and a blank line returns empty output. A
			// missing or unparsable argument throws out of Run rather than being reported.
			string[] a = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			if (a.Length == 0) return string.Empty;
			// Errors already logged are counted first, so only those raised during this command
			// are appended to the output.
			int errors = Engine.Errors.Count;
			string output = string.Empty;
			switch (a[0])
			{
				case "frames": Frames(Int(a[1])); break;
				case "look": output = Look(); break;
				case "tap":
					// Two numbers are taken as a GUI point. Anything else, joined back with single
					// spaces, is a button label or object name for Where.
					if (a.Length == 3 && IsNumber(a[1]) && IsNumber(a[2])) Tap(new Vector2(Float(a[1]), Float(a[2])));
					else
					{
						Vector2? p = Where(string.Join(" ", a.Skip(1).ToArray()));
						if (p == null) return "no such button or object: " + string.Join(" ", a.Skip(1).ToArray());
						Tap(p.Value);
					}
					break;
				case "drag": Drag(new Vector2(Float(a[1]), Float(a[2])), new Vector2(Float(a[3]), Float(a[4]))); break;
				case "pinch": Pinch(Float(a[1])); break;
				case "key":
					// Key names are matched without regard to case, and an unknown name makes
					// Enum.Parse throw.
					Input.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), a[1], true));
					Frames(2);
					break;
				case "tilt":
					Input.SetAcceleration(new Vector3(Float(a[1]), Float(a[2]), 0));
					// The tilt stays set while 15 frames run.
					Frames(15);
					break;
				case "collide": output = Collide(a[1], a[2]); break;
				// Any word other than enter sends OnTriggerExit.
				case "trigger": output = Trigger(a[1] == "enter" ? "OnTriggerEnter" : "OnTriggerExit", a[2], a[3]); break;
				case "pause": Engine.Broadcast("OnApplicationPause", true); Frames(1); break;
				case "resume": Engine.Broadcast("OnApplicationPause", false); Frames(2); break;
				// Quit broadcasts first and sets HasQuit afterwards, so scripts receive the
				// message but no further frame runs.
				case "quit": Engine.Broadcast("OnApplicationQuit"); Engine.HasQuit = true; break;
				default: return "unknown command: " + a[0];
			}
			if (Engine.Errors.Count > errors)
				output += string.Join("\n", Engine.Errors.Skip(errors).Select(e => "script error: " + e.GetType().Name + ": " + e.Message).ToArray());
			return output;
		}

		/// <summary>
		/// Numbers parse with the invariant culture, so a point is always the decimal separator.
		/// </summary>
		static bool IsNumber(string s) { float f; return float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out f); }
		static float Float(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }
		static int Int(string s) { return int.Parse(s, CultureInfo.InvariantCulture); }

		// GUI points (x, y from the top-left) to touch points (y up from the bottom).
		static Vector2 ToInput(Vector2 gui) { return new Vector2(gui.x, Screen.height - gui.y); }

		static Touch MakeTouch(int id, Vector2 position, Vector2 delta, TouchPhase phase, int tapCount)
		{
			return new Touch { fingerId = id, position = position, deltaPosition = delta, deltaTime = Time.deltaTime, phase = phase, tapCount = tapCount };
		}

		/// <summary>A tap at a GUI point: down one frame, up the next; a second tap soon after is a double tap.</summary>
		public void Tap(Vector2 gui)
		{
			// ToInput flips y, so with a 320-high screen GUI y 10 becomes touch y 310.
			Vector2 p = ToInput(gui);
			// A tap counts as double when it comes less than 0.4 seconds after the last tap ended
			// and within 20 pixels of it. Two Tap calls in a row on one spot are one frame apart,
			// because the end time is taken before the last frame.
			int taps = Time.time - m_LastTapEnd < 0.4f && (p - m_LastTapPosition).magnitude < 20f ? 2 : 1;
			Input.SetTouches(MakeTouch(0, p, Vector2.zero, TouchPhase.Began, taps));
			Frames(1);
			Input.SetTouches(MakeTouch(0, p, Vector2.zero, TouchPhase.Ended, taps));
			Frames(1);
			m_LastTapEnd = Time.time;
			m_LastTapPosition = p;
			Frames(1);
		}

		public void Drag(Vector2 from, Vector2 to)
		{
			const int kSteps = 30;
			// The finger moves in 30 equal steps, and each step reports its move from the last,
			// e.g. a 300-pixel drag moves 10 pixels a frame.
			Vector2 a = ToInput(from), b = ToInput(to), last = a;
			Input.SetTouches(MakeTouch(0, a, Vector2.zero, TouchPhase.Began, 1));
			Frames(1);
			for (int i = 1; i <= kSteps; i++)
			{
				Vector2 p = a + (b - a) * ((float)i / kSteps);
				Input.SetTouches(MakeTouch(0, p, p - last, TouchPhase.Moved, 1));
				Frames(1);
				last = p;
			}
			// the finger rests a moment before it lifts
			Input.SetTouches(MakeTouch(0, b, Vector2.zero, TouchPhase.Stationary, 1));
			Frames(20);
			Input.SetTouches(MakeTouch(0, b, Vector2.zero, TouchPhase.Ended, 1));
			Frames(30);
		}

		public void Pinch(float distance)
		{
			const int kSteps = 15;
			// The fingers start 400 pixels apart on either side of the screen centre, and each
			// moves distance / 30 outward per step. A distance of 300 ends them 700 apart, and a
			// negative distance draws them together.
			Vector2 center = new Vector2(Screen.width / 2f, Screen.height / 2f), half = new Vector2(200, 0);
			Input.SetTouches(MakeTouch(0, center - half, Vector2.zero, TouchPhase.Began, 1), MakeTouch(1, center + half, Vector2.zero, TouchPhase.Began, 1));
			Frames(1);
			Vector2 step = new Vector2(distance / 2f / kSteps, 0);
			for (int i = 1; i <= kSteps; i++)
			{
				Input.SetTouches(MakeTouch(0, center - half - step * i, -step, TouchPhase.Moved, 1), MakeTouch(1, center + half + step * i, step, TouchPhase.Moved, 1));
				Frames(1);
			}
			Input.SetTouches(MakeTouch(0, center - half - step * kSteps, Vector2.zero, TouchPhase.Ended, 1), MakeTouch(1, center + half + step * kSteps, Vector2.zero, TouchPhase.Ended, 1));
			Frames(2);
		}

		/// <summary>Where a name is on screen, as a GUI point: a button drawn in the last frame
		/// (label, else background name), else an object (path or name) where a camera shows it.</summary>
		public Vector2? Where(string name)
		{
			// Buttons drawn in the last frame win over objects, and a button with an empty label
			// is matched by its background name.
			foreach (GUI.Drawn d in GUI.LastFrame)
				if (d.text == name || (string.IsNullOrEmpty(d.text) && d.background == name))
					return d.rect.center;
			GameObject go = GameObject.Find(name);
			if (go == null) return null;
			Vector3? s = OnScreen(go);
			if (s == null) return null;
			// Flips the screen point's y back into GUI coordinates.
			return new Vector2(s.Value.x, Screen.height - s.Value.y);
		}

		// The screen point of an object through the first camera that shows it, its own screen's first.
		static Vector3? OnScreen(GameObject go)
		{
			// Aims at the collider's bounds centre where there is one, and otherwise at the
			// object's position.
			Collider col = go.collider;
			Vector3 center = col != null ? col.bounds.center : go.transform.position;
			Transform root = go.transform.root;
			// Takes enabled cameras on active objects, putting those under the object's own root
			// first; OrderBy keeps the rest in engine order.
			IEnumerable<Camera> cameras = Engine.Objects().Where(g => g.active).Select(g => g.GetComponent<Camera>()).Where(c => c != null && c.enabled)
				.OrderBy(c => c.transform.root == root ? 0 : 1);
			foreach (Camera c in cameras)
			{
				Vector3 s = c.WorldToScreenPoint(center);
				// A hit must be in front of the camera and inside the screen.
				if (s.z > 0 && s.x >= 0 && s.x < Screen.width && s.y >= 0 && s.y < Screen.height) return s;
			}
			return null;
		}

		static string PathOf(Transform t)
		{
			// Builds root/child/.../name by walking up the parents.
			return t.parent == null ? t.name : PathOf(t.parent) + "/" + t.name;
		}

		public string Look()
		{
			StringBuilder sb = new StringBuilder();
			// A screen is any active object that has a BaseGameStateController or an
			// AppQuitController.
			string[] screens = Engine.Objects().Where(g => g.active &&
				(g.GetComponent<BaseGameStateController>() != null || g.GetComponent<AppQuitController>() != null)).Select(g => g.name).ToArray();
			sb.AppendLine("screens: " + string.Join(", ", screens));
			foreach (GUI.Drawn d in GUI.LastFrame) sb.AppendLine("button " + d);
			foreach (GameObject g in Engine.Objects().Where(g => g.active))
			{
				TextMesh tm = g.GetComponent<TextMesh>();
				// TextMesh text is listed only where a camera shows it, and GUIText only while it
				// is enabled. Line breaks are flattened so that each text fills one line.
				if (tm != null && !string.IsNullOrEmpty(tm.text) && OnScreen(g) != null) sb.AppendLine("text " + PathOf(g.transform) + ": " + tm.text.Replace("\n", " "));
				GUIText gt = g.GetComponent<GUIText>();
				if (gt != null && gt.enabled && !string.IsNullOrEmpty(gt.text)) sb.AppendLine("text " + PathOf(g.transform) + ": " + gt.text.Replace("\n", " "));
			}
			string[] clips = Engine.Objects().Where(g => g.active && g.animation != null).SelectMany(g => g.animation.Playing().Select(c => g.name + " " + c)).ToArray();
			if (clips.Length > 0) sb.AppendLine("playing: " + string.Join(", ", clips));
			AudioSource music = Scene.Settings.musicAudioSource;
			// The music line comes last and has no trailing newline.
			sb.Append("music: " + (music.clip != null ? music.clip.name : "none") + (music.isPlaying ? " playing" : " stopped") + (music.mute ? ", muted" : ""));
			return sb.ToString();
		}

		// Every active object of that name (or path).
		static List<GameObject> Named(string name)
		{
			// A plain name matches by name alone. A path matches objects named after its last
			// segment whose full path ends with the given text.
			string leaf = name.Split('/').Last();
			return Engine.Objects().Where(g => g.active && g.name == leaf && (leaf == name || PathOf(g.transform).EndsWith(name))).ToList();
		}

		string Collide(string a, string b)
		{
			List<GameObject> first = Named(a), second = Named(b);
			if (first.Count == 0 || second.Count == 0) return "no such object: " + (first.Count == 0 ? a : b);
			foreach (GameObject ga in first)
			{
				// Earlier messages may destroy objects, so a destroyed one is skipped, and the
				// reverse message is sent only while both objects still exist.
				if (!ga) continue;
				GameObject gb = second[0];
				// Every match of a collides with the first match of b, and an object without a
				// collider is given a BoxCollider for the message.
				Engine.SendTo(ga, "OnCollisionEnter", new Collision(gb.collider ?? gb.AddComponent<BoxCollider>()));
				if (ga && gb) Engine.SendTo(gb, "OnCollisionEnter", new Collision(ga.collider ?? ga.AddComponent<BoxCollider>()));
			}
			Frames(2);
			return string.Empty;
		}

		string Trigger(string message, string a, string b)
		{
			List<GameObject> first = Named(a), second = Named(b);
			if (first.Count == 0 || second.Count == 0) return "no such object: " + (first.Count == 0 ? a : b);
			// Only the first match of each name takes part, and each side receives the other's
			// collider, which may be null.
			GameObject ga = first[0], gb = second[0];
			Engine.SendTo(ga, message, gb.collider);
			Engine.SendTo(gb, message, ga.collider);
			Frames(1);
			return string.Empty;
		}
	}
}
