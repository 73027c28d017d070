/*
 * Each frame, turns this object about the vertical axis to face along the camera-to-object
 * direction, using the main camera when none is set.
 */
using UnityEngine;

public class LookAtCamera : MonoBehaviour 
{
	public Camera cameraToLookAt;

	void Update () 
	{
		if (cameraToLookAt == null)
		{
			cameraToLookAt = Camera.main;
		}
		
		if (cameraToLookAt == null)
		{
			return;
		}

		Vector3 lookDirection = this.transform.position - cameraToLookAt.transform.position;
		lookDirection.y = 0;
		this.transform.rotation = Quaternion.LookRotation(lookDirection.normalized);
	}
}
