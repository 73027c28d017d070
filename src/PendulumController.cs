/*
 * Swings the object about its z axis between MinAngle and MaxAngle, easing toward one end each
 * physics step and turning back within one degree of it. It holds still while the game is paused
 * or over.
 */
using UnityEngine;

public class PendulumController : MonoBehaviour {
	
	private PlayerStats Settings;
	
	public float MinAngle = 0;
	public float MaxAngle = 0;
	private float Velocity = 0;
	
	public float CycleTime = 1;
	bool Clockwise = true;
	
	// Use this for initialization
	void Start () {
		GameObject o = GameObject.Find("Game");
		Settings = (PlayerStats)o.GetComponent(typeof(PlayerStats));
		// Limits are folded into -180..180 to match the wrapped current angle; a MaxAngle of 300
		// becomes -60.
		if (180.0f < MinAngle) MinAngle -= 360;
		if (MinAngle < -180.0f) MinAngle += 360;
		
		if (180.0f < MaxAngle) MaxAngle -= 360;
		if (MaxAngle < -180.0f) MaxAngle += 360;
	}
	
	// Update is called once per physics timestep
	void FixedUpdate () {
		if (Settings.IsGamePaused || Settings.GameOver) return;
		
		Vector3 v3 = transform.rotation.eulerAngles;
		if (180 < v3.z) v3.z -= 360;
		if (v3.z < -180) v3.z += 360;
		
		float targetForCurentSweep = (Clockwise == true ? MinAngle : MaxAngle);
		
		v3.z = Mathf.SmoothDampAngle(v3.z, targetForCurentSweep, ref Velocity, CycleTime);
		
		if (180 < v3.z) v3.z -= 360;
		if (v3.z < -180) v3.z += 360;
		
		// Clockwise sweeps toward MinAngle; the one-degree window is needed because SmoothDamp
		// nears its target without exactly reaching it.
		if (Clockwise == true && Mathf.Abs(v3.z - MinAngle) < 1) {
			Clockwise = false;
		}
		else if (Clockwise == false && Mathf.Abs(MaxAngle - v3.z) < 1) {
			Clockwise = true;
		}
		
		transform.rotation = Quaternion.Euler(v3);
	}
}
