using UnityEngine;

/// <summary>
/// Rolls a whole target group along x at a speed picked between MinSpeed and MaxSpeed; once the
/// group is SpawnOffset away from where it started it comes back in from the other side.
/// </summary>
public class RollingController : MonoBehaviour
{
	public float SpawnOffset = 20.0f;
	public float MinSpeed = 2.0f;
	public float MaxSpeed = 4.0f;
	
	private float Speed;
	private float StartX;
	
	// the level builders set the fields after AddComponent, so they are read here, not in Awake
	void Start()
	{
		Speed = Random.Range(MinSpeed, MaxSpeed);
		StartX = transform.localPosition.x;
	}
	
	// like the blockers, the group holds still while the game is paused or an angel or devil holds
	// the player controls, so a sequence is not carried away
	void Update()
	{
		PlayerStats Settings = PlayerStats.Instance;
		if (Settings.IsGamePaused || !Settings.PlayerControlsEnabled)
			return;
		
		Vector3 pos = transform.localPosition;
		pos.x += Speed * Time.deltaTime;
		if (pos.x - StartX > SpawnOffset)
		{
			pos.x = StartX - SpawnOffset;
		}
		transform.localPosition = pos;
	}
}
