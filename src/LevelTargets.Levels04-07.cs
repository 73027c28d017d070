/*
 * Builds the scene hierarchy of one target for each of levels 04 to 07: a root object tagged
 * Target holding a cage clone, and the cage holds breakable blocks, bouncing devils where a level
 * has them, and a caged penguin. Level 04 also hangs two pendulum anchors directly on the root.
 * Each method clones prefabs from the class's m_ fields at the origin, parents every piece to the
 * cage, and sets its world position while the cage still sits at the origin, so those coordinates
 * act as offsets from the cage. Only after all children are placed is the cage parented to the
 * root and moved, carrying the whole group with it. The root's pose is then reset to the origin
 * and the root is returned.
 */
using UnityEngine;

public partial class LevelTargets : MonoBehaviour {

	/// <summary>
	/// Builds level 04's target: two pendulum anchors on the root, plus a cage with twelve
	/// breakables (eight BR, four TR) around PenguinA. Destroying the returned root removes every
	/// clone made here, because all of them end up beneath it.
	/// </summary>
	GameObject InstantiateTarget_04(){
		// new GameObject() starts at the origin with identity rotation, so until the end of the
		// method, world coordinates and coordinates relative to this root are the same.
		GameObject targetGO_0_0 = new GameObject();
		targetGO_0_0.name = "Target";
		// Unity throws when a tag is assigned that is not defined in the project's tag list, so
		// Target must exist there before any level is built.
		targetGO_0_0.tag = "Target";
		
		// The anchors hang straight off the root, not off the cage, so the cage offset applied at
		// the end does not move them: this one stays at world (2,72,12) as long as the root is at
		// the origin.
		GameObject anchorGO_0_0 = (GameObject) GameObject.Instantiate(m_Anchor,Vector3.zero,Quaternion.identity);
		anchorGO_0_0.name = "Anchor";
		// Setting transform.parent keeps the current world position, which here is the origin, so
		// the position written on the next line is what counts.
		anchorGO_0_0.transform.parent = targetGO_0_0.transform;
		anchorGO_0_0.transform.position = new Vector3(2f,72f,12f);
		// GetComponent returns null when the prefab lacks the component, and the property writes
		// below would then throw; m_Anchor must carry a PendulumController.
		PendulumController anchorPC_0_0 = anchorGO_0_0.GetComponent<PendulumController>();
		// This anchor gets MinAngle 5 and MaxAngle -5, and the second anchor gets the same two
		// values swapped, so the pair is set up as mirror images with the same CycleTime of 1.
		anchorPC_0_0.MinAngle = 5f;
		anchorPC_0_0.MaxAngle = -5f;
		anchorPC_0_0.CycleTime = 1f;
		
		GameObject anchorGO_0_1 = (GameObject) GameObject.Instantiate(m_Anchor,Vector3.zero,Quaternion.identity);
		anchorGO_0_1.name = "Anchor";
		anchorGO_0_1.transform.parent = targetGO_0_0.transform;
		// The second anchor sits 4 units to the left of the first and 2 units nearer (x -2 against
		// 2, z 10 against 12), both at height 72.
		anchorGO_0_1.transform.position = new Vector3(-2f,72f,10f);
		PendulumController anchorPC_0_1 = anchorGO_0_1.GetComponent<PendulumController>();
		anchorPC_0_1.MinAngle = -5f;
		anchorPC_0_1.MaxAngle = 5f;
		anchorPC_0_1.CycleTime = 1f;
		
		// The cage clone stays at the origin with identity rotation until its children are placed;
		// moving it earlier would turn the positions below into plain world positions, and the
		// blocks would not share the cage's offset.
		GameObject cage_1_0GO_0_0 = (GameObject) GameObject.Instantiate(m_Cage_1_0,Vector3.zero,Quaternion.identity);
		
		// Each block follows the same four steps: clone at the origin, rename so the clone does
		// not keep Instantiate's (Clone) suffix, parent to the cage, then set its position
		// relative to the cage.
		GameObject breakable_brGO_0_0 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_0.name = "Breakable_BR";
		breakable_brGO_0_0.transform.parent = cage_1_0GO_0_0.transform;
		// Worked example: this block is set to (-1.5,5,2) while the cage is at the origin; when
		// the cage later moves to (0,0,-0.25), the block ends at world (-1.5,5,1.75).
		breakable_brGO_0_0.transform.position = new Vector3(-1.5f,5f,2f);
		Breakable breakablePC_0_0 = breakable_brGO_0_0.GetComponent<Breakable>();
		// The explosion effect must match the block prefab: every BR block gets m_Breakable_vfx_br
		// and every TR block gets m_Breakable_vfx_tr, so swapping a block's prefab means changing
		// both fields together.
		breakablePC_0_0.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable_brGO_0_1 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_1.name = "Breakable_BR";
		breakable_brGO_0_1.transform.parent = cage_1_0GO_0_0.transform;
		breakable_brGO_0_1.transform.position = new Vector3(-2.5f,9f,2f);
		Breakable breakablePC_0_1 = breakable_brGO_0_1.GetComponent<Breakable>();
		breakablePC_0_1.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable_brGO_0_2 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_2.name = "Breakable_BR";
		breakable_brGO_0_2.transform.parent = cage_1_0GO_0_0.transform;
		breakable_brGO_0_2.transform.position = new Vector3(-0.5f,5f,2f);
		Breakable breakablePC_0_2 = breakable_brGO_0_2.GetComponent<Breakable>();
		breakablePC_0_2.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable_brGO_0_3 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_3.name = "Breakable_BR";
		breakable_brGO_0_3.transform.parent = cage_1_0GO_0_0.transform;
		breakable_brGO_0_3.transform.position = new Vector3(0.5f,5f,2f);
		Breakable breakablePC_0_3 = breakable_brGO_0_3.GetComponent<Breakable>();
		breakablePC_0_3.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable_brGO_0_4 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_4.name = "Breakable_BR";
		breakable_brGO_0_4.transform.parent = cage_1_0GO_0_0.transform;
		breakable_brGO_0_4.transform.position = new Vector3(2.5f,5f,2f);
		Breakable breakablePC_0_4 = breakable_brGO_0_4.GetComponent<Breakable>();
		breakablePC_0_4.BlockExplosion = m_Breakable_vfx_br;
		
		// The four TR blocks fill the row at height 7 at x -2.5, -1.5, 1.5 and 2.5, leaving x -0.5
		// and 0.5 open in that row.
		GameObject breakable_trGO_0_0 = (GameObject) GameObject.Instantiate(m_Breakable_tr,Vector3.zero,Quaternion.identity);
		breakable_trGO_0_0.name = "Breakable_TR";
		breakable_trGO_0_0.transform.parent = cage_1_0GO_0_0.transform;
		breakable_trGO_0_0.transform.position = new Vector3(1.5f,7f,2f);
		Breakable breakablePC_0_5 = breakable_trGO_0_0.GetComponent<Breakable>();
		breakablePC_0_5.BlockExplosion = m_Breakable_vfx_tr;
		
		GameObject breakable_trGO_0_1 = (GameObject) GameObject.Instantiate(m_Breakable_tr,Vector3.zero,Quaternion.identity);
		breakable_trGO_0_1.name = "Breakable_TR";
		breakable_trGO_0_1.transform.parent = cage_1_0GO_0_0.transform;
		breakable_trGO_0_1.transform.position = new Vector3(-1.5f,7f,2f);
		Breakable breakablePC_0_6 = breakable_trGO_0_1.GetComponent<Breakable>();
		breakablePC_0_6.BlockExplosion = m_Breakable_vfx_tr;
		
		GameObject breakable_trGO_0_2 = (GameObject) GameObject.Instantiate(m_Breakable_tr,Vector3.zero,Quaternion.identity);
		breakable_trGO_0_2.name = "Breakable_TR";
		breakable_trGO_0_2.transform.parent = cage_1_0GO_0_0.transform;
		breakable_trGO_0_2.transform.position = new Vector3(2.5f,7f,2f);
		Breakable breakablePC_0_7 = breakable_trGO_0_2.GetComponent<Breakable>();
		breakablePC_0_7.BlockExplosion = m_Breakable_vfx_tr;
		
		GameObject breakable_trGO_0_3 = (GameObject) GameObject.Instantiate(m_Breakable_tr,Vector3.zero,Quaternion.identity);
		breakable_trGO_0_3.name = "Breakable_TR";
		breakable_trGO_0_3.transform.parent = cage_1_0GO_0_0.transform;
		breakable_trGO_0_3.transform.position = new Vector3(-2.5f,7f,2f);
		Breakable breakablePC_0_8 = breakable_trGO_0_3.GetComponent<Breakable>();
		breakablePC_0_8.BlockExplosion = m_Breakable_vfx_tr;
		
		// These last three BR blocks complete the rows: with them, the height-5 row holds six
		// blocks from x -2.5 to 2.5, and the height-9 row holds blocks only at x -2.5 and 2.5.
		GameObject breakable_brGO_0_5 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_5.name = "Breakable_BR";
		breakable_brGO_0_5.transform.parent = cage_1_0GO_0_0.transform;
		// The integer literal 5 is converted implicitly to float, so this is the same as 5f.
		breakable_brGO_0_5.transform.position = new Vector3(-2.5f,5,2f);
		Breakable breakablePC_0_9 = breakable_brGO_0_5.GetComponent<Breakable>();
		breakablePC_0_9.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable_brGO_0_6 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_6.name = "Breakable_BR";
		breakable_brGO_0_6.transform.parent = cage_1_0GO_0_0.transform;
		breakable_brGO_0_6.transform.position = new Vector3(1.5f,5,2f);
		Breakable breakablePC_0_10 = breakable_brGO_0_6.GetComponent<Breakable>();
		breakablePC_0_10.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable_brGO_0_7 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_7.name = "Breakable_BR";
		breakable_brGO_0_7.transform.parent = cage_1_0GO_0_0.transform;
		breakable_brGO_0_7.transform.position = new Vector3(2.5f,9,2f);
		Breakable breakablePC_0_11 = breakable_brGO_0_7.GetComponent<Breakable>();
		breakablePC_0_11.BlockExplosion = m_Breakable_vfx_br;
		
		// The caged penguin goes at (0,0.5,1.5), on the cage's centre line below the lowest block
		// row.
		GameObject cagedObjectGO_0_0 = (GameObject) GameObject.Instantiate(m_PenguinA,Vector3.zero,Quaternion.identity);
		cagedObjectGO_0_0.name = "CagedObject";
		cagedObjectGO_0_0.transform.parent = cage_1_0GO_0_0.transform;
		cagedObjectGO_0_0.transform.position = new Vector3(0f,0.5f,1.5f);
		// The cage is renamed only after its children are attached; the name plays no part in
		// placement.
		cage_1_0GO_0_0.name = "Cage";
		cage_1_0GO_0_0.transform.parent = targetGO_0_0.transform;
		// Moving the cage now shifts every attached child by (0,0,-0.25); the anchors are attached
		// to the root, so they stay put.
		cage_1_0GO_0_0.transform.position = new Vector3(0f,0f,-0.25f);
		// The root was created at the origin, so these two lines restate its pose; everything
		// built here is laid out relative to the root and moves with it if the returned root is
		// moved later.
		targetGO_0_0.transform.position = Vector3.zero;
		targetGO_0_0.transform.rotation = Quaternion.identity;
		return targetGO_0_0;
	}
	
