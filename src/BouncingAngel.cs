/*
 * Drives a pickup angel through numbered stages on each physics step: it bobs up and down until a
 * qualifying projectile hits it, then takes over player controls, flies to a point in front of the
 * camera, plays its "positive" animation, shrinks into the player, plays its sound, grants two
 * lives and destroys itself. Stage is the only progress state; FixedUpdate advances it and
 * OnCollisionEnter sets it to 1. The player controls flag in PlayerStats is shared with other
 * code, so stage 1 waits until it is on before turning it off. On every unpaused step, whatever
 * the stage, the angel turns to face the camera horizontally.
 */
using UnityEngine;

public class BouncingAngel : MonoBehaviour
{
    /// <summary>
    /// Start replaces this with the PlayerStats found on the object named Game, so a value set in
    /// the Inspector does not survive.
    /// </summary>
    public PlayerStats Settings;

    public float MinHeight = 1.0f;
    public float MaxHeight = 14.0f;
    public float Speed = -2.0f;

    //------------------------------------------------------------------------

    private int Stage = 0;
    /// <summary>
    /// Smooth time, in seconds, for every SmoothDamp call below.
    /// </summary>
    private const float kTripTime = 0.25f;

    private Vector3 DestinationPosition = Vector3.zero;
    /// <summary>
    /// SmoothDamp keeps its running velocity in these, so they must persist between steps;
    /// TranslationVelocity is zeroed before the second flight.
    /// </summary>
    private Vector3 ScaleVelocity = Vector3.zero;
    private Vector3 TranslationVelocity = Vector3.zero;

    //------------------------------------------------------------------------

    void Start()
    {
        Settings = GameObject.Find("Game").GetComponent<PlayerStats>();
    }

    void OnDestroy()
    {
        // Need to make sure these are reset incase we respawn
        if ((Stage > 1) &&
            (Stage < 6))
        {
            // In stages 2 to 5 the controls are disabled by this angel, so destroying it there
            // hands them back.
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
                if (Settings.PlayerControlsEnabled == false)
                {
                    break;
                }

                Vector3 CurrentPosition = transform.position;
                CurrentPosition.y += Speed * Time.fixedDeltaTime;

                // Bounce: e.g. MinHeight 1, Speed -2, step 0.02 takes y from 1.03 to 0.99, which
                // is clamped to 1, and Speed becomes +2; the sign checks stop a second flip on the
                // next step.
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
            break;

            case 1:
            {
                // Need to check whether the payer is actuall ready to have his input taken over
                if (Settings.PlayerControlsEnabled == false)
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
                // The target is horizontally centred, three quarters up the screen, and 12 units
                // beyond the near clip plane.
                ScreenPoint.z = (Camera.main.near + 12.0f);

                Vector3 WorldPoint = Camera.main.ScreenToWorldPoint(ScreenPoint);

                Vector3 CurrentPosition = transform.position;
                Vector3 NewPosition = Vector3.SmoothDamp(CurrentPosition, WorldPoint,
                                                        ref TranslationVelocity, kTripTime);
                transform.position = NewPosition;

                Vector3 DifferenceVector = WorldPoint - NewPosition;
                // 0.0625 is 0.25 squared, so the flight ends within a quarter unit of the target.
                if (DifferenceVector.sqrMagnitude < 0.0625f)
                {
                    // If another clip is already playing, "positive" is not started and stage 3
                    // moves on at once.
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
                        // Without a Player object the angel shrinks in place.
                        DestinationPosition = transform.position;
                    }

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
                // Scale and position share one smooth time, but only the position distance ends
                // the stage.
                Vector3 NewScale = Vector3.SmoothDamp(CurrentScale, Vector3.zero,
                                                        ref ScaleVelocity, kTripTime);
                transform.localScale = NewScale;

                Vector3 CurrentPosition = transform.position;
                Vector3 NewPosition = Vector3.SmoothDamp(CurrentPosition, DestinationPosition,
                                                        ref TranslationVelocity, kTripTime);
                transform.position = NewPosition;

                Vector3 DifferenceVector = DestinationPosition - NewPosition;
                if (DifferenceVector.sqrMagnitude < 0.0625f)
                {
                    Stage++;
                }
            }
            break;

            case 5:
            {
                // With sound off, stage 6 finds the source silent and completes on the next step.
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
                    // Destroy takes effect at the end of the frame, so the line below still runs.
                    // Stage is 7 by then, so OnDestroy doesn't touch the controls.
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
        // Dropping the height difference keeps the rotation about the vertical axis only.
        FaceVector.y = 0;
        transform.rotation = Quaternion.LookRotation(FaceVector.normalized);
    }

    /// <summary>
    /// Only an idle angel (stage 0) can be triggered, and only when it is on the positive local z
    /// side and the projectile is still in the pending reaction list.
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
                // Every projectile hit, in any stage, plays the angel sound and consumes the
                // projectile.
                gameObject.audio.PlayOneShot(Settings.AngelSound);
            }

            Projectile.RemoveFromPendingReactionList(collisionInfo.gameObject);
            Destroy(collisionInfo.gameObject);
        }
    }
}
