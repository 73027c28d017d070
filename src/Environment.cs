/*
 * When enabled, copies the Geometry prefab to the world origin as a child named "Environment",
 * then pre-runs every particle emitter under this object; when disabled, destroys that copy so
 * re-enabling makes a fresh one.
 */
using UnityEngine;

public class Environment : MonoBehaviour
{
	public GameObject 	Geometry;
	public Transform 	PlayerSlotTransform;
	public AudioClip	EnvironmentMusicClip;
	
	public int 			MaxPlayerLives 	= 3;
	public float		PlayerMinX 		= -10;
	public float		PlayerMaxX 		= 10;
		
	private GameObject GeometryGO;

	void OnEnable()
	{
		// create the Geometry
		GeometryGO = (GameObject)Object.Instantiate(	
				Geometry, 
				Vector3.zero, 
				Quaternion.identity );
		GeometryGO.transform.parent = this.transform;
		GeometryGO.name = "Environment";
		
        // pre-simulate particle systems - useful for when they start near objects that 
        // are falling with the camera.
		ParticleEmitter[] emitters = this.transform.GetComponentsInChildren<ParticleEmitter>();
        // 150 steps of 0.05 seconds advance each emitter by 7.5 seconds; parenting happens first,
        // so emitters inside the new geometry are included.
        const int simulateSteps = 150;
        for( int step = 0; step < simulateSteps; step++ )
        {
			foreach( ParticleEmitter emitter in emitters )
				emitter.Simulate( 0.05f );
        }
	}
	
	void OnDisable()
	{
		if( GeometryGO != null )
		{
			Destroy( GeometryGO );
			GeometryGO = null;
		}
	}
}
