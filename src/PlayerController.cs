/*
 * The player object turns keyboard and mouse input (web player or editor) or touch and
 * accelerometer input (elsewhere) into aiming rotation, sideways movement clamped between MinPosX
 * and MaxPosX, neck angle changes in two-barrel mode, and projectile launches. Update drives each
 * frame: it counts down the shot cooldown, stops while paused or after game over, gives controls
 * back once the knockdown animation ends, dispatches input while controls are enabled, then
 * refreshes the HUD. Controls are shared through Settings.PlayerControlsEnabled, which a lock
 * counter keeps false while any lock is held. Start must run first, because it looks up the child
 * objects and spawn points that every later method dereferences.
 */
using UnityEngine;
using System;

public class PlayerController : MonoBehaviour {
	// *************************************************************************************************************
	// *										P R I V A T E   C O N S T					                           *				
	// *************************************************************************************************************

	 const float kCooldownTimer = 2.0f; // Seconds

	// *************************************************************************************************************
	// *										P R I V A T E   M E M B E R S 				                           *				
	// *************************************************************************************************************
	/// Rotation speed applied to mouse movement
	const  float   kHorizontalSpeed = 0.5f;
	/// Vertical rotation speed
	const  float   kVerticalSpeed = 0.5f;
	/// Left border that player cannot move past      
	public float  MinPosX;
	// Right border that player cannot move past
	public float  MaxPosX;
	
	public GameObject Projectile_Big;	
	public GameObject Projectile_Normal;
	public GameObject Projectile_Small;
	
	 GameObject MrTGO;
	 GameObject MrXGO; 
	
	 Transform MrTLeftNeck;
	 Transform MrTRightNeck;
	 Transform MrTLeftSpawnPoint;
	 Transform MrTCenterSpawnPoint;
	 Transform MrTRightSpawnPoint;
	
	 /// <summary>
	 /// The x components bound pitch in degrees (-35 to 5) and the y components bound yaw (125 to
	 /// 235); ProcessMouseMovement clamps to them and UpdateHUD maps the 40 degree pitch range onto
	 /// the heading.
	 /// </summary>
	 readonly  Vector2 kMinAllowedRotation = new Vector2(-35.0f,125.0f);
	 readonly  Vector2 kMaxAllowedRotation = new Vector2(5.0f,235.0f);
	
	/// Speed at which the left and right arrow keys translate the position of the object
	public float    TranslationSpeed		= 5f/100f;
	    
	/// <summary>
	/// float.MaxValue means no time recorded; a first lone tap gives LastTouchEnd - LastTouchStart
	/// = 0, which fails the greater-than-zero test, so it can never count as a double tap.
	/// </summary>
	int	ActiveTouchId = -1; 
	float LastTouchStart = float.MaxValue;
	float LastTouchEnd = float.MaxValue;
	float CurrTouchStart = float.MaxValue;
	float CurrTouchEnd = float.MaxValue;

	public HUDController HUDController;
	public PlayerStats Settings;
	
	/// <summary>
	/// ControlLockCount counts outstanding requests to disable controls; KnockedDown counts
	/// knockdowns not yet recovered from.
	/// </summary>
	int ControlLockCount;
	int KnockedDown;
	
	/// <summary>
	/// Starts at 0, which FireProjectiles accepts, so the first shot needs no wait.
	/// </summary>
	float CooldownTimer;
	
	void Start () 
	{
		// The child paths must match the model hierarchy; a missing child makes this or the later
		// lookups throw when dereferenced.
		MrTGO = transform.FindChild("chr_turtleA").gameObject;
		MrXGO = transform.FindChild("chr_xA").gameObject; 
		
		MrTLeftNeck = MrTGO.transform.FindChild("b_t_base/b_t_leftNeck1");
		MrTRightNeck = MrTGO.transform.FindChild("b_t_base/b_t_rightNeck1");

		MrTCenterSpawnPoint = MrTGO.transform.Find("b_t_base/b_t_centerNeck1/b_t_centerNeck2/b_t_centerHead/SpawnPointCenter");
		MrTLeftSpawnPoint = MrTGO.transform.Find("b_t_base/b_t_leftNeck1/b_t_leftNeck2/b_t_leftHead/SpawnPointLeft");
		MrTRightSpawnPoint = MrTGO.transform.Find("b_t_base/b_t_rightNeck1/b_t_rightNeck2/b_t_rightHead/SpawnPointRight");
	}
	
