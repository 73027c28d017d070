// Plain stand-in for the Unity 3.x engine: the player loop that the host drives (scene loading,
// Awake/OnEnable/Start, FixedUpdate/Update/OnGUI once a frame, delayed destroys, messages by name).
// Not part of Unity's API: only the host and the tests call Engine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		static List<GameObject> s_Objects = new List<GameObject>();
		static List<KeyValuePair<float, Object>> s_DestroyQueue = new List<KeyValuePair<float, Object>>();
		static Dictionary<string, MethodInfo> s_Methods = new Dictionary<string, MethodInfo>();
		static bool s_Loading;

		/// <summary>While set, new GameObjects are prefabs: assets that are never found, woken or updated.</summary>
		public static bool BuildingAssets;
		/// <summary>Script errors caught while sending messages, as Unity logs them and goes on.</summary>
		public static readonly List<Exception> Errors = new List<Exception>();
		/// <summary>Set once Application.Quit has run OnApplicationQuit.</summary>
		public static bool HasQuit;

		/// <summary>Forgets every object and all engine state, for a fresh start.</summary>
		public static void Reset()
		{
			foreach (GameObject go in s_Objects.ToList()) { go.m_Destroyed = true; foreach (Component c in go.m_Components) c.m_Destroyed = true; }
			s_Objects.Clear(); s_DestroyQueue.Clear(); Errors.Clear();
			HasQuit = false; BuildingAssets = false; s_Loading = false;
			Time.Reset(); Input.Reset(); GUI.Reset(); Resources.Reset(); Application.Reset();
		}

		/// <summary>Scene loading: objects made until EndLoad are woken together, once their fields are set.</summary>
		public static void BeginLoad() { s_Loading = true; }
		public static void EndLoad()
		{
			s_Loading = false;
			List<GameObject> live = SceneObjects().Where(g => g.m_Active).ToList();
			foreach (GameObject go in live)
				foreach (Component c in go.m_Components.ToList())
					if (!c.m_Woken) { c.m_Woken = true; Send(c, "Awake"); }
			foreach (GameObject go in live)
				foreach (Behaviour b in go.m_Components.OfType<MonoBehaviour>().ToList())
					if (b.m_Enabled && go.m_Active) Send(b, "OnEnable");
		}

		internal static void Register(GameObject go) { s_Objects.Add(go); }
		internal static IEnumerable<GameObject> SceneObjects() { return s_Objects.Where(g => !g.m_Asset && !g.m_Destroyed); }
		internal static IEnumerable<Component> AllComponents() { return SceneObjects().SelectMany(g => g.m_Components).Where(c => !c.m_Destroyed); }
		public static GameObject[] Objects() { return SceneObjects().ToArray(); }

		internal static void Wake(Component c)
		{
			if (c.m_GameObject.m_Asset || s_Loading || c.m_Woken) return;
			c.m_Woken = true;
			Send(c, "Awake");
			if (c is MonoBehaviour && ((Behaviour)c).m_Enabled && c.m_GameObject.m_Active && !c.m_Destroyed) Send(c, "OnEnable");
		}

		internal static void SetActive(GameObject go, bool value)
		{
			if (go.m_Active == value) return;
			go.m_Active = value;
			if (go.m_Asset || s_Loading) return;
			foreach (Component c in go.m_Components.ToList())
			{
				if (go.m_Active != value || go.m_Destroyed) break;
				if (c.m_Destroyed) continue;
				if (value && !c.m_Woken) Wake(c);
				else if (c.m_Woken && c is MonoBehaviour && ((Behaviour)c).m_Enabled) Send(c, value ? "OnEnable" : "OnDisable");
			}
		}

		// Calls a message by name on the script class or its base classes, private ones too.
		internal static void Send(Component c, string message, params object[] args)
		{
			if (c.m_Destroyed) return;
			string key = c.GetType().FullName + "." + message + "/" + args.Length;
			MethodInfo m;
			if (!s_Methods.TryGetValue(key, out m))
			{
				for (Type t = c.GetType(); t != null && m == null; t = t.BaseType)
					m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(x => x.Name == message && x.GetParameters().Length == args.Length);
				s_Methods[key] = m;
			}
			if (m == null) return;
			try { m.Invoke(c, args); }
			catch (TargetInvocationException e)
			{
				Errors.Add(e.InnerException);
				Console.Error.WriteLine("error in " + c.GetType().Name + "." + message + ": " + e.InnerException);
			}
		}

		/// <summary>Sends a message to every active, enabled script in the scene (OnApplicationPause, OnApplicationQuit).</summary>
		public static void Broadcast(string message, params object[] args)
		{
			foreach (MonoBehaviour b in LiveBehaviours()) Send(b, message, args);
		}

		/// <summary>Sends a message to every script on one object (the host's contacts).</summary>
		public static void SendTo(GameObject go, string message, params object[] args)
		{
			foreach (Component c in go.m_Components.ToList()) if (c is MonoBehaviour && ((Behaviour)c).m_Enabled) Send(c, message, args);
		}

		static List<MonoBehaviour> LiveBehaviours()
		{
			return SceneObjects().Where(g => g.m_Active).SelectMany(g => g.m_Components.OfType<MonoBehaviour>())
				.Where(b => b.m_Woken && b.m_Enabled && !b.m_Destroyed).ToList();
		}
		static bool Live(MonoBehaviour b) { return !b.m_Destroyed && b.m_Enabled && b.m_GameObject.m_Active && !b.m_GameObject.m_Destroyed; }

		/// <summary>One frame of the player loop.</summary>
		public static void Frame()
		{
			foreach (MonoBehaviour b in LiveBehaviours())
				if (!b.m_Started && Live(b)) { b.m_Started = true; Send(b, "Start"); }
			// FixedUpdate runs exactly once per frame here. Unity runs it on its fixed timestep,
			// which can be zero or several times in one frame.
			foreach (MonoBehaviour b in LiveBehaviours()) if (b.m_Started && Live(b)) Send(b, "FixedUpdate");
			foreach (Rigidbody r in AllComponents().OfType<Rigidbody>().ToList())
				if (r.m_GameObject.m_Active && !r.isKinematic) r.transform.position += r.velocity * Time.fixedDeltaTime;
			foreach (MonoBehaviour b in LiveBehaviours()) if (b.m_Started && Live(b)) Send(b, "Update");
			foreach (MonoBehaviour b in LiveBehaviours()) if (b.m_Started && Live(b)) Send(b, "LateUpdate");
			GUI.BeginFrame();
			// OnGUI is called once per frame here. Unity calls OnGUI once per GUI event, so
			// several times a frame.
			foreach (MonoBehaviour b in LiveBehaviours()) if (b.m_Started && Live(b)) Send(b, "OnGUI");
			GUI.EndFrame();
			foreach (KeyValuePair<float, Object> d in s_DestroyQueue.Where(d => d.Key <= Time.time).ToList())
			{
				s_DestroyQueue.Remove(d);
				DestroyNow(d.Value);
			}
			Input.EndFrame();
			Time.Advance();
			if (Application.s_QuitRequested && !HasQuit)
			{
				Broadcast("OnApplicationQuit");
				HasQuit = true;
			}
		}

		internal static void QueueDestroy(Object o, float time) { s_DestroyQueue.Add(new KeyValuePair<float, Object>(time, o)); }

		internal static void DestroyNow(Object o)
		{
			if (o.m_Destroyed) return;
			GameObject go = o as GameObject;
			if (go == null)
			{
				Component c = (Component)o;
				// Unity refuses to destroy a Transform and logs an error. This stub destroys the
				// whole GameObject instead.
				if (c is Transform) { DestroyNow(c.m_GameObject); return; }
				if (c.m_Woken && c is MonoBehaviour && c.m_GameObject.m_Active && ((Behaviour)c).m_Enabled) Send(c, "OnDisable");
				if (c.m_Woken) Send(c, "OnDestroy");
				c.m_Destroyed = true;
				c.m_GameObject.m_Components.Remove(c);
				return;
			}
			foreach (Transform t in go.transform.SelfAndDescendants().Reverse().ToList())
			{
				GameObject g = t.gameObject;
				foreach (Component c in g.m_Components.ToList())
					if (c.m_Woken && c is MonoBehaviour && g.m_Active && ((Behaviour)c).m_Enabled) Send(c, "OnDisable");
				foreach (Component c in g.m_Components.ToList())
					if (c.m_Woken) Send(c, "OnDestroy");
				foreach (Component c in g.m_Components) c.m_Destroyed = true;
				g.m_Destroyed = true;
				s_Objects.Remove(g);
			}
			go.transform.SetParentRaw(null);
		}

		// Instantiate: clones a whole hierarchy, fields pointing into it are pointed at the clone.
		internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
		{
			GameObject root = original is Component ? ((Component)original).m_GameObject : (GameObject)original;
			Dictionary<object, object> map = new Dictionary<object, object>();
			List<Transform> originals = root.transform.SelfAndDescendants().ToList();
			bool wasLoading = s_Loading;
			s_Loading = true;
			foreach (Transform t in originals)
			{
				GameObject g = t.gameObject;
				GameObject copy = new GameObject(g == root ? g.name + "(Clone)" : g.name);
				copy.m_Asset = BuildingAssets;
				copy.tag = g.tag; copy.layer = g.layer; copy.m_Active = g.m_Active;
				map[g] = copy;
				map[t] = copy.transform;
				foreach (Component c in g.m_Components.Skip(1)) map[c] = copy.AddInternal(c.GetType());
			}
			Func<object, object> remap = null;
			remap = v => MapValue(v, map, remap);
			foreach (Transform t in originals)
			{
				Transform ct = (Transform)map[t];
				ct.CopyFrom(t, remap);
				ct.SetParentRaw(t == root.transform ? null : (Transform)map[t.parent]);
				foreach (Component c in t.gameObject.m_Components.Skip(1)) ((Component)map[c]).CopyFrom(c, remap);
			}
			GameObject rootCopy = (GameObject)map[root];
			if (position.HasValue) rootCopy.transform.position = position.Value;
			if (rotation.HasValue) rootCopy.transform.rotation = rotation.Value;
			s_Loading = wasLoading;
			foreach (Transform t in originals)
			{
				GameObject g = (GameObject)map[t.gameObject];
				if (g.m_Active) foreach (Component c in g.m_Components.ToList()) Wake(c);
			}
			return (Object)map[original];
		}

		static object MapValue(object v, Dictionary<object, object> map, Func<object, object> remap)
		{
			if (v == null) return null;
			object m;
			if (v is Object) return map.TryGetValue(v, out m) ? m : v;
			if (v is Array)
			{
				Array a = (Array)((Array)v).Clone();
				for (int i = 0; i < a.Length; i++) a.SetValue(remap(a.GetValue(i)), i);
				return a;
			}
			if (v is ICopyable) return ((ICopyable)v).Copy();
			return v;
		}
	}

	// Serializable engine classes (GUIStyle) that Instantiate copies instead of sharing.
	internal interface ICopyable { object Copy(); }
}
