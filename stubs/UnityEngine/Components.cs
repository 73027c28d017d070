// Plain stand-in for the Unity 3.x engine: the built-in components and assets the scripts use.
// Nothing is rendered or heard: cameras project, bounds are boxes from position and scale, clips
// play for their length of game time, bodies move by their velocity.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Texture : Object
	{
		public int width, height;
	}
	public class Texture2D : Texture
	{
		public Texture2D() { }
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
	}
	public class Material : Object
	{
	}
	public class Font : Object
	{
		public Material material;
		/// <summary>Pixels per character and line height, for GUIStyle.CalcSize.</summary>
		public int size = 16;
	}
	public class Mesh : Object
	{
		public Vector2[] uv = new Vector2[0];
	}
	public class MeshFilter : Component
	{
		public Mesh sharedMesh;
		public Mesh mesh
		{
			// Unlike Unity, where reading mesh gives the filter its own copy of the shared mesh,
			// this stub returns the shared mesh itself and makes an empty one when none is set.
			get { return sharedMesh ?? (sharedMesh = new Mesh()); }
			set { sharedMesh = value; }
		}
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		/// <summary>Box size in local units (scaled by the object's scale); one unit when unset.</summary>
		public Vector3 size = Vector3.one;
		public Material[] sharedMaterials = new Material[0];
		public Material sharedMaterial
		{
			get { return sharedMaterials.Length > 0 ? sharedMaterials[0] : null; }
			set { if (sharedMaterials.Length == 0) sharedMaterials = new Material[1]; sharedMaterials[0] = value; }
		}
		/// <summary>
		/// Both accessors pass straight through to sharedMaterial. Unity's material getter instead
		/// gives the renderer its own copy of the shared material.
		/// </summary>
		public Material material { get { return sharedMaterial; } set { sharedMaterial = value; } }
		/// <summary>
		/// Unity gives the world box around the rotated mesh. This stub ignores rotation and the
		/// mesh, and sizes the box from the object's scale times size.
		/// </summary>
		public Bounds bounds { get { return new Bounds(transform.position, Abs(Vector3.Scale(transform.lossyScale, size))); } }
		internal static Vector3 Abs(Vector3 v) { return new Vector3(Mathf.Abs(v.x), Mathf.Abs(v.y), Mathf.Abs(v.z)); }
	}
	public class MeshRenderer : Renderer { }

	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;
		/// <summary>Box size in local units (scaled by the object's scale); one unit when unset.</summary>
		public Vector3 size = Vector3.one;
		public Vector3 center = Vector3.zero;
		public Bounds bounds { get { return new Bounds(transform.TransformPoint(center), Renderer.Abs(Vector3.Scale(transform.lossyScale, size))); } }
		public Rigidbody attachedRigidbody { get { return GetComponent<Rigidbody>(); } }
		public bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit();
			float d;
			if (!enabled || !gameObject.active || !bounds.IntersectRay(ray, out d) || d > distance) return false;
			hitInfo.distance = d; hitInfo.collider = this;
			return true;
		}
	}
	public class BoxCollider : Collider { }
	/// <summary>
	/// The radius is never read here. Raycast and bounds treat a sphere collider as the same scaled
	/// box as any other collider, where Unity tests a sphere.
	/// </summary>
	public class SphereCollider : Collider { public float radius = 0.5f; }

	public class Collision
	{
		public Collision(Collider other) { collider = other; }
		public Collider collider;
		public GameObject gameObject { get { return collider.gameObject; } }
		public Rigidbody rigidbody { get { return collider.attachedRigidbody; } }
	}

	public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public float mass = 1f;
		public bool isKinematic;
		public void AddForce(Vector3 force) { AddForce(force, ForceMode.Force); }
		/// <summary>
		/// Unity applies added forces at its next physics step. Here velocity changes at once, so a
		/// read right after the call already sees the change.
		/// </summary>
		public void AddForce(Vector3 force, ForceMode mode)
		{
			switch (mode)
			{
				case ForceMode.Force: velocity += force / mass * Time.fixedDeltaTime; break;
				case ForceMode.Acceleration: velocity += force * Time.fixedDeltaTime; break;
				case ForceMode.Impulse: velocity += force / mass; break;
				default: velocity += force; break;
			}
		}
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;
		public float nearClipPlane = 0.3f;
		public float farClipPlane = 1000f;
		public bool orthographic;
		public float orthographicSize = 5f;
		bool m_AspectSet;
		float m_Aspect;

		public float near { get { return nearClipPlane; } set { nearClipPlane = value; } }
		public float far { get { return farClipPlane; } set { farClipPlane = value; } }
		public float aspect
		{
			get { return m_AspectSet ? m_Aspect : (float)Screen.width / Screen.height; }
			set { m_Aspect = value; m_AspectSet = true; }
		}

		public static Camera main
		{
			get
			{
				return Engine.SceneObjects().Where(g => g.active && g.CompareTag("MainCamera"))
					.Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled);
			}
		}
		public static Camera mainCamera { get { return main; } }

		// View space: x right, y up, z forward (distance in front of the camera).
		Vector2 HalfExtents(float z)
		{
			float h = orthographic ? orthographicSize : z * Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
			return new Vector2(h * aspect, h);
		}
		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			Vector3 v = Quaternion.Inverse(transform.rotation) * (p - transform.position);
			Vector2 e = HalfExtents(orthographic ? 1f : v.z);
			if (e.y == 0f) return new Vector3(Screen.width / 2f, Screen.height / 2f, v.z);
			return new Vector3((v.x / e.x + 1f) * 0.5f * Screen.width, (v.y / e.y + 1f) * 0.5f * Screen.height, v.z);
		}
		public Vector3 ScreenToWorldPoint(Vector3 s)
		{
			Vector2 e = HalfExtents(orthographic ? 1f : s.z);
			Vector3 v = new Vector3((s.x / Screen.width * 2f - 1f) * e.x, (s.y / Screen.height * 2f - 1f) * e.y, s.z);
			return transform.position + transform.rotation * v;
		}
		public Ray ScreenPointToRay(Vector3 s)
		{
			if (orthographic)
				return new Ray(ScreenToWorldPoint(new Vector3(s.x, s.y, nearClipPlane)), transform.forward);
			Vector3 p = ScreenToWorldPoint(new Vector3(s.x, s.y, 1f));
			return new Ray(transform.position, p - transform.position);
		}
	}

	public class GUILayer : Behaviour { }
	public class AudioListener : Behaviour { }

	public class AnimationClip : Object
	{
		public float length;
		public WrapMode wrapMode;
		public AnimationClip() { }
		public AnimationClip(string name, float length) { this.name = name; this.length = length; }
	}
	public enum WrapMode { Default = 0, Once = 1, Clamp = 1, Loop = 2, PingPong = 4, ClampForever = 8 }

	public class AnimationState
	{
		internal AnimationClip m_Clip;
		internal bool m_Playing;
		internal float m_StartTime;
		public string name;
		public float speed = 1f;
		public WrapMode wrapMode;
		public float length { get { return m_Clip.length; } }
		public float time
		{
			get { return m_Playing ? (Time.time - m_StartTime) * speed : m_Time; }
			set { m_Time = value; m_StartTime = Time.time - value / (speed == 0f ? 1f : speed); }
		}
		float m_Time;
		internal bool Playing
		{
			get
			{
				if (m_Playing && wrapMode != WrapMode.Loop && wrapMode != WrapMode.PingPong && wrapMode != WrapMode.ClampForever
					&& Mathf.Abs((Time.time - m_StartTime) * speed) >= m_Clip.length)
					m_Playing = false;
				return m_Playing;
			}
		}
	}

	public class Animation : Behaviour, IEnumerable<AnimationState>
	{
		List<AnimationState> m_States = new List<AnimationState>();
		public AnimationClip clip;
		public WrapMode wrapMode;

		public void AddClip(AnimationClip clip, string newName)
		{
			m_States.RemoveAll(s => s.name == newName);
			m_States.Add(new AnimationState { name = newName, m_Clip = clip, wrapMode = clip.wrapMode == WrapMode.Default ? wrapMode : clip.wrapMode });
			if (this.clip == null) this.clip = clip;
		}
		public AnimationState this[string name] { get { return m_States.FirstOrDefault(s => s.name == name); } }
		public AnimationClip GetClip(string name) { AnimationState s = this[name]; return s != null ? s.m_Clip : null; }
		public bool isPlaying { get { return m_States.Any(s => s.Playing); } }
		public bool IsPlaying(string name) { AnimationState s = this[name]; return s != null && s.Playing; }
		public bool Play() { return clip != null && Play(m_States.First(s => s.m_Clip == clip).name); }
		public bool Play(string name)
		{
			AnimationState s = this[name];
			if (s == null) return false;
			foreach (AnimationState o in m_States) o.m_Playing = false;
			s.m_Playing = true;
			s.m_StartTime = Time.time;
			return true;
		}
		public void Stop() { foreach (AnimationState s in m_States) s.m_Playing = false; }
		public void Stop(string name) { AnimationState s = this[name]; if (s != null) s.m_Playing = false; }
		/// <summary>
		/// Empty here, while Unity's Sample poses the object at the current animation times.
		/// </summary>
		public void Sample() { }
		public IEnumerator<AnimationState> GetEnumerator() { return m_States.GetEnumerator(); }
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
		/// <summary>Names of the clips playing now (for the host's look).</summary>
		public string[] Playing() { return m_States.Where(s => s.Playing).Select(s => s.name).ToArray(); }

		internal override void CopyFrom(Component original, Func<object, object> map)
		{
			Animation a = (Animation)original;
			m_Enabled = a.m_Enabled; clip = a.clip; wrapMode = a.wrapMode;
			m_States = a.m_States.Select(s => new AnimationState { name = s.name, m_Clip = s.m_Clip, wrapMode = s.wrapMode, speed = s.speed }).ToList();
		}
	}

	public class AudioClip : Object
	{
		public float length;
		public AudioClip() { }
		public AudioClip(string name, float length) { this.name = name; this.length = length; }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool mute;
		public bool loop;
		float m_StartTime = float.NegativeInfinity;
		/// <summary>Every clip this source started, newest last (what the host reports as heard).</summary>
		public readonly List<string> Heard = new List<string>();
		public bool isPlaying
		{
			get { return clip != null && (loop ? m_StartTime > float.NegativeInfinity : Time.time - m_StartTime < clip.length); }
		}
		public void Play()
		{
			m_StartTime = Time.time;
			if (clip != null && !mute) Heard.Add(clip.name);
		}
		public void Stop() { m_StartTime = float.NegativeInfinity; }
		public void PlayOneShot(AudioClip c) { if (c != null && !mute) Heard.Add(c.name); }
		/// <summary>
		/// Does nothing in this stub, so such clips never reach any Heard list. Unity makes a
		/// temporary object that plays the clip at that point.
		/// </summary>
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
		internal override void CopyFrom(Component original, Func<object, object> map)
		{
			AudioSource a = (AudioSource)original;
			m_Enabled = a.m_Enabled; clip = a.clip; mute = a.mute; loop = a.loop;
		}
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
	}
	public class ParticleEmitter : Component
	{
		public void Simulate(float deltaTime) { }
	}


	public class TextMesh : Component
	{
		public string text = string.Empty;
		public Font font;
	}

	public class GUIElement : Behaviour
	{
		public bool HitTest(Vector3 screenPosition) { return HitTest(screenPosition, null); }
		/// <summary>
		/// Always false here, so a GUIText is never hit, where Unity tests the element's screen
		/// rect.
		/// </summary>
		public virtual bool HitTest(Vector3 screenPosition, Camera camera) { return false; }
	}
	public class GUIText : GUIElement
	{
		public string text = string.Empty;
		public Font font;
		public Material material;
		public Vector2 pixelOffset;
	}
	public class GUITexture : GUIElement
	{
		public Texture texture;
		// Pixels from the bottom-left of the screen, offset from the object's viewport position.
		public Rect pixelInset;
		public override bool HitTest(Vector3 screenPosition, Camera camera)
		{
			Vector3 p = transform.position;
			Rect r = new Rect(p.x * Screen.width + pixelInset.x, p.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);
			return gameObject.active && enabled && r.Contains(screenPosition);
		}
	}
}