	/// <summary>
	/// Raises the destroy event.
	/// </summary>
    void OnDestroy()
    {
		// Make sure we clean up
		while( ControlLockCount > 0 )
		{
			// Releases every outstanding lock so the shared Settings are left with controls
			// enabled after this object goes away.
			ControlLockCount--;
			Settings.PlayerControlsEnabled = true;
		}
	}
	
	bool ControlsEnabled
	{
		get		{ return Settings.PlayerControlsEnabled; }
		set
		{
			// Setting false adds a lock and true removes one; controls are enabled only at zero.
			// Example: two knockdowns give a count of 2, and after one release the count is 1, so
			// controls stay off.
			ControlLockCount += (value == false) ? 1 : -1;
			Settings.PlayerControlsEnabled = ControlLockCount == 0;			
		}
	}
	
	public bool IsKnockedDown
	{
		get		{ return KnockedDown > 0; }	
	}
	
	public bool IsReadyToDeclare
	{
		// After a shot the timer is 2.0, and Update must bring it below zero before this reports
		// ready.
		get		{ return CooldownTimer < 0f; }	
	}
	
	void Update () 
	{
		// Runs before the pause check, so the cooldown keeps expiring while the game is paused or
		// over.
		CooldownTimer -= Time.fixedDeltaTime;
		
		if( Settings.IsGamePaused || Settings.GameOver )
			return;
		
		// One finished knockdown is released per frame, together with the camera target that
		// KnockDown set.
		if( KnockedDown > 0 && !MrXGO.animation.IsPlaying("knockdown") ) 
		{
			 ControlsEnabled = true;
			 KnockedDown--;

			 CameraController camera = Camera.main.GetComponent<CameraController>();
			 camera.SecondaryTarget = null;
		}

		if( ControlsEnabled )
		{
			if( Application.isWebPlayer || Application.isEditor )
				ProcessInputForWebPlayer();
			else
				ProcessInputForDevice();
		}
		
		UpdateHUD ();		
	}
	
	void ProcessInputForWebPlayer() 
	{
       
        ProcessKeyboardInput();
		ProcessMouseMovement();
		ProcessMouseWheel ();
	}
	
