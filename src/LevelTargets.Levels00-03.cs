/*
 * Builds four fixed target set-ups as new GameObject hierarchies and returns the root of each to
 * the caller. Every method creates an empty root tagged "Target" and instantiates a cage. It fills
 * the cage with breakable blocks and one penguin, placing them by world position while the cage
 * still sits at the origin unrotated. Only then does it attach the cage to the root and move it,
 * so the children keep their cage-relative offsets as the cage moves. Two methods also add an
 * anchor carrying a PendulumController under the root and set its angles and cycle time. All
 * methods read the class's prefab and vfx fields without changing them, so those must be assigned
 * before any call, and each call creates new objects.
 */
using UnityEngine;

public partial class LevelTargets : MonoBehaviour {

	/// <summary>
	/// Builds a cage holding six blocks, all from the BR prefab, stacked three, two and one high,
	/// plus the penguin. The cage ends at (-0.75, 0, -0.25) with no rotation.
	/// </summary>
	GameObject InstantiateTarget_00()
	{
		// A new GameObject starts at the world origin with identity rotation. Assigning the tag
		// needs "Target" to be defined in the project's tag list, or Unity throws.
		GameObject t_Target = new GameObject();
		t_Target.name = "Target";
		t_Target.tag = "Target";

		// OBJECT 0
		// Cage
		GameObject t_Cage = (GameObject) Object.Instantiate(m_Cage_1_0, Vector3.zero, Quaternion.identity);
		
		// OBJECT 0.0
		// Breakable_br_1_2_0
		GameObject t_Breakable_br_1_2_0 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		// Every BR block in these methods gets this same name, so the name tells one block kind
		// from another, not one block from another.
		t_Breakable_br_1_2_0.name = "Breakable_BR";
		// Setting the parent keeps the world position, and the cage is still at the origin with
		// identity rotation, so the position set next is also the block's offset inside the cage.
		t_Breakable_br_1_2_0.transform.parent = t_Cage.transform;
		// Blocks here form a stack at z 1.75: a base row at y 5 with x -1.5, 0 and 1.5, a row at y
		// 7 shifted half a step to x -0.75 and 0.75, and one block at y 9, x 0.
		t_Breakable_br_1_2_0.transform.position = new Vector3(0.75f, 7, 1.75f);
		
		// The BR prefab must carry a Breakable component for this lookup and the assignment after
		// it to work.
		Breakable t_Breakable_br_1_2_0_Breakable = t_Breakable_br_1_2_0.GetComponent<Breakable>();
		// Each block instance is handed the m_Breakable_vfx_br reference, matching the effect to
		// the BR prefab it was made from.
		t_Breakable_br_1_2_0_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.1
		// Breakable_br_1_2_1
		GameObject t_Breakable_br_1_2_1 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		t_Breakable_br_1_2_1.name = "Breakable_BR";
		t_Breakable_br_1_2_1.transform.parent = t_Cage.transform;
		t_Breakable_br_1_2_1.transform.position = new Vector3(-1.5f, 5, 1.75f);
		
		Breakable t_Breakable_br_1_2_1_Breakable = t_Breakable_br_1_2_1.GetComponent<Breakable>();
		t_Breakable_br_1_2_1_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.2
		// Breakable_br_1_2
		GameObject t_Breakable_br_1_2 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		t_Breakable_br_1_2.name = "Breakable_BR";
		t_Breakable_br_1_2.transform.parent = t_Cage.transform;
		// This is the single top block of the stack, centred over the y 7 pair.
		t_Breakable_br_1_2.transform.position = new Vector3(0, 9, 1.75f);
		
		Breakable t_Breakable_br_1_2_Breakable = t_Breakable_br_1_2.GetComponent<Breakable>();
		t_Breakable_br_1_2_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.3
		// Breakable_br_1_1
		GameObject t_Breakable_br_1_1 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		t_Breakable_br_1_1.name = "Breakable_BR";
		t_Breakable_br_1_1.transform.parent = t_Cage.transform;
		t_Breakable_br_1_1.transform.position = new Vector3(0, 5, 1.75f);
		
		Breakable t_Breakable_br_1_1_Breakable = t_Breakable_br_1_1.GetComponent<Breakable>();
		t_Breakable_br_1_1_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.4
		// Breakable_br_1_0
		GameObject t_Breakable_br_1_0 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		t_Breakable_br_1_0.name = "Breakable_BR";
		t_Breakable_br_1_0.transform.parent = t_Cage.transform;
		// Right end of the base row, 1.5 from the centre block at x 0.
		t_Breakable_br_1_0.transform.position = new Vector3(1.5f, 5, 1.75f);
		
		Breakable t_Breakable_br_1_0_Breakable = t_Breakable_br_1_0.GetComponent<Breakable>();
		t_Breakable_br_1_0_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.5
		// Breakable_bl
		GameObject t_Breakable_bl_0 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		// Despite its variable name, this block is made from the BR prefab with the BR name and
		// effect like the other five, so all six blocks here are of one kind.
		t_Breakable_bl_0.name = "Breakable_BR";
		t_Breakable_bl_0.transform.parent = t_Cage.transform;
		t_Breakable_bl_0.transform.position = new Vector3(-0.75f, 7, 1.75f);
		
		Breakable t_Breakable_bl_0_Breakable = t_Breakable_bl_0.GetComponent<Breakable>();
		t_Breakable_bl_0_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.6
		// Penguin
		GameObject t_Penguin = (GameObject) Object.Instantiate(m_PenguinA, Vector3.zero, Quaternion.identity);
		// The penguin is named "CagedObject" and placed at (0, 0.5, 1.5) inside the cage, the same
		// spot in all four methods, below the lowest block row at y 5.
		t_Penguin.name = "CagedObject";
		t_Penguin.transform.parent = t_Cage.transform;
		t_Penguin.transform.position = new Vector3(0f, 0.5f, 1.5f);
		
		// Instantiate gives the clone a generated name, so the cage is renamed here. The cage is
		// parented and moved only after all children are placed; moving it earlier would make the
		// positions set above land relative to the world instead of the cage.
		t_Cage.name = "Cage";
		t_Cage.transform.parent = t_Target.transform;
		// All children shift with the cage: the top block set at (0, 9, 1.75) ends at world
		// (-0.75, 9, 1.5).
		t_Cage.transform.position = new Vector3(-0.75f, 0, -0.25f);
		
		// The root never left the origin, so these two lines leave every child where it is, and
		// the cage's position equals its offset within the root.
		t_Target.transform.position = Vector3.zero;
		t_Target.transform.rotation = Quaternion.identity;
		return t_Target;
	}

