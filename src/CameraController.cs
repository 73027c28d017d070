using UnityEngine;

/// <summary>
/// Main camera during play: rides behind PrimaryTarget (the turtle's head) looking where it looks,
/// pulls back to frame SecondaryTarget too while one is set, turns to a breaking group for a short
/// while, and shakes while ShakeTimer is above zero.
/// </summary>
public class CameraController : MonoBehaviour
{
	private const float kTripTime = 0.25f;
	private const float kFocusTime = 1.5f;
	private const float kShakeAmount = 0.3f;
	// where the camera sits from the head: behind and above it
	private readonly Vector3 kOffset = new Vector3(0, 2.0f, -6.0f);
	// how far ahead of the camera a shot is aimed
	private const float kAimDistance = 40.0f;
	
	public Transform PrimaryTarget;
	public Transform SecondaryTarget;
	public float ShakeTimer;
	
	private Transform FocusTarget;
	private float FocusTimer;
	private Vector3 Velocity = Vector3.zero;
	
	public void SetTimedFocus(Transform target)
	{
		FocusTarget = target;
		FocusTimer = kFocusTime;
	}
	
	public Vector3 GetSpawnDirection(Vector3 spawnPoint)
	{
		Vector3 aimPoint = transform.position + transform.forward * kAimDistance;
		return (aimPoint - spawnPoint).normalized;
	}
	
	void LateUpdate()
	{
		if (PrimaryTarget == null)
			return;
		
		Vector3 position = PrimaryTarget.position + PrimaryTarget.rotation * kOffset;
		Vector3 lookAt = PrimaryTarget.position + PrimaryTarget.forward * kAimDistance;
		
		if (SecondaryTarget != null)
		{
			// pull back along the view until both are in sight
			Vector3 middle = (PrimaryTarget.position + SecondaryTarget.position) * 0.5f;
			position -= PrimaryTarget.forward * (PrimaryTarget.position - SecondaryTarget.position).magnitude;
			lookAt = middle;
		}
		
		FocusTimer -= Time.deltaTime;
		if (FocusTarget != null && FocusTimer > 0)
		{
			lookAt = FocusTarget.position;
		}
		
		transform.position = Vector3.SmoothDamp(transform.position, position, ref Velocity, kTripTime);
		transform.rotation = Quaternion.LookRotation(lookAt - transform.position);
		
		if (ShakeTimer > 0)
		{
			ShakeTimer -= Time.deltaTime;
			transform.position += Random.insideUnitSphere * kShakeAmount;
		}
	}
}
