/*
 * Moves the object back and forth along the segment from Min to Max at Speed units per second,
 * starting at its midpoint, and holds still while the game is paused or player controls are off.
 */
using UnityEngine;

public class BlockerController : MonoBehaviour
{
    private PlayerStats Settings;

    public Vector3  Min = Vector3.zero;
    public Vector3  Max = Vector3.zero;
    public float    Speed = 5.0f;

    //------------------------------------------------------------------------

    void Start()
    {
    	Settings = GameObject.Find("Game").GetComponent<PlayerStats>();

    	// Start in the middle
    	Vector3 Middle = (Min + Max) * 0.5f;
    	Middle.y = transform.position.y;
    	transform.position = Middle;
    }

    void Update()
    {
    	if (Settings.IsGamePaused ||
    		(Settings.PlayerControlsEnabled == false))
    	{
    		// Nothing to do
    		return;
    	}

    	Vector3 TravelVector = Max - Min;
    	float VectorLength = TravelVector.sqrMagnitude;
    	Vector3 NormalisedVector = TravelVector / Mathf.Sqrt(VectorLength);

    	Vector3 NewPosition = transform.position + NormalisedVector * Speed * Time.deltaTime;

    	// A step is rejected when the new point lies farther from either end than the segment is
    	// long; e.g. Min 0, Max 10 on x: a step to 10.1 gives about 102 > 100, so Speed flips and
    	// the position stays put for that frame.
    	if ((Vector3.SqrMagnitude(Min - NewPosition) > VectorLength) ||
    		 (Vector3.SqrMagnitude(Max - NewPosition) > VectorLength))
    	{
      		// Turn around
      		Speed = -Speed;
      	}
      	else
      	{
    		// Set new position
    		transform.position = NewPosition;
    	}
    }
}
