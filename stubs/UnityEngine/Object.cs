// Plain stand-in for the Unity 3.x engine (UnityEngine.dll): the object model, components and the
// message lifecycle, just enough for the game's scripts to run under the host. Not the engine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// A sketch of Unity's object model: destroyed objects compare equal to null, Destroy is handed
	/// to the host engine with a due time, and components live in each GameObject's list with the
	/// Transform first. Unlike Unity, DontDestroyOnLoad does nothing and an undefined tag raises no
	/// error.
	/// </summary>
	public class Object
	{
		static int s_NextId = 1;
		internal readonly int m_Id = s_NextId++;
		internal bool m_Destroyed;
		string m_Name = string.Empty;

		public virtual string name { get { return m_Name; } set { m_Name = value; } }
		public override string ToString() { return name + " (" + GetType().Name + ")"; }

		static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.m_Destroyed; }
		public static bool operator ==(Object a, Object b)
		{
			if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return o is Object ? this == (Object)o : (o == null && IsNull(this)); }
		public override int GetHashCode() { return m_Id; }
		public static implicit operator bool(Object o) { return !IsNull(o); }

		public static Object Instantiate(Object original) { return Engine.Clone(original, null, null); }
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Engine.Clone(original, position, rotation); }
		public static void Destroy(Object obj) { Destroy(obj, 0f); }
		public static void Destroy(Object obj, float t) { if (!IsNull(obj)) Engine.QueueDestroy(obj, Time.time + t); }
		public static void DestroyImmediate(Object obj) { if (!IsNull(obj)) Engine.DestroyNow(obj); }
		public static void DestroyObject(Object obj) { Destroy(obj, 0f); }
		/// <summary>
		/// Empty here; in Unity this keeps the object alive across scene loads.
		/// </summary>
		public static void DontDestroyOnLoad(Object target) { }
		public static Object FindObjectOfType(Type type) { return FindObjectsOfType(type).FirstOrDefault(); }
		public static Object[] FindObjectsOfType(Type type) { return Engine.AllComponents().Where(c => type.IsInstanceOfType(c) && c.m_GameObject.m_Active).ToArray(); }
	}

	public class Component : Object
	{
		internal GameObject m_GameObject;
		internal bool m_Woken;
		public GameObject gameObject { get { return m_GameObject; } }
		public Transform transform { get { return m_GameObject.transform; } }
		public override string name { get { return m_GameObject.name; } set { m_GameObject.name = value; } }
		public bool CompareTag(string t) { return m_GameObject.CompareTag(t); }
		public T GetComponent<T>() where T : Component { return m_GameObject.GetComponent<T>(); }
		public T[] GetComponents<T>() where T : Component { return m_GameObject.GetComponents<T>(); }
		public T GetComponentInChildren<T>() where T : Component { return m_GameObject.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>() where T : Component { return m_GameObject.GetComponentsInChildren<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) where T : Component { return m_GameObject.GetComponentsInChildren<T>(includeInactive); }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
		public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }

		// Copies this component's state from the original during Instantiate; map points references
		// into the cloned hierarchy at the clone's objects.
		internal virtual void CopyFrom(Component original, Func<object, object> map)
		{
			for (Type t = original.GetType(); t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					bool serialized = f.IsPublic || f.IsDefined(typeof(SerializeField), false) || t.Assembly == typeof(Component).Assembly;
					if (serialized && !f.IsInitOnly && !f.IsNotSerialized)
						f.SetValue(this, map(f.GetValue(original)));
				}
			}
		}
	}

	public class Behaviour : Component
	{
		internal bool m_Enabled = true;
		public bool enabled
		{
			get { return m_Enabled; }
			set
			{
				if (m_Enabled == value) return;
				m_Enabled = value;
				if (this is MonoBehaviour && m_GameObject != null && m_GameObject.m_Active && m_Woken)
					Engine.Send(this, value ? "OnEnable" : "OnDisable");
			}
		}
		internal override void CopyFrom(Component original, Func<object, object> map)
		{
			base.CopyFrom(original, map);
			m_Enabled = ((Behaviour)original).m_Enabled;
		}
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute { }

	public class MonoBehaviour : Behaviour
	{
		internal bool m_Started;
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> m_Components = new List<Component>();
		internal bool m_Active = true;
		internal bool m_Asset;
		string m_Tag = "Untagged";
		public int layer;

		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			this.name = name;
			m_Asset = Engine.BuildingAssets;
			AddInternal(typeof(Transform));
			Engine.Register(this);
		}

		public Transform transform { get { return (Transform)m_Components[0]; } }
		public string tag { get { return m_Tag; } set { m_Tag = value; } }
		public bool CompareTag(string t) { return m_Tag == t; }
		public bool active
		{
			get { return m_Active; }
			set { Engine.SetActive(this, value); }
		}
		// Children before their parent, so the parent's OnEnable/OnDisable has the last word on
		// what its children show.
		public void SetActiveRecursively(bool state)
		{
			foreach (GameObject go in transform.SelfAndDescendants().Select(t => t.gameObject).Reverse().ToList())
				Engine.SetActive(go, state);
		}

		internal Component AddInternal(Type t)
		{
			Component c = (Component)Activator.CreateInstance(t, true);
			c.m_GameObject = this;
			m_Components.Add(c);
			return c;
		}
		public Component AddComponent(Type t)
		{
			Component c = AddInternal(t);
			if (m_Active) Engine.Wake(c);
			return c;
		}
		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }
		public Component GetComponent(Type t) { return m_Components.FirstOrDefault(c => t.IsInstanceOfType(c) && !c.m_Destroyed); }
		public T[] GetComponents<T>() where T : Component { return m_Components.OfType<T>().Where(c => !c.m_Destroyed).ToArray(); }
		public T GetComponentInChildren<T>() where T : Component
		{
			return transform.SelfAndDescendants().Where(t => t.gameObject.m_Active).Select(t => t.gameObject.GetComponent<T>()).FirstOrDefault(c => c != null);
		}
		public T[] GetComponentsInChildren<T>() where T : Component { return GetComponentsInChildren<T>(false); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) where T : Component
		{
			return transform.SelfAndDescendants().Where(t => includeInactive || t.gameObject.m_Active).SelectMany(t => t.gameObject.GetComponents<T>()).ToArray();
		}

		public Animation animation { get { return GetComponent<Animation>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
		public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }

		// Find by name, or by path ("/Root/Child" or "Root/Child"), among active scene objects.
		public static GameObject Find(string name)
		{
			string[] parts = name.TrimStart('/').Split('/');
			foreach (GameObject go in Engine.SceneObjects())
			{
				if (!go.m_Active || go.name != parts[parts.Length - 1]) continue;
				Transform t = go.transform;
				bool ok = true;
				for (int i = parts.Length - 2; i >= 0 && ok; i--)
				{
					t = t.parent;
					ok = t != null && t.name == parts[i];
				}
				if (ok && (!name.StartsWith("/") || t.parent == null)) return go;
			}
			return null;
		}
		public static GameObject FindGameObjectWithTag(string tag) { return FindGameObjectsWithTag(tag).FirstOrDefault(); }
		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			// An undefined tag just gives an empty array here, where Unity throws a
			// UnityException.
			return Engine.SceneObjects().Where(g => g.m_Active && g.m_Tag == tag).ToArray();
		}
	}
}
