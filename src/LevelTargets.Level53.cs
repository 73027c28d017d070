/*
 * Builds one level's target as a new GameObject hierarchy from prefab fields held elsewhere in the
 * partial LevelTargets class, and returns its root. InstantiateTarget_53 makes an empty tagged
 * root and fills a cage and a canister with 29 breakable blocks and 4 bouncing devils each. It
 * places the m_PenguinI instance in the cage only, hangs seven cannons off the root and adds a
 * RollingController. Each child is parented and placed while its container still sits at the
 * origin with no rotation; only then is the container moved and turned, so the order of steps
 * decides the final layout. Positions and turns on the +x side mirror those on the -x side, apart
 * from the m_PenguinI instance.
 */
using UnityEngine;
using ss = SuperSplines;

public partial class LevelTargets : MonoBehaviour
{
	/// <summary>
	/// Every prefab field used here must be assigned. Unity's Instantiate throws on a null
	/// original, and the cast to GameObject fails if a field holds something else. Nothing is
	/// cached, so each call adds a complete, independent set of objects to the scene and returns
	/// only the root. Calling twice leaves two targets, and destroying the returned root removes
	/// every object created here.
	/// </summary>
	GameObject InstantiateTarget_53()
	{
		// A new GameObject starts at the world origin with no rotation and stays there until the
		// end. That is why the cage, canister and cannons can be given world positions as if they
		// were offsets from this root.
		GameObject _GO_Target_0 = new GameObject();
		_GO_Target_0.name = "Target";
		// Assigning a tag that is not defined in the project's tag list throws a UnityException,
		// so "Target" must exist there; the tag makes the root reachable through tag lookups such
		// as GameObject.FindWithTag.
		_GO_Target_0.tag = "Target";

		// The cage is created at the origin with identity rotation and is not moved until every
		// child is attached; until the rename further down it keeps the "(Clone)" suffix
		// Instantiate adds.
		GameObject _GO_Cage_2_0 = (GameObject)Instantiate(m_Cage_2_0, Vector3.zero, Quaternion.identity);

		// Every cage block goes through the same five steps: instantiate, rename, parent to the
		// cage, place, and hand over the explosion effect. All blocks share one name, so a lookup
		// by name such as Transform.Find returns only the first match.
		GameObject _GO_Breakable_br_0 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_0.name = "Breakable_BR";
		// The cage still sits at the origin unrotated, so the world position written next is also
		// the block's local offset inside the cage. When the cage is moved later, the block
		// travels with it and keeps that offset.
		_GO_Breakable_br_0.transform.parent = _GO_Cage_2_0.transform;
		// Cage blocks all lie in the z = 2 plane; this one is in the lowest row, y = 5, whose 11
		// blocks run from x = -4.75 to 5.25 in steps of 1.
		_GO_Breakable_br_0.transform.position = new Vector3(-0.75f, 5, 2);
		// GetComponent returns null when the prefab has no Breakable component, and the assignment
		// on the next line would then throw a NullReferenceException.
		Breakable b0 = _GO_Breakable_br_0.GetComponent<Breakable>();
		// All 58 blocks across both containers receive this same m_Breakable_vfx_br value.
		b0.BlockExplosion = m_Breakable_vfx_br;

		GameObject _GO_Breakable_br_1 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_1.name = "Breakable_BR";
		_GO_Breakable_br_1.transform.parent = _GO_Cage_2_0.transform;
		_GO_Breakable_br_1.transform.position = new Vector3(5, 7, 2);
		Breakable b1 = _GO_Breakable_br_1.GetComponent<Breakable>();
		b1.BlockExplosion = m_Breakable_vfx_br;


		GameObject _GO_Breakable_br_2 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_2.name = "Breakable_BR";
		_GO_Breakable_br_2.transform.parent = _GO_Cage_2_0.transform;
		_GO_Breakable_br_2.transform.position = new Vector3(0.25f, 5, 2);
		Breakable b2 = _GO_Breakable_br_2.GetComponent<Breakable>();
		b2.BlockExplosion = m_Breakable_vfx_br;


		GameObject _GO_Breakable_br_3 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_3.name = "Breakable_BR";
		_GO_Breakable_br_3.transform.parent = _GO_Cage_2_0.transform;
		_GO_Breakable_br_3.transform.position = new Vector3(4.5f, 9, 2);
		Breakable b3 = _GO_Breakable_br_3.GetComponent<Breakable>();
		b3.BlockExplosion = m_Breakable_vfx_br;


		GameObject _GO_Breakable_br_4 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_4.name = "Breakable_BR";
		_GO_Breakable_br_4.transform.parent = _GO_Cage_2_0.transform;
		_GO_Breakable_br_4.transform.position = new Vector3(-1.75f, 5, 2);
		Breakable b4 = _GO_Breakable_br_4.GetComponent<Breakable>();
		b4.BlockExplosion = m_Breakable_vfx_br;


		GameObject _GO_Breakable_br_5 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_5.name = "Breakable_BR";
		_GO_Breakable_br_5.transform.parent = _GO_Cage_2_0.transform;
		_GO_Breakable_br_5.transform.position = new Vector3(2.25f, 5, 2);
		Breakable b5 = _GO_Breakable_br_5.GetComponent<Breakable>();
		b5.BlockExplosion = m_Breakable_vfx_br;


		GameObject _GO_Breakable_br_6 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_6.name = "Breakable_BR";
		_GO_Breakable_br_6.transform.parent = _GO_Cage_2_0.transform;
		_GO_Breakable_br_6.transform.position = new Vector3(1.25f, 9, 2);
		Breakable b6 = _GO_Breakable_br_6.GetComponent<Breakable>();
		b6.BlockExplosion = m_Breakable_vfx_br;


		GameObject _GO_Breakable_br_7 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_7.name = "Breakable_BR";
		_GO_Breakable_br_7.transform.parent = _GO_Cage_2_0.transform;
		// The y = 11 row holds only this block and b17 at x = 3.75. The left edge of each row
		// moves toward +x as y rises: -4.75, -3.25, -1.75, then 3.75.
		_GO_Breakable_br_7.transform.position = new Vector3(4.75f, 11, 2);
		Breakable b7 = _GO_Breakable_br_7.GetComponent<Breakable>();
		b7.BlockExplosion = m_Breakable_vfx_br;


		GameObject _GO_Breakable_br_8 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_8.name = "Breakable_BR";
		_GO_Breakable_br_8.transform.parent = _GO_Cage_2_0.transform;
		_GO_Breakable_br_8.transform.position = new Vector3(-0.25f, 7, 2);
		Breakable b8 = _GO_Breakable_br_8.GetComponent<Breakable>();
		b8.BlockExplosion = m_Breakable_vfx_br;

		// The four cage devils share Speed -4, MinHeight 1 and MaxHeight 13. They stand at y = 8
		// and z = 5, three units off the blocks' z = 2 plane, at x = -5, 5, 2.5 and -2.5.
		GameObject _GO_BouncingDevil_0 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
		_GO_BouncingDevil_0.name = "BouncingDevil";
		_GO_BouncingDevil_0.transform.parent = _GO_Cage_2_0.transform;
		_GO_BouncingDevil_0.transform.position = new Vector3(-5, 8, 5);
		// The prefab must carry a BouncingDevil component, or the three assignments that follow
		// throw.
		BouncingDevil _Devil_0 = _GO_BouncingDevil_0.GetComponent<BouncingDevil>();
		// These values are written after Instantiate has already run the devil's Awake, if the
		// prefab is active, but before its Start. Code that reads them only in Awake would see the
		// prefab's own values instead.
		_Devil_0.Speed = -4f;
		_Devil_0.MinHeight = 1f;
		_Devil_0.MaxHeight = 13f;

		// This devil at x = +5 mirrors the one at x = -5; the four pair up as ±5 and ±2.5.
		GameObject _GO_BouncingDevil_1 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
		_GO_BouncingDevil_1.name = "BouncingDevil";
		_GO_BouncingDevil_1.transform.parent = _GO_Cage_2_0.transform;
		_GO_BouncingDevil_1.transform.position = new Vector3(5, 8, 5);
		BouncingDevil _Devil_1 = _GO_BouncingDevil_1.GetComponent<BouncingDevil>();
		_Devil_1.Speed = -4f;
		_Devil_1.MinHeight = 1f;
		_Devil_1.MaxHeight = 13f;

		GameObject _GO_BouncingDevil_2 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
		_GO_BouncingDevil_2.name = "BouncingDevil";
		_GO_BouncingDevil_2.transform.parent = _GO_Cage_2_0.transform;
		_GO_BouncingDevil_2.transform.position = new Vector3(2.5f, 8, 5);
		BouncingDevil _Devil_2 = _GO_BouncingDevil_2.GetComponent<BouncingDevil>();
		_Devil_2.Speed = -4f;
		_Devil_2.MinHeight = 1f;
		_Devil_2.MaxHeight = 13f;

		GameObject _GO_BouncingDevil_3 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
		_GO_BouncingDevil_3.name = "BouncingDevil";
		_GO_BouncingDevil_3.transform.parent = _GO_Cage_2_0.transform;
		_GO_BouncingDevil_3.transform.position = new Vector3(-2.5f, 8, 5);
		BouncingDevil _Devil_3 = _GO_BouncingDevil_3.GetComponent<BouncingDevil>();
		_Devil_3.Speed = -4f;
		_Devil_3.MinHeight = 1f;
		_Devil_3.MaxHeight = 13f;



		// Blocks b9 to b28 fill in the same rows after the devils; creation order changes only the
		// cage's child order, not the layout. In total the y = 5, 7, 9 and 11 rows hold 11, 9, 7
		// and 2 blocks, 29 in all.
		GameObject _GO_Breakable_br_9 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_9.name = "Breakable_BR";
		_GO_Breakable_br_9.transform.parent = _GO_Cage_2_0.transform;
		_GO_Breakable_br_9.transform.position = new Vector3(4, 7, 2);
		Breakable b9 = _GO_Breakable_br_9.GetComponent<Breakable>();
		b9.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_10 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_10.name = "Breakable_BR";
		_GO_Breakable_br_10.transform.parent = _GO_Cage_2_0.transform;
		_GO_Breakable_br_10.transform.position = new Vector3(-2.25f, 7, 2);
		Breakable b10 = _GO_Breakable_br_10.GetComponent<Breakable>();
		b10.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_11 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_11.name = "Breakable_BR";
		_GO_Breakable_br_11.transform.parent = _GO_Cage_2_0.transform;
		_GO_Breakable_br_11.transform.position = new Vector3(5.25f, 5, 2);
		Breakable b11 = _GO_Breakable_br_11.GetComponent<Breakable>();
		b11.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_12 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_12.name = "Breakable_BR";
		_GO_Breakable_br_12.transform.parent = _GO_Cage_2_0.transform;
		_GO_Breakable_br_12.transform.position = new Vector3(1.25f, 5, 2);
		Breakable b12 = _GO_Breakable_br_12.GetComponent<Breakable>();
		b12.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_13 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_13.name = "Breakable_BR";
		_GO_Breakable_br_13.transform.parent = _GO_Cage_2_0.transform;
		_GO_Breakable_br_13.transform.position = new Vector3(0.25f, 9, 2);
		Breakable b13 = _GO_Breakable_br_13.GetComponent<Breakable>();
		b13.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_14 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_14.name = "Breakable_BR";
		_GO_Breakable_br_14.transform.parent = _GO_Cage_2_0.transform;
		_GO_Breakable_br_14.transform.position = new Vector3(-2.75f, 5, 2);
		Breakable b14 = _GO_Breakable_br_14.GetComponent<Breakable>();
		b14.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_15 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_15.name = "Breakable_BR";
		_GO_Breakable_br_15.transform.parent = _GO_Cage_2_0.transform;
		_GO_Breakable_br_15.transform.position = new Vector3(-4.75f, 5, 2);
		Breakable b15 = _GO_Breakable_br_15.GetComponent<Breakable>();
		b15.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_16 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_16.name = "Breakable_BR";
		_GO_Breakable_br_16.transform.parent = _GO_Cage_2_0.transform;
		_GO_Breakable_br_16.transform.position = new Vector3(0.75f, 7, 2);
		Breakable b16 = _GO_Breakable_br_16.GetComponent<Breakable>();
		b16.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_17 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_17.name = "Breakable_BR";
		_GO_Breakable_br_17.transform.parent = _GO_Cage_2_0.transform;
		// Second and last block of the top row, next to b7 at x = 4.75; both sit toward the +x end
		// of the wall, so the stack narrows to that side as it rises.
		_GO_Breakable_br_17.transform.position = new Vector3(3.75f, 11, 2);
		Breakable b17 = _GO_Breakable_br_17.GetComponent<Breakable>();
		b17.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_18 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_18.name = "Breakable_BR";
		_GO_Breakable_br_18.transform.parent = _GO_Cage_2_0.transform;
		_GO_Breakable_br_18.transform.position = new Vector3(2, 7, 2);
		Breakable b18 = _GO_Breakable_br_18.GetComponent<Breakable>();
		b18.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_19 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_19.name = "Breakable_BR";
		_GO_Breakable_br_19.transform.parent = _GO_Cage_2_0.transform;
		_GO_Breakable_br_19.transform.position = new Vector3(-1.75f, 9, 2);
		Breakable b19 = _GO_Breakable_br_19.GetComponent<Breakable>();
		b19.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_20 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_20.name = "Breakable_BR";
		_GO_Breakable_br_20.transform.parent = _GO_Cage_2_0.transform;
		_GO_Breakable_br_20.transform.position = new Vector3(4.25f, 5, 2);
		Breakable b20 = _GO_Breakable_br_20.GetComponent<Breakable>();
		b20.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_21 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_21.name = "Breakable_BR";
		_GO_Breakable_br_21.transform.parent = _GO_Cage_2_0.transform;
		// At x = 5.5 this is the farthest +x block in the cage; its mirror in the canister is b37
		// at x = -5.5.
		_GO_Breakable_br_21.transform.position = new Vector3(5.5f, 9, 2);
		Breakable b21 = _GO_Breakable_br_21.GetComponent<Breakable>();
		b21.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_22 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_22.name = "Breakable_BR";
		_GO_Breakable_br_22.transform.parent = _GO_Cage_2_0.transform;
		_GO_Breakable_br_22.transform.position = new Vector3(3, 7, 2);
		Breakable b22 = _GO_Breakable_br_22.GetComponent<Breakable>();
		b22.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_23 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_23.name = "Breakable_BR";
		_GO_Breakable_br_23.transform.parent = _GO_Cage_2_0.transform;
		_GO_Breakable_br_23.transform.position = new Vector3(-0.75f, 9, 2);
		Breakable b23 = _GO_Breakable_br_23.GetComponent<Breakable>();
		b23.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_24 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_24.name = "Breakable_BR";
		_GO_Breakable_br_24.transform.parent = _GO_Cage_2_0.transform;
		_GO_Breakable_br_24.transform.position = new Vector3(3.25f, 5, 2);
		Breakable b24 = _GO_Breakable_br_24.GetComponent<Breakable>();
		b24.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_25 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_25.name = "Breakable_BR";
		_GO_Breakable_br_25.transform.parent = _GO_Cage_2_0.transform;
		_GO_Breakable_br_25.transform.position = new Vector3(-3.75f, 5, 2);
		Breakable b25 = _GO_Breakable_br_25.GetComponent<Breakable>();
		b25.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_26 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_26.name = "Breakable_BR";
		_GO_Breakable_br_26.transform.parent = _GO_Cage_2_0.transform;
		_GO_Breakable_br_26.transform.position = new Vector3(-1.25f, 7, 2);
		Breakable b26 = _GO_Breakable_br_26.GetComponent<Breakable>();
		b26.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_27 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_27.name = "Breakable_BR";
		_GO_Breakable_br_27.transform.parent = _GO_Cage_2_0.transform;
		_GO_Breakable_br_27.transform.position = new Vector3(-3.25f, 7, 2);
		Breakable b27 = _GO_Breakable_br_27.GetComponent<Breakable>();
		b27.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_28 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_28.name = "Breakable_BR";
		_GO_Breakable_br_28.transform.parent = _GO_Cage_2_0.transform;
		_GO_Breakable_br_28.transform.position = new Vector3(3.5f, 9, 2);
		Breakable b28 = _GO_Breakable_br_28.GetComponent<Breakable>();
		b28.BlockExplosion = m_Breakable_vfx_br;

		// The only cage child that is neither block nor devil, named "CagedObject" rather than
		// after its prefab; this method creates just one object with that name.
		GameObject _GO_PenguinI_0 = (GameObject)Instantiate(m_PenguinI, Vector3.zero, Quaternion.identity);
		_GO_PenguinI_0.name = "CagedObject";
		_GO_PenguinI_0.transform.parent = _GO_Cage_2_0.transform;
		// (0, 1, 1.5) sits low and centred, between the cage origin and the z = 2 block plane. No
		// rotation is set, so it keeps the identity rotation it was created with and turns along
		// with the cage.
		_GO_PenguinI_0.transform.position = new Vector3(0, 1.0f, 1.5f);
		// The rename drops the "(Clone)" suffix that Instantiate added.
		_GO_Cage_2_0.name = "Cage";
		// Parenting the cage to the root while both are at the origin makes the cage's local
		// transform equal to the values set next, since the root is only ever placed at the
		// origin.
		_GO_Cage_2_0.transform.parent = _GO_Target_0.transform;
		// Moving the cage now carries all 34 children with it, each keeping the local offset it
		// got above. Had the cage been moved first, the children's world coordinates would have
		// been turned into offsets from (15, 0, -3), shifting the whole layout.
		_GO_Cage_2_0.transform.position = new Vector3(15, 0, -3);
		// (0, -0.26, 0, 0.97) is a turn of about -30° around Y, since 2 × asin 0.26 ≈ 30°. Worked
		// example: b1 at local (5, 7, 2) turns to (5·0.866 − 2·0.5, 7, 5·0.5 + 2·0.866) ≈ (3.33,
		// 7, 4.23), then lands near world (18.3, 7, 1.2) after the move.
		_GO_Cage_2_0.transform.rotation = new Quaternion(0, -0.26f, 0, 0.97f);


		// The canister repeats the cage's build pattern, with two changes. Each child also gets
		// rotation (0.71, 0, 0, 0.71), about +90° around X. The layout is also written in the x–z
		// plane at negative y instead of the x–y plane.
		GameObject _GO_Canister_2_0 = (GameObject)Instantiate(m_Canister_2_0, Vector3.zero, Quaternion.identity);
		
		// Canister blocks lie at y = -2 in rows z = 5, 7, 9 and 11, again holding 11, 9, 7 and 2
		// blocks, with x values the negatives of the matching cage row.
		GameObject _GO_Breakable_br_29 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_29.name = "Breakable_BR";
		_GO_Breakable_br_29.transform.parent = _GO_Canister_2_0.transform;
		// With the canister still unrotated at the origin, this is also the local offset; (0.25,
		// -2, 7) pairs with cage block b8 at (-0.25, 7, 2).
		_GO_Breakable_br_29.transform.position = new Vector3(0.25f, -2, 7);
		// The +90° X turn is written while the parent is at identity, so it becomes the child's
		// local rotation; the canister's later turn contains a -90° X part that cancels it.
		_GO_Breakable_br_29.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		Breakable b29 = _GO_Breakable_br_29.GetComponent<Breakable>();
		b29.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_30 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_30.name = "Breakable_BR";
		_GO_Breakable_br_30.transform.parent = _GO_Canister_2_0.transform;
		_GO_Breakable_br_30.transform.position = new Vector3(-0.25f, -2, 9);
		_GO_Breakable_br_30.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		Breakable b30 = _GO_Breakable_br_30.GetComponent<Breakable>();
		b30.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_31 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_31.name = "Breakable_BR";
		_GO_Breakable_br_31.transform.parent = _GO_Canister_2_0.transform;
		_GO_Breakable_br_31.transform.position = new Vector3(-5.25f, -2, 5);
		_GO_Breakable_br_31.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		Breakable b31 = _GO_Breakable_br_31.GetComponent<Breakable>();
		b31.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_32 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_32.name = "Breakable_BR";
		_GO_Breakable_br_32.transform.parent = _GO_Canister_2_0.transform;
		_GO_Breakable_br_32.transform.position = new Vector3(-0.75f, -2, 7);
		_GO_Breakable_br_32.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		Breakable b32 = _GO_Breakable_br_32.GetComponent<Breakable>();
		b32.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_33 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_33.name = "Breakable_BR";
		_GO_Breakable_br_33.transform.parent = _GO_Canister_2_0.transform;
		_GO_Breakable_br_33.transform.position = new Vector3(-4.75f, -2, 11);
		_GO_Breakable_br_33.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		Breakable b33 = _GO_Breakable_br_33.GetComponent<Breakable>();
		b33.BlockExplosion = m_Breakable_vfx_br;

		// Canister devils use the cage devils' Speed, MinHeight and MaxHeight and the same x
		// values, at y = -5 and z = 8; their X turn lines them up with the cage devils once the
		// canister turns.
		GameObject _GO_BouncingDevil_4 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
		_GO_BouncingDevil_4.name = "BouncingDevil";
		_GO_BouncingDevil_4.transform.parent = _GO_Canister_2_0.transform;
		// Under the canister's -90° X part, a local point (x, y, z) maps to (x, z, -y). So (-5,
		// -5, 8) lands at (-5, 8, 5), the same offset as a cage devil, before the canister's Y
		// turn applies.
		_GO_BouncingDevil_4.transform.position = new Vector3(-5, -5, 8);
		_GO_BouncingDevil_4.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		BouncingDevil _Devil_4 = _GO_BouncingDevil_4.GetComponent<BouncingDevil>();
		_Devil_4.Speed = -4f;
		_Devil_4.MinHeight = 1f;
		_Devil_4.MaxHeight = 13f;

		GameObject _GO_BouncingDevil_5 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
		_GO_BouncingDevil_5.name = "BouncingDevil";
		_GO_BouncingDevil_5.transform.parent = _GO_Canister_2_0.transform;
		_GO_BouncingDevil_5.transform.position = new Vector3(5, -5, 8);
		_GO_BouncingDevil_5.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		BouncingDevil _Devil_5 = _GO_BouncingDevil_5.GetComponent<BouncingDevil>();
		_Devil_5.Speed = -4f;
		_Devil_5.MinHeight = 1f;
		_Devil_5.MaxHeight = 13f;

		GameObject _GO_BouncingDevil_6 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
		_GO_BouncingDevil_6.name = "BouncingDevil";
		_GO_BouncingDevil_6.transform.parent = _GO_Canister_2_0.transform;
		_GO_BouncingDevil_6.transform.position = new Vector3(2.5f, -5, 8);
		_GO_BouncingDevil_6.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		BouncingDevil _Devil_6 = _GO_BouncingDevil_6.GetComponent<BouncingDevil>();
		_Devil_6.Speed = -4f;
		_Devil_6.MinHeight = 1f;
		_Devil_6.MaxHeight = 13f;

		GameObject _GO_BouncingDevil_7 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
		_GO_BouncingDevil_7.name = "BouncingDevil";
		_GO_BouncingDevil_7.transform.parent = _GO_Canister_2_0.transform;
		_GO_BouncingDevil_7.transform.position = new Vector3(-2.5f, -5, 8);
		_GO_BouncingDevil_7.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		BouncingDevil _Devil_7 = _GO_BouncingDevil_7.GetComponent<BouncingDevil>();
		_Devil_7.Speed = -4f;
		_Devil_7.MinHeight = 1f;
		_Devil_7.MaxHeight = 13f;



		// Blocks b34 to b57 complete the canister rows after its devils, making 29 canister
		// blocks, one per cage block at negated x.
		GameObject _GO_Breakable_br_34 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_34.name = "Breakable_BR";
		_GO_Breakable_br_34.transform.parent = _GO_Canister_2_0.transform;
		_GO_Breakable_br_34.transform.position = new Vector3(-1.25f, -2, 9);
		_GO_Breakable_br_34.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		Breakable b34 = _GO_Breakable_br_34.GetComponent<Breakable>();
		b34.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_35 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_35.name = "Breakable_BR";
		_GO_Breakable_br_35.transform.parent = _GO_Canister_2_0.transform;
		_GO_Breakable_br_35.transform.position = new Vector3(2.25f, -2, 7);
		_GO_Breakable_br_35.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		Breakable b35 = _GO_Breakable_br_35.GetComponent<Breakable>();
		b35.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_36 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_36.name = "Breakable_BR";
		_GO_Breakable_br_36.transform.parent = _GO_Canister_2_0.transform;
		_GO_Breakable_br_36.transform.position = new Vector3(-4.25f, -2, 5);
		_GO_Breakable_br_36.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		Breakable b36 = _GO_Breakable_br_36.GetComponent<Breakable>();
		b36.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_37 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_37.name = "Breakable_BR";
		_GO_Breakable_br_37.transform.parent = _GO_Canister_2_0.transform;
		// At x = -5.5 this mirrors cage block b21 at 5.5, the outermost block of the z = 9 row.
		_GO_Breakable_br_37.transform.position = new Vector3(-5.5f, -2, 9);
		_GO_Breakable_br_37.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		Breakable b37 = _GO_Breakable_br_37.GetComponent<Breakable>();
		b37.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_38 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_38.name = "Breakable_BR";
		_GO_Breakable_br_38.transform.parent = _GO_Canister_2_0.transform;
		_GO_Breakable_br_38.transform.position = new Vector3(-4, -2, 7);
		_GO_Breakable_br_38.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		Breakable b38 = _GO_Breakable_br_38.GetComponent<Breakable>();
		b38.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_39 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_39.name = "Breakable_BR";
		_GO_Breakable_br_39.transform.parent = _GO_Canister_2_0.transform;
		_GO_Breakable_br_39.transform.position = new Vector3(2.75f, -2, 5);
		_GO_Breakable_br_39.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		Breakable b39 = _GO_Breakable_br_39.GetComponent<Breakable>();
		b39.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_40 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_40.name = "Breakable_BR";
		_GO_Breakable_br_40.transform.parent = _GO_Canister_2_0.transform;
		_GO_Breakable_br_40.transform.position = new Vector3(-4.5f, -2, 9);
		_GO_Breakable_br_40.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		Breakable b40 = _GO_Breakable_br_40.GetComponent<Breakable>();
		b40.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_41 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_41.name = "Breakable_BR";
		_GO_Breakable_br_41.transform.parent = _GO_Canister_2_0.transform;
		_GO_Breakable_br_41.transform.position = new Vector3(3.75f, -2, 5);
		_GO_Breakable_br_41.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		Breakable b41 = _GO_Breakable_br_41.GetComponent<Breakable>();
		b41.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_42 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_42.name = "Breakable_BR";
		_GO_Breakable_br_42.transform.parent = _GO_Canister_2_0.transform;
		_GO_Breakable_br_42.transform.position = new Vector3(-2.25f, -2, 5);
		_GO_Breakable_br_42.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		Breakable b42 = _GO_Breakable_br_42.GetComponent<Breakable>();
		b42.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_43 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_43.name = "Breakable_BR";
		_GO_Breakable_br_43.transform.parent = _GO_Canister_2_0.transform;
		_GO_Breakable_br_43.transform.position = new Vector3(-3.5f, -2, 9);
		_GO_Breakable_br_43.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		Breakable b43 = _GO_Breakable_br_43.GetComponent<Breakable>();
		b43.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_44 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_44.name = "Breakable_BR";
		_GO_Breakable_br_44.transform.parent = _GO_Canister_2_0.transform;
		_GO_Breakable_br_44.transform.position = new Vector3(-3.75f, -2, 11);
		_GO_Breakable_br_44.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		Breakable b44 = _GO_Breakable_br_44.GetComponent<Breakable>();
		b44.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_45 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_45.name = "Breakable_BR";
		_GO_Breakable_br_45.transform.parent = _GO_Canister_2_0.transform;
		_GO_Breakable_br_45.transform.position = new Vector3(-0.25f, -2, 5);
		_GO_Breakable_br_45.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		Breakable b45 = _GO_Breakable_br_45.GetComponent<Breakable>();
		b45.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_46 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_46.name = "Breakable_BR";
		_GO_Breakable_br_46.transform.parent = _GO_Canister_2_0.transform;
		_GO_Breakable_br_46.transform.position = new Vector3(3.25f, -2, 7);
		_GO_Breakable_br_46.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		Breakable b46 = _GO_Breakable_br_46.GetComponent<Breakable>();
		b46.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_47 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_47.name = "Breakable_BR";
		_GO_Breakable_br_47.transform.parent = _GO_Canister_2_0.transform;
		_GO_Breakable_br_47.transform.position = new Vector3(1.25f, -2, 7);
		_GO_Breakable_br_47.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		Breakable b47 = _GO_Breakable_br_47.GetComponent<Breakable>();
		b47.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_48 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_48.name = "Breakable_BR";
		_GO_Breakable_br_48.transform.parent = _GO_Canister_2_0.transform;
		_GO_Breakable_br_48.transform.position = new Vector3(-3, -2, 7);
		_GO_Breakable_br_48.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		Breakable b48 = _GO_Breakable_br_48.GetComponent<Breakable>();
		b48.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_49 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_49.name = "Breakable_BR";
		_GO_Breakable_br_49.transform.parent = _GO_Canister_2_0.transform;
		_GO_Breakable_br_49.transform.position = new Vector3(-2, -2, 7);
		_GO_Breakable_br_49.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		Breakable b49 = _GO_Breakable_br_49.GetComponent<Breakable>();
		b49.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_50 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_50.name = "Breakable_BR";
		_GO_Breakable_br_50.transform.parent = _GO_Canister_2_0.transform;
		_GO_Breakable_br_50.transform.position = new Vector3(4.75f, -2, 5);
		_GO_Breakable_br_50.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		Breakable b50 = _GO_Breakable_br_50.GetComponent<Breakable>();
		b50.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_51 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_51.name = "Breakable_BR";
		_GO_Breakable_br_51.transform.parent = _GO_Canister_2_0.transform;
		// Worked mapping: local (0.75, -2, 5) becomes (0.75, 5, 2) under the -90° X part, the
		// mirror image of cage block b0 at (-0.75, 5, 2).
		_GO_Breakable_br_51.transform.position = new Vector3(0.75f, -2, 5);
		_GO_Breakable_br_51.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		Breakable b51 = _GO_Breakable_br_51.GetComponent<Breakable>();
		b51.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_52 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_52.name = "Breakable_BR";
		_GO_Breakable_br_52.transform.parent = _GO_Canister_2_0.transform;
		_GO_Breakable_br_52.transform.position = new Vector3(-5, -2, 7);
		_GO_Breakable_br_52.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		Breakable b52 = _GO_Breakable_br_52.GetComponent<Breakable>();
		b52.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_53 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_53.name = "Breakable_BR";
		_GO_Breakable_br_53.transform.parent = _GO_Canister_2_0.transform;
		_GO_Breakable_br_53.transform.position = new Vector3(1.75f, -2, 9);
		_GO_Breakable_br_53.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		Breakable b53 = _GO_Breakable_br_53.GetComponent<Breakable>();
		b53.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_54 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_54.name = "Breakable_BR";
		_GO_Breakable_br_54.transform.parent = _GO_Canister_2_0.transform;
		_GO_Breakable_br_54.transform.position = new Vector3(1.75f, -2, 5);
		_GO_Breakable_br_54.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		Breakable b54 = _GO_Breakable_br_54.GetComponent<Breakable>();
		b54.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_55 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_55.name = "Breakable_BR";
		_GO_Breakable_br_55.transform.parent = _GO_Canister_2_0.transform;
		_GO_Breakable_br_55.transform.position = new Vector3(-3.25f, -2, 5);
		_GO_Breakable_br_55.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		Breakable b55 = _GO_Breakable_br_55.GetComponent<Breakable>();
		b55.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_56 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_56.name = "Breakable_BR";
		_GO_Breakable_br_56.transform.parent = _GO_Canister_2_0.transform;
		_GO_Breakable_br_56.transform.position = new Vector3(-1.25f, -2, 5);
		_GO_Breakable_br_56.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		Breakable b56 = _GO_Breakable_br_56.GetComponent<Breakable>();
		b56.BlockExplosion = m_Breakable_vfx_br;
		
		
		GameObject _GO_Breakable_br_57 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		_GO_Breakable_br_57.name = "Breakable_BR";
		_GO_Breakable_br_57.transform.parent = _GO_Canister_2_0.transform;
		_GO_Breakable_br_57.transform.position = new Vector3(0.75f, -2, 9);
		_GO_Breakable_br_57.transform.rotation = new Quaternion(0.71f, 0, 0, 0.71f);
		Breakable b57 = _GO_Breakable_br_57.GetComponent<Breakable>();
		b57.BlockExplosion = m_Breakable_vfx_br;
		// Renamed and placed only after all 33 children exist, for the same reason as the cage:
		// the offsets set above must stay local.
		_GO_Canister_2_0.name = "Canister";
		_GO_Canister_2_0.transform.parent = _GO_Target_0.transform;
		// (-15, 0, -3) mirrors the cage's (15, 0, -3) across x = 0.
		_GO_Canister_2_0.transform.position = new Vector3(-15, 0, -3);
		// This equals a -90° turn about X followed by a 30° turn about world Y. With s = sin 15° ≈
		// 0.26 and c = cos 15° ≈ 0.97, the product is (-0.71c, 0.71s, 0.71s, 0.71c) ≈ (-0.68,
		// 0.18, 0.18, 0.68). The X part cancels the children's +90° X turn, and the +30° Y turn
		// mirrors the cage's -30°.
		_GO_Canister_2_0.transform.rotation = new Quaternion(-0.68f, 0.18f, 0.18f, 0.68f);


		// The seven cannons are direct children of the root with no component setup; because the
		// root sits at the origin, their world positions are also their offsets from it.
		GameObject _GO_Cannon_5 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		_GO_Cannon_5.name = "Cannon";
		_GO_Cannon_5.transform.parent = _GO_Target_0.transform;
		// Same form as the canister rotation with a 45° angle: s = sin(-22.5°) ≈ -0.38 and c ≈
		// 0.92 give (-0.65, -0.27, -0.27, 0.65). That is a -90° X turn followed by -45° about Y,
		// used for both cannons at x = 20.
		_GO_Cannon_5.transform.position = new Vector3(20, 2, 3);
		_GO_Cannon_5.transform.rotation = new Quaternion(-0.65f, -0.27f, -0.27f, 0.65f);

		GameObject _GO_Cannon_6 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		_GO_Cannon_6.name = "Cannon";
		_GO_Cannon_6.transform.parent = _GO_Target_0.transform;
		// Flipping the sign of the Y and Z parts gives +45° about Y, so the x = -20 cannons mirror
		// the x = 20 pair.
		_GO_Cannon_6.transform.position = new Vector3(-20, 2, 3);
		_GO_Cannon_6.transform.rotation = new Quaternion(-0.65f, 0.27f, 0.27f, 0.65f);

		GameObject _GO_Cannon_7 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		_GO_Cannon_7.name = "Cannon";
		_GO_Cannon_7.transform.parent = _GO_Target_0.transform;
		// Cannons 7, 8 and 9 form a row at z = -6, x = 0, -4 and 4, with only the -90° X turn and
		// no Y turn.
		_GO_Cannon_7.transform.position = new Vector3(0, 2, -6);
		_GO_Cannon_7.transform.rotation = new Quaternion(-0.71f, 0.00f, 0.00f, 0.71f);

		GameObject _GO_Cannon_8 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		_GO_Cannon_8.name = "Cannon";
		_GO_Cannon_8.transform.parent = _GO_Target_0.transform;
		_GO_Cannon_8.transform.position = new Vector3(-4, 2, -6);
		_GO_Cannon_8.transform.rotation = new Quaternion(-0.71f, 0.00f, 0.00f, 0.71f);

		GameObject _GO_Cannon_9 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		_GO_Cannon_9.name = "Cannon";
		_GO_Cannon_9.transform.parent = _GO_Target_0.transform;
		_GO_Cannon_9.transform.position = new Vector3(4, 2, -6);
		_GO_Cannon_9.transform.rotation = new Quaternion(-0.71f, 0.00f, 0.00f, 0.71f);

		// Cannons 10 and 11 repeat cannons 6 and 5 with z moved from 3 to 8, completing a pair on
		// each side.
		GameObject _GO_Cannon_10 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		_GO_Cannon_10.name = "Cannon";
		_GO_Cannon_10.transform.parent = _GO_Target_0.transform;
		_GO_Cannon_10.transform.position = new Vector3(-20, 2, 8);
		_GO_Cannon_10.transform.rotation = new Quaternion(-0.65f, 0.27f, 0.27f, 0.65f);

		GameObject _GO_Cannon_11 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		_GO_Cannon_11.name = "Cannon";
		_GO_Cannon_11.transform.parent = _GO_Target_0.transform;
		_GO_Cannon_11.transform.position = new Vector3(20, 2, 8);
		_GO_Cannon_11.transform.rotation = new Quaternion(-0.65f, -0.27f, -0.27f, 0.65f);

		// Added after the whole hierarchy exists, so any Awake on RollingController, which Unity
		// runs during AddComponent on an active object, already sees every child. The three fields
		// that follow are set after that Awake but before Start.
		RollingController _Compo_0 = _GO_Target_0.AddComponent<RollingController>();
		_Compo_0.SpawnOffset = 20;
		_Compo_0.MinSpeed = 2;
		_Compo_0.MaxSpeed = 4;

		// The root has been at the origin since creation, so these lines leave the layout
		// unchanged. Because every part is parented under the root, a caller that moves or rotates
		// it carries the whole target along.
		_GO_Target_0.transform.position = Vector3.zero;
		_GO_Target_0.transform.rotation = Quaternion.identity;
		// The local variables for blocks, devils and cannons go out of scope here, but the objects
		// stay in the scene under this root, and the caller gets the only reference this method
		// keeps to it.
		return _GO_Target_0;
	}
}
