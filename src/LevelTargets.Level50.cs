/*
 * Builds one level's target layout at runtime out of prefab instances: a root object tagged
 * "Target", a cage with destructible blocks, two bouncing enemies and a caged character, two
 * mirrored canisters that each hold blocks and a revolving enemy, eight cannons, and a
 * RollingController on the root. Each group is built the same way. The container is instantiated
 * at the origin, its children are parented and placed, and only then is the container moved or
 * rotated. This order makes each child's coordinates act as offsets from its container. All blocks
 * share the same m_Breakable_vfx_br explosion reference.
 */
using UnityEngine;
using SuperSplines;
	
public partial class LevelTargets : MonoBehaviour 
{
	
	//-------------------------------------------------
	// Build up Targets

	private GameObject InstantiateTarget_50()
	{
		// The root starts at the origin with no rotation and stays there while everything is
		// built. Positions set directly under it are therefore final world positions.
		GameObject instance_50 = new GameObject();
		instance_50.name = "Target";
		// Unity throws if the "Target" tag is not defined in the project's tag list, so the build
		// stops here before any prefab is instantiated.
		instance_50.tag = "Target";
	
		// The cage is spawned at the origin with identity rotation and is named and moved only at
		// the end of its block. Every child placed before that is laid out relative to an unmoved
		// cage.
		GameObject child_0 = (GameObject)GameObject.Instantiate( m_Cage_1_0, Vector3.zero, Quaternion.identity );
	 	GameObject child_1 = (GameObject)GameObject.Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
	child_1.name = "Breakable_BR"; 
	// Parenting happens while the cage is still at the origin. The world position set next
	// therefore equals the offset inside the cage, and moving the cage later carries the block
	// along.
	child_1.transform.parent = child_0.transform; //attach child_1 to child_0
	// The ten cage blocks all sit at z 2 in three columns. The x 2.5 and x -2.5 columns use y 5, 7
	// and 9. The x 0 column uses y 5, 7, 9 and 11, so it is one block taller.
	child_1.transform.position = new Vector3(2.5f, 7f, 2f);
	
	Breakable child_1_script = child_1.GetComponent<Breakable>();	
	// GetComponent returns null if the block prefab lacks a Breakable, and this assignment would
	// then throw. Every block in this method receives the same explosion reference.
	child_1_script.BlockExplosion = m_Breakable_vfx_br;
	
	GameObject child_2 = (GameObject)GameObject.Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
	child_2.name = "Breakable_BR"; 
	child_2.transform.parent = child_0.transform; //attach child_2 to child_0
	child_2.transform.position = new Vector3(-2.5f, 7f, 2f);
	
	Breakable child_2_script = child_2.GetComponent<Breakable>();	
	child_2_script.BlockExplosion = m_Breakable_vfx_br;
	
	GameObject child_3 = (GameObject)GameObject.Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
	child_3.name = "Breakable_BR"; 
	child_3.transform.parent = child_0.transform; //attach child_3 to child_0
	child_3.transform.position = new Vector3(2.5f, 9f, 2f);
	
	Breakable child_3_script = child_3.GetComponent<Breakable>();	
	child_3_script.BlockExplosion = m_Breakable_vfx_br;
	
	// The two bouncing enemies mirror each other at x -1.5 and 1.5, both at z 5, in front of the
	// block wall at z 2.
	GameObject child_4 = (GameObject)GameObject.Instantiate( m_BouncingDevil, Vector3.zero, Quaternion.identity );
	child_4.name = "BouncingDevil"; 
	child_4.transform.parent = child_0.transform; //attach child_4 to child_0
	child_4.transform.position = new Vector3(-1.5f, 1f, 5f);
	
	BouncingDevil child_4_script = child_4.GetComponent<BouncingDevil>();	
	// Both enemies get identical settings. Their starting y of 1 equals MinHeight, and MaxHeight
	// 11 matches the top block of the middle column. The cage is later moved only in x and z, so
	// these heights stay the same in world space.
	child_4_script.Speed = -2.0f;
	child_4_script.MinHeight = 1.0f;
	child_4_script.MaxHeight = 11.0f;
	
	GameObject child_5 = (GameObject)GameObject.Instantiate( m_BouncingDevil, Vector3.zero, Quaternion.identity );
	child_5.name = "BouncingDevil"; 
	child_5.transform.parent = child_0.transform; //attach child_5 to child_0
	child_5.transform.position = new Vector3(1.5f, 1f, 5f);
	
	BouncingDevil child_5_script = child_5.GetComponent<BouncingDevil>();	
	child_5_script.Speed = -2.0f;
	child_5_script.MinHeight = 1.0f;
	child_5_script.MaxHeight = 11.0f;
	
	GameObject child_6 = (GameObject)GameObject.Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
	child_6.name = "Breakable_BR"; 
	child_6.transform.parent = child_0.transform; //attach child_6 to child_0
	child_6.transform.position = new Vector3(0f, 5f, 2f);
	
	Breakable child_6_script = child_6.GetComponent<Breakable>();	
	child_6_script.BlockExplosion = m_Breakable_vfx_br;
	
	GameObject child_7 = (GameObject)GameObject.Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
	child_7.name = "Breakable_BR"; 
	child_7.transform.parent = child_0.transform; //attach child_7 to child_0
	child_7.transform.position = new Vector3(0f, 11f, 2f);
	
	Breakable child_7_script = child_7.GetComponent<Breakable>();	
	child_7_script.BlockExplosion = m_Breakable_vfx_br;
	
	GameObject child_8 = (GameObject)GameObject.Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
	child_8.name = "Breakable_BR"; 
	child_8.transform.parent = child_0.transform; //attach child_8 to child_0
	child_8.transform.position = new Vector3(2.5f, 5f, 2f);
	
	Breakable child_8_script = child_8.GetComponent<Breakable>();	
	child_8_script.BlockExplosion = m_Breakable_vfx_br;
	
	GameObject child_9 = (GameObject)GameObject.Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
	child_9.name = "Breakable_BR"; 
	child_9.transform.parent = child_0.transform; //attach child_9 to child_0
	child_9.transform.position = new Vector3(-2.5f, 9f, 2f);
	
	Breakable child_9_script = child_9.GetComponent<Breakable>();	
	child_9_script.BlockExplosion = m_Breakable_vfx_br;
	
	GameObject child_10 = (GameObject)GameObject.Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
	child_10.name = "Breakable_BR"; 
	child_10.transform.parent = child_0.transform; //attach child_10 to child_0
	child_10.transform.position = new Vector3(0f, 7f, 2f);
	
	Breakable child_10_script = child_10.GetComponent<Breakable>();	
	child_10_script.BlockExplosion = m_Breakable_vfx_br;
	
	GameObject child_11 = (GameObject)GameObject.Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
	child_11.name = "Breakable_BR"; 
	child_11.transform.parent = child_0.transform; //attach child_11 to child_0
	child_11.transform.position = new Vector3(0f, 9f, 2f);
	
	Breakable child_11_script = child_11.GetComponent<Breakable>();	
	child_11_script.BlockExplosion = m_Breakable_vfx_br;
	
	GameObject child_12 = (GameObject)GameObject.Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
	child_12.name = "Breakable_BR"; 
	child_12.transform.parent = child_0.transform; //attach child_12 to child_0
	child_12.transform.position = new Vector3(-2.5f, 5f, 2f);
	
	Breakable child_12_script = child_12.GetComponent<Breakable>();	
	child_12_script.BlockExplosion = m_Breakable_vfx_br;
	
	// The caged object is only placed and named. No component on it is configured here.
	GameObject child_13 = (GameObject)GameObject.Instantiate( m_PenguinI, Vector3.zero, Quaternion.identity );
	child_13.name = "CagedObject"; 
	child_13.transform.parent = child_0.transform; //attach child_13 to child_0
	// After the cage moves by (0.5, 0, -3), this object ends up at world (0.5, 1, -1.5).
	child_13.transform.position = new Vector3(0f, 1f, 1.5f);
	
	// The cage is named and positioned only now, after all its children are attached, so the whole
	// group shifts together.
	child_0.name = "Cage"; 
	child_0.transform.parent = instance_50.transform; //attach child_0 to instance_50
	// Worked example: a block placed at (2.5, 7, 2) while the cage sat at the origin ends at world
	// (3, 7, -1) once the cage is moved here.
	child_0.transform.position = new Vector3(0.5f, 0f, -3f);
	
	// The canister follows the same pattern as the cage. It is spawned at the origin unrotated,
	// and it is moved and rotated only after its children are set.
	GameObject child_14 = (GameObject)GameObject.Instantiate( m_Canister_1_0, Vector3.zero, Quaternion.identity );
	 	GameObject child_15 = (GameObject)GameObject.Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
	child_15.name = "Breakable_BR"; 
	child_15.transform.parent = child_14.transform; //attach child_15 to child_14
	// Canister blocks sit in two rows. The outer row has x -2 and 2 at y -1.5 and z 5 and 7. The
	// middle row has x 0 at y -2 and z 5, 7 and 9.
	child_15.transform.position = new Vector3(-2.0f, -1.5f, 5f);
	// This rotation is roughly a quarter turn about X. It is set while the canister is unrotated,
	// so it is combined with the canister's own rotation when that is applied later.
	child_15.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
	
	Breakable child_15_script = child_15.GetComponent<Breakable>();	
	child_15_script.BlockExplosion = m_Breakable_vfx_br;
	
	GameObject child_16 = (GameObject)GameObject.Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
	child_16.name = "Breakable_BR"; 
	child_16.transform.parent = child_14.transform; //attach child_16 to child_14
	child_16.transform.position = new Vector3(2.0f, -1.5f, 7f);
	child_16.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
	
	Breakable child_16_script = child_16.GetComponent<Breakable>();	
	child_16_script.BlockExplosion = m_Breakable_vfx_br;
	
	GameObject child_17 = (GameObject)GameObject.Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
	child_17.name = "Breakable_BR"; 
	child_17.transform.parent = child_14.transform; //attach child_17 to child_14
	child_17.transform.position = new Vector3(2.0f, -1.5f, 5f);
	child_17.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
	
	Breakable child_17_script = child_17.GetComponent<Breakable>();	
	child_17_script.BlockExplosion = m_Breakable_vfx_br;
	
	GameObject child_18 = (GameObject)GameObject.Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
	child_18.name = "Breakable_BR"; 
	child_18.transform.parent = child_14.transform; //attach child_18 to child_14
	child_18.transform.position = new Vector3(0f, -2f, 9f);
	child_18.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
	
	Breakable child_18_script = child_18.GetComponent<Breakable>();	
	child_18_script.BlockExplosion = m_Breakable_vfx_br;
	
	GameObject child_19 = (GameObject)GameObject.Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
	child_19.name = "Breakable_BR"; 
	child_19.transform.parent = child_14.transform; //attach child_19 to child_14
	child_19.transform.position = new Vector3(0f, -2f, 5f);
	child_19.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
	
	Breakable child_19_script = child_19.GetComponent<Breakable>();	
	child_19_script.BlockExplosion = m_Breakable_vfx_br;
	
	GameObject child_20 = (GameObject)GameObject.Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
	child_20.name = "Breakable_BR"; 
	child_20.transform.parent = child_14.transform; //attach child_20 to child_14
	child_20.transform.position = new Vector3(0f, -2f, 7f);
	child_20.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
	
	Breakable child_20_script = child_20.GetComponent<Breakable>();	
	child_20_script.BlockExplosion = m_Breakable_vfx_br;
	
	GameObject child_21 = (GameObject)GameObject.Instantiate( m_RevolvingDevil, Vector3.zero, Quaternion.identity );
	child_21.name = "RevolvingDevil"; 
	child_21.transform.parent = child_14.transform; //attach child_21 to child_14
	// The revolving enemy starts at z 6, between the block rows at z 5 and 7.
	child_21.transform.position = new Vector3(0f, 0f, 6f);
	child_21.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
	
	RevolvingDevil child_21_script = child_21.GetComponent<RevolvingDevil>();	
	// Center (0, -1.75, 6) lies midway between the outer blocks' y of -1.5 and the middle blocks'
	// y of -2, and midway in z between 5 and 7. Center is a plain Vector3 value, so it does not
	// change when the canister is moved and rotated below.
	child_21_script.Angle = 0.0f;
	child_21_script.Speed = 100.0f;
	child_21_script.Radii1 = 2.83f;
	child_21_script.Radii2 = 1.59f;
	child_21_script.Center = new Vector3(0f, -1.75f, 6f);
	
	GameObject child_22 = (GameObject)GameObject.Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
	child_22.name = "Breakable_BR"; 
	child_22.transform.parent = child_14.transform; //attach child_22 to child_14
	// This block completes the outer row's x -2 column at z 7. It is created after the revolving
	// enemy, but the ordering has no effect on placement.
	child_22.transform.position = new Vector3(-2.0f, -1.5f, 7f);
	child_22.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
	
	Breakable child_22_script = child_22.GetComponent<Breakable>();	
	child_22_script.BlockExplosion = m_Breakable_vfx_br;
	
	child_14.name = "Canister"; 
	child_14.transform.parent = instance_50.transform; //attach child_14 to instance_50
	// The first canister goes to x 12.5. The second goes to x -12.5, with the y and z parts of its
	// rotation negated so the pair mirrors across x 0.
	child_14.transform.position = new Vector3(12.5f, 0f, 1f);
	child_14.transform.rotation = new Quaternion(-0.68f, -0.18f, -0.18f, 0.68f);
	
	// The second canister repeats the first one's child offsets and settings exactly. Only the
	// creation order of its blocks differs.
	GameObject child_23 = (GameObject)GameObject.Instantiate( m_Canister_1_0, Vector3.zero, Quaternion.identity );
	 	GameObject child_24 = (GameObject)GameObject.Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
	child_24.name = "Breakable_BR"; 
	child_24.transform.parent = child_23.transform; //attach child_24 to child_23
	child_24.transform.position = new Vector3(-2.0f, -1.5f, 5f);
	child_24.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
	
	Breakable child_24_script = child_24.GetComponent<Breakable>();	
	child_24_script.BlockExplosion = m_Breakable_vfx_br;
	
	GameObject child_25 = (GameObject)GameObject.Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
	child_25.name = "Breakable_BR"; 
	child_25.transform.parent = child_23.transform; //attach child_25 to child_23
	child_25.transform.position = new Vector3(2.0f, -1.5f, 5f);
	child_25.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
	
	Breakable child_25_script = child_25.GetComponent<Breakable>();	
	child_25_script.BlockExplosion = m_Breakable_vfx_br;
	
	GameObject child_26 = (GameObject)GameObject.Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
	child_26.name = "Breakable_BR"; 
	child_26.transform.parent = child_23.transform; //attach child_26 to child_23
	child_26.transform.position = new Vector3(0f, -2f, 7f);
	child_26.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
	
	Breakable child_26_script = child_26.GetComponent<Breakable>();	
	child_26_script.BlockExplosion = m_Breakable_vfx_br;
	
	GameObject child_27 = (GameObject)GameObject.Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
	child_27.name = "Breakable_BR"; 
	child_27.transform.parent = child_23.transform; //attach child_27 to child_23
	child_27.transform.position = new Vector3(-2.0f, -1.5f, 7f);
	child_27.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
	
	Breakable child_27_script = child_27.GetComponent<Breakable>();	
	child_27_script.BlockExplosion = m_Breakable_vfx_br;
	
	GameObject child_28 = (GameObject)GameObject.Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
	child_28.name = "Breakable_BR"; 
	child_28.transform.parent = child_23.transform; //attach child_28 to child_23
	child_28.transform.position = new Vector3(2.0f, -1.5f, 7f);
	child_28.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
	
	Breakable child_28_script = child_28.GetComponent<Breakable>();	
	child_28_script.BlockExplosion = m_Breakable_vfx_br;
	
	GameObject child_29 = (GameObject)GameObject.Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
	child_29.name = "Breakable_BR"; 
	child_29.transform.parent = child_23.transform; //attach child_29 to child_23
	child_29.transform.position = new Vector3(0f, -2f, 5f);
	child_29.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
	
	Breakable child_29_script = child_29.GetComponent<Breakable>();	
	child_29_script.BlockExplosion = m_Breakable_vfx_br;
	
	GameObject child_30 = (GameObject)GameObject.Instantiate( m_RevolvingDevil, Vector3.zero, Quaternion.identity );
	child_30.name = "RevolvingDevil"; 
	child_30.transform.parent = child_23.transform; //attach child_30 to child_23
	child_30.transform.position = new Vector3(0f, 0f, 6f);
	child_30.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
	
	// These revolving settings are identical to the first canister's. A change to one canister's
	// layout should usually be made to both.
	RevolvingDevil child_30_script = child_30.GetComponent<RevolvingDevil>();	
	child_30_script.Angle = 0.0f;
	child_30_script.Speed = 100.0f;
	child_30_script.Radii1 = 2.83f;
	child_30_script.Radii2 = 1.59f;
	child_30_script.Center = new Vector3(0f, -1.75f, 6f);
	
	GameObject child_31 = (GameObject)GameObject.Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
	child_31.name = "Breakable_BR"; 
	child_31.transform.parent = child_23.transform; //attach child_31 to child_23
	child_31.transform.position = new Vector3(0f, -2f, 9f);
	child_31.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
	
	Breakable child_31_script = child_31.GetComponent<Breakable>();	
	child_31_script.BlockExplosion = m_Breakable_vfx_br;
	
	child_23.name = "Canister"; 
	child_23.transform.parent = instance_50.transform; //attach child_23 to instance_50
	// This is the mirrored placement of the first canister. Moving both children and rotation
	// happen here, after every child has been attached.
	child_23.transform.position = new Vector3(-12.5f, 0f, 1f);
	child_23.transform.rotation = new Quaternion(-0.68f, 0.18f, 0.18f, 0.68f);
	
	// Cannons are parented straight to the root. Because the root is at the origin, the positions
	// set here are their final world positions.
	GameObject child_32 = (GameObject)GameObject.Instantiate( m_Cannon, Vector3.zero, Quaternion.identity );
	child_32.name = "Cannon"; 
	child_32.transform.parent = instance_50.transform; //attach child_32 to instance_50
	// Four cannons sit in a front row at y 2 and z -2, with x values 8.5, 5.5, -5 and -8, all
	// sharing the same rotation.
	child_32.transform.position = new Vector3(8.5f, 2f, -2f);
	child_32.transform.rotation = new Quaternion(-0.71f, 0f, 0f, 0.71f);
	
	GameObject child_33 = (GameObject)GameObject.Instantiate( m_Cannon, Vector3.zero, Quaternion.identity );
	child_33.name = "Cannon"; 
	child_33.transform.parent = instance_50.transform; //attach child_33 to instance_50
	child_33.transform.position = new Vector3(-5f, 2f, -2f);
	child_33.transform.rotation = new Quaternion(-0.71f, 0f, 0f, 0.71f);
	
	GameObject child_34 = (GameObject)GameObject.Instantiate( m_Cannon, Vector3.zero, Quaternion.identity );
	child_34.name = "Cannon"; 
	child_34.transform.parent = instance_50.transform; //attach child_34 to instance_50
	// The four outer cannons stand at x -20 and 20, with z 3 and 8. Their rotations carry ±0.22
	// components whose sign flips with the side, matching the canisters' mirroring.
	child_34.transform.position = new Vector3(-20f, 2f, 3f);
	child_34.transform.rotation = new Quaternion(-0.67f, 0.22f, 0.22f, 0.67f);
	
	GameObject child_35 = (GameObject)GameObject.Instantiate( m_Cannon, Vector3.zero, Quaternion.identity );
	child_35.name = "Cannon"; 
	child_35.transform.parent = instance_50.transform; //attach child_35 to instance_50
	child_35.transform.position = new Vector3(5.5f, 2f, -2f);
	child_35.transform.rotation = new Quaternion(-0.71f, 0f, 0f, 0.71f);
	
	GameObject child_36 = (GameObject)GameObject.Instantiate( m_Cannon, Vector3.zero, Quaternion.identity );
	child_36.name = "Cannon"; 
	child_36.transform.parent = instance_50.transform; //attach child_36 to instance_50
	child_36.transform.position = new Vector3(20f, 2f, 8f);
	child_36.transform.rotation = new Quaternion(-0.67f, -0.22f, -0.22f, 0.67f);
	
	GameObject child_37 = (GameObject)GameObject.Instantiate( m_Cannon, Vector3.zero, Quaternion.identity );
	child_37.name = "Cannon"; 
	child_37.transform.parent = instance_50.transform; //attach child_37 to instance_50
	child_37.transform.position = new Vector3(20f, 2f, 3f);
	child_37.transform.rotation = new Quaternion(-0.67f, -0.22f, -0.22f, 0.67f);
	
	GameObject child_38 = (GameObject)GameObject.Instantiate( m_Cannon, Vector3.zero, Quaternion.identity );
	child_38.name = "Cannon"; 
	child_38.transform.parent = instance_50.transform; //attach child_38 to instance_50
	child_38.transform.position = new Vector3(-20f, 2f, 8f);
	child_38.transform.rotation = new Quaternion(-0.67f, 0.22f, 0.22f, 0.67f);
	
	GameObject child_39 = (GameObject)GameObject.Instantiate( m_Cannon, Vector3.zero, Quaternion.identity );
	child_39.name = "Cannon"; 
	child_39.transform.parent = instance_50.transform; //attach child_39 to instance_50
	child_39.transform.position = new Vector3(-8f, 2f, -2f);
	child_39.transform.rotation = new Quaternion(-0.71f, 0f, 0f, 0.71f);
	
	// Unity runs Awake inside AddComponent on an active object. These field assignments therefore
	// come after Awake and before Start.
	RollingController child_40 = (RollingController)instance_50.AddComponent(typeof(RollingController));
	// SpawnOffset and the speed range 2 to 4 are only assigned here. Nothing in this method reads
	// them back.
	child_40.SpawnOffset = 20.0f;
	child_40.MinSpeed = 2.0f;
	child_40.MaxSpeed = 4.0f;

		// The root is placed only after every child has its world position. Because the children
		// are already attached, any other value here would shift the whole layout by the same
		// amount.
		instance_50.transform.position = Vector3.zero;
		instance_50.transform.rotation = Quaternion.identity;
	
		// The caller receives the fully built hierarchy. All parts hang under this one object, so
		// destroying it removes the whole target.
		return instance_50; 
	}
}