	void ProcessInputForDevice() 
	{
		// A single-finger drag reuses ProcessMouseMovement, which reads mouse button 0 and the
		// mouse axes that Unity fills from touches.
		if (Input.touchCount == 1)
		{
			var touch = Input.GetTouch(0);
			if( touch.tapCount == 1 )
			{
				// A different finger resets all timestamps, so taps from two fingers are never
				// paired.
				if( ActiveTouchId != touch.fingerId )
				{
					LastTouchStart = LastTouchEnd = float.MaxValue;
					CurrTouchStart = CurrTouchEnd = float.MaxValue;		
				}
				
				if(touch.phase == TouchPhase.Began)
				{
					CurrTouchStart = Time.time;
					ActiveTouchId = touch.fingerId;
				}
				
				else if( touch.phase == TouchPhase.Moved )
				{
					ProcessMouseMovement();
					// Clearing the start makes the release compute CurrTouchEnd - MaxValue, a
					// large negative duration, so a drag never counts as a tap.
					CurrTouchStart = float.MaxValue;
				}
				
				else if( touch.phase == TouchPhase.Ended )
				{
					CurrTouchEnd = Time.time;
					
					var touchDuration = LastTouchEnd - LastTouchStart;
					var touchDuration2 = CurrTouchEnd - CurrTouchStart;
					var gapBetweenTouches = CurrTouchStart - LastTouchEnd;
					
					// Both taps must last between 0 and 0.2 s, and the gap from the first release
					// to the second press must be under 0.4 s. Example: taps 1.00–1.10 and
					// 1.30–1.40 give durations of 0.1 and a gap of 0.2, so it fires.
					var isDoubleTap = gapBetweenTouches < 0.4f;
					isDoubleTap	&= (touchDuration > 0f && touchDuration < 0.2f);
					isDoubleTap	&= (touchDuration2 > 0f && touchDuration2 < 0.2f); 
					
					if( isDoubleTap == true )
						FireProjectiles ();
				
					// The current tap becomes the previous one, ready to pair with the next tap.
					LastTouchStart = CurrTouchStart;
					LastTouchEnd = CurrTouchEnd;
					CurrTouchStart = float.MaxValue;
					CurrTouchEnd = float.MaxValue;
				}
			}
			else if( touch.tapCount == 2 )
			{
				// When the platform itself reports a second tap, its release fires directly.
				if( touch.phase == TouchPhase.Ended )
					FireProjectiles ();
			}
		}
		
		// Two barrel turret contols
		else if( Settings.UseTwoBarrelTurret && Input.touchCount == 2 )
		{
			var touch1 = Input.GetTouch(0);
			var touch2 = Input.GetTouch(1);
			
			if( touch1.phase == TouchPhase.Moved || touch2.phase == TouchPhase.Moved )
			{
				// l is the current vector between the fingers and p the same vector one frame
				// earlier. A positive result means spreading, a negative one pinching; example:
				// 100 px apart now and 90 before gives (100-90)*0.4 = 4.
				var l = touch2.position - touch1.position;
				var p = touch2.position - touch2.deltaPosition - (touch1.position - touch1.deltaPosition);
				
				var minMoveDistForAngleOver60 = 0.5f;
				var deltaPositionMag = (l.magnitude - p.magnitude) * 0.4f;
				
				// Speeds are in pixels per second; either finger above 0.5 is enough to turn the
				// necks.
				var touch1DeltaPosMag = touch1.deltaPosition.magnitude / touch1.deltaTime;
				var touch2DeltaPosMag = touch2.deltaPosition.magnitude / touch2.deltaTime;
				
				// Update left and and right barrels of the turret
				if( touch1DeltaPosMag > minMoveDistForAngleOver60 || touch2DeltaPosMag > minMoveDistForAngleOver60 )
				{
					var isConverge = true;
					// turnRate is always the magnitude. Spreading targets the left neck at +10 and
					// the right at -10, pinching the reverse. With turnRate 4 and a 0.016 s frame,
					// each Slerp moves about 6.4% of the way.
					var turnRate = -deltaPositionMag;
				
					if( deltaPositionMag > 0f )
					{			
						turnRate = deltaPositionMag;
						isConverge = false;
					}
					
					var newExpectedAngles1 = MrTLeftNeck.localEulerAngles;
					var newExpectedAngles2 = MrTRightNeck.localEulerAngles;
						
					if( isConverge )
					{
						newExpectedAngles1.x = -10f;
						newExpectedAngles2.x = -newExpectedAngles1.x;
					}
					else
					{
						newExpectedAngles1.x = 10f;
						newExpectedAngles2.x = -newExpectedAngles1.x;
					}
					
					var newAngle1 = Quaternion.Euler (newExpectedAngles1);
					var newAngle2 = Quaternion.Euler (newExpectedAngles2);
					float lerpAmount =  Time.deltaTime * turnRate;
					
					// Update left and and right barrels
					MrTLeftNeck.localRotation = Quaternion.Slerp (MrTLeftNeck.localRotation, newAngle1, lerpAmount);
					MrTRightNeck.localRotation = Quaternion.Slerp (MrTRightNeck.localRotation, newAngle2, lerpAmount);
				}
			}
		}
		
		// Acc control for MrX
		var accInputForMrX = 0f;
		// The normalized tilt y lies in -1..1 with a dead zone of 0.025, giving at most 10 units
		// per second scaled by smoothDeltaTime, clamped to the borders.
		if( Settings.PlayerXMovementEnabled && Input.accelerationEventCount > 0)
		{
			var maxSpeed = 10f;
			var acc = Input.acceleration;
			
			if( acc.sqrMagnitude > 0f )
				acc.Normalize();
			
			accInputForMrX = acc.y;
			
			if( Mathf.Abs(accInputForMrX) > 0.025f )
			{
				var newPos = transform.position;
				newPos.x += accInputForMrX * maxSpeed * Time.smoothDeltaTime;
				newPos.x = Mathf.Clamp(newPos.x, MinPosX, MaxPosX);
				transform.position = newPos;
			}
		}
		
		// accInputForMrX stays 0 when tilt movement is disabled or no event arrived, so the move
		// animation stops then.
		if( Mathf.Abs(accInputForMrX) > 0.025f )
			MrTGO.animation.Play ("move");
		else
			MrTGO.animation.Stop ("move");
	}
	
