/*
 * Builds two level targets as hierarchies of game objects, one method per level, each returning a
 * root named and tagged "Target" that holds a moving "Blockers" group and a "Cage". Each method
 * clones prefabs held in the class's fields, parents each clone to a group object, and gives it a
 * world position while that group still sits at the origin, so those coordinates act as offsets
 * from the group. Only then is the group moved (and for level 17's cage, rotated), which carries
 * every child along. Each breakable block gets the explosion effect that matches its prefab
 * variant, and a penguin clone is placed inside the cage.
 */
using UnityEngine;


public partial class LevelTargets : MonoBehaviour
{
    /// <summary>
    /// Builds the level 17 target: five chains spread along x in a blocker group set back at z 15,
    /// and a cage of fourteen breakable blocks around a penguin, off to the right and turned about
    /// y.
    /// </summary>
    GameObject InstantiateTarget_17()
{
	// A fresh GameObject starts at the origin with identity rotation, which the child offsets
	// below depend on. Assigning a tag that is not defined in the project's tag list makes Unity
	// throw, so "Target" must exist there.
	GameObject targetlevel17 = new GameObject();
	targetlevel17.name = "Target";
	targetlevel17.tag = "Target";

	// The blocker group stays at the origin until its chains are placed, so each chain's world
	// position here becomes its offset inside the group.
	GameObject blockers_17 = new GameObject();
		// Instantiate throws if m_Chain is unassigned, and that aborts the whole build. The same
		// holds for every prefab field cloned below.
		GameObject chain_170 = (GameObject)Instantiate(m_Chain, Vector3.zero, Quaternion.identity);
		chain_170.name = "Chain";
		chain_170.transform.parent = blockers_17.transform;
		// Outer-left chain. Once the group moves to (5,0,15), this offset of (-7,0,0) puts it at
		// (-2,0,15) in the world.
		chain_170.transform.position = new Vector3(-7f,0f,0f);
		// A small negative turn about the vertical axis. The chains at ±3 and ±7 mirror each
		// other's turns, so the row fans out symmetrically.
		chain_170.transform.rotation = new Quaternion(0f,-0.09f,0f,1f);

		GameObject chain_171 = (GameObject)Instantiate(m_Chain, Vector3.zero, Quaternion.identity);
		chain_171.name = "Chain";
		chain_171.transform.parent = blockers_17.transform;
		chain_171.transform.position = new Vector3(-3f,0f,0f);
		chain_171.transform.rotation = new Quaternion(0f,-0.04f,0f,1f);

		// The middle chain keeps the zero position and identity rotation it was cloned with, so it
		// sits at the group's own origin.
		GameObject chain_172 = (GameObject)Instantiate(m_Chain, Vector3.zero, Quaternion.identity);
		chain_172.name = "Chain";
		chain_172.transform.parent = blockers_17.transform;

		GameObject chain_173 = (GameObject)Instantiate(m_Chain, Vector3.zero, Quaternion.identity);
		chain_173.name = "Chain";
		chain_173.transform.parent = blockers_17.transform;
		chain_173.transform.position = new Vector3(3f,0f,0f);
		chain_173.transform.rotation = new Quaternion(0f,0.04f,0f,1f);

		GameObject chain_174 = (GameObject)Instantiate(m_Chain, Vector3.zero, Quaternion.identity);
		chain_174.name = "Chain";
		chain_174.transform.parent = blockers_17.transform;
		chain_174.transform.position = new Vector3(7f,0f,0f);
		chain_174.transform.rotation = new Quaternion(0f,0.09f,0f,1f);
	// The group is moved only after its children are attached, so the chains travel with it and
	// keep their spacing.
	blockers_17.name = "Blockers";
	blockers_17.transform.parent = targetlevel17.transform;
	// The group lands at x 5, halfway between the Min x of 0 and the Max x of 10 set just below.
	blockers_17.transform.position = new Vector3(5f,0f,15f);

	// AddComponent creates the controller at run time, so its fields are set here instead of on a
	// prefab. Min and Max share the group's z of 15 and differ only in x.
	BlockerController blockerController_17 = blockers_17.AddComponent<BlockerController>();
	blockerController_17.Min = new Vector3(0f,0f,15f);
	blockerController_17.Max = new Vector3(10f,0f,15f);
	blockerController_17.Speed = 5f;

		// The cage clone also sits at the origin while its blocks are attached. Its later move to
		// (12,0,-2) and its turn then apply to every block and to the penguin as one unit.
		GameObject brokenPrefab_170 = (GameObject)Instantiate(m_Cage_1_0, Vector3.zero, Quaternion.identity);
			GameObject breakable_170 = (GameObject)Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
			breakable_170.name = "Breakable_BL";
			breakable_170.transform.parent = brokenPrefab_170.transform;
			// This offset is taken in the cage's frame. It holds because the cage is still at the
			// origin with identity rotation when this runs.
			breakable_170.transform.position = new Vector3(0f,5f,1f);

			// GetComponent returns null when the prefab has no Breakable, and the assignment on
			// the next line would then throw NullReferenceException. Every breakable prefab used
			// here must carry that component.
			Breakable breakable_controller_170 = breakable_170.GetComponent<Breakable>();
			// Each block gets the effect that matches its prefab variant: the _bl prefab gets
			// vfx_bl, and the same pairing holds for _br and _tr.
			breakable_controller_170.BlockExplosion = m_Breakable_vfx_bl;

			GameObject breakable_171 = (GameObject)Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
			breakable_171.name = "Breakable_BL";
			breakable_171.transform.parent = brokenPrefab_170.transform;
			breakable_171.transform.position = new Vector3(0f,5f,-1f);

			Breakable breakable_controller_171 = breakable_171.GetComponent<Breakable>();
			breakable_controller_171.BlockExplosion = m_Breakable_vfx_bl;

			GameObject breakable_172 = (GameObject)Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
			breakable_172.name = "Breakable_BL";
			breakable_172.transform.parent = brokenPrefab_170.transform;
			breakable_172.transform.position = new Vector3(1f,5f,0f);

			Breakable breakable_controller_172 = breakable_172.GetComponent<Breakable>();
			breakable_controller_172.BlockExplosion = m_Breakable_vfx_bl;

			GameObject breakable_173 = (GameObject)Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
			breakable_173.name = "Breakable_BL";
			breakable_173.transform.parent = brokenPrefab_170.transform;
			breakable_173.transform.position = new Vector3(-1f,5f,0f);

			Breakable breakable_controller_173 = breakable_173.GetComponent<Breakable>();
			breakable_controller_173.BlockExplosion = m_Breakable_vfx_bl;

			// From here the br variant is used for six blocks, each paired with the br effect.
			GameObject breakable_174 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakable_174.name = "Breakable_BR";
			breakable_174.transform.parent = brokenPrefab_170.transform;
			breakable_174.transform.position = new Vector3(1f,5f,1f);

			Breakable breakable_controller_174 = breakable_174.GetComponent<Breakable>();
			breakable_controller_174.BlockExplosion = m_Breakable_vfx_br;

			GameObject breakable_175 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakable_175.name = "Breakable_BR";
			breakable_175.transform.parent = brokenPrefab_170.transform;
			breakable_175.transform.position = new Vector3(1f,5f,-1f);

			Breakable breakable_controller_175 = breakable_175.GetComponent<Breakable>();
			breakable_controller_175.BlockExplosion = m_Breakable_vfx_br;

			GameObject breakable_176 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakable_176.name = "Breakable_BR";
			breakable_176.transform.parent = brokenPrefab_170.transform;
			breakable_176.transform.position = new Vector3(-1f,5f,-1f);

			Breakable breakable_controller_176 = breakable_176.GetComponent<Breakable>();
			breakable_controller_176.BlockExplosion = m_Breakable_vfx_br;

			GameObject breakable_177 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakable_177.name = "Breakable_BR";
			breakable_177.transform.parent = brokenPrefab_170.transform;
			// The only block raised to height 7 in this cage. The others sit at height 5.
			breakable_177.transform.position = new Vector3(0f,7f,0f);

			Breakable breakable_controller_177 = breakable_177.GetComponent<Breakable>();
			breakable_controller_177.BlockExplosion = m_Breakable_vfx_br;

			GameObject breakable_178 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakable_178.name = "Breakable_BR";
			breakable_178.transform.parent = brokenPrefab_170.transform;
			breakable_178.transform.position = new Vector3(0f,5f,0f);

			Breakable breakable_controller_178 = breakable_178.GetComponent<Breakable>();
			breakable_controller_178.BlockExplosion = m_Breakable_vfx_br;

			GameObject breakable_179 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakable_179.name = "Breakable_BR";
			breakable_179.transform.parent = brokenPrefab_170.transform;
			breakable_179.transform.position = new Vector3(-1f,5f,1f);

			Breakable breakable_controller_179 = breakable_179.GetComponent<Breakable>();
			breakable_controller_179.BlockExplosion = m_Breakable_vfx_br;

			// The four tr blocks sit at the corners (±2, 5, ±2), outside the inner three-by-three
			// layer at height 5.
			GameObject breakable_1710 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
			breakable_1710.name = "Breakable_TR";
			breakable_1710.transform.parent = brokenPrefab_170.transform;
			breakable_1710.transform.position = new Vector3(2f,5f,-2f);

			Breakable breakable_controller_1710 = breakable_1710.GetComponent<Breakable>();
			breakable_controller_1710.BlockExplosion = m_Breakable_vfx_tr;

			GameObject breakable_1711 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
			breakable_1711.name = "Breakable_TR";
			breakable_1711.transform.parent = brokenPrefab_170.transform;
			breakable_1711.transform.position = new Vector3(-2f,5f,-2f);

			Breakable breakable_controller_1711 = breakable_1711.GetComponent<Breakable>();
			breakable_controller_1711.BlockExplosion = m_Breakable_vfx_tr;

			GameObject breakable_1712 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
			breakable_1712.name = "Breakable_TR";
			breakable_1712.transform.parent = brokenPrefab_170.transform;
			breakable_1712.transform.position = new Vector3(2f,5f,2f);

			Breakable breakable_controller_1712 = breakable_1712.GetComponent<Breakable>();
			breakable_controller_1712.BlockExplosion = m_Breakable_vfx_tr;

			GameObject breakable_1713 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
			breakable_1713.name = "Breakable_TR";
			breakable_1713.transform.parent = brokenPrefab_170.transform;
			breakable_1713.transform.position = new Vector3(-2f,5f,2f);

			Breakable breakable_controller_1713 = breakable_1713.GetComponent<Breakable>();
			breakable_controller_1713.BlockExplosion = m_Breakable_vfx_tr;

			// The penguin clone is named "CagedObject" and parented to the cage like the blocks,
			// so it moves and turns with the cage.
			GameObject cage_fill_170 = (GameObject)Instantiate(m_PenguinD, Vector3.zero, Quaternion.identity);
			cage_fill_170.name = "CagedObject";
			cage_fill_170.transform.parent = brokenPrefab_170.transform;
			// The penguin's offset is (0,0.5,1.5) from the cage origin, well below the block layer
			// at height 5.
			cage_fill_170.transform.position = new Vector3(0f,0.5f,1.5f);
		brokenPrefab_170.name = "Cage";
		brokenPrefab_170.transform.parent = targetlevel17.transform;
		// Moving the cage after all children are attached shifts each by (12,0,-2). A block with
		// offset (2,5,-2) would then be at (14,5,-4) before the turn below.
		brokenPrefab_170.transform.position = new Vector3(12f,0f,-2f);
		// Roughly a 30-degree turn about y (2·asin(0.26) ≈ 30°). It is applied after the move, so
		// the children swing around the cage's pivot at (12,0,-2).
		brokenPrefab_170.transform.rotation = new Quaternion(0f,-0.26f,0f,0.97f);

	// The root is pinned to the origin with no rotation, so the world positions worked out above
	// are the ones the caller receives.
	targetlevel17.transform.position = Vector3.zero;
	targetlevel17.transform.rotation = Quaternion.identity;

	// The caller gets the fully built root. Its children were created by Instantiate, so they
	// already exist in the active scene.
	return targetlevel17;
}
    /// <summary>
    /// Builds the level 18 target: a blocker group of four candy sticks and two chains at z 10, and
    /// a cage of nineteen breakable blocks around a penguin to the left of the origin. The cage
    /// here has no rotation.
    /// </summary>
    GameObject InstantiateTarget_18()
{
	GameObject targetlevel18 = new GameObject();
	targetlevel18.name = "Target";
	targetlevel18.tag = "Target";

	// As in level 17, the group waits at the origin until its children are placed, so their world
	// positions act as offsets.
	GameObject blockers_18 = new GameObject();
		GameObject candystick_180 = (GameObject)Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity);
		candystick_180.name = "CandyStick";
		candystick_180.transform.parent = blockers_18.transform;
		candystick_180.transform.position = new Vector3(0f,189f,0f);

