/*
 * Builds one level's scene objects from the partial class's prefab fields, all under a single new
 * root tagged "Target" that the method returns. It fills a cage prefab with forty breakable blocks
 * and one caged object, then fills a canister prefab with forty more blocks. Each container is
 * filled while it still sits at the origin, and only then is it named, parented to the root and
 * moved, so its children travel with it. Six cannons are then placed directly under the root, and
 * a RollingController is added to the root with three numeric settings. Every block gets the same
 * m_Breakable_vfx_br reference in its BlockExplosion field.
 */
using UnityEngine;

public partial class LevelTargets : MonoBehaviour {
	/// <summary>
	/// Returns the finished root. Instantiate throws on a null original, so m_Cage_2_0,
	/// m_Breakable_br, m_PenguinJ, m_Canister_2_0 and m_Cannon must all be set before this runs.
	/// The block prefab must also carry a Breakable component. If any of these fails partway, the
	/// objects created up to that point stay in the scene.
	/// </summary>
	private GameObject InstantiateTarget_59()
	{
		// A GameObject created with new starts at the world origin with identity rotation. The
		// root therefore adds no offset while the containers and cannons are placed under it.
		GameObject targets = new GameObject();
		targets.name = "Target";
		// Unity throws when a tag is not defined in the project's tag list, so "Target" must exist
		// there.
		targets.tag = "Target";
		
		// The cage is instantiated at the origin with identity rotation and stays there until all
		// its children are added. While it stays there, the world positions given to the blocks
		// below are exactly their offsets from the cage, which is what lets the cage be moved
		// later as one unit.
		GameObject cage = (GameObject)Instantiate((GameObject)m_Cage_2_0, Vector3.zero, Quaternion.identity);
		// One variable is reused for all eighty blocks. Each block stays in the scene through its
		// parent in the hierarchy, not through this variable.
		GameObject breakable;
		
		
		//Breakable_BR - Object 1
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		// Every block in both containers gets this same name, so a search by name returns only one
		// of them and cannot tell them apart.
		breakable.name = "Breakable_BR";
		// Assigning transform.parent keeps the block's world pose. With the cage at the origin,
		// the block is still at (0, 0, 0) until the next line moves it.
		breakable.transform.parent = cage.transform;
		// The cage blocks are stacked in height layers. y = 5 fills a full 6-by-4 grid with x from
		// -2.5 to 2.5 in steps of 1 and z from -1 to 2, y = 7 holds nine blocks, y = 9 holds four
		// and y = 11 holds three, forty in all. Worked example: this block ends at world (1.5 -
		// 13.5, 5, 2) = (-12, 5, 2) once the cage is moved.
		breakable.transform.position = new Vector3(1.5f, 5.0f, 2.0f);
		// GetComponent returns null when the instance has no Breakable. In that case the next line
		// throws a NullReferenceException.
		Breakable br1 = breakable.GetComponent<Breakable>();
		// This assigns a reference to the shared effect object held in m_Breakable_vfx_br. All
		// forty cage blocks point at that same object.
		br1.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 2
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		// One of the three blocks on the top layer at y = 11. All three share z = -1 and sit at x
		// = -1.25, 0 and 1.25.
		breakable.transform.position = new Vector3(0.0f, 11.0f, -1.0f);
		Breakable br2 = breakable.GetComponent<Breakable>();
		br2.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 3
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		// Bottom-layer block at y = 5. Together with the other twenty-three y = 5 blocks it covers
		// every x, z pair of the 6-by-4 grid exactly once.
		breakable.transform.position = new Vector3(0.5f, 5.0f, 0.0f);
		Breakable br3 = breakable.GetComponent<Breakable>();
		br3.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 4
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(-2.5f, 5.0f, 0.0f);
		Breakable br4 = breakable.GetComponent<Breakable>();
		br4.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 5
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(0.5f, 5.0f, -1.0f);
		Breakable br5 = breakable.GetComponent<Breakable>();
		br5.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 6
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(-0.5f, 5.0f, 0.0f);
		Breakable br6 = breakable.GetComponent<Breakable>();
		br6.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 7
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(-2.5f, 5.0f, -1.0f);
		Breakable br7 = breakable.GetComponent<Breakable>();
		br7.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 8
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(-1.5f, 5.0f, 1.0f);
		Breakable br8 = breakable.GetComponent<Breakable>();
		br8.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 9
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		// On the y = 7 layer the outer columns at x = 2.5 and x = -2.5 each hold four blocks, at z
		// = -0.5, 0.5 and 1.5 (x = 2.5) or z = -0.5, 0.5 and 1.5 (x = -2.5). These are half steps,
		// offset from the whole-number z values of the layer below.
		breakable.transform.position = new Vector3(2.5f, 7.0f, 0.5f);
		Breakable br9 = breakable.GetComponent<Breakable>();
		br9.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 10
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(-1.5f, 5.0f, -1.0f);
		Breakable br10 = breakable.GetComponent<Breakable>();
		br10.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 11
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(-2.5f, 7.0f, 1.5f);
		Breakable br11 = breakable.GetComponent<Breakable>();
		br11.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 12
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		// The other y = 7 blocks sit along z = -1 at x = -1.25, 0 and 1.25, the same x values used
		// on the top layer.
		breakable.transform.position = new Vector3(-1.25f, 7.0f, -1.0f);
		Breakable br12 = breakable.GetComponent<Breakable>();
		br12.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 13
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		// On the y = 9 layer, this block and its mirror at x = 0.6 are the two middle blocks at z
		// = -1. The outer pair uses x = ±1.75 at z = -0.5.
		breakable.transform.position = new Vector3(-0.6f, 9.0f, -1.0f);
		Breakable br13 = breakable.GetComponent<Breakable>();
		br13.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 14
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(1.5f, 5.0f, -1.0f);
		Breakable br14 = breakable.GetComponent<Breakable>();
		br14.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 15
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(-2.5f, 5.0f, 1.0f);
		Breakable br15 = breakable.GetComponent<Breakable>();
		br15.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 16
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(2.5f, 5.0f, 0.0f);
		Breakable br16 = breakable.GetComponent<Breakable>();
		br16.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 17
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(2.5f, 5.0f, -1.0f);
		Breakable br17 = breakable.GetComponent<Breakable>();
		br17.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 18
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(0.5f, 5.0f, 2.0f);
		Breakable br18 = breakable.GetComponent<Breakable>();
		br18.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 19
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(-0.5f, 5.0f, 2.0f);
		Breakable br19 = breakable.GetComponent<Breakable>();
		br19.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 20
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(2.5f, 5.0f, 2.0f);
		Breakable br20 = breakable.GetComponent<Breakable>();
		br20.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 21
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(1.25f, 11.0f, -1.0f);
		Breakable br21 = breakable.GetComponent<Breakable>();
		br21.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 22
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(-1.5f, 5.0f, 2.0f);
		Breakable br22 = breakable.GetComponent<Breakable>();
		br22.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 23
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(0.6f, 9.0f, -1.0f);
		Breakable br23 = breakable.GetComponent<Breakable>();
		br23.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 24
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(1.5f, 5.0f, 1.0f);
		Breakable br24 = breakable.GetComponent<Breakable>();
		br24.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 25
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(-1.25f, 11.0f, -1.0f);
		Breakable br25 = breakable.GetComponent<Breakable>();
		br25.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 26
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(-1.5f, 5.0f, 0.0f);
		Breakable br26 = breakable.GetComponent<Breakable>();
		br26.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 27
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(2.5f, 7.0f, -0.5f);
		Breakable br27 = breakable.GetComponent<Breakable>();
		br27.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 28
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(1.25f, 7.0f, -1.0f);
		Breakable br28 = breakable.GetComponent<Breakable>();
		br28.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 29
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(-2.5f, 7.0f, -0.5f);
		Breakable br29 = breakable.GetComponent<Breakable>();
		br29.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 30
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(-2.5f, 5.0f, 2.0f);
		Breakable br30 = breakable.GetComponent<Breakable>();
		br30.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 31
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(0.5f, 5.0f, 1.0f);
		Breakable br31 = breakable.GetComponent<Breakable>();
		br31.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 32
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		// Outer y = 9 block; it is mirrored by the block at x = 1.75 with the same y and z.
		breakable.transform.position = new Vector3(-1.75f, 9.0f, -0.5f);
		Breakable br32 = breakable.GetComponent<Breakable>();
		br32.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 33
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(1.75f, 9.0f, -0.5f);
		Breakable br33 = breakable.GetComponent<Breakable>();
		br33.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 34
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(-2.5f, 7.0f, 0.5f);
		Breakable br34 = breakable.GetComponent<Breakable>();
		br34.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 35
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(2.5f, 5.0f, 1.0f);
		Breakable br35 = breakable.GetComponent<Breakable>();
		br35.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 36
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(0.0f, 7.0f, -1.0f);
		Breakable br36 = breakable.GetComponent<Breakable>();
		br36.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 37
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(-0.5f, 5.0f, 1.0f);
		Breakable br37 = breakable.GetComponent<Breakable>();
		br37.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 38
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(-0.5f, 5.0f, -1.0f);
		Breakable br38 = breakable.GetComponent<Breakable>();
		br38.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 39
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(1.5f, 5.0f, 0.0f);
		Breakable br39 = breakable.GetComponent<Breakable>();
		br39.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 40
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = cage.transform;
		breakable.transform.position = new Vector3(2.5f, 7.0f, 1.5f);
		Breakable br40 = breakable.GetComponent<Breakable>();
		// Last of the forty cage blocks; the counts per layer are 24, 9, 4 and 3.
		br40.BlockExplosion = m_Breakable_vfx_br;
		
		//CagedObject - Object 1
		GameObject cagedObject = (GameObject)Instantiate((GameObject)m_PenguinJ, Vector3.zero, Quaternion.identity);
		cagedObject.name = "CagedObject";
		cagedObject.transform.parent = cage.transform;
		// At (0, 0.5, 1.5) it sits well below the lowest block layer at y = 5. It ends at world
		// (-13.5, 0.5, 1.5) after the cage moves.
		cagedObject.transform.position = new Vector3(0.0f, 0.5f, 1.5f);
		
		// Naming, parenting and moving come only after every child is attached. Because the cage's
		// rotation is never changed, setting its position shifts all 41 children by the same
		// (-13.5, 0, 0).
		cage.name = "Cage";
		// Parenting keeps the cage's world pose. Since the root is at the origin, the cage's local
		// and world positions match.
		cage.transform.parent = targets.transform;
		// The cage ends left of the origin, and the canister is placed at +13 on the other side.
		cage.transform.position = new Vector3(-13.5f, 0f, 0f);
		
		
		
		
		
		
		//Canister.Start
		GameObject canister = (GameObject)Instantiate((GameObject)m_Canister_2_0, Vector3.zero, Quaternion.identity);
		
		//Breakable_BR - Object 1
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		// The canister was instantiated at the origin with identity rotation, so, as with the
		// cage, its blocks can be placed by world coordinates before it is moved and turned.
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		// Canister blocks use z as their layer axis. z = 5 fills a 6-by-4 grid with x from -2.5 to
		// 2.5 and y from -2 to 1, z = 7 holds ten blocks, z = 9 holds four and z = 11 holds two,
		// forty in all. The canister's final turn maps a local (x, y, z) to (x, z, -y) before
		// adding 13 to x, so this block ends at world (11.5, 5, 0).
		breakable.transform.position = new Vector3(-1.5f, 0.0f, 5.0f);
		// (0.71, 0, 0, 0.71) is roughly a 90-degree turn about X. It is set while the canister has
		// identity rotation, so it is the block's world rotation at this point. The canister's
		// opposite turn later brings each block back to about identity.
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br41 = breakable.GetComponent<Breakable>();
		br41.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 2
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		// z = 7 block. After the canister turns, it ends at world (13.5, 7, -1), one of the blocks
		// in the row at height 7.
		breakable.transform.position = new Vector3(0.5f, 1.0f, 7.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br42 = breakable.GetComponent<Breakable>();
		br42.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 3
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(1.5f, 1.0f, 7.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br43 = breakable.GetComponent<Breakable>();
		br43.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 4
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		// One of the two blocks on the top layer at z = 11, both with y = 1. They end at world
		// height 11 with z = -1.
		breakable.transform.position = new Vector3(0.5f, 1.0f, 11.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br44 = breakable.GetComponent<Breakable>();
		br44.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 5
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		// The z = 7 blocks at x = ±2.5 use half-step y values of -1.5, -0.5 and 0.5. This one maps
		// to world (15.5, 7, 1.5).
		breakable.transform.position = new Vector3(2.5f, -1.5f, 7.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br45 = breakable.GetComponent<Breakable>();
		br45.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 6
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		// z = 9 block. The four on this layer all have y = 1 and x from -1.5 to 1.5, so they share
		// world z = -1.
		breakable.transform.position = new Vector3(0.5f, 1.0f, 9.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br46 = breakable.GetComponent<Breakable>();
		br46.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 7
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(-0.5f, 1.0f, 5.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br47 = breakable.GetComponent<Breakable>();
		br47.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 8
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(1.5f, 0.0f, 5.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br48 = breakable.GetComponent<Breakable>();
		br48.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 9
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(-2.5f, 1.0f, 5.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br49 = breakable.GetComponent<Breakable>();
		br49.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 10
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(-0.5f, 0.0f, 5.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br50 = breakable.GetComponent<Breakable>();
		br50.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 11
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(0.5f, 1.0f, 5.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br51 = breakable.GetComponent<Breakable>();
		br51.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 12
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		// Corner of the z = 5 grid at y = -2, which maps to world z = 2, the far edge of the
		// bottom layer.
		breakable.transform.position = new Vector3(0.5f, -2.0f, 5.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br52 = breakable.GetComponent<Breakable>();
		br52.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 13
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(-1.5f, 1.0f, 5.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br53 = breakable.GetComponent<Breakable>();
		br53.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 14
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(2.5f, -1.0f, 5.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br54 = breakable.GetComponent<Breakable>();
		br54.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 15
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(-1.5f, 1.0f, 7.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br55 = breakable.GetComponent<Breakable>();
		br55.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 16
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(-2.5f, -0.5f, 7.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br56 = breakable.GetComponent<Breakable>();
		br56.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 17
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(2.5f, 0.0f, 5.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br57 = breakable.GetComponent<Breakable>();
		br57.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 18
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(1.5f, -2.0f, 5.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br58 = breakable.GetComponent<Breakable>();
		br58.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 19
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(0.5f, -1.0f, 5.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br59 = breakable.GetComponent<Breakable>();
		br59.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 20
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(-0.5f, 1.0f, 9.0f);
		// The same rotation is repeated for every canister block. Any new block added here needs
		// it too, or it will end up turned about 90 degrees from the rest once the canister
		// rotates.
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br60 = breakable.GetComponent<Breakable>();
		br60.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 21
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(2.5f, -0.5f, 7.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br61 = breakable.GetComponent<Breakable>();
		br61.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 22
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(1.5f, -1.0f, 5.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br62 = breakable.GetComponent<Breakable>();
		br62.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 23
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(2.5f, 0.5f, 7.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br63 = breakable.GetComponent<Breakable>();
		br63.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 24
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(2.5f, -2.0f, 5.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br64 = breakable.GetComponent<Breakable>();
		br64.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 25
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(-0.5f, 1.0f, 7.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br65 = breakable.GetComponent<Breakable>();
		br65.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 26
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(-0.5f, -1.0f, 5.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br66 = breakable.GetComponent<Breakable>();
		br66.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 27
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(-2.5f, 0.5f, 7.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br67 = breakable.GetComponent<Breakable>();
		br67.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 28
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(-2.5f, 0.0f, 5.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br68 = breakable.GetComponent<Breakable>();
		br68.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 29
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(-1.5f, -2.0f, 5.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br69 = breakable.GetComponent<Breakable>();
		br69.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 30
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(1.5f, 1.0f, 5.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br70 = breakable.GetComponent<Breakable>();
		br70.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 31
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(0.5f, 0.0f, 5.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br71 = breakable.GetComponent<Breakable>();
		br71.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 32
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(-2.5f, -1.0f, 5.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br72 = breakable.GetComponent<Breakable>();
		br72.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 33
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(2.5f, 1.0f, 5.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br73 = breakable.GetComponent<Breakable>();
		br73.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 34
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(-2.5f, -2.0f, 5.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br74 = breakable.GetComponent<Breakable>();
		br74.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 35
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(-0.5f, -2.0f, 5.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br75 = breakable.GetComponent<Breakable>();
		br75.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 36
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(-1.5f, -1.0f, 5.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br76 = breakable.GetComponent<Breakable>();
		br76.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 37
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		// Second top-layer block. It maps to world (12.5, 11, -1).
		breakable.transform.position = new Vector3(-0.5f, 1.0f, 11.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br77 = breakable.GetComponent<Breakable>();
		br77.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 38
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(-1.5f, 1.0f, 9.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br78 = breakable.GetComponent<Breakable>();
		br78.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 39
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(1.5f, 1.0f, 9.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br79 = breakable.GetComponent<Breakable>();
		br79.BlockExplosion = m_Breakable_vfx_br;
		
		//Breakable_BR - Object 40
		breakable = (GameObject)Instantiate((GameObject)m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable.name = "Breakable_BR";
		breakable.transform.parent = canister.transform;
		breakable.transform.position = new Vector3(-2.5f, -1.5f, 7.0f);
		breakable.transform.rotation = new Quaternion(0.71f, 0.0f, 0.0f, 0.71f);
		Breakable br80 = breakable.GetComponent<Breakable>();
		// Last of the forty canister blocks; the counts per layer are 24, 10, 4 and 2.
		br80.BlockExplosion = m_Breakable_vfx_br;
		
		//Canister.End
		canister.name = "Canister";
		canister.transform.parent = targets.transform;
		// The position is set before the rotation. Changing the rotation afterwards turns the
		// canister about its own pivot, so it stays at (13, 0, 0).
		canister.transform.position = new Vector3(13f, 0f, 0f);
		// (-0.71, 0, 0, 0.71) is roughly -90 degrees about X. It swings the blocks around the
		// canister's pivot so their local z becomes world height, and it cancels the +90-degree
		// turn each block was given. Worked example: local (0.5, 1, 7) becomes (0.5, 7, -1), then
		// world (13.5, 7, -1).
		canister.transform.rotation = new Quaternion(-0.71f, 0f, 0f, 0.71f);
		
		
		
		//Cannons
		GameObject cannon;
		// Cannons go straight under the root with no container. Their positions and rotations are
		// already final world values because the root sits at the origin.
		cannon = (GameObject)Instantiate((GameObject)m_Cannon, Vector3.zero, Quaternion.identity);
		cannon.name = "Cannon";
		cannon.transform.parent = targets.transform;
		cannon.transform.position = new Vector3(20f, 2f, 8f);
		// This rotation mixes X, Y and Z, unlike the plain -90-degree turn about X used by the
		// four middle cannons. The cannon at x = -20 uses the same magnitudes with the signs of
		// the y and z components flipped, mirroring this one across x = 0.
		cannon.transform.rotation = new Quaternion(-0.65f, -0.29f, -0.29f, 0.65f);
		
		cannon = (GameObject)Instantiate((GameObject)m_Cannon, Vector3.zero, Quaternion.identity);
		cannon.name = "Cannon";
		cannon.transform.parent = targets.transform;
		// The four middle cannons sit in one row at y = 2 and z = -8, at x = 6, -6, -2 and 2. Each
		// shares the canister's (-0.71, 0, 0, 0.71) rotation.
		cannon.transform.position = new Vector3(6f, 2f, -8f);
		cannon.transform.rotation = new Quaternion(-0.71f, 0f, 0f, 0.71f);
		
		cannon = (GameObject)Instantiate((GameObject)m_Cannon, Vector3.zero, Quaternion.identity);
		cannon.name = "Cannon";
		cannon.transform.parent = targets.transform;
		cannon.transform.position = new Vector3(-6f, 2f, -8f);
		cannon.transform.rotation = new Quaternion(-0.71f, 0f, 0f, 0.71f);
		
		cannon = (GameObject)Instantiate((GameObject)m_Cannon, Vector3.zero, Quaternion.identity);
		cannon.name = "Cannon";
		cannon.transform.parent = targets.transform;
		cannon.transform.position = new Vector3(-20f, 2f, 8f);
		// Mirror of the first cannon: x = -20 instead of 20, with y and z rotation components of
		// +0.29 instead of -0.29.
		cannon.transform.rotation = new Quaternion(-0.65f, 0.29f, 0.29f, 0.65f);
		
		cannon = (GameObject)Instantiate((GameObject)m_Cannon, Vector3.zero, Quaternion.identity);
		cannon.name = "Cannon";
		cannon.transform.parent = targets.transform;
		cannon.transform.position = new Vector3(-2f, 2f, -8f);
		cannon.transform.rotation = new Quaternion(-0.71f, 0f, 0f, 0.71f);
		
		cannon = (GameObject)Instantiate((GameObject)m_Cannon, Vector3.zero, Quaternion.identity);
		cannon.name = "Cannon";
		cannon.transform.parent = targets.transform;
		cannon.transform.position = new Vector3(2f, 2f, -8f);
		// Sixth and last cannon. Together with the one at x = -2, it completes the evenly spaced
		// row from -6 to 6 in steps of 4.
		cannon.transform.rotation = new Quaternion(-0.71f, 0f, 0f, 0.71f);
		
		//Rolling Controller
		RollingController rcontrol = targets.AddComponent<RollingController>();
		// These are plain field assignments with no checks here. MinSpeed of 4 stays below
		// MaxSpeed of 6, leaving a range of 2.
		rcontrol.SpawnOffset = 20f;
		rcontrol.MinSpeed = 4.0f;
		rcontrol.MaxSpeed = 6.0f;

		// The root was created at the origin. Pinning it there again before returning keeps the
		// world positions worked out above final: the cage at x = -13.5, the canister at x = 13,
		// and the cannons as placed.
		targets.transform.position = Vector3.zero;
		targets.transform.rotation = Quaternion.identity;
		// The caller receives the root. Destroying it removes the cage, canister, cannons and all
		// eighty blocks with it.
		return targets;
	}
}