	void ProcessMouseMovement()
	{
		if( Input.GetMouseButton(0) == false )
			return;
		
		var deltaX = kHorizontalSpeed * Input.GetAxis("Mouse X");
		var deltaY = kHorizontalSpeed * Input.GetAxis("Mouse Y");
		
		// Only the dominant axis is kept, so each frame either pitches or yaws, never both.
		if( Mathf.Abs(deltaY) >  Mathf.Abs(deltaX) )
			deltaX = 0;
		else
			deltaY = 0;		
		
		var newX = transform.localEulerAngles.x + deltaY;
		var newY = transform.localEulerAngles.y + deltaX;
		
		// localEulerAngles reports 0–360, so the pitch is wrapped into (-180,180); for example 350
		// becomes -10, which can then be compared with -35.
		for(; newX >= 180f; newX -= 360f) {}
		for(; newX <= -180f; newX += 360f) {}
		
		// Each limit is applied only when moving toward it. Yaw is not wrapped because its 125–235
		// range already sits inside the 0–360 readback.
		if( deltaY < 0f )
		{
			if( newX < kMinAllowedRotation.x )
				newX = kMinAllowedRotation.x;
		}
		if( deltaY > 0f )
		{
			if( newX > kMaxAllowedRotation.x )
				newX = kMaxAllowedRotation.x;
		}
		
		if( deltaX < 0f )
		{
			if( newY<kMinAllowedRotation.y )
				newY = kMinAllowedRotation.y;
		}
		if( deltaX > 0f )
		{
			if( newY > kMaxAllowedRotation.y )
				newY = kMaxAllowedRotation.y;
		}
		
		transform.localEulerAngles = new Vector3(newX, newY, 0f);
	}
	
	void UpdateHUD()
	{
		// deltaY is 40; deltaX is the pitch above -35, wrapped. Pitch -35 reads as 325, and 325+35
		// = 360 wraps to 0, giving a heading of 90 (75 with two barrels); pitch 5 gives 40 and a
		// heading of 0 (15).
		var deltaY = kMaxAllowedRotation.x - kMinAllowedRotation.x;
		var deltaX = transform.localEulerAngles.x - kMinAllowedRotation.x;
				
		deltaY += (deltaY > 180) ? -360f : (deltaY < -180) ? 360 : 0f;
		deltaX += (deltaX > 180) ? -360f : (deltaX < -180) ? 360 : 0f;
		
		if( Settings.UseTwoBarrelTurret )
			HUDController.Heading = 15f + 60f * (1f - (deltaX/deltaY));
		else
			HUDController.Heading = 90f * (1f - (deltaX/deltaY));
			
		// The left neck angle is offset by 10 and wrapped: 350 (that is -10) shows as 0, and +10
		// shows as 20.
		var localEulerAngle = 10f + MrTLeftNeck.localRotation.eulerAngles.x;
		localEulerAngle += (localEulerAngle > 180) ? -360f : (localEulerAngle < -180) ? 360 : 0f;
		
		HUDController.Angle = localEulerAngle;
	}

