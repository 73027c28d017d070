using UnityEngine;

/// <summary>
/// A canister whose blocks are all broken: it opens (playing its clip when it has one) and leaves
/// the scene.
/// </summary>
public class CanisterController : MonoBehaviour
{
	public void TriggerBreak()
	{
		float openTime = 0.0f;
		if (animation != null && animation.clip != null)
		{
			animation.Play(animation.clip.name);
			openTime = animation.clip.length;
		}
		Destroy(gameObject, openTime);
	}
}
