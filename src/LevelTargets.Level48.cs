/*
 * Builds one level's playfield under a root object tagged "Target" and returns that root. A cage
 * holding three bouncing devils, thirty-six breakable blocks and a caged figure is assembled at
 * the world origin and then moved to x 17. A canister holding ten breakable blocks and a revolving
 * devil is assembled the same way, then moved to x -19 and tipped roughly a quarter-turn about X.
 * Six cannons form a row at z -20. Each child gets a world position while its parent still sits
 * unrotated at the origin, so those numbers act as offsets that travel with the parent; a
 * RollingController on the root is configured last.
 */
using System;
using UnityEngine;

public partial class LevelTargets : MonoBehaviour
{
	/// <summary>
	/// Every object created here ends under the returned root, either directly or through the cage
	/// or canister, so destroying the root removes the whole level. All the prefab and effect
	/// fields used below must be assigned before the call, because Instantiate throws on a null
	/// original.
	/// </summary>
	private GameObject InstantiateTarget_48()
	{
		// A new GameObject starts in the active scene at the origin with identity rotation. The
		// cannons below depend on that: their world positions double as offsets inside the root.
		GameObject target = new GameObject();
		target.name = "Target";
		// Assigning a tag that is not defined in the project's tag list throws a UnityException,
		// so "Target" must exist there.
		target.tag = "Target";
		// Instantiate returns a UnityEngine.Object, hence the cast, which requires m_Cage_1_5 to
		// reference a GameObject. The cage stays at the origin unrotated until all forty of its
		// children are attached; it is only named, parented and moved further down.
		GameObject cage = (GameObject)UnityEngine.Object.Instantiate(this.m_Cage_1_5, Vector3.zero, Quaternion.identity);
		GameObject devilObject1 = (GameObject)UnityEngine.Object.Instantiate(this.m_BouncingDevil, Vector3.zero, Quaternion.identity);
		// The three devils share this name, so a lookup by name alone cannot tell them apart; the
		// same holds for the blocks and the cannons.
		devilObject1.name = "BouncingDevil";
		// The cage is still at the origin unrotated, so the world position set next equals this
		// devil's offset inside the cage. For example, (2.5, 2, 5) ends at world (19.5, 2, 3) once
		// the cage moves to (17, 0, -2).
		devilObject1.transform.parent = cage.transform;
		devilObject1.transform.position = new Vector3(2.5f, 2f, 5f);
		// The prefab must carry a BouncingDevil component; otherwise GetComponent returns null and
		// the next assignment throws.
		BouncingDevil devil1 = devilObject1.GetComponent<BouncingDevil>();
		// Devil 1 starts at height 2, which equals its MinHeight, inside its 2 to 8 range, with
		// Speed +4.
		devil1.Speed = 4f;
		devil1.MinHeight = 2f;
		devil1.MaxHeight = 8f;
		GameObject devilObject2 = (GameObject)UnityEngine.Object.Instantiate(this.m_BouncingDevil, Vector3.zero, Quaternion.identity);
		devilObject2.name = "BouncingDevil";
		devilObject2.transform.parent = cage.transform;
		// Devil 2 sits at x 0, 2.5 from each of the other two devils. It starts at height 8,
		// inside its own 4 to 10 range.
		devilObject2.transform.position = new Vector3(0f, 8f, 5f);
		BouncingDevil devil2 = devilObject2.GetComponent<BouncingDevil>();
		// This Speed is the negative of the other two devils' Speed, and the range is shifted 2
		// higher than theirs.
		devil2.Speed = -4f;
		devil2.MinHeight = 4f;
		devil2.MaxHeight = 10f;
		GameObject devilObject3 = (GameObject)UnityEngine.Object.Instantiate(this.m_BouncingDevil, Vector3.zero, Quaternion.identity);
		devilObject3.name = "BouncingDevil";
		devilObject3.transform.parent = cage.transform;
		// Mirrors devil 1 across x = 0: it uses x -2.5 against 2.5, with the same height, depth
		// and settings.
		devilObject3.transform.position = new Vector3(-2.5f, 2f, 5f);
		BouncingDevil devil3 = devilObject3.GetComponent<BouncingDevil>();
		devil3.Speed = 4f;
		devil3.MinHeight = 2f;
		devil3.MaxHeight = 8f;
		// Thirty-six breakable blocks follow, and each prefab is paired with the explosion effect
		// field of the same suffix: _bl with _vfx_bl, _br with _vfx_br and _tl with _vfx_tl. Keep
		// that pairing when adding or changing blocks.
		GameObject blockObject1 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_bl, Vector3.zero, Quaternion.identity);
		blockObject1.name = "Breakable_BL";
		blockObject1.transform.parent = cage.transform;
		// The four BL blocks form one column at x 0, z 0, at heights 5, 7, 9 and 11, created out
		// of height order. At height 11 the top block sits above every other block in the cage.
		blockObject1.transform.position = new Vector3(0f, 11f, 0f);
		Breakable block1 = blockObject1.GetComponent<Breakable>();
		// A prefab without a Breakable component would make GetComponent return null and this line
		// throw.
		block1.BlockExplosion = this.m_Breakable_vfx_bl;
		GameObject blockObject2 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_bl, Vector3.zero, Quaternion.identity);
		blockObject2.name = "Breakable_BL";
		blockObject2.transform.parent = cage.transform;
		blockObject2.transform.position = new Vector3(0f, 5f, 0f);
		Breakable block2 = blockObject2.GetComponent<Breakable>();
		block2.BlockExplosion = this.m_Breakable_vfx_bl;
		GameObject blockObject3 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_bl, Vector3.zero, Quaternion.identity);
		blockObject3.name = "Breakable_BL";
		blockObject3.transform.parent = cage.transform;
		blockObject3.transform.position = new Vector3(0f, 7f, 0f);
		Breakable block3 = blockObject3.GetComponent<Breakable>();
		block3.BlockExplosion = this.m_Breakable_vfx_bl;
		GameObject blockObject4 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_bl, Vector3.zero, Quaternion.identity);
		blockObject4.name = "Breakable_BL";
		blockObject4.transform.parent = cage.transform;
		blockObject4.transform.position = new Vector3(0f, 9f, 0f);
		Breakable block4 = blockObject4.GetComponent<Breakable>();
		block4.BlockExplosion = this.m_Breakable_vfx_bl;
		// Blocks 5 to 36 fill the outer ring of a 5-by-5 footprint around the column, the cells
		// where x or z is ±2. At height 5 all 16 ring cells are used. At height 7 only 12 are
		// used, because the middle cell of each side is left out. At height 9 only the four
		// corners are used. TL blocks take the z +2 face at heights 5 and 7 plus the two side
		// cells at z 0; BR blocks take every other cell, including all four height-9 corners.
		GameObject blockObject5 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		blockObject5.name = "Breakable_BR";
		blockObject5.transform.parent = cage.transform;
		blockObject5.transform.position = new Vector3(1f, 5f, -2f);
		Breakable block5 = blockObject5.GetComponent<Breakable>();
		block5.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject blockObject6 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		blockObject6.name = "Breakable_BR";
		blockObject6.transform.parent = cage.transform;
		blockObject6.transform.position = new Vector3(2f, 7f, -1f);
		Breakable block6 = blockObject6.GetComponent<Breakable>();
		block6.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject blockObject7 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		blockObject7.name = "Breakable_BR";
		blockObject7.transform.parent = cage.transform;
		blockObject7.transform.position = new Vector3(-1f, 7f, -2f);
		Breakable block7 = blockObject7.GetComponent<Breakable>();
		block7.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject blockObject8 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		blockObject8.name = "Breakable_BR";
		blockObject8.transform.parent = cage.transform;
		blockObject8.transform.position = new Vector3(-2f, 7f, -1f);
		Breakable block8 = blockObject8.GetComponent<Breakable>();
		block8.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject blockObject9 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		blockObject9.name = "Breakable_BR";
		blockObject9.transform.parent = cage.transform;
		blockObject9.transform.position = new Vector3(2f, 5f, -2f);
		Breakable block9 = blockObject9.GetComponent<Breakable>();
		block9.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject blockObject10 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		blockObject10.name = "Breakable_BR";
		blockObject10.transform.parent = cage.transform;
		blockObject10.transform.position = new Vector3(-2f, 5f, -2f);
		Breakable block10 = blockObject10.GetComponent<Breakable>();
		block10.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject blockObject11 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		blockObject11.name = "Breakable_BR";
		blockObject11.transform.parent = cage.transform;
		// This is the corner shared by the z -2 face and the x 2 side at height 7. Nothing here
		// checks for overlap, so a repeated coordinate anywhere in this list would put two blocks
		// in one cell.
		blockObject11.transform.position = new Vector3(2f, 7f, -2f);
		Breakable block11 = blockObject11.GetComponent<Breakable>();
		block11.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject blockObject12 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		blockObject12.name = "Breakable_BR";
		blockObject12.transform.parent = cage.transform;
		blockObject12.transform.position = new Vector3(2f, 5f, -1f);
		Breakable block12 = blockObject12.GetComponent<Breakable>();
		block12.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject blockObject13 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		blockObject13.name = "Breakable_BR";
		blockObject13.transform.parent = cage.transform;
		blockObject13.transform.position = new Vector3(-1f, 5f, -2f);
		Breakable block13 = blockObject13.GetComponent<Breakable>();
		block13.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject blockObject14 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		blockObject14.name = "Breakable_BR";
		blockObject14.transform.parent = cage.transform;
		blockObject14.transform.position = new Vector3(2f, 5f, 1f);
		Breakable block14 = blockObject14.GetComponent<Breakable>();
		block14.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject blockObject15 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		blockObject15.name = "Breakable_BR";
		blockObject15.transform.parent = cage.transform;
		blockObject15.transform.position = new Vector3(0f, 5f, -2f);
		Breakable block15 = blockObject15.GetComponent<Breakable>();
		block15.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject blockObject16 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		blockObject16.name = "Breakable_BR";
		blockObject16.transform.parent = cage.transform;
		// This is one of the four height-9 corners. All of them use the BR prefab, even on the z
		// +2 face that TL covers at lower heights.
		blockObject16.transform.position = new Vector3(2f, 9f, 2f);
		Breakable block16 = blockObject16.GetComponent<Breakable>();
		block16.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject blockObject17 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		blockObject17.name = "Breakable_BR";
		blockObject17.transform.parent = cage.transform;
		blockObject17.transform.position = new Vector3(-2f, 5f, -1f);
		Breakable block17 = blockObject17.GetComponent<Breakable>();
		block17.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject blockObject18 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		blockObject18.name = "Breakable_BR";
		blockObject18.transform.parent = cage.transform;
		blockObject18.transform.position = new Vector3(2f, 9f, -2f);
		Breakable block18 = blockObject18.GetComponent<Breakable>();
		block18.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject blockObject19 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		blockObject19.name = "Breakable_BR";
		blockObject19.transform.parent = cage.transform;
		blockObject19.transform.position = new Vector3(-2f, 5f, 1f);
		Breakable block19 = blockObject19.GetComponent<Breakable>();
		block19.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject blockObject20 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		blockObject20.name = "Breakable_BR";
		blockObject20.transform.parent = cage.transform;
		blockObject20.transform.position = new Vector3(-2f, 9f, 2f);
		Breakable block20 = blockObject20.GetComponent<Breakable>();
		block20.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject blockObject21 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		blockObject21.name = "Breakable_BR";
		blockObject21.transform.parent = cage.transform;
		blockObject21.transform.position = new Vector3(-2f, 9f, -2f);
		Breakable block21 = blockObject21.GetComponent<Breakable>();
		block21.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject blockObject22 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		blockObject22.name = "Breakable_BR";
		blockObject22.transform.parent = cage.transform;
		blockObject22.transform.position = new Vector3(1f, 7f, -2f);
		Breakable block22 = blockObject22.GetComponent<Breakable>();
		block22.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject blockObject23 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		blockObject23.name = "Breakable_BR";
		blockObject23.transform.parent = cage.transform;
		blockObject23.transform.position = new Vector3(-2f, 7f, 1f);
		Breakable block23 = blockObject23.GetComponent<Breakable>();
		block23.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject blockObject24 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		blockObject24.name = "Breakable_BR";
		blockObject24.transform.parent = cage.transform;
		blockObject24.transform.position = new Vector3(-2f, 7f, -2f);
		Breakable block24 = blockObject24.GetComponent<Breakable>();
		block24.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject blockObject25 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		blockObject25.name = "Breakable_BR";
		blockObject25.transform.parent = cage.transform;
		blockObject25.transform.position = new Vector3(2f, 7f, 1f);
		Breakable block25 = blockObject25.GetComponent<Breakable>();
		block25.BlockExplosion = this.m_Breakable_vfx_br;
		// From here through block 36 the TL prefab is used, paired with m_Breakable_vfx_tl.
		GameObject blockObject26 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_tl, Vector3.zero, Quaternion.identity);
		blockObject26.name = "Breakable_TL";
		blockObject26.transform.parent = cage.transform;
		blockObject26.transform.position = new Vector3(1f, 7f, 2f);
		Breakable block26 = blockObject26.GetComponent<Breakable>();
		block26.BlockExplosion = this.m_Breakable_vfx_tl;
		GameObject blockObject27 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_tl, Vector3.zero, Quaternion.identity);
		blockObject27.name = "Breakable_TL";
		blockObject27.transform.parent = cage.transform;
		blockObject27.transform.position = new Vector3(2f, 5f, 2f);
		Breakable block27 = blockObject27.GetComponent<Breakable>();
		block27.BlockExplosion = this.m_Breakable_vfx_tl;
		GameObject blockObject28 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_tl, Vector3.zero, Quaternion.identity);
		blockObject28.name = "Breakable_TL";
		blockObject28.transform.parent = cage.transform;
		blockObject28.transform.position = new Vector3(-2f, 7f, 2f);
		Breakable block28 = blockObject28.GetComponent<Breakable>();
		block28.BlockExplosion = this.m_Breakable_vfx_tl;
		GameObject blockObject29 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_tl, Vector3.zero, Quaternion.identity);
		blockObject29.name = "Breakable_TL";
		blockObject29.transform.parent = cage.transform;
		blockObject29.transform.position = new Vector3(0f, 5f, 2f);
		Breakable block29 = blockObject29.GetComponent<Breakable>();
		block29.BlockExplosion = this.m_Breakable_vfx_tl;
		GameObject blockObject30 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_tl, Vector3.zero, Quaternion.identity);
		blockObject30.name = "Breakable_TL";
		blockObject30.transform.parent = cage.transform;
		blockObject30.transform.position = new Vector3(-1f, 5f, 2f);
		Breakable block30 = blockObject30.GetComponent<Breakable>();
		block30.BlockExplosion = this.m_Breakable_vfx_tl;
		GameObject blockObject31 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_tl, Vector3.zero, Quaternion.identity);
		blockObject31.name = "Breakable_TL";
		blockObject31.transform.parent = cage.transform;
		blockObject31.transform.position = new Vector3(2f, 7f, 2f);
		Breakable block31 = blockObject31.GetComponent<Breakable>();
		block31.BlockExplosion = this.m_Breakable_vfx_tl;
		GameObject blockObject32 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_tl, Vector3.zero, Quaternion.identity);
		blockObject32.name = "Breakable_TL";
		blockObject32.transform.parent = cage.transform;
		blockObject32.transform.position = new Vector3(-2f, 5f, 2f);
		Breakable block32 = blockObject32.GetComponent<Breakable>();
		block32.BlockExplosion = this.m_Breakable_vfx_tl;
		GameObject blockObject33 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_tl, Vector3.zero, Quaternion.identity);
		blockObject33.name = "Breakable_TL";
		blockObject33.transform.parent = cage.transform;
		blockObject33.transform.position = new Vector3(1f, 5f, 2f);
		Breakable block33 = blockObject33.GetComponent<Breakable>();
		block33.BlockExplosion = this.m_Breakable_vfx_tl;
		GameObject blockObject34 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_tl, Vector3.zero, Quaternion.identity);
		blockObject34.name = "Breakable_TL";
		blockObject34.transform.parent = cage.transform;
		blockObject34.transform.position = new Vector3(-1f, 7f, 2f);
		Breakable block34 = blockObject34.GetComponent<Breakable>();
		block34.BlockExplosion = this.m_Breakable_vfx_tl;
		GameObject blockObject35 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_tl, Vector3.zero, Quaternion.identity);
		blockObject35.name = "Breakable_TL";
		blockObject35.transform.parent = cage.transform;
		// This is one of the two TL blocks off the z +2 face: the middle of the x -2 side at
		// height 5. Its mirror at x 2 follows.
		blockObject35.transform.position = new Vector3(-2f, 5f, 0f);
		Breakable block35 = blockObject35.GetComponent<Breakable>();
		block35.BlockExplosion = this.m_Breakable_vfx_tl;
		GameObject blockObject36 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_tl, Vector3.zero, Quaternion.identity);
		blockObject36.name = "Breakable_TL";
		blockObject36.transform.parent = cage.transform;
		blockObject36.transform.position = new Vector3(2f, 5f, 0f);
		Breakable block36 = blockObject36.GetComponent<Breakable>();
		block36.BlockExplosion = this.m_Breakable_vfx_tl;
		// The caged figure goes at (0, 0.5, 1.5) in the cage. That is below the lowest block layer
		// at height 5 and below the devils' lowest start height of 2.
		GameObject cagedObject = (GameObject)UnityEngine.Object.Instantiate(this.m_PenguinH, Vector3.zero, Quaternion.identity);
		cagedObject.name = "CagedObject";
		cagedObject.transform.parent = cage.transform;
		cagedObject.transform.position = new Vector3(0f, 0.5f, 1.5f);
		// The cage is named and attached to the root only now. Because the root is still at the
		// origin, the cage's world and local positions stay equal.
		cage.name = "Cage";
		cage.transform.parent = target.transform;
		// Moving the cage last carries all forty children with it, unchanged relative to the cage.
		// If the cage had moved first, each child's position assignment would have landed at those
		// raw world coordinates rather than inside the cage.
		cage.transform.position = new Vector3(17f, 0f, -2f);
		// The canister follows the same pattern. Its children are placed while it sits at the
		// origin unrotated, and then the whole canister is moved and turned.
		GameObject canister = (GameObject)UnityEngine.Object.Instantiate(this.m_Canister_1_0, Vector3.zero, Quaternion.identity);
		GameObject canisterBlockObject1 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		canisterBlockObject1.name = "Breakable_BR";
		canisterBlockObject1.transform.parent = canister.transform;
		// Canister blocks form three layers along local z: six at z 5, three at z 7 and one at z
		// 9, each layer drawn in closer to x 0. After the canister's turn, local z becomes world
		// height, so the layers end stacked at heights 5, 7 and 9.
		canisterBlockObject1.transform.position = new Vector3(0f, -1.75f, 7f);
		// Components of about √½ on x and w give roughly a +90 degree turn about X. The canister
		// is still unrotated, so this becomes the block's local rotation. Once the canister is
		// turned by the opposite quaternion, the two cancel and each block ends near identity
		// rotation in the world.
		canisterBlockObject1.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable canisterBlock1 = canisterBlockObject1.GetComponent<Breakable>();
		canisterBlock1.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject canisterBlockObject2 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		canisterBlockObject2.name = "Breakable_BR";
		canisterBlockObject2.transform.parent = canister.transform;
		canisterBlockObject2.transform.position = new Vector3(-0.6f, -1f, 7f);
		canisterBlockObject2.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable canisterBlock2 = canisterBlockObject2.GetComponent<Breakable>();
		canisterBlock2.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject canisterBlockObject3 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		canisterBlockObject3.name = "Breakable_BR";
		canisterBlockObject3.transform.parent = canister.transform;
		// Through the canister's later turn and move, a local point (x, y, z) ends at about world
		// (x - 19, z, -y - 2). So this block at (0, -2.5, 5) lands near (-19, 5, 0.5).
		canisterBlockObject3.transform.position = new Vector3(0f, -2.5f, 5f);
		canisterBlockObject3.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable canisterBlock3 = canisterBlockObject3.GetComponent<Breakable>();
		canisterBlock3.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject canisterBlockObject4 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		canisterBlockObject4.name = "Breakable_BR";
		canisterBlockObject4.transform.parent = canister.transform;
		// The z 5 layer has a bottom block at y -2.5, a pair at y -1.5 with x ±0.75, and a row of
		// three at y -0.5 with x -1.25, 0 and 1.25.
		canisterBlockObject4.transform.position = new Vector3(-1.25f, -0.5f, 5f);
		canisterBlockObject4.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable canisterBlock4 = canisterBlockObject4.GetComponent<Breakable>();
		canisterBlock4.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject canisterBlockObject5 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		canisterBlockObject5.name = "Breakable_BR";
		canisterBlockObject5.transform.parent = canister.transform;
		canisterBlockObject5.transform.position = new Vector3(0f, -0.5f, 5f);
		canisterBlockObject5.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable canisterBlock5 = canisterBlockObject5.GetComponent<Breakable>();
		canisterBlock5.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject canisterBlockObject6 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		canisterBlockObject6.name = "Breakable_BR";
		canisterBlockObject6.transform.parent = canister.transform;
		// The single block at local z 9 caps the stack. After the turn it sits near world (-19, 9,
		// -0.75).
		canisterBlockObject6.transform.position = new Vector3(0f, -1.25f, 9f);
		canisterBlockObject6.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable canisterBlock6 = canisterBlockObject6.GetComponent<Breakable>();
		canisterBlock6.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject canisterBlockObject7 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		canisterBlockObject7.name = "Breakable_BR";
		canisterBlockObject7.transform.parent = canister.transform;
		canisterBlockObject7.transform.position = new Vector3(1.25f, -0.5f, 5f);
		canisterBlockObject7.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable canisterBlock7 = canisterBlockObject7.GetComponent<Breakable>();
		canisterBlock7.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject canisterBlockObject8 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		canisterBlockObject8.name = "Breakable_BR";
		canisterBlockObject8.transform.parent = canister.transform;
		canisterBlockObject8.transform.position = new Vector3(0.75f, -1.5f, 5f);
		canisterBlockObject8.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable canisterBlock8 = canisterBlockObject8.GetComponent<Breakable>();
		canisterBlock8.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject canisterBlockObject9 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		canisterBlockObject9.name = "Breakable_BR";
		canisterBlockObject9.transform.parent = canister.transform;
		canisterBlockObject9.transform.position = new Vector3(-0.75f, -1.5f, 5f);
		canisterBlockObject9.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable canisterBlock9 = canisterBlockObject9.GetComponent<Breakable>();
		canisterBlock9.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject canisterBlockObject10 = (GameObject)UnityEngine.Object.Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		canisterBlockObject10.name = "Breakable_BR";
		canisterBlockObject10.transform.parent = canister.transform;
		// This block mirrors block 2 at x -0.6; together with block 1 at y -1.75 they make the
		// three-block layer at local z 7.
		canisterBlockObject10.transform.position = new Vector3(0.6f, -1f, 7f);
		canisterBlockObject10.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable canisterBlock10 = canisterBlockObject10.GetComponent<Breakable>();
		canisterBlock10.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject revolvingDevilObject = (GameObject)UnityEngine.Object.Instantiate(this.m_RevolvingDevil, Vector3.zero, Quaternion.identity);
		revolvingDevilObject.name = "RevolvingDevil";
		revolvingDevilObject.transform.parent = canister.transform;
		// Local (0, 0, 6) is carried by the canister's turn and move to about world (-19, 6, -2),
		// between the block layers at heights 5 and 7.
		revolvingDevilObject.transform.position = new Vector3(0f, 0f, 6f);
		RevolvingDevil revolvingDevil = revolvingDevilObject.GetComponent<RevolvingDevil>();
		// These are plain settings copied into the component. Center lies 1.5 below the devil's
		// placement point in the same pre-rotation coordinates. Because Center is a stored vector,
		// its value does not change when the canister is moved or turned below.
		revolvingDevil.Angle = 0f;
		revolvingDevil.Speed = 200f;
		revolvingDevil.Radii1 = 2.3f;
		revolvingDevil.Radii2 = 2.12f;
		revolvingDevil.Center = new Vector3(0f, -1.5f, 6f);
		// The canister is named, parented and posed only after every child is in place, for the
		// same reason as the cage.
		canister.name = "Canister";
		canister.transform.parent = target.transform;
		canister.transform.position = new Vector3(-19f, 0f, -2f);
		// This is the inverse of the block rotation, roughly -90 degrees about X, and it is what
		// turns each child's local z into world height as traced above.
		canister.transform.rotation = new Quaternion(-0.71f, 0f, 0f, 0.71f);
		// The cannons go straight under the root, which is still at the origin, so their world
		// positions are also their offsets in the root. Their x values 7, -1, -5, 11, 3 and -9 are
		// created out of order but together form an even row from -9 to 11, spaced 4 apart, all at
		// height 2 and z -20.
		GameObject cannon1 = (GameObject)UnityEngine.Object.Instantiate(this.m_Cannon, Vector3.zero, Quaternion.identity);
		cannon1.name = "Cannon";
		cannon1.transform.parent = target.transform;
		cannon1.transform.position = new Vector3(7f, 2f, -20f);
		// Each cannon gets the same roughly -90 degree turn about X as the canister.
		cannon1.transform.rotation = new Quaternion(-0.71f, 0f, 0f, 0.71f);
		GameObject cannon2 = (GameObject)UnityEngine.Object.Instantiate(this.m_Cannon, Vector3.zero, Quaternion.identity);
		cannon2.name = "Cannon";
		cannon2.transform.parent = target.transform;
		cannon2.transform.position = new Vector3(-1f, 2f, -20f);
		cannon2.transform.rotation = new Quaternion(-0.71f, 0f, 0f, 0.71f);
		GameObject cannon3 = (GameObject)UnityEngine.Object.Instantiate(this.m_Cannon, Vector3.zero, Quaternion.identity);
		cannon3.name = "Cannon";
		cannon3.transform.parent = target.transform;
		cannon3.transform.position = new Vector3(-5f, 2f, -20f);
		cannon3.transform.rotation = new Quaternion(-0.71f, 0f, 0f, 0.71f);
		GameObject cannon4 = (GameObject)UnityEngine.Object.Instantiate(this.m_Cannon, Vector3.zero, Quaternion.identity);
		cannon4.name = "Cannon";
		cannon4.transform.parent = target.transform;
		cannon4.transform.position = new Vector3(11f, 2f, -20f);
		cannon4.transform.rotation = new Quaternion(-0.71f, 0f, 0f, 0.71f);
		GameObject cannon5 = (GameObject)UnityEngine.Object.Instantiate(this.m_Cannon, Vector3.zero, Quaternion.identity);
		cannon5.name = "Cannon";
		cannon5.transform.parent = target.transform;
		cannon5.transform.position = new Vector3(3f, 2f, -20f);
		cannon5.transform.rotation = new Quaternion(-0.71f, 0f, 0f, 0.71f);
		GameObject cannon6 = (GameObject)UnityEngine.Object.Instantiate(this.m_Cannon, Vector3.zero, Quaternion.identity);
		cannon6.name = "Cannon";
		cannon6.transform.parent = target.transform;
		cannon6.transform.position = new Vector3(-9f, 2f, -20f);
		cannon6.transform.rotation = new Quaternion(-0.71f, 0f, 0f, 0.71f);
		// The controller is added only after every child exists. On an active object, AddComponent
		// runs Awake at once, before the three fields below are set, so Awake sees their defaults;
		// Start, which Unity calls later, sees 44, 6 and 8.
		RollingController rollingController = target.AddComponent<RollingController>();
		rollingController.SpawnOffset = 44f;
		rollingController.MinSpeed = 6f;
		rollingController.MaxSpeed = 8f;
		// The root has stayed at the origin since it was created, so these assignments leave every
		// child where it was placed.
		target.transform.position = Vector3.zero;
		target.transform.rotation = Quaternion.identity;
		// The method keeps no reference to the root or to any child, so later access goes through
		// the returned object and its hierarchy.
		return target;
	}
}