	/// <summary>
	/// Builds a cage with twelve blocks (one BL block on top, four TR blocks at y 7 and seven BR
	/// blocks at y 5) plus the penguin. It then turns the cage about the y axis and moves it to
	/// (10.75, 0, -0.5).
	/// </summary>
	GameObject InstantiateTarget_01()
	{
		GameObject t_Target = new GameObject();
		t_Target.name = "Target";
		t_Target.tag = "Target";

		// OBJECT 0
		// Cage
		GameObject t_Cage = (GameObject) Object.Instantiate(m_Cage_1_0, Vector3.zero, Quaternion.identity);
		
		// OBJECT 0.0
		// Breakable_bl_1
		GameObject t_Breakable_bl_1 = (GameObject) Object.Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
		t_Breakable_bl_1.name = "Breakable_BL";
		t_Breakable_bl_1.transform.parent = t_Cage.transform;
		// The single BL block sits highest, at y 9, above the TR blocks at y 7 and the BR layer at
		// y 5.
		t_Breakable_bl_1.transform.position = new Vector3(0, 9, 1);
		
		Breakable t_Breakable_bl_1_Breakable = t_Breakable_bl_1.GetComponent<Breakable>();
		// BL blocks get the BL effect; in this method each prefab is paired with the vfx field of
		// the same kind.
		t_Breakable_bl_1_Breakable.BlockExplosion = m_Breakable_vfx_bl;
		
		
		// OBJECT 0.1
		// Breakable_br_0
		GameObject t_Breakable_br_0 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		t_Breakable_br_0.name = "Breakable_BR";
		t_Breakable_br_0.transform.parent = t_Cage.transform;
		// The BR layer at y 5 is a cross centred on (0, 5, 1): x runs -2.5, -1, 0, 1 and 2.5 at z
		// 1, and z takes -0.5 and 2.5 at x 0.
		t_Breakable_br_0.transform.position = new Vector3(-2.5f, 5, 1f);
		
		Breakable t_Breakable_br_0_Breakable = t_Breakable_br_0.GetComponent<Breakable>();
		t_Breakable_br_0_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.2
		// Breakable_tr_2
		GameObject t_Breakable_tr_2 = (GameObject) Object.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		t_Breakable_tr_2.name = "Breakable_TR";
		t_Breakable_tr_2.transform.parent = t_Cage.transform;
		// The four TR blocks form a diamond around (0, 7, 1): 0.75 either way along z at x 0, and
		// 1.75 to each side along x at z 1.
		t_Breakable_tr_2.transform.position = new Vector3(0, 7, 0.25f);
		
		Breakable t_Breakable_tr_2_Breakable = t_Breakable_tr_2.GetComponent<Breakable>();
		t_Breakable_tr_2_Breakable.BlockExplosion = m_Breakable_vfx_tr;
		
		
		// OBJECT 0.3
		// Penguin
		GameObject t_Penguin = (GameObject) Object.Instantiate(m_PenguinA, Vector3.zero, Quaternion.identity);
		t_Penguin.name = "CagedObject";
		t_Penguin.transform.parent = t_Cage.transform;
		// In this method the penguin is the fourth object added to the cage, after three blocks
		// and before the rest; Unity appends each newly parented object as the last sibling.
		t_Penguin.transform.position = new Vector3(0f, 0.5f, 1.5f);
		
		// OBJECT 0.0
		// Breakable_br_1_2
		GameObject t_Breakable_br_1_2 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		t_Breakable_br_1_2.name = "Breakable_BR";
		t_Breakable_br_1_2.transform.parent = t_Cage.transform;
		// One arm of the BR cross, 1.5 along -z from its centre at (0, 5, 1).
		t_Breakable_br_1_2.transform.position = new Vector3(0, 5, -0.5f);
		
		Breakable t_Breakable_br_1_2_Breakable = t_Breakable_br_1_2.GetComponent<Breakable>();
		t_Breakable_br_1_2_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.1
		// Breakable_br_1_1_0
		GameObject t_Breakable_br_1_1_0 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		t_Breakable_br_1_1_0.name = "Breakable_BR";
		t_Breakable_br_1_1_0.transform.parent = t_Cage.transform;
		t_Breakable_br_1_1_0.transform.position = new Vector3(0, 5, 1);
		
		Breakable t_Breakable_br_1_1_0_Breakable = t_Breakable_br_1_1_0.GetComponent<Breakable>();
		t_Breakable_br_1_1_0_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.2
		// Breakable_br_1_1
		GameObject t_Breakable_br_1_1 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		t_Breakable_br_1_1.name = "Breakable_BR";
		t_Breakable_br_1_1.transform.parent = t_Cage.transform;
		t_Breakable_br_1_1.transform.position = new Vector3(2.5f, 5, 1f);
		
		Breakable t_Breakable_br_1_1_Breakable = t_Breakable_br_1_1.GetComponent<Breakable>();
		t_Breakable_br_1_1_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.3
		// Breakable_br_1_0_0
		GameObject t_Breakable_br_1_0_0 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		t_Breakable_br_1_0_0.name = "Breakable_BR";
		t_Breakable_br_1_0_0.transform.parent = t_Cage.transform;
		t_Breakable_br_1_0_0.transform.position = new Vector3(-1, 5, 1);
		
		Breakable t_Breakable_br_1_0_0_Breakable = t_Breakable_br_1_0_0.GetComponent<Breakable>();
		t_Breakable_br_1_0_0_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.4
		// Breakable_br_1_0
		GameObject t_Breakable_br_1_0 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		t_Breakable_br_1_0.name = "Breakable_BR";
		t_Breakable_br_1_0.transform.parent = t_Cage.transform;
		t_Breakable_br_1_0.transform.position = new Vector3(1, 5, 1);
		
		Breakable t_Breakable_br_1_0_Breakable = t_Breakable_br_1_0.GetComponent<Breakable>();
		t_Breakable_br_1_0_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.5
		// Breakable_br_1
		GameObject t_Breakable_br_1 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		t_Breakable_br_1.name = "Breakable_BR";
		t_Breakable_br_1.transform.parent = t_Cage.transform;
		// The opposite arm of the cross, 1.5 along +z from the centre.
		t_Breakable_br_1.transform.position = new Vector3(0f, 5, 2.5f);
		
		Breakable t_Breakable_br_1_Breakable = t_Breakable_br_1.GetComponent<Breakable>();
		t_Breakable_br_1_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.6
		// Breakable_tr_0
		GameObject t_Breakable_tr_0 = (GameObject) Object.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		t_Breakable_tr_0.name = "Breakable_TR";
		t_Breakable_tr_0.transform.parent = t_Cage.transform;
		t_Breakable_tr_0.transform.position = new Vector3(0, 7, 1.75f);
		
		Breakable t_Breakable_tr_0_Breakable = t_Breakable_tr_0.GetComponent<Breakable>();
		t_Breakable_tr_0_Breakable.BlockExplosion = m_Breakable_vfx_tr;
		
		
		// OBJECT 0.7
		// Breakable_tr_1
		GameObject t_Breakable_tr_1 = (GameObject) Object.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		t_Breakable_tr_1.name = "Breakable_TR";
		t_Breakable_tr_1.transform.parent = t_Cage.transform;
		t_Breakable_tr_1.transform.position = new Vector3(1.75f, 7, 1f);
		
		Breakable t_Breakable_tr_1_Breakable = t_Breakable_tr_1.GetComponent<Breakable>();
		t_Breakable_tr_1_Breakable.BlockExplosion = m_Breakable_vfx_tr;
		
		
		// OBJECT 0.8
		// Breakable_tr_0_0
		GameObject t_Breakable_tr_0_0 = (GameObject) Object.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		t_Breakable_tr_0_0.name = "Breakable_TR";
		t_Breakable_tr_0_0.transform.parent = t_Cage.transform;
		t_Breakable_tr_0_0.transform.position = new Vector3(-1.75f, 7, 1f);
		
		Breakable t_Breakable_tr_0_0_Breakable = t_Breakable_tr_0_0.GetComponent<Breakable>();
		t_Breakable_tr_0_0_Breakable.BlockExplosion = m_Breakable_vfx_tr;
		
		
		t_Cage.name = "Cage";
		t_Cage.transform.parent = t_Target.transform;
		t_Cage.transform.position = new Vector3(10.75f, 0, -0.5f);
		// Quaternion components are (x, y, z, w). With only y and w non-zero this is a turn about
		// the vertical axis of roughly 2 × atan(0.17 / 0.98) ≈ 20 degrees, and every block turns
		// with the cage around the cage's origin.
		t_Cage.transform.rotation = new Quaternion(0f, 0.17f, 0f, -0.98f);
		
		// The root stays at the origin, so the cage's position and turn above are also its world
		// placement.
		t_Target.transform.position = Vector3.zero;
		t_Target.transform.rotation = Quaternion.identity;
		return t_Target;
	}