		GameObject candystick_181 = (GameObject)Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity);
		candystick_181.name = "CandyStick";
		candystick_181.transform.parent = blockers_18.transform;
		// This stick and the one at x -6 carry opposite small turns about y, so they mirror each
		// other across the group's center.
		candystick_181.transform.position = new Vector3(6f,90f,0f);
		candystick_181.transform.rotation = new Quaternion(0f,0.09f,0f,1f);

		GameObject candystick_182 = (GameObject)Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity);
		candystick_182.name = "CandyStick";
		candystick_182.transform.parent = blockers_18.transform;
		// The stick at height 5 is not given a rotation, so it keeps the identity rotation it was
		// cloned with.
		candystick_182.transform.position = new Vector3(0f,5f,0f);

		GameObject candystick_183 = (GameObject)Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity);
		candystick_183.name = "CandyStick";
		candystick_183.transform.parent = blockers_18.transform;
		candystick_183.transform.position = new Vector3(-6f,90f,0f);
		candystick_183.transform.rotation = new Quaternion(0f,-0.09f,0f,1f);

		// Only the two inner chains appear in this level, at ±3 with the same mirrored turns as
		// the inner pair in level 17.
		GameObject chain_182 = (GameObject)Instantiate(m_Chain, Vector3.zero, Quaternion.identity);
		chain_182.name = "Chain";
		chain_182.transform.parent = blockers_18.transform;
		// After the group moves to (-7,0,10), this chain ends up at (-10,0,10) in the world.
		chain_182.transform.position = new Vector3(-3f,0f,0f);
		chain_182.transform.rotation = new Quaternion(0f,-0.04f,0f,1f);

		GameObject chain_183 = (GameObject)Instantiate(m_Chain, Vector3.zero, Quaternion.identity);
		chain_183.name = "Chain";
		chain_183.transform.parent = blockers_18.transform;
		chain_183.transform.position = new Vector3(3f,0f,0f);
		chain_183.transform.rotation = new Quaternion(0f,0.04f,0f,1f);
	blockers_18.name = "Blockers";
	blockers_18.transform.parent = targetlevel18.transform;
	// The group starts at x -7, inside the x range of -8 to 0 given to the controller below.
	// Unlike level 17, that start is not the midpoint.
	blockers_18.transform.position = new Vector3(-7f,0f,10f);

	BlockerController blockerController_18 = blockers_18.AddComponent<BlockerController>();
	// Min and Max share the group's z of 10 and differ only in x, as in level 17.
	blockerController_18.Min = new Vector3(-8f,0f,10f);
	blockerController_18.Max = new Vector3(0f,0f,10f);
	blockerController_18.Speed = 5f;

		// This cage is built the same way as in level 17, by attaching all blocks while it sits at
		// the origin. It is only moved, never rotated.
		GameObject brokenPrefab_183 = (GameObject)Instantiate(m_Cage_1_0, Vector3.zero, Quaternion.identity);
			GameObject breakable_184 = (GameObject)Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
			breakable_184.name = "Breakable_BL";
			breakable_184.transform.parent = brokenPrefab_183.transform;
			// The two bl blocks sit higher than the rest, at heights 9 and 11, stacked near the
			// cage's center line in x.
			breakable_184.transform.position = new Vector3(0f,9f,1.5f);

			Breakable breakable_controller_184 = breakable_184.GetComponent<Breakable>();
			breakable_controller_184.BlockExplosion = m_Breakable_vfx_bl;

			GameObject breakable_185 = (GameObject)Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
			breakable_185.name = "Breakable_BL";
			breakable_185.transform.parent = brokenPrefab_183.transform;
			breakable_185.transform.position = new Vector3(0f,11f,0.75f);

			Breakable breakable_controller_185 = breakable_185.GetComponent<Breakable>();
			breakable_controller_185.BlockExplosion = m_Breakable_vfx_bl;

			// Eleven br blocks follow. Most sit at height 5, with x from -2 to 2 and z from 0.5 to
			// 2.5.
			GameObject breakable_186 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakable_186.name = "Breakable_BR";
			breakable_186.transform.parent = brokenPrefab_183.transform;
			// One of only two br blocks raised to height 9. The other is at (0.75,9,0.5),
			// mirroring this one in x.
			breakable_186.transform.position = new Vector3(-0.75f,9f,0.5f);

			Breakable breakable_controller_186 = breakable_186.GetComponent<Breakable>();
			breakable_controller_186.BlockExplosion = m_Breakable_vfx_br;

			GameObject breakable_187 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakable_187.name = "Breakable_BR";
			breakable_187.transform.parent = brokenPrefab_183.transform;
			breakable_187.transform.position = new Vector3(1f,5f,1.5f);

			Breakable breakable_controller_187 = breakable_187.GetComponent<Breakable>();
			breakable_controller_187.BlockExplosion = m_Breakable_vfx_br;

			GameObject breakable_188 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakable_188.name = "Breakable_BR";
			breakable_188.transform.parent = brokenPrefab_183.transform;
			breakable_188.transform.position = new Vector3(0.75f,5f,2.5f);

			Breakable breakable_controller_188 = breakable_188.GetComponent<Breakable>();
			breakable_controller_188.BlockExplosion = m_Breakable_vfx_br;

			GameObject breakable_189 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakable_189.name = "Breakable_BR";
			breakable_189.transform.parent = brokenPrefab_183.transform;
			breakable_189.transform.position = new Vector3(0.75f,9f,0.5f);

			Breakable breakable_controller_189 = breakable_189.GetComponent<Breakable>();
			breakable_controller_189.BlockExplosion = m_Breakable_vfx_br;

			GameObject breakable_1810 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakable_1810.name = "Breakable_BR";
			breakable_1810.transform.parent = brokenPrefab_183.transform;
			breakable_1810.transform.position = new Vector3(0f,5f,1.5f);

			Breakable breakable_controller_1810 = breakable_1810.GetComponent<Breakable>();
			breakable_controller_1810.BlockExplosion = m_Breakable_vfx_br;

			GameObject breakable_1811 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakable_1811.name = "Breakable_BR";
			breakable_1811.transform.parent = brokenPrefab_183.transform;
			breakable_1811.transform.position = new Vector3(-0.75f,5f,2.5f);

			Breakable breakable_controller_1811 = breakable_1811.GetComponent<Breakable>();
			breakable_controller_1811.BlockExplosion = m_Breakable_vfx_br;

			GameObject breakable_1812 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakable_1812.name = "Breakable_BR";
			breakable_1812.transform.parent = brokenPrefab_183.transform;
			// The br blocks at x ±2 stick out furthest to the sides at height 5.
			breakable_1812.transform.position = new Vector3(-2f,5f,0.5f);

			Breakable breakable_controller_1812 = breakable_1812.GetComponent<Breakable>();
			breakable_controller_1812.BlockExplosion = m_Breakable_vfx_br;

			GameObject breakable_1813 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakable_1813.name = "Breakable_BR";
			breakable_1813.transform.parent = brokenPrefab_183.transform;
			breakable_1813.transform.position = new Vector3(0.75f,5f,0.5f);

			Breakable breakable_controller_1813 = breakable_1813.GetComponent<Breakable>();
			breakable_controller_1813.BlockExplosion = m_Breakable_vfx_br;

			GameObject breakable_1814 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakable_1814.name = "Breakable_BR";
			breakable_1814.transform.parent = brokenPrefab_183.transform;
			breakable_1814.transform.position = new Vector3(2f,5f,0.5f);

			Breakable breakable_controller_1814 = breakable_1814.GetComponent<Breakable>();
			breakable_controller_1814.BlockExplosion = m_Breakable_vfx_br;

			GameObject breakable_1815 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakable_1815.name = "Breakable_BR";
			breakable_1815.transform.parent = brokenPrefab_183.transform;
			breakable_1815.transform.position = new Vector3(-1f,5f,1.5f);

			Breakable breakable_controller_1815 = breakable_1815.GetComponent<Breakable>();
			breakable_controller_1815.BlockExplosion = m_Breakable_vfx_br;

			GameObject breakable_1816 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakable_1816.name = "Breakable_BR";
			breakable_1816.transform.parent = brokenPrefab_183.transform;
			breakable_1816.transform.position = new Vector3(-0.75f,5f,0.5f);

			Breakable breakable_controller_1816 = breakable_1816.GetComponent<Breakable>();
			breakable_controller_1816.BlockExplosion = m_Breakable_vfx_br;

			// The six tr blocks form a middle layer at height 7, between the height-5 layer and
			// the raised blocks at 9 and 11.
			GameObject breakable_1817 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
			breakable_1817.name = "Breakable_TR";
			breakable_1817.transform.parent = brokenPrefab_183.transform;
			breakable_1817.transform.position = new Vector3(-0.75f,7f,1.5f);

			Breakable breakable_controller_1817 = breakable_1817.GetComponent<Breakable>();
			breakable_controller_1817.BlockExplosion = m_Breakable_vfx_tr;

			GameObject breakable_1818 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
			breakable_1818.name = "Breakable_TR";
			breakable_1818.transform.parent = brokenPrefab_183.transform;
			// The tr blocks at x ±1.5 and z 0.5 mirror each other across the cage's center line.
			breakable_1818.transform.position = new Vector3(1.5f,7f,0.5f);

			Breakable breakable_controller_1818 = breakable_1818.GetComponent<Breakable>();
			breakable_controller_1818.BlockExplosion = m_Breakable_vfx_tr;

			GameObject breakable_1819 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
			breakable_1819.name = "Breakable_TR";
			breakable_1819.transform.parent = brokenPrefab_183.transform;
			breakable_1819.transform.position = new Vector3(0f,7f,2.5f);

			Breakable breakable_controller_1819 = breakable_1819.GetComponent<Breakable>();
			breakable_controller_1819.BlockExplosion = m_Breakable_vfx_tr;

			GameObject breakable_1820 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
			breakable_1820.name = "Breakable_TR";
			breakable_1820.transform.parent = brokenPrefab_183.transform;
			breakable_1820.transform.position = new Vector3(-1.5f,7f,0.5f);

			Breakable breakable_controller_1820 = breakable_1820.GetComponent<Breakable>();
			breakable_controller_1820.BlockExplosion = m_Breakable_vfx_tr;

			GameObject breakable_1821 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
			breakable_1821.name = "Breakable_TR";
			breakable_1821.transform.parent = brokenPrefab_183.transform;
			breakable_1821.transform.position = new Vector3(0.75f,7f,1.5f);

			Breakable breakable_controller_1821 = breakable_1821.GetComponent<Breakable>();
			breakable_controller_1821.BlockExplosion = m_Breakable_vfx_tr;

			GameObject breakable_1822 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
			breakable_1822.name = "Breakable_TR";
			breakable_1822.transform.parent = brokenPrefab_183.transform;
			breakable_1822.transform.position = new Vector3(0f,7f,0.5f);

			Breakable breakable_controller_1822 = breakable_1822.GetComponent<Breakable>();
			breakable_controller_1822.BlockExplosion = m_Breakable_vfx_tr;

			// The penguin gets the same offset of (0,0.5,1.5) as in level 17, centered under the
			// block stack.
			GameObject cage_fill_182 = (GameObject)Instantiate(m_PenguinD, Vector3.zero, Quaternion.identity);
			cage_fill_182.name = "CagedObject";
			cage_fill_182.transform.parent = brokenPrefab_183.transform;
			cage_fill_182.transform.position = new Vector3(0f,0.5f,1.5f);
		brokenPrefab_183.name = "Cage";
		brokenPrefab_183.transform.parent = targetlevel18.transform;
		// Moving the cage shifts every child by (-5,0,0). With no rotation, the block offset
		// (2,5,0.5) ends at (-3,5,0.5).
		brokenPrefab_183.transform.position = new Vector3(-5f,0f,0f);

	// As in level 17, the root is fixed at the origin with no rotation before it is returned.
	targetlevel18.transform.position = Vector3.zero;
	targetlevel18.transform.rotation = Quaternion.identity;

	// The root returned here carries the blocker group and the cage. Its controller's Min and Max
	// are already set before the caller gets it.
	return targetlevel18;
}
}
