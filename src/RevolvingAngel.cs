using UnityEngine;

/// <summary>
/// Orbits Center on an ellipse until a qualifying projectile hits. It then runs the same takeover
/// stages 1–6 as BouncingAngel and grants two lives.
/// </summary>
public class RevolvingAngel : MonoBehaviour
{
    public PlayerStats Settings;

    // Speed masks what position the angel would be in at different time points - as angle changes at different rates
    public float Radii1 = 6.0f;
    public float Radii2 = 6.0f;
    public float Angle = 0.0f;  // in degrees clockwise from facing look vector (when parented to canister - anti-clockwise)
    public Vector3 Center = Vector3.zero;
    /// <summary>
    /// Degrees per second added to Angle.
    /// </summary>
    public float Speed = 50.0f;

    //------------------------------------------------------------------------

    private int Stage = 0;
    /// <summary>
    /// SmoothDamp smooth time shared by the fly-in and the shrink stages.
    /// </summary>
    private const float kTripTime = 0.25f;

    private Vector3 DestinationPosition = Vector3.zero;
    private Vector3 TranslationVelocity = Vector3.zero;
    private Vector3 ScaleVelocity = Vector3.zero;

    //------------------------------------------------------------------------

    void Start()
    {
        Settings = GameObject.Find("Game").GetComponent<PlayerStats>();
    }

    /// <summary>
    /// Stages 2–5 run with the player's controls disabled. Destroying the angel there would
    /// otherwise leave them off.
    /// </summary>
    void OnDestroy()
    {
        // Need to make sure these are reset incase we respawn
        if ((Stage > 1) &&
            (Stage < 6))
        {
            Stage = 0;
            Settings.PlayerControlsEnabled = true;
        }
    }