	/// <summary>
	/// Builds an anchor carrying a PendulumController and a cage with ten blocks and the penguin.
	/// The cage is the anchor's sibling under the root, not its child, and both are turned about 30
	/// degrees about the y axis.
	/// </summary>
	GameObject InstantiateTarget_02()
	{
		GameObject t_Target = new GameObject();
		t_Target.name = "Target";
		t_Target.tag = "Target";

		// OBJECT 0
		// Anchor
		GameObject t_Anchor = (GameObject) Object.Instantiate(m_Anchor, Vector3.zero, Quaternion.identity);
		t_Anchor.name = "Anchor";
		// The anchor is parented straight to the root, which is still at the origin, so (-11, 72,
		// 5) is both its world position and its offset in the root.
		t_Anchor.transform.parent = t_Target.transform;
		t_Anchor.transform.position = new Vector3(-11, 72, 5);
		// (0, 0.26, 0, 0.97) turns about the y axis by roughly 2 × atan(0.26 / 0.97) ≈ 30 degrees,
		// the same turn the cage gets further down.
		t_Anchor.transform.rotation = new Quaternion(0f, 0.26f, 0f, 0.97f);
		// The anchor prefab must carry a PendulumController for these settings to be applied.
		PendulumController t_PendulumController = t_Anchor.GetComponent<PendulumController>();
		// These values overwrite whatever the prefab's component held: the limits run from -6 to
		// 8.5, a span of 14.5, with CycleTime 1.0.
		t_PendulumController.MinAngle = -6;
		t_PendulumController.MaxAngle = 8.5f;
		t_PendulumController.CycleTime = 1.0f;
		
		// OBJECT 0.0
		// Cage
		GameObject t_Cage = (GameObject) Object.Instantiate(m_Cage_1_0, Vector3.zero, Quaternion.identity);
		
		// OBJECT 0.0.0
		// Breakable_br_2_1_0
		GameObject t_Breakable_br_2_1_0 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		t_Breakable_br_2_1_0.name = "Breakable_BR";
		t_Breakable_br_2_1_0.transform.parent = t_Cage.transform;
		// The six BR blocks lie in one layer at y 5: three at z 0.5 (x -1.25, 0, 1.25), two at z
		// 1.5 (x ±0.75) and one at z 2.5, x 0, a triangle narrowing as z grows.
		t_Breakable_br_2_1_0.transform.position = new Vector3(0.75f, 5, 1.5f);
		
		Breakable t_Breakable_br_2_1_0_Breakable = t_Breakable_br_2_1_0.GetComponent<Breakable>();
		t_Breakable_br_2_1_0_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.0.1
		// Breakable_br_2_1
		GameObject t_Breakable_br_2_1 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		t_Breakable_br_2_1.name = "Breakable_BR";
		t_Breakable_br_2_1.transform.parent = t_Cage.transform;
		t_Breakable_br_2_1.transform.position = new Vector3(-1.25f, 5, 0.5f);
		
		Breakable t_Breakable_br_2_1_Breakable = t_Breakable_br_2_1.GetComponent<Breakable>();
		t_Breakable_br_2_1_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.0.2
		// Breakable_br_2_0
		GameObject t_Breakable_br_2_0 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		t_Breakable_br_2_0.name = "Breakable_BR";
		t_Breakable_br_2_0.transform.parent = t_Cage.transform;
		t_Breakable_br_2_0.transform.position = new Vector3(0, 5, 2.5f);
		
		Breakable t_Breakable_br_2_0_Breakable = t_Breakable_br_2_0.GetComponent<Breakable>();
		t_Breakable_br_2_0_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.0.3
		// Breakable_br_1_0
		GameObject t_Breakable_br_1_0 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		t_Breakable_br_1_0.name = "Breakable_BR";
		t_Breakable_br_1_0.transform.parent = t_Cage.transform;
		t_Breakable_br_1_0.transform.position = new Vector3(1.25f, 5, 0.5f);
		
		Breakable t_Breakable_br_1_0_Breakable = t_Breakable_br_1_0.GetComponent<Breakable>();
		t_Breakable_br_1_0_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.0.4
		// Breakable_tr_2_2
		GameObject t_Breakable_tr_2_2 = (GameObject) Object.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		t_Breakable_tr_2_2.name = "Breakable_TR";
		t_Breakable_tr_2_2.transform.parent = t_Cage.transform;
		t_Breakable_tr_2_2.transform.position = new Vector3(0, 7, 2f);
		// Each TR block here is also turned about y, by about 2 × atan(0.38 / 0.92) ≈ 45 degrees
		// relative to the still-unrotated cage. Once the cage turns 30 degrees, the block ends at
		// about 75 degrees in world space.
		t_Breakable_tr_2_2.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);

