using UnityEngine;

/// <summary>
/// Enemy that knocks the player down on contact while idle (Stage 0). A pending projectile hit
/// instead starts a sequence: take the player controls, fly in front of the camera, play "explode",
/// fly back, then give the controls back.
/// </summary>
public class RollingDevil : MonoBehaviour 
{
	public float 	Speed 			= 2.5f;
	
	private const float kTripTime = 0.25f;
	
	private PlayerStats 	Settings;
	
	private int 	Stage 				= 0;	
	private Vector3	OriginalPosition 	= Vector3.zero;
	private	Vector3	Velocity			= Vector3.zero;

	void Start()
	{
		// grab the game object
		GameObject g = GameObject.Find("Game");
		Settings = g.GetComponent<PlayerStats>();			
	}	
	 
	void OnDestroy()
	{
		// Stages 2 to 5 run only after stage 1 turned the player controls off, so destroying the
		// devil then must turn them back on.
		if( Stage > 1 && Stage < 6 )
		{
			// force animation to complete, mainly to restore the player status if the devil is deleted
			// between the TRIP1 & TRIP2 stages
			Stage = 0;
			Settings.PlayerControlsEnabled = true;
		}
	}
		
	
	void FixedUpdate()
	{
		if( Settings.IsGamePaused || Settings.GameOver )
			return;
			 
		Vector3 pos 		= transform.position;
		
		// check to see if the object is too close to the world bounds.
		// if it is, reset it
		if( pos.z > Constants.kMaxWorldBound.z )
			Reset();
		
		// figure out where to go
		switch( Stage )
		{
			// turn off player controls and figure out where to go
		case 1:
			// If the controls are already off, the devil stays in stage 1 and checks again next
			// physics step.
			if( Settings.PlayerControlsEnabled )
			{
				Settings.PlayerControlsEnabled = false;
	
				// remember the original position so we can return to it
				OriginalPosition = transform.position;
							
				Velocity		= Vector3.zero;
				Stage++;			
			}
			break;
	
			// move in front of the player until close
		case 2:
			{
				// Target is centred horizontally, three quarters up the screen, 12 units beyond
				// the near plane.
				Vector3 z 		= Vector3.zero;
				z.x 			= Screen.width * 0.5f;
				z.y 			= Screen.height * 0.75f;
				z.z 			= Camera.main.near + 12f;
				z = Camera.main.ScreenToWorldPoint( z );
				
				pos 	= transform.position;
				
				Vector3 endPos 	= Vector3.SmoothDamp( pos, z, ref Velocity, kTripTime );
				transform.position = endPos;
				
				Vector3 dist = z - endPos;
				// Arrival means within 0.25 world units, compared squared to skip a square root.
				if( dist.sqrMagnitude < 0.25f * 0.25f )
				{	
					// looks like we made it. Wait for the next frame to be sure the the smoothing function
					// has completed and we are close to the target destination
					
					if( !animation.isPlaying )
						animation.Play("explode");
					
					Stage++;			
				}
			}
			break;
			
		case 3:
			// Moves on once no "explode" is playing, including when it never started because
			// another clip was playing.
			if( !animation.IsPlaying("explode"))
			{
				Velocity		= Vector3.zero;
				Stage++;			
			}
			break;
	
			// move back to its original location
		case 4:
			pos 		= transform.position;
			Vector3 orig 		= OriginalPosition;
			Vector3 newPos 	= Vector3.SmoothDamp( pos, orig, ref Velocity, kTripTime );
			transform.position = newPos;
			
			if( ( orig - newPos ).sqrMagnitude < 0.25f * 0.25f )
				Stage++;	
			break;
	
			// reset the player and our stage
		case 5:
			Settings.PlayerControlsEnabled = true;
			Stage 		= 0;
			break;
		}
		
		// stop any velocity associated with this object
		rigidbody.velocity = Vector3.zero;
	
	
		// keep the devil looking at the player for now....priority #1
		if( Stage == 0 )	
		{
			// While idle it keeps identity rotation. During the sequence it turns only around y to
			// face the camera, because the y offset is zeroed.
			transform.rotation = Quaternion.identity;
		}
		else
		{
			Vector3 playerDir = Camera.main.transform.position - transform.position;
			playerDir.y = 0;
			transform.rotation = Quaternion.LookRotation( playerDir.normalized );
		}
	}
	
	void OnCollisionEnter( Collision collisionInfo )
	{
		GameObject g = collisionInfo.gameObject;

		// Only an idle devil knocks the player down. One life is taken even if no Player root is
		// found.
		if( Stage == 0 && g.CompareTag("Player") )
		{
			// knock down the colliding object, presumably the Player
			Transform p = Helpers.GetRootByName( g.transform, "Player" );
			if( p != null )	
			{
				PlayerController pc = p.GetComponent<PlayerController>();
				pc.KnockDown();
			}
			
			Settings.DecrementPlayerLives( 1 );			
			
			if( !Settings.soundOff && p != null )
			{
				// puff out
				AudioSource src = p.GetComponentInChildren<AudioSource>();
				if( src != null )
					src.PlayOneShot( Settings.DevilSound );							
			}

			Reset();
		}
		else if( g.CompareTag("Projectile") )
		{
			// A projectile starts the sequence only when the devil is idle and the projectile is
			// pending. Any other projectile hit just plays the laugh sound.
			if( Stage == 0 && Projectile.IsInPendingReactionList( g ) )
			{
				Stage = 1;
			}		
			else if( !Settings.soundOff )
			{				
				// laugh it off
				gameObject.audio.PlayOneShot( Settings.DevilSound );	
			}
			
			// Every projectile hit is removed from the pending list and destroyed, whether or not
			// it started a sequence.
			Projectile.RemoveFromPendingReactionList( g );
			Destroy( g );									
		}
	}
	
	public void Reset()
	{
		// Without a parent there is no home position, so nothing is reset, Stage included.
		if( transform.parent == null )
			return;
			
		// get the original position back from the parent
		GameObject go	= transform.parent.gameObject;
		transform.position	= go.transform.position;			
		
		// re-calculate which direction the object should be facing
		Vector3 playerDir = Camera.main.transform.position - transform.position;
		playerDir.y = 0;
		transform.rotation = Quaternion.LookRotation( playerDir.normalized );

		Stage = 0;
		Velocity = Vector3.zero;
		rigidbody.velocity = Vector3.zero;
	}
}
