using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A shot. The projectiles of one shot (two from the twin barrel) make one pending reaction: the
/// first of them to hit an angel or a devil may trigger it, and removing it then stops the twin
/// from triggering a second one. A shot leaves the scene after a few seconds or below the world.
/// </summary>
public class Projectile : MonoBehaviour
{
	private const float kLifeTime = 5.0f;
	
	private static List<GameObject[]> PendingReactions = new List<GameObject[]>();
	
	private float LifeTime = kLifeTime;
	
	public static int ActiveProjectiles
	{
		get { return FindObjectsOfType(typeof(Projectile)).Length; }
	}
	
	public static void AddToPendingReactionList(GameObject projectile, GameObject twin)
	{
		// drop shots that are gone
		PendingReactions.RemoveAll(shot => shot[0] == null && shot[1] == null);
		PendingReactions.Add(new GameObject[] { projectile, twin });
	}
	
	public static bool IsInPendingReactionList(GameObject projectile)
	{
		return FindShot(projectile) != null;
	}
	
	public static void RemoveFromPendingReactionList(GameObject projectile)
	{
		GameObject[] shot = FindShot(projectile);
		if (shot != null)
			PendingReactions.Remove(shot);
	}
	
	private static GameObject[] FindShot(GameObject projectile)
	{
		if (projectile == null)
			return null;
		foreach (GameObject[] shot in PendingReactions)
		{
			if (shot[0] == projectile || shot[1] == projectile)
				return shot;
		}
		return null;
	}
	
	void Update()
	{
		LifeTime -= Time.deltaTime;
		if (LifeTime < 0 || transform.position.y < -Constants.kMaxWorldBound.y)
		{
			RemoveFromPendingReactionList(gameObject);
			Destroy(gameObject);
		}
	}
}