		Breakable t_Breakable_tr_2_2_Breakable = t_Breakable_tr_2_2.GetComponent<Breakable>();
		t_Breakable_tr_2_2_Breakable.BlockExplosion = m_Breakable_vfx_tr;

		
		// OBJECT 0.0.5
		// Breakable_tr_2_1
		GameObject t_Breakable_tr_2_1 = (GameObject) Object.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		t_Breakable_tr_2_1.name = "Breakable_TR";
		t_Breakable_tr_2_1.transform.parent = t_Cage.transform;
		// The three TR blocks sit at y 7 in a triangle: x 0 at z 2, and x ±0.75 at z 1.
		t_Breakable_tr_2_1.transform.position = new Vector3(0.75f, 7, 1f);
		t_Breakable_tr_2_1.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
		
		Breakable t_Breakable_tr_2_1_Breakable = t_Breakable_tr_2_1.GetComponent<Breakable>();
		t_Breakable_tr_2_1_Breakable.BlockExplosion = m_Breakable_vfx_tr;
		
		
		// OBJECT 0.0.6
		// Breakable_tr_2_0
		GameObject t_Breakable_tr_2_0 = (GameObject) Object.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		t_Breakable_tr_2_0.name = "Breakable_TR";
		t_Breakable_tr_2_0.transform.parent = t_Cage.transform;
		t_Breakable_tr_2_0.transform.position = new Vector3(-0.75f, 7, 1f);
		t_Breakable_tr_2_0.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
		
