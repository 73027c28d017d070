/*
 * Grants one life when a projectile passes through this trigger near its centre. The entry point
 * is recorded per projectile, then compared with the exit point in local space.
 */
using UnityEngine;
using System.Collections.Generic;

public class PendulumTriggerController : MonoBehaviour {
	
	const float kRadiusSq = 25;
	
	public PlayerStats Settings;
	/// <summary>
	/// Parallel lists: a projectile and its entry point share an index and are added and removed
	/// together.
	/// </summary>
	List<Collider> Projectiles;
	List<Vector3> EntrancePositions;
	
	// Use this for initialization
	void Start () {
		GameObject o = GameObject.Find("Game");
		Settings = (PlayerStats)o.GetComponent(typeof(PlayerStats));
		
		Projectiles = new List<Collider>(4);
		EntrancePositions = new List<Vector3>(4);
	}
	
	void OnTriggerEnter(Collider other) {
		if (other.CompareTag("Projectile") == false) return;
		
		Vector3 p = other.transform.position;
		// Entry is pushed one unit back along the flight direction, and exit one unit forward,
		// before conversion to local space.
		p -= other.rigidbody.velocity.normalized;
		p = transform.worldToLocalMatrix.MultiplyPoint3x4(p);

		Projectiles.Add(other);
		EntrancePositions.Add(p);
	}
	
	void OnTriggerExit(Collider other) {
		if (other.CompareTag("Projectile") == false) return;
		
		int idx = Projectiles.IndexOf(other);
		if (idx < 0) return;
		
		Vector3 p0 = EntrancePositions[idx];
		
		Vector3 p1 = other.transform.position;
		p1 += other.rigidbody.velocity.normalized;
		p1 = transform.worldToLocalMatrix.MultiplyPoint3x4(p1);
		
		Projectiles.RemoveAt(idx);
		EntrancePositions.RemoveAt(idx);
		
		// A life is given only if local z changed sign and both points, with z dropped, lie within
		// 5 units of the origin; (3,0,-1) to (3,2,1) gives 9 and 13, both under 25.
		if (Mathf.Sign(p0.z) != Mathf.Sign(p1.z)) {
			p0.z = p1.z = 0;
			if (p0.sqrMagnitude < kRadiusSq && p1.sqrMagnitude < kRadiusSq) {
				Settings.IncrementPlayerLives(1);
			}
		}
	}
}