    void FixedUpdate()
    {
        if (Settings.IsGamePaused ||
            Settings.GameOver)
        {
            // Do nothing
            return;
        }

        switch (Stage)
        {
            case 0:
            {
                // The orbit freezes while the controls are held elsewhere.
                if (Settings.PlayerControlsEnabled == false)
                {
                    break;
                }

                //--------------------------------
                // Keep rotating about the axes
                //--------------------------------

                Angle += Speed * Time.fixedDeltaTime;

                // Keep angles below 360 degrees to maintain accuracy
                if (Angle >= 360)
                {
                    // A single subtraction is enough because one step adds far less than 360 at
                    // sensible speeds.
                    Angle -= 360;
                }
                else if (Angle <= -360)
                {
                    Angle += 360;
                }

                // Perform the position calculation - this formula *should actually be a sinusodial function, and it would be if we were parameterising time,
                // but instead the changes in angle are quicker and slower in different places as we increment uniformally (gives a nice effect)
                float r1 = Radii1 * 2;
                // Point on the ellipse with semi-axes r1 along x and r2 along z at polar angle
                // Angle: x = r1·r2/√(r2² + r1²·tan²), z = x·tan. Example: Radii 6 and 6 at 45°
                // gives 144/√288 ≈ 8.49 for both, i.e. radius 12.
                float r2 = Radii2 * 2;
                // Near 90° and 270° tan grows without bound, so x tends to 0 and z to r2.
                float OperationValue = Mathf.Tan(Angle * Mathf.Deg2Rad);
                float DistanceRatio = Mathf.Sqrt(r2 * r2 + r1 * r1 * (OperationValue * OperationValue));
                float xValue = r1 * r2;
                float yValue = xValue * OperationValue;
                Vector3 CurrentPosition = new Vector3(xValue / DistanceRatio, 0, yValue / DistanceRatio);

                // Get absolute values
                CurrentPosition.x = Mathf.Abs(CurrentPosition.x);
                CurrentPosition.z = Mathf.Abs(CurrentPosition.z);

                // Check which quadrant we are in
                float QuadrantAngle = (Angle < 0) ? (Angle + 360.0f) : Angle;
                int Quadrant = (int)(QuadrantAngle / 90.0f);
                switch (Quadrant)
                {
                    case 1: // Second quadrant
                    CurrentPosition.x = -CurrentPosition.x;
                    break;

                    case 2: // Third quadrant
                    CurrentPosition.x = -CurrentPosition.x;
                    CurrentPosition.z = -CurrentPosition.z;
                    break;

                    case 3: // Fourth quadrant
                    CurrentPosition.z = -CurrentPosition.z;
                    break;
                }

                // Need to adjust for the canister parent?
                if (transform.parent.CompareTag("Canister"))
                {
                    float TempSwap = CurrentPosition.y;
                    CurrentPosition.y = CurrentPosition.z;
                    CurrentPosition.z = TempSwap;
                }

                // Set current position
                transform.localPosition = CurrentPosition + Center;
            }
            break;

            case 1:
            {
                // Need to check whether the payer is actuall ready to have his input taken over
                if (!Settings.PlayerControlsEnabled)
                {
                    break;
                }

                Settings.PlayerControlsEnabled = false;

                Stage++;
            }
            break;

            case 2:
            {
                //=====================================
                // Target a point in view
                //=====================================
                Vector3 ScreenPoint = Vector3.zero;
                ScreenPoint.x = Screen.width * 0.5f;
                ScreenPoint.y = Screen.height * 0.75f;
                // 12 units beyond the near clip plane, horizontally centred and three quarters up
                // the screen.
                ScreenPoint.z = (Camera.main.near + 12.0f);

                Vector3 WorldPoint = Camera.main.ScreenToWorldPoint(ScreenPoint);

                Vector3 CurrentPosition = transform.position;
                Vector3 NewPosition = Vector3.SmoothDamp(CurrentPosition, WorldPoint,
                                                        ref TranslationVelocity, kTripTime);
                transform.position = NewPosition;

                Vector3 DifferenceVector = WorldPoint - NewPosition;
                // Within 0.25 units (0.0625 = 0.25²).
                if (DifferenceVector.sqrMagnitude < 0.0625f)
                {
                    // If another clip is playing, "positive" is skipped and stage 3 passes at
                    // once.
                    if (!animation.isPlaying)
                    {
                        animation.Play("positive");
                    }

                    Stage++;
                }
            }
            break;

            case 3:
            {
                //=====================================
                // Wait until the angel has finished talking
                //=====================================
                if (!animation.IsPlaying("positive"))
                {
                    GameObject PlayerGameObject = GameObject.Find("Player");
                    if (PlayerGameObject)
                    {
                        DestinationPosition = PlayerGameObject.transform.position + Vector3.up;
                    }
                    else
                    {
                        // With no Player, stage 4 ends after one step.
                        DestinationPosition = transform.position;
                    }

                    // Otherwise the fly-in velocity carries into stage 4.
                    TranslationVelocity = Vector3.zero; // Zero this out again
                    Stage++;
                }
            }
            break;

            case 4:
            {
                //=====================================
                // Move to player and shrink down
                //=====================================
                Vector3 CurrentScale = transform.localScale;
                Vector3 NewScale = Vector3.SmoothDamp(CurrentScale, Vector3.zero,
                                                        ref ScaleVelocity, kTripTime);
                transform.localScale = NewScale;

                Vector3 CurrentPosition = transform.position;
                Vector3 NewPosition = Vector3.SmoothDamp(CurrentPosition, DestinationPosition,
                                                        ref TranslationVelocity, kTripTime);
                transform.position = NewPosition;

                Vector3 DifferenceVector = DestinationPosition - NewPosition;
                // Only position decides completion, so the scale may not have reached zero yet.
                if (DifferenceVector.sqrMagnitude < 0.0625f)
                {
                    Stage++;
                }
            }
            break;

            case 5:
            {
                // With sound off, stage 6 finishes on the next step.
                if (Settings.soundOff == false)
                {
                    audio.Play();
                }
                Stage++;
            }
            break;

            case 6:
            {
                // Wait until the sound is complete
                if (audio.isPlaying == false)
                {
                    // Destroy is deferred to the end of the frame, so the line below still runs.
                    Settings.localAngelCount++;
                    Settings.IncrementPlayerLives(2);
                    Stage++;

                    // Remove the angel from the scene
                    Destroy(gameObject);

                    // Enable controls to the player again
                    Settings.PlayerControlsEnabled = true;
                }
            }
            break;
        }

        //=====================================
        // Face the camera
        //=====================================
        Vector3 FaceVector = Camera.main.transform.position - transform.position;
        // Zeroing y keeps the angel upright.
        FaceVector.y = 0;
        transform.rotation = Quaternion.LookRotation(FaceVector.normalized);
    }

    /// <summary>
    /// Every projectile hit plays the sound and destroys the projectile. Only a qualifying stage 0
    /// hit starts the takeover.
    /// </summary>
    void OnCollisionEnter(Collision collisionInfo)
    {
        // Is it a projectile?
        if (collisionInfo.gameObject.CompareTag("Projectile"))
        {
            // Angel stuff to do on first collision?
            if (Stage == 0)
            {
                // Check whether it is behind us, and whether the bullet is of sufficient usefulness
                if ((transform.localPosition.z > 0) &&
                    (Projectile.IsInPendingReactionList(collisionInfo.gameObject)))
                {
                    // Angel's over us, now we will target towards the camera
                    Stage = 1;
                }
            }

            //==========================
            // Raise 2 Life Units!
            //===========================
            if (Settings.soundOff == false)
            {
                gameObject.audio.PlayOneShot(Settings.AngelSound);
            }

            Projectile.RemoveFromPendingReactionList(collisionInfo.gameObject);
            Destroy(collisionInfo.gameObject);
        }
    }
}