	void ProcessMouseWheel()
	{
		if( !Settings.UseTwoBarrelTurret )
			return;
		
		// Scaled by 10. Wheel up sets the left neck target to -10 and the right to +10, wheel down
		// the reverse, with the scroll magnitude as the Slerp rate.
		var mouseScroll = Input.GetAxis("Mouse ScrollWheel") * 10.0f; 
        
        if( mouseScroll == 0f )
        	return;
        
        var isConverge = true;
		var turnRate = -mouseScroll;
		
		if( mouseScroll > 0f )
		{			
			turnRate = mouseScroll;
			isConverge = false;
		}
		
		var newLocalRotation1 = MrTLeftNeck.localEulerAngles;
		var newLocalRotation2 = MrTRightNeck.localEulerAngles;
		
		var newExpectedAngles1 = newLocalRotation1;
		var newExpectedAngles2 = newLocalRotation2;
		
		if( isConverge )
		{
			newExpectedAngles1.x = 10f;
			newExpectedAngles2.x = -newExpectedAngles1.x;
		}
		else
		{
			newExpectedAngles1.x = -10f;
			newExpectedAngles2.x = -newExpectedAngles1.x;
		}
		
		var newAngle1 = Quaternion.Euler (newExpectedAngles1);
		var newAngle2 = Quaternion.Euler (newExpectedAngles2);
		float lerpAmount = Time.deltaTime * turnRate;
		
		MrTLeftNeck.localRotation = Quaternion.Slerp (MrTLeftNeck.localRotation, newAngle1, lerpAmount);
		MrTRightNeck.localRotation = Quaternion.Slerp (MrTRightNeck.localRotation, newAngle2, lerpAmount);
	}
	
    void ProcessKeyboardInput()
    {
		if( Settings.PlayerXMovementEnabled )
		{
			var buttonDir = Input.GetAxis("Horizontal");        
		
			// The speed resets to 0.05 with no key held and grows by 0.005 each held frame until
			// it is no longer below 0.1. Movement runs along Vector3.left, so a positive axis
			// moves toward -x.
			if( buttonDir == 0 )
				TranslationSpeed = 5f/100f;
			else if( 0.1f > TranslationSpeed )
				TranslationSpeed += 0.005f;
			
			var moveVector = TranslationSpeed * buttonDir;
        
			var newPos = transform.position + Vector3.left * moveVector;
            newPos.x = Mathf.Clamp(newPos.x, MinPosX, MaxPosX);
            transform.position = newPos;
	            
            if( Mathf.Abs(buttonDir) > 0f )
            {
            	MrTGO.animation.Play ("move");
            }
            else
            {
            	MrTGO.animation.Stop ("move");
            }
		}
		        
		// Fires on the frame the button is pressed, independent of the X-movement setting.
		if( Input.GetButtonDown("Jump") )
            FireProjectiles();
       }
		
