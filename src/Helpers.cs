using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Screen scaling and hierarchy look-ups shared by the screens.
/// </summary>
public static class Helpers
{
	// the UI rects are laid out for a 480 pixel wide screen
	private const float kDesignWidth = 480.0f;
	
	// squared distance in pixels under which a press and release count as a tap, not a drag
	public const float MouseStaticClickThresholdSq = 10.0f * 10.0f;
	
	public static float UIScale
	{
		get { return Screen.width / kDesignWidth; }
	}
	
	public static Rect UIScaleRect(Rect rect)
	{
		float scale = UIScale;
		return new Rect(rect.x * scale, rect.y * scale, rect.width * scale, rect.height * scale);
	}
	
	public static Vector2 UIScaleVector2(Vector2 vector)
	{
		return vector * UIScale;
	}
	
	// the smallest image at least as wide as the design width scaled to this screen, else the widest
	public static Texture2D FindBestSizedImage(Texture2D[] images)
	{
		Texture2D best = null;
		if (images == null)
			return best;
		
		float wanted = kDesignWidth * UIScale / 4.0f;
		foreach (Texture2D image in images)
		{
			if (image == null)
				continue;
			if (best == null ||
			    (best.width < wanted && image.width > best.width) ||
			    (image.width >= wanted && image.width < best.width))
			{
				best = image;
			}
		}
		return best;
	}
	
	// the logo's texture cut: the large one when it covers more than 64 pixels of the screen;
	// corners in the order bottom-left, bottom-right, top-left, top-right
	public static Vector2[] FindBestLogoTexureUVs(Camera camera, Collider logo)
	{
		Bounds bounds = logo.bounds;
		float pixels = (camera.WorldToScreenPoint(bounds.max) - camera.WorldToScreenPoint(bounds.min)).magnitude;
		float top = pixels > 64.0f ? 0.0625f : 0.03125f;
		return new Vector2[] { new Vector2(0.0f, 0.0f), new Vector2(0.25f, 0.0f), new Vector2(0.0f, top), new Vector2(0.25f, top) };
	}
	
	public static GameObject[] GetChildrenWithName(GameObject root, string name)
	{
		List<GameObject> found = new List<GameObject>();
		foreach (Transform child in GetChildrenWithName(root.transform, name))
			found.Add(child.gameObject);
		return found.ToArray();
	}
	
	public static Transform[] GetChildrenWithName(Transform root, string name)
	{
		List<Transform> found = new List<Transform>();
		foreach (Transform child in root.GetComponentsInChildren<Transform>(true))
		{
			if (child != root && child.name == name)
				found.Add(child);
		}
		return found.ToArray();
	}
	
	public static Transform[] GetChildrenWithTag(Transform root, string tag)
	{
		List<Transform> found = new List<Transform>();
		foreach (Transform child in root.GetComponentsInChildren<Transform>(true))
		{
			if (child != root && child.CompareTag(tag))
				found.Add(child);
		}
		return found.ToArray();
	}
	
	public static Transform GetChildWithTag(Transform root, string tag)
	{
		Transform[] found = GetChildrenWithTag(root, tag);
		return found.Length > 0 ? found[0] : null;
	}
	
	public static void SetLayerRecursively(GameObject root, int layer)
	{
		SetLayerRecursively(root.transform, layer);
	}
	
	public static void SetLayerRecursively(Transform root, int layer)
	{
		root.gameObject.layer = layer;
		foreach (Transform child in root)
			SetLayerRecursively(child, layer);
	}
	
	// the nearest object up the hierarchy (itself included) with that name
	public static Transform GetRootByName(Transform child, string name)
	{
		for (Transform t = child; t != null; t = t.parent)
		{
			if (t.name == name)
				return t;
		}
		return null;
	}
}
