/*
 * Breaks a physics block when it comes to rest on its side below height 6, falls below -5, hits a
 * floor or wall, or hits a cage or canister while moving fast. Update and OnCollisionEnter both
 * funnel into DestroyBlock, which does the work in a fixed order: camera focus, sound, explosion,
 * GameplayController notification, self-destruction and a caged-object animation. FocusedOnce is
 * shared by both paths, so the camera focuses on the block's parent at most once per block.
 */
using UnityEngine;

public class Breakable : MonoBehaviour
{
    private bool m_IsDestroyed;
    public GameObject BlockExplosion;
    
    protected bool FocusedOnce;

    void Start()
    {
        m_IsDestroyed = false;
    }

    void Update()
    {
        // Speed at most 0.1 (0.1² = 0.01) counts as at rest; with |up.y| <= 0.5 the block is
        // tilted 60° or more from upright, so a block resting on its side below y = 6 breaks.
        if (rigidbody.velocity.sqrMagnitude <= 0.01f)
        {
            Vector3 up = transform.up;
            if ((Mathf.Abs(up.y) <= 0.5f))
            {
                Vector3 pos = transform.position;
                if (pos.y < 6)
                {
                    DestroyBlock();
                    return;
                }
            }
        }

        if (transform.position.y < -5.0f)
        {
            DestroyBlock();
        }
    }

    // Makes the game object destroy itself
    protected void DestroyBlock()
    {
        // Destroy is deferred to the end of the frame, so Update and OnCollisionEnter can both
        // reach here in one frame; this flag, set at the end, stops a second explosion and
        // notification.
        if (m_IsDestroyed)
        {
            return;
        }

        if (FocusedOnce == false)
        {
            CameraController cameraController = Camera.main.GetComponent<CameraController>();
            if (cameraController != null)
            {
                FocusedOnce = true;
                cameraController.SetTimedFocus(transform.parent);
            }
        }
        
        if (PlayerStats.Instance.SoundOn)
        {
            AudioSource.PlayClipAtPoint(PlayerStats.Instance.TargetBreakSound, transform.position);
        }

        GameObject blockExplosion = (GameObject)Instantiate(BlockExplosion, transform.position, Quaternion.identity);
        // The explosion is parented to the block's parent rather than the block, so it outlives
        // the block destroyed below; it removes itself after 3 seconds.
        blockExplosion.transform.parent = transform.parent;
        blockExplosion.name = this.name;
        
        GameObject.Destroy(blockExplosion, 3);

        GameObject gameplay = GameObject.Find("Gameplay");
        if (gameplay != null)
        {
            GameplayController gameplayController = gameplay.GetComponent<GameplayController>();
            gameplayController.HandleBreakable(gameObject);
        }

        GameObject.Destroy(gameObject);
        
        GameObject cagedObject = GameObject.Find("Gameplay/Target/Cage/CagedObject");
        if (cagedObject != null)
        {
            if (cagedObject.animation.GetClip("happy") != null)
            {
                if (!cagedObject.animation.IsPlaying("happy")) 
                    cagedObject.animation.Play("happy");
            }
            else if (cagedObject.animation.GetClip("success") != null)
            {
                if (!cagedObject.animation.IsPlaying("success"))
                    cagedObject.animation.Play("success");
            }
        }
        
        m_IsDestroyed = true;
    }

    void OnCollisionEnter(Collision collisionInfo)
    {
        if (FocusedOnce == false)
        {
            // if the collider is a Projectile, we want to focus on it
            if (collisionInfo.gameObject.CompareTag("Projectile"))
            {
                CameraController cameraController = Camera.main.GetComponent<CameraController>();
                if (cameraController != null)
                {
                    FocusedOnce = true;
                    cameraController.SetTimedFocus(transform.parent);
                }
            }
        }
        
        // collisions with the floor and the walls break it
        if (collisionInfo.gameObject.CompareTag("Floor") || collisionInfo.gameObject.CompareTag("Wall"))
        {
            DestroyBlock();
        }
        else if (rigidbody.velocity.sqrMagnitude > 0.25f)
        {
            // Other contacts break the block only above speed 0.5 (0.5² = 0.25), and only for the
            // Cage or Canister tags.
            if (collisionInfo.gameObject.CompareTag("Cage") ||
                collisionInfo.gameObject.CompareTag("Canister"))
            {
                DestroyBlock();
            }
        }
    }
}
