// The host's scene-building helpers: blank placeholders with the names, tags and components the
// scripts look up. Nothing here is art; textures, clips and fonts are named blanks.
using System.Collections.Generic;
using UnityEngine;

namespace Host
{
	static class Build
	{
		static Dictionary<string, Texture2D> s_Textures = new Dictionary<string, Texture2D>();

		public static GameObject Obj(string name, Transform parent, Vector3 localPosition, string tag = null)
		{
			GameObject go = new GameObject(name);
			if (tag != null) go.tag = tag;
			if (parent != null)
			{
				go.transform.parent = parent;
				go.transform.localPosition = localPosition;
				go.transform.localRotation = Quaternion.identity;
			}
			else go.transform.position = localPosition;
			return go;
		}

		// A flat box that renders (MeshFilter, renderer) and can be hit (collider).
		public static GameObject Quad(string name, Transform parent, Vector3 localPosition, float width, float height, string tag = null)
		{
			GameObject go = Obj(name, parent, localPosition, tag);
			go.AddComponent<MeshFilter>();
			go.AddComponent<MeshRenderer>().size = new Vector3(width, height, 0.1f);
			go.AddComponent<BoxCollider>().size = new Vector3(width, height, 0.1f);
			return go;
		}

		public static GameObject Text(string name, Transform parent, Vector3 localPosition, string text = "")
		{
			GameObject go = Obj(name, parent, localPosition);
			go.AddComponent<MeshRenderer>();
			go.AddComponent<TextMesh>().text = text;
			return go;
		}

		public static Camera Cam(Transform parent, Vector3 localPosition, string name = "Camera")
		{
			GameObject go = Obj(name, parent, localPosition);
			Camera c = go.AddComponent<Camera>();
			go.AddComponent<GUILayer>();
			return c;
		}

		public static Texture2D Tex(string name, int width = 128)
		{
			Texture2D t;
			if (!s_Textures.TryGetValue(name, out t))
				s_Textures[name] = t = new Texture2D(width, width) { name = name };
			return t;
		}

		public static GUIStyle Style(string background)
		{
			GUIStyle s = new GUIStyle();
			s.normal.background = Tex(background);
			s.hover.background = Tex(background + "_Hover");
			return s;
		}

		public static Material Mat(string name) { return new Material { name = name }; }

		// The LevelCharacters inspector array: each level's character dress (a named blank material).
		public static void Dress(LevelCharacters characters)
		{
			for (int level = 0; level < Constants.kMaxLevels; level++)
				characters.LevelMaterials[level] = LevelTargets.IsValidTarget(level) ? Mat("Character_" + level) : null;
		}

		public static AudioClip Clip(string name, float length) { return new AudioClip(name, length); }

		public static Animation Anim(GameObject go, params object[] clipsAndLengths)
		{
			Animation a = go.AddComponent<Animation>();
			for (int i = 0; i < clipsAndLengths.Length; i += 2)
				a.AddClip(new AnimationClip((string)clipsAndLengths[i], (float)clipsAndLengths[i + 1]), (string)clipsAndLengths[i]);
			return a;
		}

		// A prefab: an asset, as a Resources or inspector reference holds it. The screens are kept
		// inactive, so their scripts wake only once the state controller has wired them.
		public static GameObject Prefab(System.Func<GameObject> make, bool active = true)
		{
			bool was = Engine.BuildingAssets;
			Engine.BuildingAssets = true;
			GameObject go = make();
			go.active = active;
			Engine.BuildingAssets = was;
			return go;
		}

		// The world point a camera shows at a GUI point (x, y from the top-left of the screen).
		public static Vector3 AtGUI(Camera c, float x, float y, float distance)
		{
			return c.ScreenToWorldPoint(new Vector3(x * Helpers.UIScale, Screen.height - y * Helpers.UIScale, distance));
		}
	}
}