	/// <summary>
	/// Builds level 05's target: a cage around PenguinB with six BR blocks and one bouncing devil,
	/// and no anchors.
	/// </summary>
	GameObject InstantiateTarget_05(){
		GameObject targetGO_0_0 = new GameObject();
		targetGO_0_0.name = "Target";
		targetGO_0_0.tag = "Target";
		
		// As in every level here, the cage stays at the origin until the end so that child
		// positions act as offsets; in this level it ends at (-0.18,0,-1.75).
		GameObject cage_1_0GO_0_0 = (GameObject) GameObject.Instantiate(m_Cage_1_0,Vector3.zero,Quaternion.identity);
		
		GameObject breakable_brGO_0_0 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_0.name = "Breakable_BR";
		breakable_brGO_0_0.transform.parent = cage_1_0GO_0_0.transform;
		// The six BR blocks form a small cluster: x -1, 0 and 1 at height 5, x 0 and 1 at height
		// 7, and x 1 at height 9.
		breakable_brGO_0_0.transform.position = new Vector3(1f,5f,2f);
		Breakable breakablePC_0_0 = breakable_brGO_0_0.GetComponent<Breakable>();
		breakablePC_0_0.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable_brGO_0_1 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_1.name = "Breakable_BR";
		breakable_brGO_0_1.transform.parent = cage_1_0GO_0_0.transform;
		breakable_brGO_0_1.transform.position = new Vector3(0f,7f,2f);
		Breakable breakablePC_0_1 = breakable_brGO_0_1.GetComponent<Breakable>();
		breakablePC_0_1.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable_brGO_0_2 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_2.name = "Breakable_BR";
		breakable_brGO_0_2.transform.parent = cage_1_0GO_0_0.transform;
		breakable_brGO_0_2.transform.position = new Vector3(1f,7f,2f);
		Breakable breakablePC_0_2 = breakable_brGO_0_2.GetComponent<Breakable>();
		breakablePC_0_2.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable_brGO_0_3 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_3.name = "Breakable_BR";
		breakable_brGO_0_3.transform.parent = cage_1_0GO_0_0.transform;
		breakable_brGO_0_3.transform.position = new Vector3(-1f,5f,2f);
		Breakable breakablePC_0_3 = breakable_brGO_0_3.GetComponent<Breakable>();
		breakablePC_0_3.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable_brGO_0_4 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_4.name = "Breakable_BR";
		breakable_brGO_0_4.transform.parent = cage_1_0GO_0_0.transform;
		breakable_brGO_0_4.transform.position = new Vector3(0f,5f,2f);
		Breakable breakablePC_0_4 = breakable_brGO_0_4.GetComponent<Breakable>();
		breakablePC_0_4.BlockExplosion = m_Breakable_vfx_br;
		
		// The devil is set 3 units further back than the blocks (z 5 against 2); worked example:
		// after the cage moves, it sits at world (-0.18,10,3.25).
		GameObject bouncingDevilGO_0_0 = (GameObject) GameObject.Instantiate(m_BouncingDevil,Vector3.zero,Quaternion.identity);
		bouncingDevilGO_0_0.name = "BouncingDevil";
		bouncingDevilGO_0_0.transform.parent = cage_1_0GO_0_0.transform;
		bouncingDevilGO_0_0.transform.position = new Vector3(0f,10f,5f);
		// m_BouncingDevil must carry a BouncingDevil component, or the writes below throw on a
		// null reference.
		BouncingDevil bouncingDevilPC_0_0 = bouncingDevilGO_0_0.GetComponent<BouncingDevil>();
		// In this level the devil starts at y 10 with Speed -6 and a height range of 1 to 8.
		bouncingDevilPC_0_0.Speed = -6f;
		bouncingDevilPC_0_0.MinHeight = 1f;
		bouncingDevilPC_0_0.MaxHeight = 8f;
		
		GameObject breakable_brGO_0_5 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_5.name = "Breakable_BR";
		breakable_brGO_0_5.transform.parent = cage_1_0GO_0_0.transform;
		// The integer 9 is promoted to float, the same as 9f.
		breakable_brGO_0_5.transform.position = new Vector3(1f,9,2f);
		Breakable breakablePC_0_5 = breakable_brGO_0_5.GetComponent<Breakable>();
		breakablePC_0_5.BlockExplosion = m_Breakable_vfx_br;
		
		// Level 04 cages PenguinA; this level and the two after it cage PenguinB instead.
		GameObject cagedObjectGO_0_0 = (GameObject) GameObject.Instantiate(m_PenguinB,Vector3.zero,Quaternion.identity);
		cagedObjectGO_0_0.name = "CagedObject";
		cagedObjectGO_0_0.transform.parent = cage_1_0GO_0_0.transform;
		cagedObjectGO_0_0.transform.position = new Vector3(0f,0.5f,1.5f);
		cage_1_0GO_0_0.name = "Cage";
		cage_1_0GO_0_0.transform.parent = targetGO_0_0.transform;
		// The offset (-0.18,0,-1.75) moves the blocks, the devil and the penguin as one group; for
		// example, the penguin ends at world (-0.18,0.5,-0.25).
		cage_1_0GO_0_0.transform.position = new Vector3(-0.18f,0f,-1.75f);
		targetGO_0_0.transform.position = Vector3.zero;
		targetGO_0_0.transform.rotation = Quaternion.identity;
		return targetGO_0_0;
	}
	
