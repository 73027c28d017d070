/*
 * Builds one level's target as a tree of instantiated prefabs under a new root object and returns
 * that root. A cage gets four BouncingDevil objects, sixty breakable blocks in four variants and
 * one caged object; a canister gets two more BouncingDevils and twelve blocks; six cannons follow,
 * and a RollingController is added to the root last. Each piece is instantiated at the origin,
 * attached to its group while the group still sits at the origin unrotated, and posed in world
 * coordinates. The group is moved and turned only afterwards, so those coordinates become offsets
 * within it. Prefab references come from fields of LevelTargets.
 */
using UnityEngine;

public partial class LevelTargets : MonoBehaviour
{
	
	/// <summary>
	/// Each call creates a fresh set of scene objects and returns their root; nothing here keeps a
	/// reference to them. Every piece ends up beneath the returned root, so destroying that root
	/// removes the whole target. Every prefab field read below has to be assigned, because Unity's
	/// Instantiate throws when given a null original. Each clone is made with Vector3.zero and
	/// Quaternion.identity, so its starting pose is always the origin, and the placement steps
	/// below rely on that.
	/// </summary>
	private GameObject InstantiateTarget_49()
	{
		// new GameObject() puts the root at the origin with identity rotation in the active scene.
		// The pose reset before returning keeps it there, so world coordinates and root-local
		// coordinates match for everything placed beneath it.
		GameObject EmptyContainer = new GameObject();
		
		EmptyContainer.name = "Target";
		// Unity throws when assigned a tag that is not defined in the project's tag list, so
		// "Target" must exist there. Only the root is tagged here; children keep whatever tags
		// their prefabs carry.
		EmptyContainer.tag = "Target";

		// The cage stays at the origin, unrotated, until its own pose is set at the end of the
		// cage section, and every cage child is positioned before then. The as-cast yields null
		// instead of throwing if the clone is not a GameObject, and the first member access on it
		// would then fail.
		GameObject Cage_1_5 = GameObject.Instantiate(m_Cage_1_5, Vector3.zero, Quaternion.identity) as GameObject;
		// For an active prefab, Instantiate runs the clone's Awake at once. Awake therefore sees
		// the Speed, MinHeight and MaxHeight copied from the prefab, not the values assigned a few
		// lines below. Later callbacks such as Start see the assigned values.
		GameObject BouncingDevilClone = GameObject.Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity) as GameObject;
		
		// All six BouncingDevil clones (four here and two in the canister) carry this same name,
		// so the name alone never picks out one of them.
		BouncingDevilClone.name = "BouncingDevil";
		// Assigning transform.parent keeps the child's world pose. Because the cage is still at
		// the origin and unrotated, the position set next is also the child's offset from the
		// cage. That offset is what remains when the cage is moved later.
		BouncingDevilClone.transform.parent = Cage_1_5.transform;
		// Worked example: once the cage is placed at (18, 0, 0) and turned about the vertical
		// axis, this devil ends up at roughly (17.2, 5, 5.3). Its height stays 5 because the
		// cage's rotation has only a y component and the cage's own y is 0.
		BouncingDevilClone.transform.position = new Vector3(2f, 5f, 5f);
						
		// GetComponent returns null when the prefab lacks a BouncingDevil component. The
		// assignments below would then throw a NullReferenceException, and the objects already
		// instantiated would be left in the scene.
		BouncingDevil BouncingDevilClone_BouncingDevil = BouncingDevilClone.GetComponent<BouncingDevil>();
				
		// This devil starts at y = 5, equal to its MaxHeight, with a negative Speed. The devils at
		// y = 7 instead start at their MinHeight with a positive Speed. The two height ranges, 2
		// to 5 and 7 to 10, do not overlap.
		BouncingDevilClone_BouncingDevil.Speed = -4f;
		BouncingDevilClone_BouncingDevil.MinHeight = 2f;
		BouncingDevilClone_BouncingDevil.MaxHeight = 5f;

