/*
 * Builds one level's target as a hierarchy of game objects and returns its root. An empty root
 * tagged "Target" gets a swinging lifebuoy, a cage with two bouncing devils, twenty breakable
 * blocks and a caged penguin, then six cannons, and last a RollingController. Each prefab is
 * instantiated at the origin, parented, and only then given a world position. Its parent still
 * sits at the origin at that moment, so each world position equals the offset from the parent. The
 * cage is moved only after all its children are placed, and that move carries them along with it.
 */
using UnityEngine;

public partial class LevelTargets : MonoBehaviour {

	/// <summary>
	/// Each call builds a new, independent root and keeps no reference to it, so calling it twice
	/// yields two separate copies that the caller must place or destroy.
	/// </summary>
	GameObject InstantiateTarget_42(){
		// A new GameObject starts at the origin with identity rotation and stays there through
		// this method, so the world positions given to its direct children below are also their
		// local offsets from it.
		var p_Target_42 = new GameObject();
		p_Target_42.name = "Target";
		p_Target_42.tag = "Target";
		// Prefab components run Awake as Instantiate returns, before the fields set below are
		// assigned, so any setup that reads those fields only sees these values from Start onward.
		var p_Lifebuoy = (GameObject) Instantiate(m_Lifebuoy, Vector3.zero, Quaternion.identity);
		p_Lifebuoy.name = "Lifebuoy";
		p_Lifebuoy.transform.parent = p_Target_42.transform;
		// With the root at the origin this is both the world and the local position; its x of 16.5
		// is the same x the cage is moved to further down.
		p_Lifebuoy.transform.position = new Vector3 (16.5f,133,10);
		// Only the y and w components are nonzero, so this turns the lifebuoy about the vertical
		// axis alone.
		p_Lifebuoy.transform.rotation = new Quaternion (0, 0.26f, 0, -0.97f);
		// GetComponent returns null when the prefab lacks the component, and the assignment below
		// then throws, so the lifebuoy prefab must carry a PendulumController.
		var p_PendulumController = (PendulumController) p_Lifebuoy.GetComponent<PendulumController>();
		// The range is not centred on zero: it runs from -4.75 to 2.5, a span of 7.25.
		p_PendulumController.MinAngle = -4.75f;
		p_PendulumController.MaxAngle = 2.5f;
		p_PendulumController.CycleTime = 3;
		
		//Cage
		var p_Cage_1_5 = (GameObject) Instantiate(m_Cage_1_5, Vector3.zero, Quaternion.identity);
		// The cage is still at the origin here, so each child position set in this block is an
		// offset within the cage. After the cage moves to (16.5, 0, 1), this devil at (2.5, 2, 5)
		// ends up at world (19, 2, 6).
		var p_BouncingDevil = (GameObject) Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
		p_BouncingDevil.name = "BouncingDevil";
		p_BouncingDevil.transform.parent = p_Cage_1_5.transform;
		// Starts at y 2, equal to its MinHeight, while the second devil starts mirrored at x -2.5
		// and at y 7, its MaxHeight.
		p_BouncingDevil.transform.position = new Vector3(2.5f,2,5);
		var p_BouncingDevil_Controller = (BouncingDevil)p_BouncingDevil.GetComponent<BouncingDevil>();
		p_BouncingDevil_Controller.Speed = 6.0f;
		p_BouncingDevil_Controller.MinHeight = 2;
		p_BouncingDevil_Controller.MaxHeight = 7;
		// The blocks form a grid at z 2 mirrored about the cage's x = 0. The y 5 row fills x from
		// -4 to 4 except 0, the y 7 row holds ±2, ±3 and ±4, the y 9 row holds ±3 and ±4, and the
		// y 11 row holds ±4.
		var p_Breakable_BL_1 = (GameObject) Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
		// Names repeat across siblings, so a block's name gives only its kind, not which block it
		// is.
		p_Breakable_BL_1.name = "Breakable_BL";
		p_Breakable_BL_1.transform.parent = p_Cage_1_5.transform;
		p_Breakable_BL_1.transform.position = new Vector3(-1,5,2);
		var p_Breakable_BL_1_Controller = (Breakable)p_Breakable_BL_1.GetComponent<Breakable>();
		// Each block takes the explosion prefab that matches its own prefab kind: bl with bl, br
		// with br, tr with tr. Changing a block's prefab means changing this assignment with it.
		p_Breakable_BL_1_Controller.BlockExplosion = m_Breakable_vfx_bl;
		var p_Breakable_BL_2 = (GameObject) Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
		p_Breakable_BL_2.name = "Breakable_BL";
		p_Breakable_BL_2.transform.parent = p_Cage_1_5.transform;
		p_Breakable_BL_2.transform.position = new Vector3(3,9,2);
		var p_Breakable_BL_2_Controller = (Breakable)p_Breakable_BL_2.GetComponent<Breakable>();
		p_Breakable_BL_2_Controller.BlockExplosion = m_Breakable_vfx_bl;
		var p_Breakable_BL_3 = (GameObject) Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
		p_Breakable_BL_3.name = "Breakable_BL";
		p_Breakable_BL_3.transform.parent = p_Cage_1_5.transform;
		p_Breakable_BL_3.transform.position = new Vector3(1,5,2);
		var p_Breakable_BL_3_Controller = (Breakable)p_Breakable_BL_3.GetComponent<Breakable>();
		p_Breakable_BL_3_Controller.BlockExplosion = m_Breakable_vfx_bl;
		var p_Breakable_BL_4 = (GameObject) Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
		p_Breakable_BL_4.name = "Breakable_BL";
		p_Breakable_BL_4.transform.parent = p_Cage_1_5.transform;
		p_Breakable_BL_4.transform.position = new Vector3(2,7,2);
		var p_Breakable_BL_4_Controller = (Breakable)p_Breakable_BL_4.GetComponent<Breakable>();
		p_Breakable_BL_4_Controller.BlockExplosion = m_Breakable_vfx_bl;
		// The br suffixes do not follow grid order, so go by the coordinates, not the numbers,
		// when moving or removing one.
		var p_Breakable_BR_1 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		p_Breakable_BR_1.name = "Breakable_BR";
		p_Breakable_BR_1.transform.parent = p_Cage_1_5.transform;
		p_Breakable_BR_1.transform.position = new Vector3(4,5,2);
		var p_Breakable_BR_1_Controller = (Breakable)p_Breakable_BR_1.GetComponent<Breakable>();
		p_Breakable_BR_1_Controller.BlockExplosion = m_Breakable_vfx_br;
		var p_Breakable_BR_2 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		p_Breakable_BR_2.name = "Breakable_BR";
		p_Breakable_BR_2.transform.parent = p_Cage_1_5.transform;
		p_Breakable_BR_2.transform.position = new Vector3(3,5,2);
		var p_Breakable_BR_2_Controller = (Breakable)p_Breakable_BR_2.GetComponent<Breakable>();
		p_Breakable_BR_2_Controller.BlockExplosion = m_Breakable_vfx_br;
		var p_Breakable_BR_3 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		p_Breakable_BR_3.name = "Breakable_BR";
		p_Breakable_BR_3.transform.parent = p_Cage_1_5.transform;
		p_Breakable_BR_3.transform.position = new Vector3(-4,5,2);
		var p_Breakable_BR_3_Controller = (Breakable)p_Breakable_BR_3.GetComponent<Breakable>();
		p_Breakable_BR_3_Controller.BlockExplosion = m_Breakable_vfx_br;
		

		// Sits at x 0, the one column left empty in the y 5 block row, and at z 1.5, just in front
		// of the blocks at z 2.
		var p_PenguinG = (GameObject) Instantiate(m_PenguinG, Vector3.zero, Quaternion.identity);
		p_PenguinG.name = "CagedObject";
		p_PenguinG.transform.parent = p_Cage_1_5.transform;
		p_PenguinG.transform.position = new Vector3(0,0.5f,1.5f);
		var p_BouncingDevil_2 = (GameObject) Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
		p_BouncingDevil_2.name = "BouncingDevil";
		p_BouncingDevil_2.transform.parent = p_Cage_1_5.transform;
		p_BouncingDevil_2.transform.position = new Vector3(-2.5f,7,5);
		var p_BouncingDevil_2_Controller = (BouncingDevil)p_BouncingDevil_2.GetComponent<BouncingDevil>();
		// Same height range as the first devil, but with Speed negated.
		p_BouncingDevil_2_Controller.Speed = -6.0f;
		p_BouncingDevil_2_Controller.MinHeight = 2;
		p_BouncingDevil_2_Controller.MaxHeight = 7;
		var p_Breakable_BL_1_2 = (GameObject) Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
		p_Breakable_BL_1_2.name = "Breakable_BL";
		p_Breakable_BL_1_2.transform.parent = p_Cage_1_5.transform;
		p_Breakable_BL_1_2.transform.position = new Vector3(-2,7,2);
		var p_Breakable_BL_1_2_Controller = (Breakable)p_Breakable_BL_1_2.GetComponent<Breakable>();
		p_Breakable_BL_1_2_Controller.BlockExplosion = m_Breakable_vfx_bl;
		var p_Breakable_BL_2_2 = (GameObject) Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
		p_Breakable_BL_2_2.name = "Breakable_BL";
		p_Breakable_BL_2_2.transform.parent = p_Cage_1_5.transform;
		p_Breakable_BL_2_2.transform.position = new Vector3(-3,9,2);
		var p_Breakable_BL_2_2_Controller = (Breakable)p_Breakable_BL_2_2.GetComponent<Breakable>();
		p_Breakable_BL_2_2_Controller.BlockExplosion = m_Breakable_vfx_bl;
		var p_Breakable_BR_1_2 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		p_Breakable_BR_1_2.name = "Breakable_BR";
		p_Breakable_BR_1_2.transform.parent = p_Cage_1_5.transform;
		p_Breakable_BR_1_2.transform.position = new Vector3(4,7,2);
		var p_Breakable_BR_1_2_Controller = (Breakable)p_Breakable_BR_1_2.GetComponent<Breakable>();
		p_Breakable_BR_1_2_Controller.BlockExplosion = m_Breakable_vfx_br;
		var p_Breakable_BR_4 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		p_Breakable_BR_4.name = "Breakable_BR";
		p_Breakable_BR_4.transform.parent = p_Cage_1_5.transform;
		p_Breakable_BR_4.transform.position = new Vector3(-2,5,2);
		var p_Breakable_BR_4_Controller = (Breakable)p_Breakable_BR_4.GetComponent<Breakable>();
		p_Breakable_BR_4_Controller.BlockExplosion = m_Breakable_vfx_br;
		var p_Breakable_BR_5 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		p_Breakable_BR_5.name = "Breakable_BR";
		p_Breakable_BR_5.transform.parent = p_Cage_1_5.transform;
		p_Breakable_BR_5.transform.position = new Vector3(4,9,2);
		var p_Breakable_BR_5_Controller = (Breakable)p_Breakable_BR_5.GetComponent<Breakable>();
		p_Breakable_BR_5_Controller.BlockExplosion = m_Breakable_vfx_br;
		var p_Breakable_BR_6 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		p_Breakable_BR_6.name = "Breakable_BR";
		p_Breakable_BR_6.transform.parent = p_Cage_1_5.transform;
		p_Breakable_BR_6.transform.position = new Vector3(-3,5,2);
		var p_Breakable_BR_6_Controller = (Breakable)p_Breakable_BR_6.GetComponent<Breakable>();
		p_Breakable_BR_6_Controller.BlockExplosion = m_Breakable_vfx_br;
		var p_Breakable_BR_7 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		p_Breakable_BR_7.name = "Breakable_BR";
		p_Breakable_BR_7.transform.parent = p_Cage_1_5.transform;
		p_Breakable_BR_7.transform.position = new Vector3(2,5,2);
		var p_Breakable_BR_7_Controller = (Breakable)p_Breakable_BR_7.GetComponent<Breakable>();
		p_Breakable_BR_7_Controller.BlockExplosion = m_Breakable_vfx_br;
		var p_Breakable_BR_8 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		p_Breakable_BR_8.name = "Breakable_BR";
		p_Breakable_BR_8.transform.parent = p_Cage_1_5.transform;
		p_Breakable_BR_8.transform.position = new Vector3(-4,7,2);
		var p_Breakable_BR_8_Controller = (Breakable)p_Breakable_BR_8.GetComponent<Breakable>();
		p_Breakable_BR_8_Controller.BlockExplosion = m_Breakable_vfx_br;
		var p_Breakable_BR_9 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		p_Breakable_BR_9.name = "Breakable_BR";
		p_Breakable_BR_9.transform.parent = p_Cage_1_5.transform;
		p_Breakable_BR_9.transform.position = new Vector3(3,7,2);
		var p_Breakable_BR_9_Controller = (Breakable)p_Breakable_BR_9.GetComponent<Breakable>();
		p_Breakable_BR_9_Controller.BlockExplosion = m_Breakable_vfx_br;
		var p_Breakable_BR_10 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		p_Breakable_BR_10.name = "Breakable_BR";
		p_Breakable_BR_10.transform.parent = p_Cage_1_5.transform;
		p_Breakable_BR_10.transform.position = new Vector3(-4,9,2);
		var p_Breakable_BR_10_Controller = (Breakable)p_Breakable_BR_10.GetComponent<Breakable>();
		p_Breakable_BR_10_Controller.BlockExplosion = m_Breakable_vfx_br;
		var p_Breakable_BR_11 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		p_Breakable_BR_11.name = "Breakable_BR";
		p_Breakable_BR_11.transform.parent = p_Cage_1_5.transform;
		p_Breakable_BR_11.transform.position = new Vector3(-3,7,2);
		var p_Breakable_BR_11_Controller = (Breakable)p_Breakable_BR_11.GetComponent<Breakable>();
		p_Breakable_BR_11_Controller.BlockExplosion = m_Breakable_vfx_br;
		// Only the two top corners at y 11 use the tr prefab and the tr effect.
		var p_Breakable_TR_1 = (GameObject) Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		p_Breakable_TR_1.name = "Breakable_TR";
		p_Breakable_TR_1.transform.parent = p_Cage_1_5.transform;
		p_Breakable_TR_1.transform.position = new Vector3(4,11,2);
		var p_Breakable_TR_1_Controller = (Breakable)p_Breakable_TR_1.GetComponent<Breakable>();
		p_Breakable_TR_1_Controller.BlockExplosion = m_Breakable_vfx_tr;
		var p_Breakable_TR_2 = (GameObject) Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		p_Breakable_TR_2.name = "Breakable_TR";
		p_Breakable_TR_2.transform.parent = p_Cage_1_5.transform;
		p_Breakable_TR_2.transform.position = new Vector3(-4,11,2);
		var p_Breakable_TR_2_Controller = (Breakable)p_Breakable_TR_2.GetComponent<Breakable>();
		p_Breakable_TR_2_Controller.BlockExplosion = m_Breakable_vfx_tr;
		// The cage must stay at the origin until every child above is positioned; naming it here
		// has no effect on that.
		p_Cage_1_5.name = "Cage";
		
		p_Cage_1_5.transform.parent = p_Target_42.transform;
		// Moving the parent last shifts every cage child by (16.5, 0, 1). Moving it before the
		// children were placed would put them at their listed coordinates in world space instead
		// of relative to the cage.
		p_Cage_1_5.transform.position = new Vector3 (16.5f,0,1);
	
		//Cannon
		var p_Cannon_1 = (GameObject) Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		p_Cannon_1.name = "Cannon";
		p_Cannon_1.transform.parent = p_Target_42.transform;
		// The six cannons end up 4 apart at x -9, -5, -1, 3, 7 and 11, all at y 2 and z -20,
		// though they are created in a different order.
		p_Cannon_1.transform.position = new Vector3 (-1,2,-20);
		// x and w are both about 0.71 in magnitude and x is negative, which is close to a
		// 90-degree turn about the negative X axis; all six cannons share it.
		p_Cannon_1.transform.rotation = new Quaternion (-0.71f, 0, 0, 0.71f);
		var p_Cannon_2 = (GameObject) Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		p_Cannon_2.name = "Cannon";
		p_Cannon_2.transform.parent = p_Target_42.transform;
		p_Cannon_2.transform.position = new Vector3 (7,2,-20);
		p_Cannon_2.transform.rotation = new Quaternion (-0.71f, 0, 0, 0.71f);
		var p_Cannon_3 = (GameObject) Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		p_Cannon_3.name = "Cannon";
		p_Cannon_3.transform.parent = p_Target_42.transform;
		p_Cannon_3.transform.position = new Vector3 (11,2,-20);
		p_Cannon_3.transform.rotation = new Quaternion (-0.71f, 0, 0, 0.71f);
		var p_Cannon_4 = (GameObject) Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		p_Cannon_4.name = "Cannon";
		p_Cannon_4.transform.parent = p_Target_42.transform;
		p_Cannon_4.transform.position = new Vector3 (-5,2,-20);
		p_Cannon_4.transform.rotation = new Quaternion (-0.71f, 0, 0, 0.71f);
		var p_Cannon_5 = (GameObject) Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		p_Cannon_5.name = "Cannon";
		p_Cannon_5.transform.parent = p_Target_42.transform;
		p_Cannon_5.transform.position = new Vector3 (3,2,-20);
		p_Cannon_5.transform.rotation = new Quaternion (-0.71f, 0, 0, 0.71f);
		var p_Cannon_6 = (GameObject) Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		p_Cannon_6.name = "Cannon";
		p_Cannon_6.transform.parent = p_Target_42.transform;
		p_Cannon_6.transform.position = new Vector3 (-9,2,-20);
		p_Cannon_6.transform.rotation = new Quaternion (-0.71f, 0, 0, 0.71f);

		// AddComponent runs Awake at once with default field values, since the three settings
		// below are assigned afterwards; only Start and later callbacks see 44, 3 and 5.
		var p_RollingController = (RollingController)p_Target_42.AddComponent<RollingController>();
		p_RollingController.SpawnOffset = 44.0f;
		p_RollingController.MinSpeed = 3.0f;
		p_RollingController.MaxSpeed = 5.0f;
		
		// These set the root back to where new GameObject already put it, so each world position
		// set above stays equal to a local offset under the root.
		p_Target_42.transform.position = Vector3.zero;
		p_Target_42.transform.rotation = Quaternion.identity;
		
		// The caller owns the returned root; its children and the RollingController move with it
		// wherever it is placed.
		return p_Target_42;
    }
}