	/// <summary>
	/// Builds level 06's target: a cage with PenguinB, eight BR blocks and two bouncing devils
	/// placed symmetrically at x -2 and x 2.
	/// </summary>
	GameObject InstantiateTarget_06(){
		GameObject targetGO_0_0 = new GameObject();
		targetGO_0_0.name = "Target";
		targetGO_0_0.tag = "Target";
		
		GameObject cage_1_0GO_0_0 = (GameObject) GameObject.Instantiate(m_Cage_1_0,Vector3.zero,Quaternion.identity);
		
		// The first devil is at (-2,9,5); its twin later in the method sits at (2,9,5) with the
		// same settings, so the pair mirrors across the cage's centre line.
		GameObject bouncingDevilGO_0_0 = (GameObject) GameObject.Instantiate(m_BouncingDevil,Vector3.zero,Quaternion.identity);
		bouncingDevilGO_0_0.name = "BouncingDevil";
		bouncingDevilGO_0_0.transform.parent = cage_1_0GO_0_0.transform;
		bouncingDevilGO_0_0.transform.position = new Vector3(-2f,9f,5f);
		BouncingDevil bouncingDevilPC_0_0 = bouncingDevilGO_0_0.GetComponent<BouncingDevil>();
		// Both devils in this level use a height range of 1 to 7, while the devils in levels 05
		// and 07 go up to 8.
		bouncingDevilPC_0_0.Speed = -6f;
		bouncingDevilPC_0_0.MinHeight = 1f;
		bouncingDevilPC_0_0.MaxHeight = 7f;
		
		GameObject breakable_brGO_0_0 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_0.name = "Breakable_BR";
		breakable_brGO_0_0.transform.parent = cage_1_0GO_0_0.transform;
		// Blocks in this level do not share one depth: z runs from 1.5 to 2.5, so the blocks are
		// staggered front to back instead of forming a flat wall.
		breakable_brGO_0_0.transform.position = new Vector3(2f,5f,2.5f);
		Breakable breakablePC_0_0 = breakable_brGO_0_0.GetComponent<Breakable>();
		breakablePC_0_0.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable_brGO_0_1 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_1.name = "Breakable_BR";
		breakable_brGO_0_1.transform.parent = cage_1_0GO_0_0.transform;
		breakable_brGO_0_1.transform.position = new Vector3(-1f,5f,1.5f);
		Breakable breakablePC_0_1 = breakable_brGO_0_1.GetComponent<Breakable>();
		breakablePC_0_1.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable_brGO_0_2 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_2.name = "Breakable_BR";
		breakable_brGO_0_2.transform.parent = cage_1_0GO_0_0.transform;
		breakable_brGO_0_2.transform.position = new Vector3(-1.75f,7,1.75f);
		Breakable breakablePC_0_2 = breakable_brGO_0_2.GetComponent<Breakable>();
		breakablePC_0_2.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable_brGO_0_3 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_3.name = "Breakable_BR";
		breakable_brGO_0_3.transform.parent = cage_1_0GO_0_0.transform;
		breakable_brGO_0_3.transform.position = new Vector3(2.5f,7,2.5f);
		Breakable breakablePC_0_3 = breakable_brGO_0_3.GetComponent<Breakable>();
		breakablePC_0_3.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable_brGO_0_4 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_4.name = "Breakable_BR";
		breakable_brGO_0_4.transform.parent = cage_1_0GO_0_0.transform;
		breakable_brGO_0_4.transform.position = new Vector3(-2.5f,5,1.5f);
		Breakable breakablePC_0_4 = breakable_brGO_0_4.GetComponent<Breakable>();
		breakablePC_0_4.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject cagedObjectGO_0_0 = (GameObject) GameObject.Instantiate(m_PenguinB,Vector3.zero,Quaternion.identity);
		cagedObjectGO_0_0.name = "CagedObject";
		cagedObjectGO_0_0.transform.parent = cage_1_0GO_0_0.transform;
		cagedObjectGO_0_0.transform.position = new Vector3(0f,0.5f,1.5f);
		
		// This devil is created after the penguin, but creation order has no effect on positions;
		// only the cage's later move shifts them.
		GameObject bouncingDevilGO_0_1 = (GameObject) GameObject.Instantiate(m_BouncingDevil,Vector3.zero,Quaternion.identity);
		bouncingDevilGO_0_1.name = "BouncingDevil";
		bouncingDevilGO_0_1.transform.parent = cage_1_0GO_0_0.transform;
		bouncingDevilGO_0_1.transform.position = new Vector3(2f,9f,5f);
		BouncingDevil bouncingDevilPC_0_1 = bouncingDevilGO_0_1.GetComponent<BouncingDevil>();
		// -6 is an int literal converted to float, equal to the -6f used for the first devil.
		bouncingDevilPC_0_1.Speed = -6;
		bouncingDevilPC_0_1.MinHeight = 1f;
		bouncingDevilPC_0_1.MaxHeight = 7f;
		
		GameObject breakable_brGO_0_5 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_5.name = "Breakable_BR";
		breakable_brGO_0_5.transform.parent = cage_1_0GO_0_0.transform;
		breakable_brGO_0_5.transform.position = new Vector3(-1.75f,5f,2.5f);
		Breakable breakablePC_0_5 = breakable_brGO_0_5.GetComponent<Breakable>();
		breakablePC_0_5.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable_brGO_0_6 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_6.name = "Breakable_BR";
		breakable_brGO_0_6.transform.parent = cage_1_0GO_0_0.transform;
		breakable_brGO_0_6.transform.position = new Vector3(1.5f,7,2.5f);
		Breakable breakablePC_0_6 = breakable_brGO_0_6.GetComponent<Breakable>();
		breakablePC_0_6.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable_brGO_0_7 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_7.name = "Breakable_BR";
		breakable_brGO_0_7.transform.parent = cage_1_0GO_0_0.transform;
		breakable_brGO_0_7.transform.position = new Vector3(2f,9,2.5f);
		Breakable breakablePC_0_7 = breakable_brGO_0_7.GetComponent<Breakable>();
		breakablePC_0_7.BlockExplosion = m_Breakable_vfx_br;
		cage_1_0GO_0_0.name = "Cage";
		cage_1_0GO_0_0.transform.parent = targetGO_0_0.transform;
		// The offset -11.75 puts this cage far toward negative x; worked example: the devil at
		// (2,9,5) ends at world (-9.75,9,2.75).
		cage_1_0GO_0_0.transform.position = new Vector3(-11.75f,0f,-2.25f);
		targetGO_0_0.transform.position = Vector3.zero;
		targetGO_0_0.transform.rotation = Quaternion.identity;
		return targetGO_0_0;
	}
	
