/*
 * Builds the target hierarchy for this level at runtime. It creates an empty root tagged "Target"
 * and one cage from a prefab. Under the cage it places 28 breakable blocks in three prefab
 * variants, a caged object, and three revolving angels and three revolving devils. Each child is
 * created at the origin, parented to the cage, given a world position, and configured through its
 * component using the prefab and effect fields of this partial class. The cage is moved and
 * rotated only after all children are attached, so they move and turn with it. The root is
 * returned at the origin with no rotation.
 */
using UnityEngine;

public partial class LevelTargets : MonoBehaviour
{
    /// <summary>
    /// Builds a fresh hierarchy on every call, so two calls give two independent copies. The prefab
    /// and effect fields it reads must be assigned on this component first, because Instantiate
    /// throws when given a null original.
    /// </summary>
    GameObject InstantiateTarget_38()
	{
		// new GameObject() creates an empty object in the active scene at the origin with identity
		// rotation. The cage parented to it later therefore keeps the world placement set at the
		// end.
		GameObject g = new GameObject();
		g.name = "Target";
		// Assigning a tag throws a UnityException unless "Target" is defined in the project's tag
		// list.
		g.tag = "Target";
		// Instantiate child objects and cache components
		GameObject m_Cage_0 = (GameObject) Instantiate(m_Cage_1_5, Vector3.zero, Quaternion.identity);
		// Each breakable repeats five steps: instantiate at the origin, name, parent to the cage,
		// place, then give its Breakable component the explosion effect matching its variant (BR,
		// TL or TR).
		GameObject m_Breakable_br_0 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		m_Breakable_br_0.name = "Breakable_BR";
		// Parenting before placement gives the same result here only because the cage is still
		// untransformed. The position assigned next is world space, so it would no longer match
		// the intended offset if the cage had already been moved or rotated.
		m_Breakable_br_0.transform.parent = m_Cage_0.transform;
		// Layout rule kept by all 28 blocks: rows at y 5, 7 and 9, depths from 0.5 to 2.5. Every
		// block either sits on x = 0 or has a partner of the same variant mirrored across x = 0;
		// this one pairs with br_7 at (2.5, 9, 1). No two blocks share a position.
		m_Breakable_br_0.transform.position = new Vector3(-2.5f, 9f, 1f);
		// GetComponent returns null when the prefab carries no Breakable, and the assignment on
		// the next line would then throw a NullReferenceException.
		Breakable m_Breakable_br_0_Breakable = m_Breakable_br_0.GetComponent<Breakable>();
		m_Breakable_br_0_Breakable.BlockExplosion = m_Breakable_vfx_br;
		GameObject m_Breakable_br_1 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		m_Breakable_br_1.name = "Breakable_BR";
		m_Breakable_br_1.transform.parent = m_Cage_0.transform;
		m_Breakable_br_1.transform.position = new Vector3(2f, 5f, 0.5f);
		Breakable m_Breakable_br_1_Breakable = m_Breakable_br_1.GetComponent<Breakable>();
		m_Breakable_br_1_Breakable.BlockExplosion = m_Breakable_vfx_br;
		GameObject m_Breakable_br_2 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		m_Breakable_br_2.name = "Breakable_BR";
		m_Breakable_br_2.transform.parent = m_Cage_0.transform;
		m_Breakable_br_2.transform.position = new Vector3(2f, 7f, 0.5f);
		Breakable m_Breakable_br_2_Breakable = m_Breakable_br_2.GetComponent<Breakable>();
		m_Breakable_br_2_Breakable.BlockExplosion = m_Breakable_vfx_br;
		GameObject m_Breakable_br_3 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		m_Breakable_br_3.name = "Breakable_BR";
		m_Breakable_br_3.transform.parent = m_Cage_0.transform;
		m_Breakable_br_3.transform.position = new Vector3(0f, 7f, 0.5f);
		Breakable m_Breakable_br_3_Breakable = m_Breakable_br_3.GetComponent<Breakable>();
		m_Breakable_br_3_Breakable.BlockExplosion = m_Breakable_vfx_br;
		GameObject m_Breakable_br_4 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		m_Breakable_br_4.name = "Breakable_BR";
		m_Breakable_br_4.transform.parent = m_Cage_0.transform;
		m_Breakable_br_4.transform.position = new Vector3(1f, 5f, 0.5f);
		Breakable m_Breakable_br_4_Breakable = m_Breakable_br_4.GetComponent<Breakable>();
		m_Breakable_br_4_Breakable.BlockExplosion = m_Breakable_vfx_br;
		GameObject m_Breakable_br_5 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		m_Breakable_br_5.name = "Breakable_BR";
		m_Breakable_br_5.transform.parent = m_Cage_0.transform;
		m_Breakable_br_5.transform.position = new Vector3(-2.5f, 5f, 1.5f);
		Breakable m_Breakable_br_5_Breakable = m_Breakable_br_5.GetComponent<Breakable>();
		m_Breakable_br_5_Breakable.BlockExplosion = m_Breakable_vfx_br;
		GameObject m_Breakable_br_6 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		m_Breakable_br_6.name = "Breakable_BR";
		m_Breakable_br_6.transform.parent = m_Cage_0.transform;
		m_Breakable_br_6.transform.position = new Vector3(-3f, 5f, 0.5f);
		Breakable m_Breakable_br_6_Breakable = m_Breakable_br_6.GetComponent<Breakable>();
		m_Breakable_br_6_Breakable.BlockExplosion = m_Breakable_vfx_br;
		GameObject m_Breakable_br_7 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		m_Breakable_br_7.name = "Breakable_BR";
		m_Breakable_br_7.transform.parent = m_Cage_0.transform;
		m_Breakable_br_7.transform.position = new Vector3(2.5f, 9f, 1f);
		Breakable m_Breakable_br_7_Breakable = m_Breakable_br_7.GetComponent<Breakable>();
		m_Breakable_br_7_Breakable.BlockExplosion = m_Breakable_vfx_br;
		GameObject m_Breakable_br_8 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		m_Breakable_br_8.name = "Breakable_BR";
		m_Breakable_br_8.transform.parent = m_Cage_0.transform;
		m_Breakable_br_8.transform.position = new Vector3(2.5f, 5f, 1.5f);
		Breakable m_Breakable_br_8_Breakable = m_Breakable_br_8.GetComponent<Breakable>();
		m_Breakable_br_8_Breakable.BlockExplosion = m_Breakable_vfx_br;
		GameObject m_Breakable_br_9 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		m_Breakable_br_9.name = "Breakable_BR";
		m_Breakable_br_9.transform.parent = m_Cage_0.transform;
		m_Breakable_br_9.transform.position = new Vector3(-2f, 7f, 0.5f);
		Breakable m_Breakable_br_9_Breakable = m_Breakable_br_9.GetComponent<Breakable>();
		m_Breakable_br_9_Breakable.BlockExplosion = m_Breakable_vfx_br;
		GameObject m_Breakable_br_10 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		m_Breakable_br_10.name = "Breakable_BR";
		m_Breakable_br_10.transform.parent = m_Cage_0.transform;
		m_Breakable_br_10.transform.position = new Vector3(-1f, 5f, 0.5f);
		Breakable m_Breakable_br_10_Breakable = m_Breakable_br_10.GetComponent<Breakable>();
		m_Breakable_br_10_Breakable.BlockExplosion = m_Breakable_vfx_br;
		GameObject m_Breakable_br_11 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		m_Breakable_br_11.name = "Breakable_BR";
		m_Breakable_br_11.transform.parent = m_Cage_0.transform;
		m_Breakable_br_11.transform.position = new Vector3(0f, 5f, 0.5f);
		Breakable m_Breakable_br_11_Breakable = m_Breakable_br_11.GetComponent<Breakable>();
		m_Breakable_br_11_Breakable.BlockExplosion = m_Breakable_vfx_br;
		GameObject m_Breakable_br_12 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		m_Breakable_br_12.name = "Breakable_BR";
		m_Breakable_br_12.transform.parent = m_Cage_0.transform;
		m_Breakable_br_12.transform.position = new Vector3(3f, 5f, 0.5f);
		Breakable m_Breakable_br_12_Breakable = m_Breakable_br_12.GetComponent<Breakable>();
		m_Breakable_br_12_Breakable.BlockExplosion = m_Breakable_vfx_br;
		// TL variant: same steps with the TL prefab and its own effect. The four TL blocks all lie
		// on the y 7 row, as two mirrored pairs: tl_0 with tl_1, and tl_2 with tl_3.
		GameObject m_Breakable_tl_0 = (GameObject) Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		m_Breakable_tl_0.name = "Breakable_TL";
		m_Breakable_tl_0.transform.parent = m_Cage_0.transform;
		m_Breakable_tl_0.transform.position = new Vector3(2.5f, 7f, 1.5f);
		Breakable m_Breakable_tl_0_Breakable = m_Breakable_tl_0.GetComponent<Breakable>();
		m_Breakable_tl_0_Breakable.BlockExplosion = m_Breakable_vfx_tl;
		// TR variant likewise. Its six blocks all lie on the y 5 row, in three mirrored pairs, for
		// example tr_0 at x 4 with tr_4 at x -4, and tr_1 with tr_3 at depth 2.5.
		GameObject m_Breakable_tr_0 = (GameObject) Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		m_Breakable_tr_0.name = "Breakable_TR";
		m_Breakable_tr_0.transform.parent = m_Cage_0.transform;
		m_Breakable_tr_0.transform.position = new Vector3(4f, 5f, 0.5f);
		Breakable m_Breakable_tr_0_Breakable = m_Breakable_tr_0.GetComponent<Breakable>();
		m_Breakable_tr_0_Breakable.BlockExplosion = m_Breakable_vfx_tr;
		GameObject m_Breakable_tr_1 = (GameObject) Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		m_Breakable_tr_1.name = "Breakable_TR";
		m_Breakable_tr_1.transform.parent = m_Cage_0.transform;
		m_Breakable_tr_1.transform.position = new Vector3(3f, 5f, 2.5f);
		Breakable m_Breakable_tr_1_Breakable = m_Breakable_tr_1.GetComponent<Breakable>();
		m_Breakable_tr_1_Breakable.BlockExplosion = m_Breakable_vfx_tr;
		GameObject m_Breakable_tr_2 = (GameObject) Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		m_Breakable_tr_2.name = "Breakable_TR";
		m_Breakable_tr_2.transform.parent = m_Cage_0.transform;
		m_Breakable_tr_2.transform.position = new Vector3(-3.5f, 5f, 1.5f);
		Breakable m_Breakable_tr_2_Breakable = m_Breakable_tr_2.GetComponent<Breakable>();
		m_Breakable_tr_2_Breakable.BlockExplosion = m_Breakable_vfx_tr;
		GameObject m_Breakable_tr_3 = (GameObject) Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		m_Breakable_tr_3.name = "Breakable_TR";
		m_Breakable_tr_3.transform.parent = m_Cage_0.transform;
		m_Breakable_tr_3.transform.position = new Vector3(-3f, 5f, 2.5f);
		Breakable m_Breakable_tr_3_Breakable = m_Breakable_tr_3.GetComponent<Breakable>();
		m_Breakable_tr_3_Breakable.BlockExplosion = m_Breakable_vfx_tr;
		// Numbering resumes at br_13 after the TL and TR blocks. Setting transform.parent appends
		// each child as the last sibling, so creation order affects only sibling order under the
		// cage, not placement.
		GameObject m_Breakable_br_13 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		m_Breakable_br_13.name = "Breakable_BR";
		m_Breakable_br_13.transform.parent = m_Cage_0.transform;
		m_Breakable_br_13.transform.position = new Vector3(-2f, 5f, 0.5f);
		Breakable m_Breakable_br_13_Breakable = m_Breakable_br_13.GetComponent<Breakable>();
		m_Breakable_br_13_Breakable.BlockExplosion = m_Breakable_vfx_br;
		GameObject m_Breakable_br_14 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		m_Breakable_br_14.name = "Breakable_BR";
		m_Breakable_br_14.transform.parent = m_Cage_0.transform;
		m_Breakable_br_14.transform.position = new Vector3(-2f, 5f, 2.5f);
		Breakable m_Breakable_br_14_Breakable = m_Breakable_br_14.GetComponent<Breakable>();
		m_Breakable_br_14_Breakable.BlockExplosion = m_Breakable_vfx_br;
		GameObject m_Breakable_br_15 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		m_Breakable_br_15.name = "Breakable_BR";
		m_Breakable_br_15.transform.parent = m_Cage_0.transform;
		m_Breakable_br_15.transform.position = new Vector3(2f, 5f, 2.5f);
		Breakable m_Breakable_br_15_Breakable = m_Breakable_br_15.GetComponent<Breakable>();
		m_Breakable_br_15_Breakable.BlockExplosion = m_Breakable_vfx_br;
		GameObject m_Breakable_br_16 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		m_Breakable_br_16.name = "Breakable_BR";
		m_Breakable_br_16.transform.parent = m_Cage_0.transform;
		m_Breakable_br_16.transform.position = new Vector3(1.5f, 5f, 1.5f);
		Breakable m_Breakable_br_16_Breakable = m_Breakable_br_16.GetComponent<Breakable>();
		m_Breakable_br_16_Breakable.BlockExplosion = m_Breakable_vfx_br;
		GameObject m_Breakable_br_17 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		m_Breakable_br_17.name = "Breakable_BR";
		m_Breakable_br_17.transform.parent = m_Cage_0.transform;
		m_Breakable_br_17.transform.position = new Vector3(-1.5f, 5f, 1.5f);
		Breakable m_Breakable_br_17_Breakable = m_Breakable_br_17.GetComponent<Breakable>();
		m_Breakable_br_17_Breakable.BlockExplosion = m_Breakable_vfx_br;
		GameObject m_Breakable_tl_1 = (GameObject) Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		m_Breakable_tl_1.name = "Breakable_TL";
		m_Breakable_tl_1.transform.parent = m_Cage_0.transform;
		m_Breakable_tl_1.transform.position = new Vector3(-2.5f, 7f, 1.5f);
		Breakable m_Breakable_tl_1_Breakable = m_Breakable_tl_1.GetComponent<Breakable>();
		m_Breakable_tl_1_Breakable.BlockExplosion = m_Breakable_vfx_tl;
		GameObject m_Breakable_tl_2 = (GameObject) Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		m_Breakable_tl_2.name = "Breakable_TL";
		m_Breakable_tl_2.transform.parent = m_Cage_0.transform;
		m_Breakable_tl_2.transform.position = new Vector3(3f, 7f, 0.5f);
		Breakable m_Breakable_tl_2_Breakable = m_Breakable_tl_2.GetComponent<Breakable>();
		m_Breakable_tl_2_Breakable.BlockExplosion = m_Breakable_vfx_tl;
		GameObject m_Breakable_tl_3 = (GameObject) Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		m_Breakable_tl_3.name = "Breakable_TL";
		m_Breakable_tl_3.transform.parent = m_Cage_0.transform;
		m_Breakable_tl_3.transform.position = new Vector3(-3f, 7f, 0.5f);
		Breakable m_Breakable_tl_3_Breakable = m_Breakable_tl_3.GetComponent<Breakable>();
		m_Breakable_tl_3_Breakable.BlockExplosion = m_Breakable_vfx_tl;
		GameObject m_Breakable_tr_4 = (GameObject) Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		m_Breakable_tr_4.name = "Breakable_TR";
		m_Breakable_tr_4.transform.parent = m_Cage_0.transform;
		m_Breakable_tr_4.transform.position = new Vector3(-4f, 5f, 0.5f);
		Breakable m_Breakable_tr_4_Breakable = m_Breakable_tr_4.GetComponent<Breakable>();
		m_Breakable_tr_4_Breakable.BlockExplosion = m_Breakable_vfx_tr;
		GameObject m_Breakable_tr_5 = (GameObject) Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		m_Breakable_tr_5.name = "Breakable_TR";
		m_Breakable_tr_5.transform.parent = m_Cage_0.transform;
		m_Breakable_tr_5.transform.position = new Vector3(3.5f, 5f, 1.5f);
		Breakable m_Breakable_tr_5_Breakable = m_Breakable_tr_5.GetComponent<Breakable>();
		m_Breakable_tr_5_Breakable.BlockExplosion = m_Breakable_vfx_tr;
		// The caged object gets only a name, a parent and a position; none of its components is
		// configured here. At y 0.5 it sits below every block row, centred on x = 0 at depth 1.5.
		GameObject m_PenguinF_0 = (GameObject) Instantiate(m_PenguinF, Vector3.zero, Quaternion.identity);
		m_PenguinF_0.name = "CagedObject";
		m_PenguinF_0.transform.parent = m_Cage_0.transform;
		m_PenguinF_0.transform.position = new Vector3(0f,0.5f,1.5f);
		GameObject m_RevolvingAngel_0 = (GameObject) Instantiate(m_RevolvingAngel, Vector3.zero, Quaternion.identity);
		m_RevolvingAngel_0.name = "RevolvingAngel";
		m_RevolvingAngel_0.transform.parent = m_Cage_0.transform;
		// The transform start point and the Center field are set separately. For the angels the
		// start is (0, 7, 0) while Center is (0, 7, 1.5), so the two differ by 1.5 in z.
		m_RevolvingAngel_0.transform.position = new Vector3(0f,7f,0f);
		RevolvingAngel m_RevolvingAngel_0_RevolvingAngel = m_RevolvingAngel_0.GetComponent<RevolvingAngel>();
		// The three angels share Speed, radii and Center and differ only in Angle: 120, 0 and 240,
		// spaced 120 degrees apart. Radii1 is exactly twice Radii2 here and for all six revolvers.
		m_RevolvingAngel_0_RevolvingAngel.Angle = 120f;
		m_RevolvingAngel_0_RevolvingAngel.Speed = 90f;
		m_RevolvingAngel_0_RevolvingAngel.Radii1 = 4.24f;
		m_RevolvingAngel_0_RevolvingAngel.Radii2 = 2.12f;
		// Center is a Vector3 value stored in the component. Unlike the transform, it is not
		// shifted or rotated when the cage is moved and turned at the end of the method.
		m_RevolvingAngel_0_RevolvingAngel.Center = new Vector3(0f,7f,1.5f);
		GameObject m_RevolvingAngel_1 = (GameObject) Instantiate(m_RevolvingAngel, Vector3.zero, Quaternion.identity);
		m_RevolvingAngel_1.name = "RevolvingAngel";
		m_RevolvingAngel_1.transform.parent = m_Cage_0.transform;
		// All three angels start from the same transform position; only the Angle values below
		// separate them.
		m_RevolvingAngel_1.transform.position = new Vector3(0f,7f,0f);
		RevolvingAngel m_RevolvingAngel_1_RevolvingAngel = m_RevolvingAngel_1.GetComponent<RevolvingAngel>();
		m_RevolvingAngel_1_RevolvingAngel.Angle = 0f;
		m_RevolvingAngel_1_RevolvingAngel.Speed = 90f;
		m_RevolvingAngel_1_RevolvingAngel.Radii1 = 4.24f;
		m_RevolvingAngel_1_RevolvingAngel.Radii2 = 2.12f;
		m_RevolvingAngel_1_RevolvingAngel.Center = new Vector3(0f,7f,1.5f);
		GameObject m_RevolvingAngel_2 = (GameObject) Instantiate(m_RevolvingAngel, Vector3.zero, Quaternion.identity);
		m_RevolvingAngel_2.name = "RevolvingAngel";
		m_RevolvingAngel_2.transform.parent = m_Cage_0.transform;
		m_RevolvingAngel_2.transform.position = new Vector3(0f,7f,0f);
		RevolvingAngel m_RevolvingAngel_2_RevolvingAngel = m_RevolvingAngel_2.GetComponent<RevolvingAngel>();
		m_RevolvingAngel_2_RevolvingAngel.Angle = 240f;
		m_RevolvingAngel_2_RevolvingAngel.Speed = 90f;
		m_RevolvingAngel_2_RevolvingAngel.Radii1 = 4.24f;
		m_RevolvingAngel_2_RevolvingAngel.Radii2 = 2.12f;
		m_RevolvingAngel_2_RevolvingAngel.Center = new Vector3(0f,7f,1.5f);
		GameObject m_RevolvingDevil_0 = (GameObject) Instantiate(m_RevolvingDevil, Vector3.zero, Quaternion.identity);
		m_RevolvingDevil_0.name = "RevolvingDevil";
		m_RevolvingDevil_0.transform.parent = m_Cage_0.transform;
		m_RevolvingDevil_0.transform.position = new Vector3(0f,6f,0f);
		RevolvingDevil m_RevolvingDevil_0_RevolvingDevil = m_RevolvingDevil_0.GetComponent<RevolvingDevil>();
		// The devils use the same speed and radii one unit lower, at y 6 for both start and
		// Center. Their Angles of 180, 300 and 60 each fall midway between two angel angles (for
		// example, 180 lies between 120 and 240), so the six revolvers are spread 60 degrees
		// apart.
		m_RevolvingDevil_0_RevolvingDevil.Angle = 180f;
		m_RevolvingDevil_0_RevolvingDevil.Speed = 90f;
		m_RevolvingDevil_0_RevolvingDevil.Radii1 = 4.24f;
		m_RevolvingDevil_0_RevolvingDevil.Radii2 = 2.12f;
		m_RevolvingDevil_0_RevolvingDevil.Center = new Vector3(0f,6f,1.5f);
		GameObject m_RevolvingDevil_1 = (GameObject) Instantiate(m_RevolvingDevil, Vector3.zero, Quaternion.identity);
		m_RevolvingDevil_1.name = "RevolvingDevil";
		m_RevolvingDevil_1.transform.parent = m_Cage_0.transform;
		m_RevolvingDevil_1.transform.position = new Vector3(0f,6f,0f);
		RevolvingDevil m_RevolvingDevil_1_RevolvingDevil = m_RevolvingDevil_1.GetComponent<RevolvingDevil>();
		m_RevolvingDevil_1_RevolvingDevil.Angle = 300f;
		m_RevolvingDevil_1_RevolvingDevil.Speed = 90f;
		m_RevolvingDevil_1_RevolvingDevil.Radii1 = 4.24f;
		m_RevolvingDevil_1_RevolvingDevil.Radii2 = 2.12f;
		m_RevolvingDevil_1_RevolvingDevil.Center = new Vector3(0f,6f,1.5f);
		GameObject m_RevolvingDevil_2 = (GameObject) Instantiate(m_RevolvingDevil, Vector3.zero, Quaternion.identity);
		m_RevolvingDevil_2.name = "RevolvingDevil";
		m_RevolvingDevil_2.transform.parent = m_Cage_0.transform;
		m_RevolvingDevil_2.transform.position = new Vector3(0f,6f,0f);
		RevolvingDevil m_RevolvingDevil_2_RevolvingDevil = m_RevolvingDevil_2.GetComponent<RevolvingDevil>();
		m_RevolvingDevil_2_RevolvingDevil.Angle = 60f;
		m_RevolvingDevil_2_RevolvingDevil.Speed = 90f;
		m_RevolvingDevil_2_RevolvingDevil.Radii1 = 4.24f;
		m_RevolvingDevil_2_RevolvingDevil.Radii2 = 2.12f;
		m_RevolvingDevil_2_RevolvingDevil.Center = new Vector3(0f,6f,1.5f);

		// Top Level Transforms
		m_Cage_0.name = "Cage";
		// The cage is the only child ever attached to g. Because g is still at the origin with
		// identity rotation, parenting leaves the cage's world transform unchanged.
		m_Cage_0.transform.parent = g.transform;
		// Moving the cage now shifts all 35 children at once. Worked example: br_11, set at (0, 5,
		// 0.5), ends near (-11.75, 5, 0.43) once the rotation on the next line is applied as well.
		m_Cage_0.transform.position = new Vector3(-12f,0f,0f);
		// The components 0.26 and 0.97 are close to sin 15° and cos 15°, so this is roughly a 30
		// degree turn about the vertical axis, applied around the cage's new position.
		m_Cage_0.transform.rotation = new Quaternion(0f,0.26f,0f,0.97f);

		// g has not moved since creation, so these two assignments keep the world placement from
		// the lines above. Moving g here instead would shift the cage and everything under it.
		g.transform.position = Vector3.zero;
		g.transform.rotation = Quaternion.identity;
		// The caller receives the root. Destroying it also removes the cage and all of its
		// children.
		return g;
	}
}