	void FireProjectiles()
	{
		// No shot is fired after game over, with no lives left outside practice, or while the
		// cooldown is still positive.
		if( Settings.GameOver )
			return;
		
		// Player has dec out
		if( !Settings.GameModePracticePlay && Settings.PlayerLives <= 0 )
			return;
		
		// Player too early for declaration
		if( CooldownTimer > 0f )
			return;
		
		if( !Settings.UseTwoBarrelTurret )
		{
			GameObject projectileGo = null;
			float forceAmount = 600f;
			
			// Scale 0 spawns small projectiles at 900 force, 2 spawns big ones at 750, and any
			// other value spawns normal ones at 600.
			var scale = Settings.ProjectileScale;
			if( scale == 0)
			{
				projectileGo = Instantiate(Projectile_Small, MrTCenterSpawnPoint.position, Quaternion.identity) as GameObject;
				forceAmount *= 1.5f;
			}
			else if( scale == 2 )
			{
				projectileGo = Instantiate(Projectile_Big, MrTCenterSpawnPoint.position, Quaternion.identity) as GameObject;				
				forceAmount *= 1.25f;
			}
			else
			{
				projectileGo = Instantiate(Projectile_Normal, MrTCenterSpawnPoint.position, Quaternion.identity) as GameObject;			
			}
			
			projectileGo.name = "Projectile";
			// Parented to the player's parent rather than the player, so projectiles don't inherit
			// later player rotation or movement.
			projectileGo.transform.parent = transform.parent;
			
			CameraController camera = Camera.main.GetComponent<CameraController>();
			var directionToMove = camera.GetSpawnDirection(MrTCenterSpawnPoint.position);
			projectileGo.rigidbody.AddForce( directionToMove* forceAmount );
			
			// Single-barrel shots pass null for the second projectile.
			Projectile.AddToPendingReactionList(projectileGo, null);
		}
		else
		{
			GameObject projectileGo1 = null;
			GameObject projectileGo2 = null;
			
			float forceAmount = 600f;
			
			var scale = Settings.ProjectileScale;
			if( scale == 0)
			{
				projectileGo1 = Instantiate(Projectile_Small, MrTLeftSpawnPoint.position, Quaternion.identity) as GameObject;
				projectileGo2 = Instantiate(Projectile_Small, MrTRightSpawnPoint.position, Quaternion.identity) as GameObject;
				forceAmount *= 1.5f;
			}
			else if( scale == 2 )
			{
				projectileGo1 = Instantiate(Projectile_Big, MrTLeftSpawnPoint.position, Quaternion.identity) as GameObject;	
				projectileGo2 = Instantiate(Projectile_Big, MrTRightSpawnPoint.position, Quaternion.identity) as GameObject;	
				forceAmount *= 1.25f;
			}
			else
			{
				projectileGo1 = Instantiate(Projectile_Normal, MrTLeftSpawnPoint.position, Quaternion.identity) as GameObject;		
				projectileGo2 = Instantiate(Projectile_Normal, MrTRightSpawnPoint.position, Quaternion.identity) as GameObject;		
			}
			
			projectileGo1.name = "ProjectileLeft";
			projectileGo1.transform.parent = transform.parent;
			
			projectileGo2.name = "ProjectileRight";
			projectileGo2.transform.parent = transform.parent;
			
			CameraController camera = Camera.main.GetComponent<CameraController>();
			var directionToMove1 = camera.GetSpawnDirection(MrTLeftSpawnPoint.position);
			var directionToMove2 = camera.GetSpawnDirection(MrTRightSpawnPoint.position);
			
			projectileGo1.rigidbody.AddForce( directionToMove1 * forceAmount );
			projectileGo2.rigidbody.AddForce( directionToMove2 * forceAmount );
			
			Projectile.AddToPendingReactionList(projectileGo1, projectileGo2);		
		}

		// Update stats
        if( Settings.GameModePracticePlay )
			Settings.PlayerLives += 1;
		else
			Settings.PlayerLives -= 1;
		
		Settings.PlayerLocalShots += 1;
		
		// Sound
		if( Settings.SoundOn )
			MrTGO.audio.PlayOneShot(Settings.CannonShotSound);
		
		// Prevent player from spaming
		CooldownTimer = kCooldownTimer;
	}
	
	public void KnockDown()
	{
		// Ignored while controls are locked, so a knockdown during recovery doesn't stack.
		if( !ControlsEnabled )
			return;
		
		// Faces the player toward -z, adds a lock and a pending knockdown, and starts the
		// animation whose end Update waits for.
		transform.localRotation = Quaternion.LookRotation(-Vector3.forward);
		
		KnockedDown++;
		
		// Lock player controls till he gets up
		ControlsEnabled = false;		
		MrXGO.animation.Play("knockdown");

		// Sound
		if( Settings.SoundOn ) 
			MrXGO.audio.Play();
		
		Transform	knockdownVFX = MrXGO.transform.FindChild("vfx_knockdownA");
		knockdownVFX.particleSystem.Play ();
		
			// Sound
		if( Settings.SoundOn ) 
			MrXGO.audio.Play();
		
		CameraController camera = Camera.main.GetComponent<CameraController>();
		// The camera's secondary target and its one-second shake are set here; Update clears the
		// target on recovery.
		camera.SecondaryTarget = MrXGO.transform.FindChild("b_pen_base");
		camera.ShakeTimer = 1.0f;
	}
}
