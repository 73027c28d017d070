using UnityEngine;

/// <summary>
/// A devil that orbits Center on an ellipse like the RevolvingAngel and reacts like the
/// RollingDevil it is. The orbit waits while the player controls are held, as in a sequence.
/// </summary>
public class RevolvingDevil : RollingDevil
{
	public float Radii1 = 6.0f;
	public float Radii2 = 6.0f;
	public float Angle = 0.0f; // degrees; Speed is degrees per second
	public Vector3 Center = Vector3.zero;
	
	private PlayerStats Game;
	
	void Update()
	{
		if (Game == null)
			Game = PlayerStats.Instance;
		if (Game.IsGamePaused || Game.GameOver || !Game.PlayerControlsEnabled)
			return;
		
		Angle = Mathf.Repeat(Angle + Speed * Time.fixedDeltaTime, 360.0f);
		
		// the same ellipse as the RevolvingAngel's
		float r1 = Radii1 * 2;
		float r2 = Radii2 * 2;
		float tan = Mathf.Tan(Angle * Mathf.Deg2Rad);
		float ratio = Mathf.Sqrt(r2 * r2 + r1 * r1 * tan * tan);
		Vector3 CurrentPosition = new Vector3(Mathf.Abs(r1 * r2 / ratio), 0, Mathf.Abs(r1 * r2 * tan / ratio));
		int Quadrant = (int)(Angle / 90.0f);
		if (Quadrant == 1 || Quadrant == 2)
			CurrentPosition.x = -CurrentPosition.x;
		if (Quadrant == 2 || Quadrant == 3)
			CurrentPosition.z = -CurrentPosition.z;
		
		// a canister parent lies on its side
		if (transform.parent.CompareTag("Canister"))
		{
			float TempSwap = CurrentPosition.y;
			CurrentPosition.y = CurrentPosition.z;
			CurrentPosition.z = TempSwap;
		}
		transform.localPosition = CurrentPosition + Center;
	}
}