		GameObject BouncingDevilClone_1 = GameObject.Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity) as GameObject;
		
		BouncingDevilClone_1.name = "BouncingDevil";
		BouncingDevilClone_1.transform.parent = Cage_1_5.transform;
		// The second devil sits 2 units above the first at the same x and z: (2, 7, 5) over (2, 5,
		// 5).
		BouncingDevilClone_1.transform.position = new Vector3(2f, 7f, 5f);
						
		BouncingDevil BouncingDevilClone_1_BouncingDevil = BouncingDevilClone_1.GetComponent<BouncingDevil>();
				
		BouncingDevilClone_1_BouncingDevil.Speed = 4f;
		BouncingDevilClone_1_BouncingDevil.MinHeight = 7f;
		BouncingDevilClone_1_BouncingDevil.MaxHeight = 10f;

		GameObject BouncingDevilClone_2 = GameObject.Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity) as GameObject;
		
		BouncingDevilClone_2.name = "BouncingDevil";
		BouncingDevilClone_2.transform.parent = Cage_1_5.transform;
		// Mirrors the second devil across x = 0, with the same height, depth and settings but x =
		// -2 instead of 2.
		BouncingDevilClone_2.transform.position = new Vector3(-2f, 7f, 5f);
						
		BouncingDevil BouncingDevilClone_2_BouncingDevil = BouncingDevilClone_2.GetComponent<BouncingDevil>();
				
		BouncingDevilClone_2_BouncingDevil.Speed = 4f;
		BouncingDevilClone_2_BouncingDevil.MinHeight = 7f;
		BouncingDevilClone_2_BouncingDevil.MaxHeight = 10f;

		GameObject BouncingDevilClone_3 = GameObject.Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity) as GameObject;
		
		BouncingDevilClone_3.name = "BouncingDevil";
		BouncingDevilClone_3.transform.parent = Cage_1_5.transform;
		// Completes the set of four. This one mirrors the first devil across x = 0, so the cage
		// holds two columns at x = ±2. Each column has one devil starting at y = 5 and one at y =
		// 7, all at z = 5.
		BouncingDevilClone_3.transform.position = new Vector3(-2f, 5f, 5f);
						
		BouncingDevil BouncingDevilClone_3_BouncingDevil = BouncingDevilClone_3.GetComponent<BouncingDevil>();
				
		BouncingDevilClone_3_BouncingDevil.Speed = -4f;
		BouncingDevilClone_3_BouncingDevil.MinHeight = 2f;
		BouncingDevilClone_3_BouncingDevil.MaxHeight = 5f;

		// Breakable blocks come in four prefab variants (BL, BR, TL and TR), and each variant has
		// its own explosion effect prefab. Inside the cage, block offsets use x in {±0.5, ±1.5,
		// ±3.5}, y in {5, 7, 9, 11} and z in {-0.5, 0.5, 1.5, 2.5}.
		GameObject Breakable_BL = GameObject.Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BL.name = "Breakable_BL";
		Breakable_BL.transform.parent = Cage_1_5.transform;
		// BL blocks get no rotation of their own. They keep the identity rotation from
		// Instantiate, which is also their rotation relative to the cage.
		Breakable_BL.transform.position = new Vector3(-1.5f, 9f, 0.5f);
						
		Breakable Breakable_BL_Breakable = Breakable_BL.GetComponent<Breakable>();
				
		// BlockExplosion is set on the clone right after Instantiate, so it replaces the value
		// copied from the prefab. Every BL block gets the BL effect.
		Breakable_BL_Breakable.BlockExplosion = m_Breakable_vfx_bl;

		// The eight BL blocks form four pairs at x = ±1.5, mirrored across x = 0, one pair per
		// layer: y 5 at z 2.5, y 7 at z 1.5, y 9 at z 0.5 and y 11 at z -0.5. So z falls by one
		// each time y rises by two.
		GameObject Breakable_BL_1 = GameObject.Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BL_1.name = "Breakable_BL";
		Breakable_BL_1.transform.parent = Cage_1_5.transform;
		Breakable_BL_1.transform.position = new Vector3(-1.5f, 11f, -0.5f);
						
		Breakable Breakable_BL_1_Breakable = Breakable_BL_1.GetComponent<Breakable>();
				
		Breakable_BL_1_Breakable.BlockExplosion = m_Breakable_vfx_bl;

		GameObject Breakable_BL_2 = GameObject.Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BL_2.name = "Breakable_BL";
		Breakable_BL_2.transform.parent = Cage_1_5.transform;
		Breakable_BL_2.transform.position = new Vector3(1.5f, 7f, 1.5f);
						
		Breakable Breakable_BL_2_Breakable = Breakable_BL_2.GetComponent<Breakable>();
				
		Breakable_BL_2_Breakable.BlockExplosion = m_Breakable_vfx_bl;

		GameObject Breakable_BL_3 = GameObject.Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BL_3.name = "Breakable_BL";
		Breakable_BL_3.transform.parent = Cage_1_5.transform;
		Breakable_BL_3.transform.position = new Vector3(-1.5f, 7f, 1.5f);
						
		Breakable Breakable_BL_3_Breakable = Breakable_BL_3.GetComponent<Breakable>();
				
		Breakable_BL_3_Breakable.BlockExplosion = m_Breakable_vfx_bl;

		GameObject Breakable_BL_4 = GameObject.Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BL_4.name = "Breakable_BL";
		Breakable_BL_4.transform.parent = Cage_1_5.transform;
		Breakable_BL_4.transform.position = new Vector3(1.5f, 5f, 2.5f);
						
		Breakable Breakable_BL_4_Breakable = Breakable_BL_4.GetComponent<Breakable>();
				
		Breakable_BL_4_Breakable.BlockExplosion = m_Breakable_vfx_bl;

		GameObject Breakable_BL_5 = GameObject.Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BL_5.name = "Breakable_BL";
		Breakable_BL_5.transform.parent = Cage_1_5.transform;
		Breakable_BL_5.transform.position = new Vector3(1.5f, 9f, 0.5f);
						
		Breakable Breakable_BL_5_Breakable = Breakable_BL_5.GetComponent<Breakable>();
				
		Breakable_BL_5_Breakable.BlockExplosion = m_Breakable_vfx_bl;

		GameObject Breakable_BL_6 = GameObject.Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BL_6.name = "Breakable_BL";
		Breakable_BL_6.transform.parent = Cage_1_5.transform;
		Breakable_BL_6.transform.position = new Vector3(-1.5f, 5f, 2.5f);
						
		Breakable Breakable_BL_6_Breakable = Breakable_BL_6.GetComponent<Breakable>();
				
		Breakable_BL_6_Breakable.BlockExplosion = m_Breakable_vfx_bl;

		GameObject Breakable_BL_7 = GameObject.Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BL_7.name = "Breakable_BL";
		Breakable_BL_7.transform.parent = Cage_1_5.transform;
		Breakable_BL_7.transform.position = new Vector3(1.5f, 11f, -0.5f);
						
		Breakable Breakable_BL_7_Breakable = Breakable_BL_7.GetComponent<Breakable>();
				
		Breakable_BL_7_Breakable.BlockExplosion = m_Breakable_vfx_bl;

		// BR is the most common variant, with 48 blocks in the cage and 12 in the canister. In the
		// cage, every block in the outer columns at x = ±3.5 is a BR block.
		GameObject Breakable_BR = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR.name = "Breakable_BR";
		Breakable_BR.transform.parent = Cage_1_5.transform;
		Breakable_BR.transform.position = new Vector3(1.5f, 7f, -0.5f);
				// The quaternion (0, 0, 0, -1) is the negation of identity and describes the same
				// orientation. This step therefore leaves the block unrotated relative to the
				// cage, just like the BL blocks that skip it.
				Breakable_BR.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_Breakable = Breakable_BR.GetComponent<Breakable>();
				
		Breakable_BR_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_1 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_1.name = "Breakable_BR";
		Breakable_BR_1.transform.parent = Cage_1_5.transform;
		Breakable_BR_1.transform.position = new Vector3(3.5f, 7f, 1.5f);
				Breakable_BR_1.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_1_Breakable = Breakable_BR_1.GetComponent<Breakable>();
				
		Breakable_BR_1_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_2 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_2.name = "Breakable_BR";
		Breakable_BR_2.transform.parent = Cage_1_5.transform;
		Breakable_BR_2.transform.position = new Vector3(-0.5f, 5f, 2.5f);
				Breakable_BR_2.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_2_Breakable = Breakable_BR_2.GetComponent<Breakable>();
				
		Breakable_BR_2_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_3 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_3.name = "Breakable_BR";
		Breakable_BR_3.transform.parent = Cage_1_5.transform;
		Breakable_BR_3.transform.position = new Vector3(0.5f, 7f, 0.5f);
				Breakable_BR_3.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_3_Breakable = Breakable_BR_3.GetComponent<Breakable>();
				
		Breakable_BR_3_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_4 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_4.name = "Breakable_BR";
		Breakable_BR_4.transform.parent = Cage_1_5.transform;
		Breakable_BR_4.transform.position = new Vector3(-0.5f, 5f, -0.5f);
				Breakable_BR_4.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_4_Breakable = Breakable_BR_4.GetComponent<Breakable>();
				
		Breakable_BR_4_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_5 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_5.name = "Breakable_BR";
		Breakable_BR_5.transform.parent = Cage_1_5.transform;
		Breakable_BR_5.transform.position = new Vector3(-3.5f, 9f, 0.5f);
				Breakable_BR_5.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_5_Breakable = Breakable_BR_5.GetComponent<Breakable>();
				
		Breakable_BR_5_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_6 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_6.name = "Breakable_BR";
		Breakable_BR_6.transform.parent = Cage_1_5.transform;
		Breakable_BR_6.transform.position = new Vector3(1.5f, 5f, 1.5f);
				Breakable_BR_6.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_6_Breakable = Breakable_BR_6.GetComponent<Breakable>();
				
		Breakable_BR_6_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_7 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_7.name = "Breakable_BR";
		Breakable_BR_7.transform.parent = Cage_1_5.transform;
		// The top layer, y = 11, holds six blocks, all at z = -0.5: BL blocks at x = ±1.5 and BR
		// blocks at x = ±0.5 and ±3.5.
		Breakable_BR_7.transform.position = new Vector3(-3.5f, 11f, -0.5f);
				Breakable_BR_7.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_7_Breakable = Breakable_BR_7.GetComponent<Breakable>();
				
		Breakable_BR_7_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_8 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_8.name = "Breakable_BR";
		Breakable_BR_8.transform.parent = Cage_1_5.transform;
		Breakable_BR_8.transform.position = new Vector3(-3.5f, 7f, 1.5f);
				Breakable_BR_8.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_8_Breakable = Breakable_BR_8.GetComponent<Breakable>();
				
		Breakable_BR_8_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_9 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_9.name = "Breakable_BR";
		Breakable_BR_9.transform.parent = Cage_1_5.transform;
		Breakable_BR_9.transform.position = new Vector3(3.5f, 11f, -0.5f);
				Breakable_BR_9.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_9_Breakable = Breakable_BR_9.GetComponent<Breakable>();
				
		Breakable_BR_9_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_10 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_10.name = "Breakable_BR";
		Breakable_BR_10.transform.parent = Cage_1_5.transform;
		Breakable_BR_10.transform.position = new Vector3(-0.5f, 5f, 0.5f);
				Breakable_BR_10.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_10_Breakable = Breakable_BR_10.GetComponent<Breakable>();
				
		Breakable_BR_10_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_11 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_11.name = "Breakable_BR";
		Breakable_BR_11.transform.parent = Cage_1_5.transform;
		Breakable_BR_11.transform.position = new Vector3(0.5f, 5f, 2.5f);
				Breakable_BR_11.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_11_Breakable = Breakable_BR_11.GetComponent<Breakable>();
				
		Breakable_BR_11_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_12 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_12.name = "Breakable_BR";
		Breakable_BR_12.transform.parent = Cage_1_5.transform;
		Breakable_BR_12.transform.position = new Vector3(-3.5f, 5f, 1.5f);
				Breakable_BR_12.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_12_Breakable = Breakable_BR_12.GetComponent<Breakable>();
				
		Breakable_BR_12_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_13 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_13.name = "Breakable_BR";
		Breakable_BR_13.transform.parent = Cage_1_5.transform;
		Breakable_BR_13.transform.position = new Vector3(-3.5f, 9f, -0.5f);
				Breakable_BR_13.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_13_Breakable = Breakable_BR_13.GetComponent<Breakable>();
				
		Breakable_BR_13_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_14 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_14.name = "Breakable_BR";
		Breakable_BR_14.transform.parent = Cage_1_5.transform;
		Breakable_BR_14.transform.position = new Vector3(3.5f, 5f, 1.5f);
				Breakable_BR_14.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_14_Breakable = Breakable_BR_14.GetComponent<Breakable>();
				
		Breakable_BR_14_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_15 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_15.name = "Breakable_BR";
		Breakable_BR_15.transform.parent = Cage_1_5.transform;
		Breakable_BR_15.transform.position = new Vector3(-3.5f, 7f, 0.5f);
				Breakable_BR_15.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_15_Breakable = Breakable_BR_15.GetComponent<Breakable>();
				
		Breakable_BR_15_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_16 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_16.name = "Breakable_BR";
		Breakable_BR_16.transform.parent = Cage_1_5.transform;
		Breakable_BR_16.transform.position = new Vector3(-3.5f, 5f, -0.5f);
				Breakable_BR_16.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_16_Breakable = Breakable_BR_16.GetComponent<Breakable>();
				
		Breakable_BR_16_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_17 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_17.name = "Breakable_BR";
		Breakable_BR_17.transform.parent = Cage_1_5.transform;
		Breakable_BR_17.transform.position = new Vector3(-1.5f, 5f, 0.5f);
				Breakable_BR_17.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_17_Breakable = Breakable_BR_17.GetComponent<Breakable>();
				
		Breakable_BR_17_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_18 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_18.name = "Breakable_BR";
		Breakable_BR_18.transform.parent = Cage_1_5.transform;
		Breakable_BR_18.transform.position = new Vector3(-1.5f, 7f, 0.5f);
				Breakable_BR_18.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_18_Breakable = Breakable_BR_18.GetComponent<Breakable>();
				
		Breakable_BR_18_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_19 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_19.name = "Breakable_BR";
		Breakable_BR_19.transform.parent = Cage_1_5.transform;
		Breakable_BR_19.transform.position = new Vector3(-3.5f, 5f, 2.5f);
				Breakable_BR_19.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_19_Breakable = Breakable_BR_19.GetComponent<Breakable>();
				
		Breakable_BR_19_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_20 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_20.name = "Breakable_BR";
		Breakable_BR_20.transform.parent = Cage_1_5.transform;
		Breakable_BR_20.transform.position = new Vector3(3.5f, 5f, 2.5f);
				Breakable_BR_20.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_20_Breakable = Breakable_BR_20.GetComponent<Breakable>();
				
		Breakable_BR_20_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_21 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_21.name = "Breakable_BR";
		Breakable_BR_21.transform.parent = Cage_1_5.transform;
		Breakable_BR_21.transform.position = new Vector3(-0.5f, 7f, -0.5f);
				Breakable_BR_21.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_21_Breakable = Breakable_BR_21.GetComponent<Breakable>();
				
		Breakable_BR_21_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_22 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_22.name = "Breakable_BR";
		Breakable_BR_22.transform.parent = Cage_1_5.transform;
		Breakable_BR_22.transform.position = new Vector3(-3.5f, 7f, -0.5f);
				Breakable_BR_22.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_22_Breakable = Breakable_BR_22.GetComponent<Breakable>();
				
		Breakable_BR_22_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_23 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_23.name = "Breakable_BR";
		Breakable_BR_23.transform.parent = Cage_1_5.transform;
		Breakable_BR_23.transform.position = new Vector3(3.5f, 9f, 0.5f);
				Breakable_BR_23.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_23_Breakable = Breakable_BR_23.GetComponent<Breakable>();
				
		Breakable_BR_23_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_24 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_24.name = "Breakable_BR";
		Breakable_BR_24.transform.parent = Cage_1_5.transform;
		Breakable_BR_24.transform.position = new Vector3(1.5f, 5f, -0.5f);
				Breakable_BR_24.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_24_Breakable = Breakable_BR_24.GetComponent<Breakable>();
				
		Breakable_BR_24_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_25 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_25.name = "Breakable_BR";
		Breakable_BR_25.transform.parent = Cage_1_5.transform;
		Breakable_BR_25.transform.position = new Vector3(-0.5f, 9f, -0.5f);
				Breakable_BR_25.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_25_Breakable = Breakable_BR_25.GetComponent<Breakable>();
				
		Breakable_BR_25_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_26 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_26.name = "Breakable_BR";
		Breakable_BR_26.transform.parent = Cage_1_5.transform;
		Breakable_BR_26.transform.position = new Vector3(0.5f, 5f, -0.5f);
				Breakable_BR_26.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_26_Breakable = Breakable_BR_26.GetComponent<Breakable>();
				
		Breakable_BR_26_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_27 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_27.name = "Breakable_BR";
		Breakable_BR_27.transform.parent = Cage_1_5.transform;
		Breakable_BR_27.transform.position = new Vector3(1.5f, 9f, -0.5f);
				Breakable_BR_27.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_27_Breakable = Breakable_BR_27.GetComponent<Breakable>();
				
		Breakable_BR_27_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_28 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_28.name = "Breakable_BR";
		Breakable_BR_28.transform.parent = Cage_1_5.transform;
		Breakable_BR_28.transform.position = new Vector3(-1.5f, 9f, -0.5f);
				Breakable_BR_28.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_28_Breakable = Breakable_BR_28.GetComponent<Breakable>();
				
		Breakable_BR_28_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_29 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_29.name = "Breakable_BR";
		Breakable_BR_29.transform.parent = Cage_1_5.transform;
		Breakable_BR_29.transform.position = new Vector3(-1.5f, 5f, -0.5f);
				Breakable_BR_29.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_29_Breakable = Breakable_BR_29.GetComponent<Breakable>();
				
		Breakable_BR_29_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_30 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_30.name = "Breakable_BR";
		Breakable_BR_30.transform.parent = Cage_1_5.transform;
		Breakable_BR_30.transform.position = new Vector3(3.5f, 9f, -0.5f);
				Breakable_BR_30.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_30_Breakable = Breakable_BR_30.GetComponent<Breakable>();
				
		Breakable_BR_30_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_31 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_31.name = "Breakable_BR";
		Breakable_BR_31.transform.parent = Cage_1_5.transform;
		Breakable_BR_31.transform.position = new Vector3(3.5f, 7f, -0.5f);
				Breakable_BR_31.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_31_Breakable = Breakable_BR_31.GetComponent<Breakable>();
				
		Breakable_BR_31_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_32 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_32.name = "Breakable_BR";
		Breakable_BR_32.transform.parent = Cage_1_5.transform;
		Breakable_BR_32.transform.position = new Vector3(1.5f, 7f, 0.5f);
				Breakable_BR_32.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_32_Breakable = Breakable_BR_32.GetComponent<Breakable>();
				
		Breakable_BR_32_Breakable.BlockExplosion = m_Breakable_vfx_br;

		// The two TL blocks sit at (±0.5, 9, 0.5), on the same row (y 9, z 0.5) as the BL pair at
		// x = ±1.5. Like the BL blocks, they take no rotation of their own.
		GameObject Breakable_TL = GameObject.Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_TL.name = "Breakable_TL";
		Breakable_TL.transform.parent = Cage_1_5.transform;
		Breakable_TL.transform.position = new Vector3(0.5f, 9f, 0.5f);
						
		Breakable Breakable_TL_Breakable = Breakable_TL.GetComponent<Breakable>();
				
		Breakable_TL_Breakable.BlockExplosion = m_Breakable_vfx_tl;

		GameObject Breakable_TL_1 = GameObject.Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_TL_1.name = "Breakable_TL";
		Breakable_TL_1.transform.parent = Cage_1_5.transform;
		Breakable_TL_1.transform.position = new Vector3(-0.5f, 9f, 0.5f);
						
		Breakable Breakable_TL_1_Breakable = Breakable_TL_1.GetComponent<Breakable>();
				
		Breakable_TL_1_Breakable.BlockExplosion = m_Breakable_vfx_tl;

		// The two TR blocks sit at (±0.5, 7, 1.5), on the row (y 7, z 1.5) shared with the BL pair
		// at x = ±1.5, and each gets the TR effect prefab.
		GameObject Breakable_TR = GameObject.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_TR.name = "Breakable_TR";
		Breakable_TR.transform.parent = Cage_1_5.transform;
		Breakable_TR.transform.position = new Vector3(0.5f, 7f, 1.5f);
						
		Breakable Breakable_TR_Breakable = Breakable_TR.GetComponent<Breakable>();
				
		Breakable_TR_Breakable.BlockExplosion = m_Breakable_vfx_tr;

		GameObject Breakable_TR_1 = GameObject.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_TR_1.name = "Breakable_TR";
		Breakable_TR_1.transform.parent = Cage_1_5.transform;
		Breakable_TR_1.transform.position = new Vector3(-0.5f, 7f, 1.5f);
						
		Breakable Breakable_TR_1_Breakable = Breakable_TR_1.GetComponent<Breakable>();
				
		Breakable_TR_1_Breakable.BlockExplosion = m_Breakable_vfx_tr;

		// The caged object is cloned from m_PenguinH and is only named and placed; no component on
		// it is configured here. At y = 0.5 it lies below every block in the cage, whose lowest
		// layer is y = 5.
		GameObject CagedObject = GameObject.Instantiate(m_PenguinH, Vector3.zero, Quaternion.identity) as GameObject;
		
		CagedObject.name = "CagedObject";
		CagedObject.transform.parent = Cage_1_5.transform;
		CagedObject.transform.position = new Vector3(0f, 0.5f, 1.5f);

		// The cage's remaining fifteen BR blocks follow. The numeric suffixes are only local
		// variable names and have no effect on the scene. Suffixes 33 to 44 belong to the
		// canister's blocks further down, and every BR clone gets the same object name.
		GameObject Breakable_BR_45 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_45.name = "Breakable_BR";
		Breakable_BR_45.transform.parent = Cage_1_5.transform;
		Breakable_BR_45.transform.position = new Vector3(3.5f, 5f, -0.5f);
				Breakable_BR_45.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_45_Breakable = Breakable_BR_45.GetComponent<Breakable>();
				
		Breakable_BR_45_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_46 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_46.name = "Breakable_BR";
		Breakable_BR_46.transform.parent = Cage_1_5.transform;
		Breakable_BR_46.transform.position = new Vector3(0.5f, 11f, -0.5f);
				Breakable_BR_46.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_46_Breakable = Breakable_BR_46.GetComponent<Breakable>();
				
		Breakable_BR_46_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_47 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_47.name = "Breakable_BR";
		Breakable_BR_47.transform.parent = Cage_1_5.transform;
		Breakable_BR_47.transform.position = new Vector3(-1.5f, 5f, 1.5f);
				Breakable_BR_47.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_47_Breakable = Breakable_BR_47.GetComponent<Breakable>();
				
		Breakable_BR_47_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_48 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_48.name = "Breakable_BR";
		Breakable_BR_48.transform.parent = Cage_1_5.transform;
		Breakable_BR_48.transform.position = new Vector3(-0.5f, 7f, 0.5f);
				Breakable_BR_48.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_48_Breakable = Breakable_BR_48.GetComponent<Breakable>();
				
		Breakable_BR_48_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_49 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_49.name = "Breakable_BR";
		Breakable_BR_49.transform.parent = Cage_1_5.transform;
		Breakable_BR_49.transform.position = new Vector3(-0.5f, 11f, -0.5f);
				Breakable_BR_49.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_49_Breakable = Breakable_BR_49.GetComponent<Breakable>();
				
		Breakable_BR_49_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_50 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_50.name = "Breakable_BR";
		Breakable_BR_50.transform.parent = Cage_1_5.transform;
		Breakable_BR_50.transform.position = new Vector3(0.5f, 5f, 0.5f);
				Breakable_BR_50.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_50_Breakable = Breakable_BR_50.GetComponent<Breakable>();
				
		Breakable_BR_50_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_51 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_51.name = "Breakable_BR";
		Breakable_BR_51.transform.parent = Cage_1_5.transform;
		Breakable_BR_51.transform.position = new Vector3(1.5f, 5f, 0.5f);
				Breakable_BR_51.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_51_Breakable = Breakable_BR_51.GetComponent<Breakable>();
				
		Breakable_BR_51_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_52 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_52.name = "Breakable_BR";
		Breakable_BR_52.transform.parent = Cage_1_5.transform;
		Breakable_BR_52.transform.position = new Vector3(-0.5f, 5f, 1.5f);
				Breakable_BR_52.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_52_Breakable = Breakable_BR_52.GetComponent<Breakable>();
				
		Breakable_BR_52_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_53 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_53.name = "Breakable_BR";
		Breakable_BR_53.transform.parent = Cage_1_5.transform;
		Breakable_BR_53.transform.position = new Vector3(0.5f, 9f, -0.5f);
				Breakable_BR_53.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_53_Breakable = Breakable_BR_53.GetComponent<Breakable>();
				
		Breakable_BR_53_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_54 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_54.name = "Breakable_BR";
		Breakable_BR_54.transform.parent = Cage_1_5.transform;
		Breakable_BR_54.transform.position = new Vector3(0.5f, 5f, 1.5f);
				Breakable_BR_54.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_54_Breakable = Breakable_BR_54.GetComponent<Breakable>();
				
		Breakable_BR_54_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_55 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_55.name = "Breakable_BR";
		Breakable_BR_55.transform.parent = Cage_1_5.transform;
		Breakable_BR_55.transform.position = new Vector3(3.5f, 5f, 0.5f);
				Breakable_BR_55.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_55_Breakable = Breakable_BR_55.GetComponent<Breakable>();
				
		Breakable_BR_55_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_56 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_56.name = "Breakable_BR";
		Breakable_BR_56.transform.parent = Cage_1_5.transform;
		Breakable_BR_56.transform.position = new Vector3(0.5f, 7f, -0.5f);
				Breakable_BR_56.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_56_Breakable = Breakable_BR_56.GetComponent<Breakable>();
				
		Breakable_BR_56_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_57 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_57.name = "Breakable_BR";
		Breakable_BR_57.transform.parent = Cage_1_5.transform;
		Breakable_BR_57.transform.position = new Vector3(-1.5f, 7f, -0.5f);
				Breakable_BR_57.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_57_Breakable = Breakable_BR_57.GetComponent<Breakable>();
				
		Breakable_BR_57_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_58 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_58.name = "Breakable_BR";
		Breakable_BR_58.transform.parent = Cage_1_5.transform;
		Breakable_BR_58.transform.position = new Vector3(3.5f, 7f, 0.5f);
				Breakable_BR_58.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_58_Breakable = Breakable_BR_58.GetComponent<Breakable>();
				
		Breakable_BR_58_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_59 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_59.name = "Breakable_BR";
		Breakable_BR_59.transform.parent = Cage_1_5.transform;
		Breakable_BR_59.transform.position = new Vector3(-3.5f, 5f, 0.5f);
				Breakable_BR_59.transform.rotation = new Quaternion(0.0f, 0.0f, 0.0f, -1f);
				
		Breakable Breakable_BR_59_Breakable = Breakable_BR_59.GetComponent<Breakable>();
				
		Breakable_BR_59_Breakable.BlockExplosion = m_Breakable_vfx_br;
				
		// The cage is posed only now, after all 65 of its children are attached, so they move with
		// it and keep the offsets given above. It is also renamed here; until now it carried
		// Unity's default clone name.
		Cage_1_5.name = "Cage";
		Cage_1_5.transform.parent = EmptyContainer.transform;
		Cage_1_5.transform.position = new Vector3(18f, 0f, 0f);
				// The quaternion (0, 0.26, 0, -0.97) has only a y component in its vector part. It
				// turns the cage about the vertical axis by roughly 30 degrees, which gives the
				// worked example on the first devil.
				Cage_1_5.transform.rotation = new Quaternion(0.0f, 0.260000f, 0.0f, -.970000f);

		// The canister repeats the cage pattern. It stays at the origin, unrotated, while its
		// children are attached and posed, and it is placed only after its last child.
		GameObject Canister_1_5 = GameObject.Instantiate(m_Canister_1_5, Vector3.zero, Quaternion.identity) as GameObject;
		GameObject BouncingDevilClone_4 = GameObject.Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity) as GameObject;
		
		BouncingDevilClone_4.name = "BouncingDevil";
		BouncingDevilClone_4.transform.parent = Canister_1_5.transform;
		// Inside the canister the devils use a negative y offset and are spread along z. This one
		// starts at z = 8, equal to its MaxHeight, with a negative Speed.
		BouncingDevilClone_4.transform.position = new Vector3(2f, -5f, 8f);
				// The quaternion (0.71, 0, 0, 0.71) is about a 90-degree turn about the x axis. It
				// is set while the canister is still unrotated, so it becomes this devil's
				// rotation relative to the canister. Once the canister's own rotation is set, the
				// two are combined.
				BouncingDevilClone_4.transform.rotation = new Quaternion(0.710000f, 0.0f, 0.0f, 0.710000f);
				
		BouncingDevil BouncingDevilClone_4_BouncingDevil = BouncingDevilClone_4.GetComponent<BouncingDevil>();
				
		BouncingDevilClone_4_BouncingDevil.Speed = -4f;
		// Both canister devils share the range 3 to 8, unlike the cage devils, which are split
		// into 2 to 5 and 7 to 10.
		BouncingDevilClone_4_BouncingDevil.MinHeight = 3f;
		BouncingDevilClone_4_BouncingDevil.MaxHeight = 8f;

		// All twelve canister blocks are BR blocks at y = -2 with the same 90-degree x turn as the
		// devils. Their x and z offsets are mirrored across x = 0: six at z = 5 spanning x = -2.5
		// to 2.5, four at z = 7 leaving x = ±0.5 open, and two at z = 9 at x = ±2.5.
		GameObject Breakable_BR_33 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_33.name = "Breakable_BR";
		Breakable_BR_33.transform.parent = Canister_1_5.transform;
		Breakable_BR_33.transform.position = new Vector3(1.5f, -2f, 7f);
				Breakable_BR_33.transform.rotation = new Quaternion(0.710000f, 0.0f, 0.0f, 0.710000f);
				
		Breakable Breakable_BR_33_Breakable = Breakable_BR_33.GetComponent<Breakable>();
				
		Breakable_BR_33_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_34 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_34.name = "Breakable_BR";
		Breakable_BR_34.transform.parent = Canister_1_5.transform;
		Breakable_BR_34.transform.position = new Vector3(-2.5f, -2f, 9f);
				Breakable_BR_34.transform.rotation = new Quaternion(0.710000f, 0.0f, 0.0f, 0.710000f);
				
		Breakable Breakable_BR_34_Breakable = Breakable_BR_34.GetComponent<Breakable>();
				
		Breakable_BR_34_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_35 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_35.name = "Breakable_BR";
		Breakable_BR_35.transform.parent = Canister_1_5.transform;
		Breakable_BR_35.transform.position = new Vector3(2.5f, -2f, 9f);
				Breakable_BR_35.transform.rotation = new Quaternion(0.710000f, 0.0f, 0.0f, 0.710000f);
				
		Breakable Breakable_BR_35_Breakable = Breakable_BR_35.GetComponent<Breakable>();
				
		Breakable_BR_35_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_36 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_36.name = "Breakable_BR";
		Breakable_BR_36.transform.parent = Canister_1_5.transform;
		Breakable_BR_36.transform.position = new Vector3(-2.5f, -2f, 5f);
				Breakable_BR_36.transform.rotation = new Quaternion(0.710000f, 0.0f, 0.0f, 0.710000f);
				
		Breakable Breakable_BR_36_Breakable = Breakable_BR_36.GetComponent<Breakable>();
				
		Breakable_BR_36_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject BouncingDevilClone_5 = GameObject.Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity) as GameObject;
		
		BouncingDevilClone_5.name = "BouncingDevil";
		BouncingDevilClone_5.transform.parent = Canister_1_5.transform;
		// The second canister devil starts at (-2, -5, 3), with z equal to its MinHeight of 3 and
		// a positive Speed. This is the reverse of the first canister devil, which starts at its
		// MaxHeight.
		BouncingDevilClone_5.transform.position = new Vector3(-2f, -5f, 3f);
				BouncingDevilClone_5.transform.rotation = new Quaternion(0.710000f, 0.0f, 0.0f, 0.710000f);
				
		BouncingDevil BouncingDevilClone_5_BouncingDevil = BouncingDevilClone_5.GetComponent<BouncingDevil>();
				
		BouncingDevilClone_5_BouncingDevil.Speed = 4f;
		BouncingDevilClone_5_BouncingDevil.MinHeight = 3f;
		BouncingDevilClone_5_BouncingDevil.MaxHeight = 8f;

		GameObject Breakable_BR_37 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_37.name = "Breakable_BR";
		Breakable_BR_37.transform.parent = Canister_1_5.transform;
		Breakable_BR_37.transform.position = new Vector3(1.5f, -2f, 5f);
				Breakable_BR_37.transform.rotation = new Quaternion(0.710000f, 0.0f, 0.0f, 0.710000f);
				
		Breakable Breakable_BR_37_Breakable = Breakable_BR_37.GetComponent<Breakable>();
				
		Breakable_BR_37_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_38 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_38.name = "Breakable_BR";
		Breakable_BR_38.transform.parent = Canister_1_5.transform;
		Breakable_BR_38.transform.position = new Vector3(2.5f, -2f, 5f);
				Breakable_BR_38.transform.rotation = new Quaternion(0.710000f, 0.0f, 0.0f, 0.710000f);
				
		Breakable Breakable_BR_38_Breakable = Breakable_BR_38.GetComponent<Breakable>();
				
		Breakable_BR_38_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_39 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_39.name = "Breakable_BR";
		Breakable_BR_39.transform.parent = Canister_1_5.transform;
		Breakable_BR_39.transform.position = new Vector3(2.5f, -2f, 7f);
				Breakable_BR_39.transform.rotation = new Quaternion(0.710000f, 0.0f, 0.0f, 0.710000f);
				
		Breakable Breakable_BR_39_Breakable = Breakable_BR_39.GetComponent<Breakable>();
				
		Breakable_BR_39_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_40 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_40.name = "Breakable_BR";
		Breakable_BR_40.transform.parent = Canister_1_5.transform;
		Breakable_BR_40.transform.position = new Vector3(0.5f, -2f, 5f);
				Breakable_BR_40.transform.rotation = new Quaternion(0.710000f, 0.0f, 0.0f, 0.710000f);
				
		Breakable Breakable_BR_40_Breakable = Breakable_BR_40.GetComponent<Breakable>();
				
		Breakable_BR_40_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_41 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_41.name = "Breakable_BR";
		Breakable_BR_41.transform.parent = Canister_1_5.transform;
		Breakable_BR_41.transform.position = new Vector3(-0.5f, -2f, 5f);
				Breakable_BR_41.transform.rotation = new Quaternion(0.710000f, 0.0f, 0.0f, 0.710000f);
				
		Breakable Breakable_BR_41_Breakable = Breakable_BR_41.GetComponent<Breakable>();
				
		Breakable_BR_41_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_42 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_42.name = "Breakable_BR";
		Breakable_BR_42.transform.parent = Canister_1_5.transform;
		Breakable_BR_42.transform.position = new Vector3(-2.5f, -2f, 7f);
				Breakable_BR_42.transform.rotation = new Quaternion(0.710000f, 0.0f, 0.0f, 0.710000f);
				
		Breakable Breakable_BR_42_Breakable = Breakable_BR_42.GetComponent<Breakable>();
				
		Breakable_BR_42_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_43 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_43.name = "Breakable_BR";
		Breakable_BR_43.transform.parent = Canister_1_5.transform;
		Breakable_BR_43.transform.position = new Vector3(-1.5f, -2f, 5f);
				Breakable_BR_43.transform.rotation = new Quaternion(0.710000f, 0.0f, 0.0f, 0.710000f);
				
		Breakable Breakable_BR_43_Breakable = Breakable_BR_43.GetComponent<Breakable>();
				
		Breakable_BR_43_Breakable.BlockExplosion = m_Breakable_vfx_br;

		GameObject Breakable_BR_44 = GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		
		Breakable_BR_44.name = "Breakable_BR";
		Breakable_BR_44.transform.parent = Canister_1_5.transform;
		Breakable_BR_44.transform.position = new Vector3(-1.5f, -2f, 7f);
				Breakable_BR_44.transform.rotation = new Quaternion(0.710000f, 0.0f, 0.0f, 0.710000f);
				
		Breakable Breakable_BR_44_Breakable = Breakable_BR_44.GetComponent<Breakable>();
				
		Breakable_BR_44_Breakable.BlockExplosion = m_Breakable_vfx_br;

		// Posing the canister now carries all fourteen of its children along with it, as with the
		// cage.
		Canister_1_5.name = "Canister";
		Canister_1_5.transform.parent = EmptyContainer.transform;
		// The position (-22, 0, -6) puts the canister on the opposite side of x = 0 from the cage
		// at x = 18, and 6 units nearer the cannons' line at z = -20.
		Canister_1_5.transform.position = new Vector3(-22f, 0f, -6f);
				// This quaternion has a large x component and smaller y and z components, so the
				// canister is tipped by roughly 90 degrees about an axis that is mostly x rather
				// than turned about the vertical. Unlike the cage, its children's heights
				// generally change when it is placed.
				Canister_1_5.transform.rotation = new Quaternion(-.680000f, .180000f, .180000f, .680000f);

		// The cannons are attached straight to the root, which stays at the origin, so the
		// position and rotation set on each are final. No component on any cannon is configured
		// here.
		GameObject Cannon = GameObject.Instantiate(m_Cannon, Vector3.zero, Quaternion.identity) as GameObject;
		
		Cannon.name = "Cannon";
		Cannon.transform.parent = EmptyContainer.transform;
		// The six cannons share y = 2, z = -20 and the same rotation. Their x values, set out of
		// order, cover -10 to 10 in steps of 4: -10, -6, -2, 2, 6 and 10.
		Cannon.transform.position = new Vector3(6f, 2f, -20f);
				// The quaternion (-0.71, 0, 0, 0.71) is about a 90-degree turn about the x axis,
				// opposite in sign to the turn given to the canister's children.
				Cannon.transform.rotation = new Quaternion(-.710000f, 0.0f, 0.0f, .710000f);

		GameObject Cannon_1 = GameObject.Instantiate(m_Cannon, Vector3.zero, Quaternion.identity) as GameObject;
		
		Cannon_1.name = "Cannon";
		Cannon_1.transform.parent = EmptyContainer.transform;
		Cannon_1.transform.position = new Vector3(-2f, 2f, -20f);
				Cannon_1.transform.rotation = new Quaternion(-.710000f, 0.0f, 0.0f, .710000f);

		GameObject Cannon_2 = GameObject.Instantiate(m_Cannon, Vector3.zero, Quaternion.identity) as GameObject;
		
		Cannon_2.name = "Cannon";
		Cannon_2.transform.parent = EmptyContainer.transform;
		Cannon_2.transform.position = new Vector3(2f, 2f, -20f);
				Cannon_2.transform.rotation = new Quaternion(-.710000f, 0.0f, 0.0f, .710000f);

		GameObject Cannon_3 = GameObject.Instantiate(m_Cannon, Vector3.zero, Quaternion.identity) as GameObject;
		
		Cannon_3.name = "Cannon";
		Cannon_3.transform.parent = EmptyContainer.transform;
		Cannon_3.transform.position = new Vector3(10f, 2f, -20f);
				Cannon_3.transform.rotation = new Quaternion(-.710000f, 0.0f, 0.0f, .710000f);

		GameObject Cannon_4 = GameObject.Instantiate(m_Cannon, Vector3.zero, Quaternion.identity) as GameObject;
		
		Cannon_4.name = "Cannon";
		Cannon_4.transform.parent = EmptyContainer.transform;
		Cannon_4.transform.position = new Vector3(-6f, 2f, -20f);
				Cannon_4.transform.rotation = new Quaternion(-.710000f, 0.0f, 0.0f, .710000f);

		GameObject Cannon_5 = GameObject.Instantiate(m_Cannon, Vector3.zero, Quaternion.identity) as GameObject;
		
		Cannon_5.name = "Cannon";
		Cannon_5.transform.parent = EmptyContainer.transform;
		Cannon_5.transform.position = new Vector3(-10f, 2f, -20f);
				Cannon_5.transform.rotation = new Quaternion(-.710000f, 0.0f, 0.0f, .710000f);
		
		// RollingController is added after every child exists. Unity runs Awake inside
		// AddComponent on an active object, so Awake already finds the full hierarchy beneath the
		// root. Awake does not yet see the three values assigned next, but they are in place
		// before Start.
		RollingController RollingControllerComponent = EmptyContainer.AddComponent<RollingController>();
			
		// SpawnOffset 44, MinSpeed 6 and MaxSpeed 8 are the only settings this method gives the
		// controller; its other fields keep their defaults.
		RollingControllerComponent.SpawnOffset = 44f;
		RollingControllerComponent.MinSpeed = 6f;
		RollingControllerComponent.MaxSpeed = 8f;
				
		// The root already sits at the origin with identity rotation, so this reset moves nothing.
		// If a different pose were set here, every cage, canister and cannon would move with the
		// root, because all of them are its descendants.
		EmptyContainer.transform.position = new Vector3(0f, 0f, 0f);
				EmptyContainer.transform.rotation = Quaternion.identity;
		
		// The root is returned active in the scene with every piece beneath it. Nothing else is
		// registered or stored, so the caller's reference is the only handle this method provides.
		return EmptyContainer;
	}
}