		Breakable t_Breakable_tr_2_0_Breakable = t_Breakable_tr_2_0.GetComponent<Breakable>();
		t_Breakable_tr_2_0_Breakable.BlockExplosion = m_Breakable_vfx_tr;

		
		// OBJECT 0.0.7
		// Penguin
		GameObject t_PenguinObj = (GameObject) Object.Instantiate(m_PenguinA, Vector3.zero, Quaternion.identity);
		// The penguin is the eighth object added to this cage, after the TR blocks and before the
		// BL block and the last two BR blocks.
		t_PenguinObj.name = "CagedObject";
		t_PenguinObj.transform.parent = t_Cage.transform;
		t_PenguinObj.transform.position = new Vector3(0f, 0.5f, 1.5f);
		
		// OBJECT 0.0.8
		// Breakable_bl
		GameObject t_Breakable_bl_0 = (GameObject) Object.Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
		t_Breakable_bl_0.name = "Breakable_BL";
		t_Breakable_bl_0.transform.parent = t_Cage.transform;
		// The BL block again caps the stack, at y 9.
		t_Breakable_bl_0.transform.position = new Vector3(0, 9, 1.25f);
		
		Breakable t_Breakable_bl_0_Breakable = t_Breakable_bl_0.GetComponent<Breakable>();
		t_Breakable_bl_0_Breakable.BlockExplosion = m_Breakable_vfx_bl;
		
		
		// OBJECT 0.0.9
		// Breakable_br_0
		GameObject t_Breakable_br_0 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		t_Breakable_br_0.name = "Breakable_BR";
		t_Breakable_br_0.transform.parent = t_Cage.transform;
		t_Breakable_br_0.transform.position = new Vector3(-0.75f, 5, 1.5f);
		
		Breakable t_Breakable_br_0_Breakable = t_Breakable_br_0.GetComponent<Breakable>();
		t_Breakable_br_0_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.0.10
		// Breakable_br_1
		GameObject t_Breakable_br_1 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		t_Breakable_br_1.name = "Breakable_BR";
		t_Breakable_br_1.transform.parent = t_Cage.transform;
		t_Breakable_br_1.transform.position = new Vector3(0, 5, 0.5f);
		
