using UnityEngine;

/// <summary>
/// A devil that bobs between MinHeight and MaxHeight like the BouncingAngel and reacts like the
/// RollingDevil it is: a pending projectile starts its sequence, touching the turret knocks the
/// player down. The bobbing waits while the player controls are held, as in a sequence.
/// </summary>
public class BouncingDevil : RollingDevil
{
	public float MinHeight = 1.0f;
	public float MaxHeight = 14.0f;
	
	private PlayerStats Game;
	
	void Update()
	{
		if (Game == null)
			Game = PlayerStats.Instance;
		if (Game.IsGamePaused || Game.GameOver || !Game.PlayerControlsEnabled)
			return;
		
		// Speed's sign is the direction, flipped at each bound
		Vector3 CurrentPosition = transform.position;
		CurrentPosition.y += Speed * Time.fixedDeltaTime;
		if ((CurrentPosition.y <= MinHeight) && (Speed < 0))
		{
			CurrentPosition.y = MinHeight;
			Speed = -Speed;
		}
		else if ((CurrentPosition.y >= MaxHeight) && (Speed > 0))
		{
			CurrentPosition.y = MaxHeight;
			Speed = -Speed;
		}
		transform.position = CurrentPosition;
	}
}