	/// <summary>
	/// Builds level 07's target: a cage with PenguinB, thirteen BR blocks and three bouncing
	/// devils, the most blocks of the four levels.
	/// </summary>
	GameObject InstantiateTarget_07(){
		GameObject targetGO_0_0 = new GameObject();
		targetGO_0_0.name = "Target";
		targetGO_0_0.tag = "Target";
		
		GameObject cage_1_0GO_0_0 = (GameObject) GameObject.Instantiate(m_Cage_1_0,Vector3.zero,Quaternion.identity);
		
		GameObject breakable_brGO_0_0 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_0.name = "Breakable_BR";
		breakable_brGO_0_0.transform.parent = cage_1_0GO_0_0.transform;
		// At height 11, this is the highest block of the four levels.
		breakable_brGO_0_0.transform.position = new Vector3(0f,11f,2f);
		Breakable breakablePC_0_0 = breakable_brGO_0_0.GetComponent<Breakable>();
		breakablePC_0_0.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable_brGO_0_1 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_1.name = "Breakable_BR";
		breakable_brGO_0_1.transform.parent = cage_1_0GO_0_0.transform;
		breakable_brGO_0_1.transform.position = new Vector3(0f,7f,2f);
		Breakable breakablePC_0_1 = breakable_brGO_0_1.GetComponent<Breakable>();
		breakablePC_0_1.BlockExplosion = m_Breakable_vfx_br;
		
		// The three devils sit in a line at depth 5: x 3 and x -3 at y 8 with Speed -6, and x 0 at
		// y 1 with Speed 6; each outer devil starts at its MaxHeight value and the middle one at
		// its MinHeight value.
		GameObject bouncingDevilGO_0_0 = (GameObject) GameObject.Instantiate(m_BouncingDevil,Vector3.zero,Quaternion.identity);
		bouncingDevilGO_0_0.name = "BouncingDevil";
		bouncingDevilGO_0_0.transform.parent = cage_1_0GO_0_0.transform;
		bouncingDevilGO_0_0.transform.position = new Vector3(3f,8f,5f);
		BouncingDevil bouncingDevilPC_0_0 = bouncingDevilGO_0_0.GetComponent<BouncingDevil>();
		bouncingDevilPC_0_0.Speed = -6f;
		bouncingDevilPC_0_0.MinHeight = 1f;
		bouncingDevilPC_0_0.MaxHeight = 8f;
		
		GameObject bouncingDevilGO_0_1 = (GameObject) GameObject.Instantiate(m_BouncingDevil,Vector3.zero,Quaternion.identity);
		bouncingDevilGO_0_1.name = "BouncingDevil";
		bouncingDevilGO_0_1.transform.parent = cage_1_0GO_0_0.transform;
		bouncingDevilGO_0_1.transform.position = new Vector3(0f,1f,5f);
		BouncingDevil bouncingDevilPC_0_1 = bouncingDevilGO_0_1.GetComponent<BouncingDevil>();
		// This is the only devil in these four levels with a positive Speed.
		bouncingDevilPC_0_1.Speed = 6f;
		bouncingDevilPC_0_1.MinHeight = 1f;
		bouncingDevilPC_0_1.MaxHeight = 8f;
		
		GameObject bouncingDevilGO_0_2 = (GameObject) GameObject.Instantiate(m_BouncingDevil,Vector3.zero,Quaternion.identity);
		bouncingDevilGO_0_2.name = "BouncingDevil";
		bouncingDevilGO_0_2.transform.parent = cage_1_0GO_0_0.transform;
		bouncingDevilGO_0_2.transform.position = new Vector3(-3f,8f,5f);
		BouncingDevil bouncingDevilPC_0_2 = bouncingDevilGO_0_2.GetComponent<BouncingDevil>();
		bouncingDevilPC_0_2.Speed = -6f;
		bouncingDevilPC_0_2.MinHeight = 1f;
		bouncingDevilPC_0_2.MaxHeight = 8f;
		
		// Together with the rest of this method, the blocks form outer columns at x -2 and x 2
		// (heights 5, 7 and 9) and a centre group: x 0 at heights 7 and 11, x -0.5 and 0.5 at
		// height 9, and at height 5, x 0 at depth 2.5 behind x -0.5 and 0.5 at depth 1.5.
		GameObject breakable_brGO_0_2 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_2.name = "Breakable_BR";
		breakable_brGO_0_2.transform.parent = cage_1_0GO_0_0.transform;
		breakable_brGO_0_2.transform.position = new Vector3(0f,5f,2.5f);
		Breakable breakablePC_0_2 = breakable_brGO_0_2.GetComponent<Breakable>();
		breakablePC_0_2.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable_brGO_0_3 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_3.name = "Breakable_BR";
		breakable_brGO_0_3.transform.parent = cage_1_0GO_0_0.transform;
		breakable_brGO_0_3.transform.position = new Vector3(-0.5f,9f,2f);
		Breakable breakablePC_0_3 = breakable_brGO_0_3.GetComponent<Breakable>();
		breakablePC_0_3.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable_brGO_0_4 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_4.name = "Breakable_BR";
		breakable_brGO_0_4.transform.parent = cage_1_0GO_0_0.transform;
		breakable_brGO_0_4.transform.position = new Vector3(-2f,5f,2f);
		Breakable breakablePC_0_4 = breakable_brGO_0_4.GetComponent<Breakable>();
		breakablePC_0_4.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable_brGO_0_5 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_5.name = "Breakable_BR";
		breakable_brGO_0_5.transform.parent = cage_1_0GO_0_0.transform;
		breakable_brGO_0_5.transform.position = new Vector3(2f,9,2f);
		Breakable breakablePC_0_5 = breakable_brGO_0_5.GetComponent<Breakable>();
		breakablePC_0_5.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable_brGO_0_6 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_6.name = "Breakable_BR";
		breakable_brGO_0_6.transform.parent = cage_1_0GO_0_0.transform;
		breakable_brGO_0_6.transform.position = new Vector3(2f,7,2f);
		Breakable breakablePC_0_6 = breakable_brGO_0_6.GetComponent<Breakable>();
		breakablePC_0_6.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable_brGO_0_7 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_7.name = "Breakable_BR";
		breakable_brGO_0_7.transform.parent = cage_1_0GO_0_0.transform;
		breakable_brGO_0_7.transform.position = new Vector3(0.5f,5,1.5f);
		Breakable breakablePC_0_7 = breakable_brGO_0_7.GetComponent<Breakable>();
		breakablePC_0_7.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable_brGO_0_8 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_8.name = "Breakable_BR";
		breakable_brGO_0_8.transform.parent = cage_1_0GO_0_0.transform;
		breakable_brGO_0_8.transform.position = new Vector3(-0.5f,5,1.5f);
		Breakable breakablePC_0_8 = breakable_brGO_0_8.GetComponent<Breakable>();
		breakablePC_0_8.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable_brGO_0_9 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_9.name = "Breakable_BR";
		breakable_brGO_0_9.transform.parent = cage_1_0GO_0_0.transform;
		// -2 and 7 are int literals promoted to float.
		breakable_brGO_0_9.transform.position = new Vector3(-2,7,2f);
		Breakable breakablePC_0_9 = breakable_brGO_0_9.GetComponent<Breakable>();
		breakablePC_0_9.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable_brGO_0_10 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_10.name = "Breakable_BR";
		breakable_brGO_0_10.transform.parent = cage_1_0GO_0_0.transform;
		breakable_brGO_0_10.transform.position = new Vector3(2f,5,2f);
		Breakable breakablePC_0_10 = breakable_brGO_0_10.GetComponent<Breakable>();
		breakablePC_0_10.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable_brGO_0_11 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_11.name = "Breakable_BR";
		breakable_brGO_0_11.transform.parent = cage_1_0GO_0_0.transform;
		breakable_brGO_0_11.transform.position = new Vector3(0.5f,9,2f);
		Breakable breakablePC_0_11 = breakable_brGO_0_11.GetComponent<Breakable>();
		breakablePC_0_11.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable_brGO_0_12 = (GameObject) GameObject.Instantiate(m_Breakable_br,Vector3.zero,Quaternion.identity);
		breakable_brGO_0_12.name = "Breakable_BR";
		breakable_brGO_0_12.transform.parent = cage_1_0GO_0_0.transform;
		breakable_brGO_0_12.transform.position = new Vector3(-2,9,2f);
		Breakable breakablePC_0_12 = breakable_brGO_0_12.GetComponent<Breakable>();
		breakablePC_0_12.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject cagedObjectGO_0_0 = (GameObject) GameObject.Instantiate(m_PenguinB,Vector3.zero,Quaternion.identity);
		cagedObjectGO_0_0.name = "CagedObject";
		cagedObjectGO_0_0.transform.parent = cage_1_0GO_0_0.transform;
		// The penguin keeps the same cage-relative spot, (0,0.5,1.5), in all four levels; only the
		// cage offset moves it.
		cagedObjectGO_0_0.transform.position = new Vector3(0f,0.5f,1.5f);
		cage_1_0GO_0_0.name = "Cage";
		cage_1_0GO_0_0.transform.parent = targetGO_0_0.transform;
		// The offset of +10.75 on x places this cage on the opposite side of the origin from level
		// 06's -11.75; worked example: the top block at (0,11,2) ends at world (10.75,11,0).
		cage_1_0GO_0_0.transform.position = new Vector3(10.75f,0f,-2f);
		// The root's pose is reset as in the other levels; the returned root is the single handle
		// through which the whole group can be moved or destroyed.
		targetGO_0_0.transform.position = Vector3.zero;
		targetGO_0_0.transform.rotation = Quaternion.identity;
		return targetGO_0_0;
	}
}
