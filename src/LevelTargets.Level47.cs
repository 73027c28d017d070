/*
 * Builds one level's target as a single GameObject hierarchy under an empty root tagged "Target".
 * The root holds three groups: a cage prefab with breakable blocks, bouncing devils and a penguin;
 * a canister prefab with one more devil and more blocks; and six cannons, with a RollingController
 * added to the root last. Each container is filled first and only then named, parented and moved,
 * so its children travel with it. The method reads prefab and effect fields declared elsewhere on
 * the class and returns the finished root to its caller.
 */
using UnityEngine;

public partial class LevelTargets : MonoBehaviour {

	/// <summary>
	/// Each call builds a fresh, independent copy, and nothing is cached between calls. Every m_
	/// prefab field must be assigned, because Instantiate throws on a null original. The block and
	/// devil prefabs must also carry Breakable and BouncingDevil. Otherwise the method stops
	/// partway, and the objects it already created stay in the scene.
	/// </summary>
	GameObject InstantiateTarget_47()
	{
		// The parameterless constructor creates the root in the active scene at the origin with
		// identity rotation. That is why children attached to it can be placed with world
		// coordinates that equal their offsets under the root.
		GameObject lTarget = new GameObject();
		lTarget.name = "Target";
		// Assigning a tag that is not defined in the project's tag settings throws, so "Target"
		// has to exist there.
		lTarget.tag = "Target";

		// The cage stays at the origin with identity rotation until its own position is set after
		// all its contents. Every child below is positioned while the cage is still there.
		GameObject lCage = (GameObject)Instantiate(m_Cage_1_5, Vector3.zero, Quaternion.identity);

		// Every block repeats the same steps: instantiate, name it by variant in upper case,
		// parent it to the cage, position it, and hand its Breakable the matching effect. BR
		// blocks get m_Breakable_vfx_br, TR gets _tr, BL gets _bl and TL gets _tl.
		GameObject lBreakable_br_00 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		lBreakable_br_00.name = "Breakable_BR";
		lBreakable_br_00.transform.parent = lCage.transform;
		// The position is set after parenting, so Unity treats it as world space and stores the
		// matching local offset under the cage. Because the cage is still at the origin, the
		// offset equals (3, 7, 1.5). After the cage moves to (3, 0, 2), this block ends at (6, 7,
		// 3.5).
		lBreakable_br_00.transform.position = new Vector3(3, 7, 1.5f);
		// If the prefab has no Breakable, the next assignment throws.
		Breakable lBreakable_br_00_s = lBreakable_br_00.GetComponent<Breakable>();
		lBreakable_br_00_s.BlockExplosion = m_Breakable_vfx_br;

		GameObject lBreakable_tr_00 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		lBreakable_tr_00.name = "Breakable_TR";
		lBreakable_tr_00.transform.parent = lCage.transform;
		lBreakable_tr_00.transform.position = new Vector3( 0, 11, 2);
		Breakable lBreakable_tr_00_s = lBreakable_tr_00.GetComponent<Breakable>();
		lBreakable_tr_00_s.BlockExplosion = m_Breakable_vfx_tr;

		// The three cage devils differ only in x (-2.5, 2.5 and 0) at height 3 and depth 5. After
		// the cage move they end at x 0.5, 5.5 and 3, depth 7.
		GameObject lBouncingDevil_00 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
		lBouncingDevil_00.name = "BouncingDevil";
		lBouncingDevil_00.transform.parent = lCage.transform;
		lBouncingDevil_00.transform.position = new Vector3(-2.5f, 3, 5);
		BouncingDevil lBouncingDevil_00_s = lBouncingDevil_00.GetComponent<BouncingDevil>();
		// On an active prefab, the devil's Awake has already run inside Instantiate. These values
		// therefore reach Start and later callbacks, but not Awake, and they change this copy
		// only.
		lBouncingDevil_00_s.Speed = 6f;
		lBouncingDevil_00_s.MinHeight = 3f;
		lBouncingDevil_00_s.MaxHeight = 7f;

		GameObject lBouncingDevil_01 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
		lBouncingDevil_01.name = "BouncingDevil";
		lBouncingDevil_01.transform.parent = lCage.transform;
		lBouncingDevil_01.transform.position = new Vector3(2.5f, 3, 5);
		BouncingDevil lBouncingDevil_01_s = lBouncingDevil_01.GetComponent<BouncingDevil>();
		lBouncingDevil_01_s.Speed = 6f;
		lBouncingDevil_01_s.MinHeight = 3f;
		lBouncingDevil_01_s.MaxHeight = 7f;

		GameObject lBouncingDevil_02 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
		lBouncingDevil_02.name = "BouncingDevil";
		lBouncingDevil_02.transform.parent = lCage.transform;
		lBouncingDevil_02.transform.position = new Vector3(0, 3, 5);
		BouncingDevil lBouncingDevil_02_s = lBouncingDevil_02.GetComponent<BouncingDevil>();
		lBouncingDevil_02_s.Speed = 6f;
		lBouncingDevil_02_s.MinHeight = 3f;
		lBouncingDevil_02_s.MaxHeight = 7f;

		// At height 7 the cage holds a two-deep grid: x ±2 and ±3 at both z 1.5 and z 2.5, plus a
		// BR block at (0, 7, 2). The z 2.5 row is all BL, and the z 1.5 row mixes BR and BL.
		GameObject lBreakable_bl_00 = (GameObject)Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
		lBreakable_bl_00.name = "Breakable_BL";
		lBreakable_bl_00.transform.parent = lCage.transform;
		lBreakable_bl_00.transform.position = new Vector3(2, 7, 1.5f);
		Breakable lBreakable_bl_00_s = lBreakable_bl_00.GetComponent<Breakable>();
		lBreakable_bl_00_s.BlockExplosion = m_Breakable_vfx_bl;

		GameObject lBreakable_bl_01 = (GameObject)Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
		lBreakable_bl_01.name = "Breakable_BL";
		lBreakable_bl_01.transform.parent = lCage.transform;
		lBreakable_bl_01.transform.position = new Vector3(-2, 7, 2.5f);
		Breakable lBreakable_bl_01_s = lBreakable_bl_01.GetComponent<Breakable>();
		lBreakable_bl_01_s.BlockExplosion = m_Breakable_vfx_bl;

		GameObject lBreakable_bl_02 = (GameObject)Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
		lBreakable_bl_02.name = "Breakable_BL";
		lBreakable_bl_02.transform.parent = lCage.transform;
		lBreakable_bl_02.transform.position = new Vector3(3, 7, 2.5f);
		Breakable lBreakable_bl_02_s = lBreakable_bl_02.GetComponent<Breakable>();
		lBreakable_bl_02_s.BlockExplosion = m_Breakable_vfx_bl;

		GameObject lBreakable_bl_03 = (GameObject)Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
		lBreakable_bl_03.name = "Breakable_BL";
		lBreakable_bl_03.transform.parent = lCage.transform;
		lBreakable_bl_03.transform.position = new Vector3(0.5f, 9, 2);
		Breakable lBreakable_bl_03_s = lBreakable_bl_03.GetComponent<Breakable>();
		lBreakable_bl_03_s.BlockExplosion = m_Breakable_vfx_bl;

		GameObject lBreakable_bl_04 = (GameObject)Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
		lBreakable_bl_04.name = "Breakable_BL";
		lBreakable_bl_04.transform.parent = lCage.transform;
		lBreakable_bl_04.transform.position = new Vector3(-3, 7, 2.5f);
		Breakable lBreakable_bl_04_s = lBreakable_bl_04.GetComponent<Breakable>();
		lBreakable_bl_04_s.BlockExplosion = m_Breakable_vfx_bl;

		GameObject lBreakable_bl_05 = (GameObject)Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
		lBreakable_bl_05.name = "Breakable_BL";
		lBreakable_bl_05.transform.parent = lCage.transform;
		lBreakable_bl_05.transform.position = new Vector3(2, 7, 2.5f);
		Breakable lBreakable_bl_05_s = lBreakable_bl_05.GetComponent<Breakable>();
		lBreakable_bl_05_s.BlockExplosion = m_Breakable_vfx_bl;

		GameObject lBreakable_bl_06 = (GameObject)Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
		lBreakable_bl_06.name = "Breakable_BL";
		lBreakable_bl_06.transform.parent = lCage.transform;
		lBreakable_bl_06.transform.position = new Vector3(-0.5f, 9, 2);
		Breakable lBreakable_bl_06_s = lBreakable_bl_06.GetComponent<Breakable>();
		lBreakable_bl_06_s.BlockExplosion = m_Breakable_vfx_bl;

		// The height-5 layer uses only BR blocks: x ±0.5 at z 1.5, ±2.5 at z 2, and 0 at z 2.5.
		GameObject lBreakable_br_01 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		lBreakable_br_01.name = "Breakable_BR";
		lBreakable_br_01.transform.parent = lCage.transform;
		lBreakable_br_01.transform.position = new Vector3(0.5f, 5, 1.5f);
		Breakable lBreakable_br_01_s = lBreakable_br_01.GetComponent<Breakable>();
		lBreakable_br_01_s.BlockExplosion = m_Breakable_vfx_br;

		GameObject lBreakable_br_02 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		lBreakable_br_02.name = "Breakable_BR";
		lBreakable_br_02.transform.parent = lCage.transform;
		lBreakable_br_02.transform.position = new Vector3(-3, 7, 1.5f);
		Breakable lBreakable_br_02_s = lBreakable_br_02.GetComponent<Breakable>();
		lBreakable_br_02_s.BlockExplosion = m_Breakable_vfx_br;

		GameObject lBreakable_br_03 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		lBreakable_br_03.name = "Breakable_BR";
		lBreakable_br_03.transform.parent = lCage.transform;
		lBreakable_br_03.transform.position = new Vector3(-0.5f, 5, 1.5f);
		Breakable lBreakable_br_03_s = lBreakable_br_03.GetComponent<Breakable>();
		lBreakable_br_03_s.BlockExplosion = m_Breakable_vfx_br;

		GameObject lBreakable_br_04 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		lBreakable_br_04.name = "Breakable_BR";
		lBreakable_br_04.transform.parent = lCage.transform;
		lBreakable_br_04.transform.position = new Vector3(0, 7, 2);
		Breakable lBreakable_br_04_s = lBreakable_br_04.GetComponent<Breakable>();
		lBreakable_br_04_s.BlockExplosion = m_Breakable_vfx_br;

		GameObject lBreakable_br_05 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		lBreakable_br_05.name = "Breakable_BR";
		lBreakable_br_05.transform.parent = lCage.transform;
		lBreakable_br_05.transform.position = new Vector3(-2.5f, 5, 2);
		Breakable lBreakable_br_05_s = lBreakable_br_05.GetComponent<Breakable>();
		lBreakable_br_05_s.BlockExplosion = m_Breakable_vfx_br;

		GameObject lBreakable_br_06 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		lBreakable_br_06.name = "Breakable_BR";
		lBreakable_br_06.transform.parent = lCage.transform;
		lBreakable_br_06.transform.position = new Vector3(2.5f, 5, 2);
		Breakable lBreakable_br_06_s = lBreakable_br_06.GetComponent<Breakable>();
		lBreakable_br_06_s.BlockExplosion = m_Breakable_vfx_br;

		GameObject lBreakable_br_07 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		lBreakable_br_07.name = "Breakable_BR";
		lBreakable_br_07.transform.parent = lCage.transform;
		lBreakable_br_07.transform.position = new Vector3(-2, 7, 1.5f);
		Breakable lBreakable_br_07_s = lBreakable_br_07.GetComponent<Breakable>();
		lBreakable_br_07_s.BlockExplosion = m_Breakable_vfx_br;

		GameObject lBreakable_br_08 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		lBreakable_br_08.name = "Breakable_BR";
		lBreakable_br_08.transform.parent = lCage.transform;
		lBreakable_br_08.transform.position = new Vector3(0, 5, 2.5f);
		Breakable lBreakable_br_08_s = lBreakable_br_08.GetComponent<Breakable>();
		lBreakable_br_08_s.BlockExplosion = m_Breakable_vfx_br;

		// The TL blocks sit at (±2.5, 11, 2) beside the TR at (0, 11, 2). The top block is at (0,
		// 13, 2), which ends at (3, 13, 4) once the cage moves.
		GameObject lBreakable_tl_00 = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		lBreakable_tl_00.name = "Breakable_TL";
		lBreakable_tl_00.transform.parent = lCage.transform;
		lBreakable_tl_00.transform.position = new Vector3(-2.5f, 11, 2);
		Breakable lBreakable_tl_00_s = lBreakable_tl_00.GetComponent<Breakable>();
		lBreakable_tl_00_s.BlockExplosion = m_Breakable_vfx_tl;

		GameObject lBreakable_tl_01 = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		lBreakable_tl_01.name = "Breakable_TL";
		lBreakable_tl_01.transform.parent = lCage.transform;
		lBreakable_tl_01.transform.position = new Vector3(2.5f, 11, 2);
		Breakable lBreakable_tl_01_s = lBreakable_tl_01.GetComponent<Breakable>();
		lBreakable_tl_01_s.BlockExplosion = m_Breakable_vfx_tl;

		GameObject lBreakable_tl_02 = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		lBreakable_tl_02.name = "Breakable_TL";
		lBreakable_tl_02.transform.parent = lCage.transform;
		lBreakable_tl_02.transform.position = new Vector3(0, 13, 2);
		Breakable lBreakable_tl_02_s = lBreakable_tl_02.GetComponent<Breakable>();
		lBreakable_tl_02_s.BlockExplosion = m_Breakable_vfx_tl;

		// The TR blocks fill height 9 at x ±2 and ±3, around the two BL blocks at x ±0.5 placed
		// earlier.
		GameObject lBreakable_tr_01 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		lBreakable_tr_01.name = "Breakable_TR";
		lBreakable_tr_01.transform.parent = lCage.transform;
		lBreakable_tr_01.transform.position = new Vector3(2, 9, 2);
		Breakable lBreakable_tr_01_s = lBreakable_tr_01.GetComponent<Breakable>();
		lBreakable_tr_01_s.BlockExplosion = m_Breakable_vfx_tr;

		GameObject lBreakable_tr_02 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		lBreakable_tr_02.name = "Breakable_TR";
		lBreakable_tr_02.transform.parent = lCage.transform;
		lBreakable_tr_02.transform.position = new Vector3(-3, 9, 2);
		Breakable lBreakable_tr_02_s = lBreakable_tr_02.GetComponent<Breakable>();
		lBreakable_tr_02_s.BlockExplosion = m_Breakable_vfx_tr;

		GameObject lBreakable_tr_03 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		lBreakable_tr_03.name = "Breakable_TR";
		lBreakable_tr_03.transform.parent = lCage.transform;
		lBreakable_tr_03.transform.position = new Vector3(3, 9, 2);
		Breakable lBreakable_tr_03_s = lBreakable_tr_03.GetComponent<Breakable>();
		lBreakable_tr_03_s.BlockExplosion = m_Breakable_vfx_tr;

		GameObject lBreakable_tr_04 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		lBreakable_tr_04.name = "Breakable_TR";
		lBreakable_tr_04.transform.parent = lCage.transform;
		lBreakable_tr_04.transform.position = new Vector3(-2, 9, 2);
		Breakable lBreakable_tr_04_s = lBreakable_tr_04.GetComponent<Breakable>();
		lBreakable_tr_04_s.BlockExplosion = m_Breakable_vfx_tr;

		// The penguin gets no component setup, only the name "CagedObject" and the lowest spot in
		// the cage. Its (0, 0.5, 1.5) ends at (3, 0.5, 3.5).
		GameObject lPenguinH = (GameObject)Instantiate(m_PenguinH, Vector3.zero, Quaternion.identity);
		lPenguinH.name = "CagedObject";
		lPenguinH.transform.parent = lCage.transform;
		lPenguinH.transform.position = new Vector3(0, .5f, 1.5f);

		lCage.name = "Cage";
		// This move has to come after the cage's contents are placed. Setting the position now
		// shifts every child by (3, 0, 2). Had the cage been moved first, the children's
		// coordinates above would have been taken as plain world positions and left unshifted. The
		// root is at the origin, so (3, 0, 2) is also the cage's local position.
		lCage.transform.parent = lTarget.transform;
		lCage.transform.position = new Vector3(3, 0, 2);

		// The canister follows the cage's pattern, except its contents are turned. Each child gets
		// about +90° around x while the canister is at identity, and the canister later gets about
		// -90° around x. The two rotations roughly cancel for the children's orientation, while
		// their offsets are turned.
		GameObject lCanister = (GameObject)Instantiate(m_Canister_1_0, Vector3.zero, Quaternion.identity);

		GameObject lBouncingDevil_03 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
		lBouncingDevil_03.name = "BouncingDevil";
		lBouncingDevil_03.transform.parent = lCanister.transform;
		// The canister's final rotation maps a local offset (x, y, z) to about (x, z, -y). This
		// devil's (0, -5, 7) becomes (0, 7, 5). Adding the canister position (-4, 0, -7) puts it
		// near (-4, 7, -2).
		lBouncingDevil_03.transform.position = new Vector3(0, -5f, 7);
		lBouncingDevil_03.transform.rotation = new Quaternion(.71f, 0, 0, .71f);
		BouncingDevil lBouncingDevil_03_s = lBouncingDevil_03.GetComponent<BouncingDevil>();
		// Unlike the cage devils, this one has a negative Speed and a wider height range, 2 to 8
		// instead of 3 to 7. The values are stored as given, with no clamping.
		lBouncingDevil_03_s.Speed = -4f;
		lBouncingDevil_03_s.MinHeight = 2f;
		lBouncingDevil_03_s.MaxHeight = 8f;

		// Thirteen BR blocks fill the canister, all with the same rotation. For example, (0, -2,
		// 7) ends near (-4, 7, -5), and (0, -2, 11) ends near (-4, 11, -5).
		GameObject lBreakable_br_09 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		lBreakable_br_09.name = "Breakable_BR";
		lBreakable_br_09.transform.parent = lCanister.transform;
		lBreakable_br_09.transform.position = new Vector3(.5f, -2, 9);
		lBreakable_br_09.transform.rotation = new Quaternion(.71f, 0, 0, .71f);
		Breakable lBreakable_br_09_s = lBreakable_br_09.GetComponent<Breakable>();
		lBreakable_br_09_s.BlockExplosion = m_Breakable_vfx_br;

		GameObject lBreakable_br_10 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		lBreakable_br_10.name = "Breakable_BR";
		lBreakable_br_10.transform.parent = lCanister.transform;
		lBreakable_br_10.transform.position = new Vector3(2, -1, 9);
		lBreakable_br_10.transform.rotation = new Quaternion(.71f, 0, 0, .71f);
		Breakable lBreakable_br_10_s = lBreakable_br_10.GetComponent<Breakable>();
		lBreakable_br_10_s.BlockExplosion = m_Breakable_vfx_br;

		GameObject lBreakable_br_11 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		lBreakable_br_11.name = "Breakable_BR";
		lBreakable_br_11.transform.parent = lCanister.transform;
		lBreakable_br_11.transform.position = new Vector3(2, -1, 5);
		lBreakable_br_11.transform.rotation = new Quaternion(.71f, 0, 0, .71f);
		Breakable lBreakable_br_11_s = lBreakable_br_11.GetComponent<Breakable>();
		lBreakable_br_11_s.BlockExplosion = m_Breakable_vfx_br;

		GameObject lBreakable_br_12 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		lBreakable_br_12.name = "Breakable_BR";
		lBreakable_br_12.transform.parent = lCanister.transform;
		lBreakable_br_12.transform.position = new Vector3(-2, -1, 7);
		lBreakable_br_12.transform.rotation = new Quaternion(.71f, 0, 0, .71f);
		Breakable lBreakable_br_12_s = lBreakable_br_12.GetComponent<Breakable>();
		lBreakable_br_12_s.BlockExplosion = m_Breakable_vfx_br;

		GameObject lBreakable_br_13 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		lBreakable_br_13.name = "Breakable_BR";
		lBreakable_br_13.transform.parent = lCanister.transform;
		lBreakable_br_13.transform.position = new Vector3(0, -2, 11);
		lBreakable_br_13.transform.rotation = new Quaternion(.71f, 0, 0, .71f);
		Breakable lBreakable_br_13_s = lBreakable_br_13.GetComponent<Breakable>();
		lBreakable_br_13_s.BlockExplosion = m_Breakable_vfx_br;

		GameObject lBreakable_br_14 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		lBreakable_br_14.name = "Breakable_BR";
		lBreakable_br_14.transform.parent = lCanister.transform;
		// The local z of these blocks, 5 to 11, becomes world height. Their local y, -1 to -2.5,
		// becomes world z from -6 to -4.5. So this block's (0, -2.5, 5) lands near (-4, 5, -4.5).
		lBreakable_br_14.transform.position = new Vector3(0, -2.5f, 5);
		lBreakable_br_14.transform.rotation = new Quaternion(.71f, 0, 0, .71f);
		Breakable lBreakable_br_14_s = lBreakable_br_14.GetComponent<Breakable>();
		lBreakable_br_14_s.BlockExplosion = m_Breakable_vfx_br;

		GameObject lBreakable_br_15 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		lBreakable_br_15.name = "Breakable_BR";
		lBreakable_br_15.transform.parent = lCanister.transform;
		lBreakable_br_15.transform.position = new Vector3(-2, -1, 9);
		lBreakable_br_15.transform.rotation = new Quaternion(.71f, 0, 0, .71f);
		Breakable lBreakable_br_15_s = lBreakable_br_15.GetComponent<Breakable>();
		lBreakable_br_15_s.BlockExplosion = m_Breakable_vfx_br;

		GameObject lBreakable_br_16 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		lBreakable_br_16.name = "Breakable_BR";
		lBreakable_br_16.transform.parent = lCanister.transform;
		lBreakable_br_16.transform.position = new Vector3(.5f, -1.5f, 5);
		lBreakable_br_16.transform.rotation = new Quaternion(.71f, 0, 0, .71f);
		Breakable lBreakable_br_16_s = lBreakable_br_16.GetComponent<Breakable>();
		lBreakable_br_16_s.BlockExplosion = m_Breakable_vfx_br;

		GameObject lBreakable_br_17 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		lBreakable_br_17.name = "Breakable_BR";
		lBreakable_br_17.transform.parent = lCanister.transform;
		lBreakable_br_17.transform.position = new Vector3(-.5f, -2, 9);
		lBreakable_br_17.transform.rotation = new Quaternion(.71f, 0, 0, .71f);
		Breakable lBreakable_br_17_s = lBreakable_br_17.GetComponent<Breakable>();
		lBreakable_br_17_s.BlockExplosion = m_Breakable_vfx_br;

		GameObject lBreakable_br_18 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		lBreakable_br_18.name = "Breakable_BR";
		lBreakable_br_18.transform.parent = lCanister.transform;
		lBreakable_br_18.transform.position = new Vector3(-.5f, -1.5f, 5);
		lBreakable_br_18.transform.rotation = new Quaternion(.71f, 0, 0, .71f);
		Breakable lBreakable_br_18_s = lBreakable_br_18.GetComponent<Breakable>();
		lBreakable_br_18_s.BlockExplosion = m_Breakable_vfx_br;

		GameObject lBreakable_br_19 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		lBreakable_br_19.name = "Breakable_BR";
		lBreakable_br_19.transform.parent = lCanister.transform;
		lBreakable_br_19.transform.position = new Vector3(0, -2, 7);
		lBreakable_br_19.transform.rotation = new Quaternion(.71f, 0, 0, .71f);
		Breakable lBreakable_br_19_s = lBreakable_br_19.GetComponent<Breakable>();
		lBreakable_br_19_s.BlockExplosion = m_Breakable_vfx_br;

		GameObject lBreakable_br_20 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		lBreakable_br_20.name = "Breakable_BR";
		lBreakable_br_20.transform.parent = lCanister.transform;
		lBreakable_br_20.transform.position = new Vector3(2, -1, 7);
		lBreakable_br_20.transform.rotation = new Quaternion(.71f, 0, 0, .71f);
		Breakable lBreakable_br_20_s = lBreakable_br_20.GetComponent<Breakable>();
		lBreakable_br_20_s.BlockExplosion = m_Breakable_vfx_br;

		GameObject lBreakable_br_21 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		lBreakable_br_21.name = "Breakable_BR";
		lBreakable_br_21.transform.parent = lCanister.transform;
		lBreakable_br_21.transform.position = new Vector3(-2, -1, 5);
		lBreakable_br_21.transform.rotation = new Quaternion(.71f, 0, 0, .71f);
		Breakable lBreakable_br_21_s = lBreakable_br_21.GetComponent<Breakable>();
		lBreakable_br_21_s.BlockExplosion = m_Breakable_vfx_br;

		// The canister is named, parented and moved only after its devil and blocks are in place,
		// for the same reason as the cage.
		lCanister.name = "Canister";
		lCanister.transform.parent = lTarget.transform;
		lCanister.transform.position = new Vector3(-4, 0, -7);
		// The rotation turns the children about the canister's own origin without moving the
		// canister. Setting it after the position gives the same result as setting it before.
		lCanister.transform.rotation = new Quaternion(-.71f, 0, 0, .71f);

		// Cannons have no children and go straight under the root at the origin, so their
		// coordinates are final. The four on the negative-x side (x -18, -21, -25, -29) share
		// rotation (-0.7, 0.12, 0.12, 0.7). The two at x 16 and 20 use (-0.7, -0.07, -0.07, 0.7),
		// with the y and z components flipped in sign. Every cannon sits at height 2, at z -20 or
		// -16.
		GameObject lCannon = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		lCannon.name = "Cannon";
		lCannon.transform.parent = lTarget.transform;
		lCannon.transform.position = new Vector3(-18, 2, -20);
		lCannon.transform.rotation = new Quaternion(-.7f, .12f, .12f, .7f);

		GameObject lCannon_01 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		lCannon_01.name = "Cannon";
		lCannon_01.transform.parent = lTarget.transform;
		lCannon_01.transform.position = new Vector3(-21, 2, -16);
		lCannon_01.transform.rotation = new Quaternion(-.7f, .12f, .12f, .7f);

		GameObject lCannon_02 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		lCannon_02.name = "Cannon";
		lCannon_02.transform.parent = lTarget.transform;
		lCannon_02.transform.position = new Vector3(16, 2, -20);
		lCannon_02.transform.rotation = new Quaternion(-.7f, -.07f, -.07f, .7f);

		GameObject lCannon_03 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		lCannon_03.name = "Cannon";
		lCannon_03.transform.parent = lTarget.transform;
		lCannon_03.transform.position = new Vector3(-25, 2, -16);
		lCannon_03.transform.rotation = new Quaternion(-.7f, .12f, .12f, .7f);

		GameObject lCannon_04 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		lCannon_04.name = "Cannon";
		lCannon_04.transform.parent = lTarget.transform;
		lCannon_04.transform.position = new Vector3(-29, 2, -16);
		lCannon_04.transform.rotation = new Quaternion(-.7f, .12f, .12f, .7f);

		GameObject lCannon_05 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		lCannon_05.name = "Cannon";
		lCannon_05.transform.parent = lTarget.transform;
		lCannon_05.transform.position = new Vector3(20, 2, -20);
		lCannon_05.transform.rotation = new Quaternion(-.7f, -.07f, -.07f, .7f);


		// The controller is added last, when the whole hierarchy exists. On an active root, Unity
		// runs its Awake inside this call, so Awake can see every child but not the three values
		// set next. Start sees those values.
		RollingController lRC = lTarget.AddComponent<RollingController>();

		lRC.SpawnOffset = 44;
		lRC.MinSpeed = 5;
		lRC.MaxSpeed = 7;
		// The root already sits at the origin with identity rotation from its creation. These
		// lines only restate that, so every child keeps the world placement worked out above.
		lTarget.transform.position = Vector3.zero;
		lTarget.transform.rotation = Quaternion.identity;
		// The caller owns the returned hierarchy. Destroying the root also destroys the cage,
		// canister, cannons and everything under them.
		return lTarget;
	}
}