		Breakable t_Breakable_br_1_Breakable = t_Breakable_br_1.GetComponent<Breakable>();
		t_Breakable_br_1_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// The cage is parented to the root, not to the anchor, so changes to the anchor's
		// transform do not pass to the cage through this hierarchy.
		t_Cage.name = "Cage";
		t_Cage.transform.parent = t_Target.transform;
		// (-12, 0, -1) puts the cage 1 unit off the anchor's x, 6 units off its z and 72 below it.
		t_Cage.transform.position = new Vector3(-12, 0, -1f);
		t_Cage.transform.rotation = new Quaternion(0f, 0.26f, 0f, 0.97f);

		t_Target.transform.position = Vector3.zero;
		t_Target.transform.rotation = Quaternion.identity;
		return t_Target;
	}

	/// <summary>
	/// Builds the largest set: eighteen blocks in one flat wall at z 2 plus the penguin, next to an
	/// anchor with a PendulumController. The cage takes the same position as in
	/// InstantiateTarget_01.
	/// </summary>
	GameObject InstantiateTarget_03()
	{
		GameObject t_Target = new GameObject();
		t_Target.name = "Target";
		t_Target.tag = "Target";

		// OBJECT 0
		// Anchor
		GameObject t_Anchor = (GameObject) Object.Instantiate(m_Anchor, Vector3.zero, Quaternion.identity);
		t_Anchor.name = "Anchor";
		t_Anchor.transform.parent = t_Target.transform;
		// The anchor shares the cage's x of 10.75 and sits 72 up and 5.5 further along z than the
		// cage.
		t_Anchor.transform.position = new Vector3(10.75f, 72, 5);
		// This is the same turn as InstantiateTarget_01's cage, about 20 degrees about y.
		t_Anchor.transform.rotation = new Quaternion(0f, 0.17f, 0f, -0.98f);
		PendulumController t_PendulumController = t_Anchor.GetComponent<PendulumController>();
		// The limits run from -10 to 7, a span of 17, wider than the 14.5 in InstantiateTarget_02,
		// with the same CycleTime.
		t_PendulumController.MinAngle = -10f;
		t_PendulumController.MaxAngle = 7f;
		t_PendulumController.CycleTime = 1.0f;
		
		// OBJECT 0.0
		// Cage
		GameObject t_Cage = (GameObject) Object.Instantiate(m_Cage_1_0, Vector3.zero, Quaternion.identity);
		
		// OBJECT 0.0.0
		// Breakable_bl_1
		GameObject t_Breakable_bl_1 = (GameObject) Object.Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
		t_Breakable_bl_1.name = "Breakable_BL";
		t_Breakable_bl_1.transform.parent = t_Cage.transform;
		// Every block in this wall has z 2 and sits on a grid 1.2 apart in x. Rows at y 5 and y 9
		// have five slots (x -2.4 to 2.4), and rows at y 7 and y 11 have four slots shifted half a
		// step (x ±0.6 and ±1.8), 18 in all.
		t_Breakable_bl_1.transform.position = new Vector3(0.6f, 7, 2);
		
		Breakable t_Breakable_bl_1_Breakable = t_Breakable_bl_1.GetComponent<Breakable>();
		t_Breakable_bl_1_Breakable.BlockExplosion = m_Breakable_vfx_bl;
		
		
		// OBJECT 0.0.1
		// Breakable_bl_0
		GameObject t_Breakable_bl_0 = (GameObject) Object.Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
		t_Breakable_bl_0.name = "Breakable_BL";
		t_Breakable_bl_0.transform.parent = t_Cage.transform;
		// The two BL blocks fill the middle slots of the y 7 row, flanked by BR blocks at x ±1.8.
		t_Breakable_bl_0.transform.position = new Vector3(-0.6f, 7, 2);
		
		Breakable t_Breakable_bl_0_Breakable = t_Breakable_bl_0.GetComponent<Breakable>();
		t_Breakable_bl_0_Breakable.BlockExplosion = m_Breakable_vfx_bl;
		
		
		// OBJECT 0.0.2
		// Breakable_br_10_6
		GameObject t_Breakable_br_10_6 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		t_Breakable_br_10_6.name = "Breakable_BR";
		t_Breakable_br_10_6.transform.parent = t_Cage.transform;
		// The top row at y 11 holds four BR blocks (x ±0.6 and ±1.8), set up in two separate
		// places in this method.
		t_Breakable_br_10_6.transform.position = new Vector3(1.8f, 11, 2);
		
		Breakable t_Breakable_br_10_6_Breakable = t_Breakable_br_10_6.GetComponent<Breakable>();
		t_Breakable_br_10_6_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.0.3
		// Breakable_br_10_5
		GameObject t_Breakable_br_10_5 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		t_Breakable_br_10_5.name = "Breakable_BR";
		t_Breakable_br_10_5.transform.parent = t_Cage.transform;
		t_Breakable_br_10_5.transform.position = new Vector3(-1.8f, 11, 2);
		
		Breakable t_Breakable_br_10_5_Breakable = t_Breakable_br_10_5.GetComponent<Breakable>();
		t_Breakable_br_10_5_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.0.4
		// Breakable_br_10_4
		GameObject t_Breakable_br_10_4 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		t_Breakable_br_10_4.name = "Breakable_BR";
		t_Breakable_br_10_4.transform.parent = t_Cage.transform;
		// Row y 9 has BR blocks at x ±1.2 and ±2.4, with a TR block in its centre slot at x 0.
		t_Breakable_br_10_4.transform.position = new Vector3(2.4f, 9, 2);
		
		Breakable t_Breakable_br_10_4_Breakable = t_Breakable_br_10_4.GetComponent<Breakable>();
		t_Breakable_br_10_4_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.0.5
		// Breakable_br_10_3
		GameObject t_Breakable_br_10_3 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		t_Breakable_br_10_3.name = "Breakable_BR";
		t_Breakable_br_10_3.transform.parent = t_Cage.transform;
		t_Breakable_br_10_3.transform.position = new Vector3(-1.2f, 9, 2);
		
		Breakable t_Breakable_br_10_3_Breakable = t_Breakable_br_10_3.GetComponent<Breakable>();
		t_Breakable_br_10_3_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.0.6
		// Breakable_br_10_2
		GameObject t_Breakable_br_10_2 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		t_Breakable_br_10_2.name = "Breakable_BR";
		t_Breakable_br_10_2.transform.parent = t_Cage.transform;
		t_Breakable_br_10_2.transform.position = new Vector3(-2.4f, 9, 2);
		
		Breakable t_Breakable_br_10_2_Breakable = t_Breakable_br_10_2.GetComponent<Breakable>();
		t_Breakable_br_10_2_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.0.7
		// Breakable_br_10_1
		GameObject t_Breakable_br_10_1 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		t_Breakable_br_10_1.name = "Breakable_BR";
		t_Breakable_br_10_1.transform.parent = t_Cage.transform;
		// Row y 5 alternates BR blocks at x ±1.2 with TR blocks at x -2.4, 0 and 2.4.
		t_Breakable_br_10_1.transform.position = new Vector3(1.2f, 5f, 2);
		
		Breakable t_Breakable_br_10_1_Breakable = t_Breakable_br_10_1.GetComponent<Breakable>();
		t_Breakable_br_10_1_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.0.8
		// Breakable_br_10_0
		GameObject t_Breakable_br_10_0 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		t_Breakable_br_10_0.name = "Breakable_BR";
		t_Breakable_br_10_0.transform.parent = t_Cage.transform;
		t_Breakable_br_10_0.transform.position = new Vector3(-1.2f, 5, 2);
		
		Breakable t_Breakable_br_10_0_Breakable = t_Breakable_br_10_0.GetComponent<Breakable>();
		t_Breakable_br_10_0_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.0.9
		// Breakable_br_9_7
		GameObject t_Breakable_br_9_7 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		t_Breakable_br_9_7.name = "Breakable_BR";
		t_Breakable_br_9_7.transform.parent = t_Cage.transform;
		t_Breakable_br_9_7.transform.position = new Vector3(-1.8f, 7, 2);
		
		Breakable t_Breakable_br_9_7_Breakable = t_Breakable_br_9_7.GetComponent<Breakable>();
		t_Breakable_br_9_7_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.0.10
		// Breakable_br_9_6
		GameObject t_Breakable_br_9_6 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		t_Breakable_br_9_6.name = "Breakable_BR";
		t_Breakable_br_9_6.transform.parent = t_Cage.transform;
		t_Breakable_br_9_6.transform.position = new Vector3(0.6f, 11, 2);
		
		Breakable t_Breakable_br_9_6_Breakable = t_Breakable_br_9_6.GetComponent<Breakable>();
		t_Breakable_br_9_6_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.0.11
		// Breakable_br_9_5
		GameObject t_Breakable_br_9_5 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		t_Breakable_br_9_5.name = "Breakable_BR";
		t_Breakable_br_9_5.transform.parent = t_Cage.transform;
		t_Breakable_br_9_5.transform.position = new Vector3(-0.6f, 11, 2);
		
		Breakable t_Breakable_br_9_5_Breakable = t_Breakable_br_9_5.GetComponent<Breakable>();
		t_Breakable_br_9_5_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.0.12
		// Breakable_br_9_4
		GameObject t_Breakable_br_9_4 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		t_Breakable_br_9_4.name = "Breakable_BR";
		t_Breakable_br_9_4.transform.parent = t_Cage.transform;
		t_Breakable_br_9_4.transform.position = new Vector3(1.2f, 9, 2);
		
		Breakable t_Breakable_br_9_4_Breakable = t_Breakable_br_9_4.GetComponent<Breakable>();
		t_Breakable_br_9_4_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.0.13
		// Breakable_br_9_3
		GameObject t_Breakable_br_9_3 = (GameObject) Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		t_Breakable_br_9_3.name = "Breakable_BR";
		t_Breakable_br_9_3.transform.parent = t_Cage.transform;
		t_Breakable_br_9_3.transform.position = new Vector3(1.8f, 7, 2);
		
		Breakable t_Breakable_br_9_3_Breakable = t_Breakable_br_9_3.GetComponent<Breakable>();
		t_Breakable_br_9_3_Breakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		// OBJECT 0.0.14
		// Breakable_tr_0_0_3
		GameObject t_Breakable_tr_0_0_3 = (GameObject) Object.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		t_Breakable_tr_0_0_3.name = "Breakable_TR";
		t_Breakable_tr_0_0_3.transform.parent = t_Cage.transform;
		// The centre slot of row y 9, the only TR block above row y 5.
		t_Breakable_tr_0_0_3.transform.position = new Vector3(0, 9, 2);

		Breakable t_Breakable_tr_0_0_3_Breakable = t_Breakable_tr_0_0_3.GetComponent<Breakable>();
		t_Breakable_tr_0_0_3_Breakable.BlockExplosion = m_Breakable_vfx_tr;
	
		
		// OBJECT 0.0.15
		// Breakable_tr_0_0_2
		GameObject t_Breakable_tr_0_0_2 = (GameObject) Object.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		t_Breakable_tr_0_0_2.name = "Breakable_TR";
		t_Breakable_tr_0_0_2.transform.parent = t_Cage.transform;
		t_Breakable_tr_0_0_2.transform.position = new Vector3(2.4f, 5, 2);
		
		Breakable t_Breakable_tr_0_0_2_Breakable = t_Breakable_tr_0_0_2.GetComponent<Breakable>();
		t_Breakable_tr_0_0_2_Breakable.BlockExplosion = m_Breakable_vfx_tr;
		
		
		// OBJECT 0.0.16
		// Breakable_tr_0_0_1
		GameObject t_Breakable_tr_0_0_1 = (GameObject) Object.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		t_Breakable_tr_0_0_1.name = "Breakable_TR";
		t_Breakable_tr_0_0_1.transform.parent = t_Cage.transform;
		t_Breakable_tr_0_0_1.transform.position = new Vector3(0, 5, 2);
		
		Breakable t_Breakable_tr_0_0_1_Breakable = t_Breakable_tr_0_0_1.GetComponent<Breakable>();
		t_Breakable_tr_0_0_1_Breakable.BlockExplosion = m_Breakable_vfx_tr;
		
		
		// OBJECT 0.0.17
		// Breakable_tr_0_0_0
		GameObject t_Breakable_tr_0_0_0 = (GameObject) Object.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		t_Breakable_tr_0_0_0.name = "Breakable_TR";
		t_Breakable_tr_0_0_0.transform.parent = t_Cage.transform;
		t_Breakable_tr_0_0_0.transform.position = new Vector3(-2.4f, 5, 2);
		
		Breakable t_Breakable_tr_0_0_0_Breakable = t_Breakable_tr_0_0_0.GetComponent<Breakable>();
		t_Breakable_tr_0_0_0_Breakable.BlockExplosion = m_Breakable_vfx_tr;
		
		
		// OBJECT 0.0.18
		// Penguin
		GameObject t_Penguin = (GameObject) Object.Instantiate(m_PenguinA, Vector3.zero, Quaternion.identity);
		t_Penguin.name = "CagedObject";
		t_Penguin.transform.parent = t_Cage.transform;
		// The penguin is the last of nineteen objects added to this cage, at z 1.5, half a unit
		// short of the wall's z 2.
		t_Penguin.transform.position = new Vector3(0f, 0.5f, 1.5f);
		
		t_Cage.name = "Cage";
		t_Cage.transform.parent = t_Target.transform;
		t_Cage.transform.position = new Vector3(10.75f, 0, -0.5f);
		// (0, -0.17, 0, 0.98) is the negative of the anchor's (0, 0.17, 0, -0.98). A quaternion
		// and its negative describe the same rotation, so cage and anchor share one turn of about
		// 20 degrees about y.
		t_Cage.transform.rotation = new Quaternion(0f, -0.17f, 0f, 0.98f);
		
		// The root stays at the origin, so the anchor and cage keep in world space the positions
		// given above.
		t_Target.transform.position = Vector3.zero;
		t_Target.transform.rotation = Quaternion.identity;
		return t_Target;
	}
}
