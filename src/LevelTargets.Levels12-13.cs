/*
 * Builds the target setups for levels 12 and 13 by hand. Each method makes an empty root tagged
 * "Target" and adds three groups under it: a "Blockers" column of candy sticks that gets a
 * BlockerController, a "Cage" holding breakable blocks around a penguin, and three reflectors. In
 * every group the children are placed while their parent is still at the origin with no rotation,
 * so the coordinates they get work as offsets within the parent. Only after that is the parent
 * moved and rotated, and its children move with it. Each method returns the root and keeps no
 * state between calls.
 */
using UnityEngine;

public partial class LevelTargets : MonoBehaviour {

	/// <summary>
	/// Returns the level 12 root. Under it are four candy sticks, a cage with twenty breakables
	/// (four BL, ten BR, six TR) and one caged penguin, and three reflectors. The caller owns the
	/// returned object.
	/// </summary>
	private GameObject InstantiateTarget_12()
	{
		// A new GameObject starts at the origin with identity rotation. The final reset of Target
		// therefore leaves every child where it was placed. Assigning the tag throws if "Target"
		// is not defined in the project's tag list.
		GameObject Target = new GameObject ();
		Target.name = "Target";
		Target.tag = "Target";
		// Column is an empty parent at the origin. The stick positions set below are world
		// positions, but they also equal the sticks' offsets within Column, because Column has not
		// been moved yet.
		GameObject Column = new GameObject ();
		GameObject leg_501 = (GameObject)Instantiate (m_CandyStick, Vector3.zero, Quaternion.identity);
		leg_501.name = "CandyStick";
		leg_501.transform.parent = Column.transform;
		// Worked example: this stick gets the offset (3, 90, 0). When Column is later moved to (8,
		// 0, 9), the stick ends up at (11, 90, 9) in the world.
		leg_501.transform.position = new Vector3 (3f, 90f, 0f);
		GameObject leg_504 = (GameObject)Instantiate (m_CandyStick, Vector3.zero, Quaternion.identity);
		leg_504.name = "CandyStick";
		leg_504.transform.parent = Column.transform;
		leg_504.transform.position = new Vector3 (-1.25f, 90f, 0f);
		GameObject leg_508 = (GameObject)Instantiate (m_CandyStick, Vector3.zero, Quaternion.identity);
		leg_508.name = "CandyStick";
		leg_508.transform.parent = Column.transform;
		leg_508.transform.position = new Vector3 (-3f, 90f, 0f);
		GameObject leg_511 = (GameObject)Instantiate (m_CandyStick, Vector3.zero, Quaternion.identity);
		leg_511.name = "CandyStick";
		leg_511.transform.parent = Column.transform;
		leg_511.transform.position = new Vector3 (1.25f, 90f, 0f);
		// Column is named, parented and moved only after all four sticks are attached. Moving it
		// earlier would make the stick positions above absolute instead of relative to the column.
		Column.name = "Blockers";
		Column.transform.parent = Target.transform;
		Column.transform.position = new Vector3 (8f, 0f, 9f);
		// The column starts at (8, 0, 9), which is the same as Min. Max differs from it in both x
		// and z. All three values are read by BlockerController, which is added at runtime and is
		// not part of the prefab.
		BlockerController cntrl_513 = Column.AddComponent<BlockerController>();
		cntrl_513.Min = new Vector3 (8f, 0f, 9f);
		cntrl_513.Max = new Vector3 (4f, 0f, 20f);
		cntrl_513.Speed = 3f;
		// The cage prefab is spawned at the origin with identity rotation. Because of this, every
		// breakable placed below is positioned in the cage's own frame, before the cage is moved
		// and turned near the end.
		GameObject Cage_1_0 = (GameObject)Instantiate (m_Cage_1_0, Vector3.zero, Quaternion.identity);
		GameObject Breakable_BL = (GameObject)Instantiate (m_Breakable_bl, Vector3.zero, Quaternion.identity);
		Breakable_BL.name = "Breakable_BL";
		Breakable_BL.transform.parent = Cage_1_0.transform;
		Breakable_BL.transform.position = new Vector3 (0f, 5f, -0.5f);
		// GetComponent returns null if the prefab has no Breakable. The assignment on the next
		// line would then throw. Each block kind gets its matching effect: bl with vfx_bl, br with
		// vfx_br and tr with vfx_tr. Keep this pairing when adding blocks.
		Breakable bl_994 = Breakable_BL.GetComponent<Breakable>();
		bl_994.BlockExplosion = m_Breakable_vfx_bl;
		GameObject Breakable_2 = (GameObject)Instantiate (m_Breakable_bl, Vector3.zero, Quaternion.identity);
		Breakable_2.name = "Breakable_BL";
		Breakable_2.transform.parent = Cage_1_0.transform;
		Breakable_2.transform.position = new Vector3 (0f, 7f, 1.75f);
		// Only the y and w components are set, so this is a turn about the vertical axis of
		// roughly 46 degrees (2 × acos 0.92). Breakable_1 below gets the same rotation.
		Breakable_2.transform.rotation = new Quaternion (0f, 0.38f, 0f, 0.92f);
		Breakable bl_999 = Breakable_2.GetComponent<Breakable>();
		bl_999.BlockExplosion = m_Breakable_vfx_bl;
		GameObject Breakable_3 = (GameObject)Instantiate (m_Breakable_bl, Vector3.zero, Quaternion.identity);
		Breakable_3.name = "Breakable_BL";
		Breakable_3.transform.parent = Cage_1_0.transform;
		Breakable_3.transform.position = new Vector3 (0f, 5f, 2.5f);
		Breakable bl_1004 = Breakable_3.GetComponent<Breakable>();
		bl_1004.BlockExplosion = m_Breakable_vfx_bl;
		// The BR blocks fill rows at heights 5, 7, 9 and 11, mostly at z = 1. They narrow toward
		// the top: x = ±2 at heights 5 and 7, ±1.75 at 9 and ±1.25 at 11, with extra blocks at x =
		// 0 in the rows at 5 and 11.
		GameObject Breakable_4 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
		Breakable_4.name = "Breakable_BR";
		Breakable_4.transform.parent = Cage_1_0.transform;
		Breakable_4.transform.position = new Vector3 (-2f, 5f, 1f);
		Breakable br_1009 = Breakable_4.GetComponent<Breakable>();
		br_1009.BlockExplosion = m_Breakable_vfx_br;
		GameObject Breakable_5 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
		Breakable_5.name = "Breakable_BR";
		Breakable_5.transform.parent = Cage_1_0.transform;
		Breakable_5.transform.position = new Vector3 (-1.25f, 11f, 1f);
		Breakable br_1014 = Breakable_5.GetComponent<Breakable>();
		br_1014.BlockExplosion = m_Breakable_vfx_br;
		GameObject Breakable_6 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
		Breakable_6.name = "Breakable_BR";
		Breakable_6.transform.parent = Cage_1_0.transform;
		Breakable_6.transform.position = new Vector3 (-1.75f, 9f, 1f);
		Breakable br_1019 = Breakable_6.GetComponent<Breakable>();
		br_1019.BlockExplosion = m_Breakable_vfx_br;
		GameObject Breakable_8 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
		Breakable_8.name = "Breakable_BR";
		Breakable_8.transform.parent = Cage_1_0.transform;
		Breakable_8.transform.position = new Vector3 (2f, 5f, 1f);
		Breakable br_1024 = Breakable_8.GetComponent<Breakable>();
		br_1024.BlockExplosion = m_Breakable_vfx_br;
		GameObject Breakable_9 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
		Breakable_9.name = "Breakable_BR";
		Breakable_9.transform.parent = Cage_1_0.transform;
		Breakable_9.transform.position = new Vector3 (1.25f, 11f, 1f);
		Breakable br_1029 = Breakable_9.GetComponent<Breakable>();
		br_1029.BlockExplosion = m_Breakable_vfx_br;
		GameObject Breakable_10 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
		Breakable_10.name = "Breakable_BR";
		Breakable_10.transform.parent = Cage_1_0.transform;
		Breakable_10.transform.position = new Vector3 (-2f, 7f, 1f);
		Breakable br_1034 = Breakable_10.GetComponent<Breakable>();
		br_1034.BlockExplosion = m_Breakable_vfx_br;
		// The TR blocks sit inside the BR rows, closer to the middle: x = ±1 at heights 5 and 7
		// and ±0.5 at height 9, all at z = 1.
		GameObject Breakable_7 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		Breakable_7.name = "Breakable_TR";
		Breakable_7.transform.parent = Cage_1_0.transform;
		Breakable_7.transform.position = new Vector3 (-0.5f, 9f, 1f);
		Breakable tr_1039 = Breakable_7.GetComponent<Breakable>();
		tr_1039.BlockExplosion = m_Breakable_vfx_tr;
		GameObject Breakable_11 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		Breakable_11.name = "Breakable_TR";
		Breakable_11.transform.parent = Cage_1_0.transform;
		Breakable_11.transform.position = new Vector3 (1f, 5f, 1f);
		Breakable tr_1044 = Breakable_11.GetComponent<Breakable>();
		tr_1044.BlockExplosion = m_Breakable_vfx_tr;
		GameObject Breakable_12 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		Breakable_12.name = "Breakable_TR";
		Breakable_12.transform.parent = Cage_1_0.transform;
		Breakable_12.transform.position = new Vector3 (-1f, 7f, 1f);
		Breakable tr_1049 = Breakable_12.GetComponent<Breakable>();
		tr_1049.BlockExplosion = m_Breakable_vfx_tr;
		// The penguin sits at cage offset (0, 0.5, 1.5), low inside the block rows. The cage's
		// later turn is about the vertical axis only, so its 0.5 height is kept. It is created
		// between breakables, so in sibling order the blocks are not all grouped together.
		GameObject CagedObject = (GameObject)Instantiate (m_PenguinC, Vector3.zero, Quaternion.identity);
		CagedObject.name = "CagedObject";
		CagedObject.transform.parent = Cage_1_0.transform;
		CagedObject.transform.position = new Vector3 (0f, 0.5f, 1.5f);
		// This block sits at z = 0.25 and Breakable_2 at z = 1.75, both at height 7 with the same
		// 46 degree turn. This places them just in front of and just behind the middle line z = 1.
		GameObject Breakable_1 = (GameObject)Instantiate (m_Breakable_bl, Vector3.zero, Quaternion.identity);
		Breakable_1.name = "Breakable_BL";
		Breakable_1.transform.parent = Cage_1_0.transform;
		Breakable_1.transform.position = new Vector3 (0f, 7f, 0.25f);
		Breakable_1.transform.rotation = new Quaternion (0f, 0.38f, 0f, 0.92f);
		Breakable bl_1069 = Breakable_1.GetComponent<Breakable>();
		bl_1069.BlockExplosion = m_Breakable_vfx_bl;
		GameObject Breakable_14 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
		Breakable_14.name = "Breakable_BR";
		Breakable_14.transform.parent = Cage_1_0.transform;
		Breakable_14.transform.position = new Vector3 (0f, 5f, 1f);
		Breakable br_1074 = Breakable_14.GetComponent<Breakable>();
		br_1074.BlockExplosion = m_Breakable_vfx_br;
		GameObject Breakable_17 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
		Breakable_17.name = "Breakable_BR";
		Breakable_17.transform.parent = Cage_1_0.transform;
		Breakable_17.transform.position = new Vector3 (1.75f, 9f, 1f);
		Breakable br_1079 = Breakable_17.GetComponent<Breakable>();
		br_1079.BlockExplosion = m_Breakable_vfx_br;
		GameObject Breakable_16 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
		Breakable_16.name = "Breakable_BR";
		Breakable_16.transform.parent = Cage_1_0.transform;
		Breakable_16.transform.position = new Vector3 (2f, 7f, 1f);
		Breakable br_1084 = Breakable_16.GetComponent<Breakable>();
		br_1084.BlockExplosion = m_Breakable_vfx_br;
		GameObject Breakable_13 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
		Breakable_13.name = "Breakable_BR";
		Breakable_13.transform.parent = Cage_1_0.transform;
		Breakable_13.transform.position = new Vector3 (0f, 11f, 1f);
		Breakable br_1089 = Breakable_13.GetComponent<Breakable>();
		br_1089.BlockExplosion = m_Breakable_vfx_br;
		GameObject Breakable_18 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		Breakable_18.name = "Breakable_TR";
		Breakable_18.transform.parent = Cage_1_0.transform;
		Breakable_18.transform.position = new Vector3 (0.5f, 9f, 1f);
		Breakable tr_1094 = Breakable_18.GetComponent<Breakable>();
		tr_1094.BlockExplosion = m_Breakable_vfx_tr;
		GameObject Breakable_19 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		Breakable_19.name = "Breakable_TR";
		Breakable_19.transform.parent = Cage_1_0.transform;
		Breakable_19.transform.position = new Vector3 (1f, 7f, 1f);
		Breakable tr_1099 = Breakable_19.GetComponent<Breakable>();
		tr_1099.BlockExplosion = m_Breakable_vfx_tr;
		GameObject Breakable_20 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		Breakable_20.name = "Breakable_TR";
		Breakable_20.transform.parent = Cage_1_0.transform;
		Breakable_20.transform.position = new Vector3 (-1f, 5f, 1f);
		Breakable tr_1104 = Breakable_20.GetComponent<Breakable>();
		tr_1104.BlockExplosion = m_Breakable_vfx_tr;
		// The cage is placed last, once all 21 children are attached. Its rotation has only y and
		// w set, so it turns about 28 degrees (2 × acos 0.97) about the vertical axis at the cage
		// pivot, and every block and the penguin swing with it.
		Cage_1_0.name = "Cage";
		Cage_1_0.transform.parent = Target.transform;
		Cage_1_0.transform.position = new Vector3 (11f, 0f, -2f);
		Cage_1_0.transform.rotation = new Quaternion (0f, 0.26f, 0f, -0.97f);
		// The reflectors are parented directly to Target, which stays at the origin. Their
		// positions and rotations are therefore their final world values, and their rotations are
		// given as raw quaternion components.
		GameObject Reflector_1105 = (GameObject)Instantiate (m_Reflector, Vector3.zero, Quaternion.identity);
		Reflector_1105.name = "Reflector";
		Reflector_1105.transform.parent = Target.transform;
		Reflector_1105.transform.position = new Vector3 (25f, 15f, -3f);
		Reflector_1105.transform.rotation = new Quaternion (-0.07f, 0.86f, 0.11f, 0.5f);
		GameObject Reflector_1109 = (GameObject)Instantiate (m_Reflector, Vector3.zero, Quaternion.identity);
		Reflector_1109.name = "Reflector";
		Reflector_1109.transform.parent = Target.transform;
		Reflector_1109.transform.position = new Vector3 (-15f, 15f, 10f);
		Reflector_1109.transform.rotation = new Quaternion (-0.11f, -0.54f, -0.07f, 0.83f);
		GameObject Reflector_1113 = (GameObject)Instantiate (m_Reflector, Vector3.zero, Quaternion.identity);
		Reflector_1113.name = "Reflector";
		Reflector_1113.transform.parent = Target.transform;
		Reflector_1113.transform.position = new Vector3 (0f, 2.5f, -3f);
		Reflector_1113.transform.rotation = new Quaternion (-0.12f, -0.87f, 0.28f, -0.38f);
		// Target already sits at the origin with identity rotation, so these assignments leave all
		// the world positions above unchanged.
		Target.transform.position = Vector3.zero;
		Target.transform.rotation = Quaternion.identity;
		return Target;
	}

	/// <summary>
	/// Returns the level 13 root. It has the same structure as level 12: four candy sticks, a cage
	/// with eighteen breakables (four BL, nine BR, five TR) and one penguin, and three reflectors.
	/// Only the positions, rotations and controller values differ.
	/// </summary>
	private GameObject InstantiateTarget_13()
	{
		GameObject Target = new GameObject ();
		Target.name = "Target";
		Target.tag = "Target";
		// The sticks use the same x offsets as in level 12 (−3, −1.25, 1.25, 3 at height 90),
		// created in a different order. Their order as children of Column changes, but their
		// positions do not.
		GameObject Column = new GameObject ();
		GameObject leg_1118 = (GameObject)Instantiate (m_CandyStick, Vector3.zero, Quaternion.identity);
		leg_1118.name = "CandyStick";
		leg_1118.transform.parent = Column.transform;
		leg_1118.transform.position = new Vector3 (1.25f, 90f, 0f);
		GameObject leg_1121 = (GameObject)Instantiate (m_CandyStick, Vector3.zero, Quaternion.identity);
		leg_1121.name = "CandyStick";
		leg_1121.transform.parent = Column.transform;
		leg_1121.transform.position = new Vector3 (3f, 90f, 0f);
		GameObject leg_1125 = (GameObject)Instantiate (m_CandyStick, Vector3.zero, Quaternion.identity);
		leg_1125.name = "CandyStick";
		leg_1125.transform.parent = Column.transform;
		leg_1125.transform.position = new Vector3 (-1.25f, 90f, 0f);
		GameObject leg_1128 = (GameObject)Instantiate (m_CandyStick, Vector3.zero, Quaternion.identity);
		leg_1128.name = "CandyStick";
		leg_1128.transform.parent = Column.transform;
		leg_1128.transform.position = new Vector3 (-3f, 90f, 0f);
		Column.name = "Blockers";
		Column.transform.parent = Target.transform;
		// Column starts at z = 10, which is exactly halfway between Min (z = 5) and Max (z = 15).
		// It uses Speed 5, compared with 3 in level 12.
		Column.transform.position = new Vector3 (0f, 0f, 10f);
		BlockerController cntrl_1130 = Column.AddComponent<BlockerController>();
		cntrl_1130.Min = new Vector3 (0f, 0f, 5f);
		cntrl_1130.Max = new Vector3 (0f, 0f, 15f);
		cntrl_1130.Speed = 5f;
		// As in level 12, the cage starts at the origin unrotated, so the block positions below
		// are offsets in the cage frame, all at depth z = 2.
		GameObject Cage_1_0 = (GameObject)Instantiate (m_Cage_1_0, Vector3.zero, Quaternion.identity);
		// The BL blocks form the row at height 7 at x = −1.8, −0.6, 0.6 and 1.8. That is a spacing
		// of 1.2, shifted half a step from the rows at heights 5 and 9, which line up with x = 0.
		GameObject Breakable_BL = (GameObject)Instantiate (m_Breakable_bl, Vector3.zero, Quaternion.identity);
		Breakable_BL.name = "Breakable_BL";
		Breakable_BL.transform.parent = Cage_1_0.transform;
		Breakable_BL.transform.position = new Vector3 (1.8f, 7f, 2f);
		Breakable bl_1585 = Breakable_BL.GetComponent<Breakable>();
		bl_1585.BlockExplosion = m_Breakable_vfx_bl;
		GameObject Breakable_2 = (GameObject)Instantiate (m_Breakable_bl, Vector3.zero, Quaternion.identity);
		Breakable_2.name = "Breakable_BL";
		Breakable_2.transform.parent = Cage_1_0.transform;
		Breakable_2.transform.position = new Vector3 (-0.6f, 7f, 2f);
		Breakable bl_1590 = Breakable_2.GetComponent<Breakable>();
		bl_1590.BlockExplosion = m_Breakable_vfx_bl;
		GameObject Breakable_3 = (GameObject)Instantiate (m_Breakable_bl, Vector3.zero, Quaternion.identity);
		Breakable_3.name = "Breakable_BL";
		Breakable_3.transform.parent = Cage_1_0.transform;
		Breakable_3.transform.position = new Vector3 (-1.8f, 7f, 2f);
		Breakable bl_1595 = Breakable_3.GetComponent<Breakable>();
		bl_1595.BlockExplosion = m_Breakable_vfx_bl;
		GameObject Breakable_4 = (GameObject)Instantiate (m_Breakable_bl, Vector3.zero, Quaternion.identity);
		Breakable_4.name = "Breakable_BL";
		Breakable_4.transform.parent = Cage_1_0.transform;
		Breakable_4.transform.position = new Vector3 (0.6f, 7f, 2f);
		Breakable bl_1600 = Breakable_4.GetComponent<Breakable>();
		bl_1600.BlockExplosion = m_Breakable_vfx_bl;
		// The BR blocks fill the row at height 5 (x = 0, ±1.2, ±2.4) and the row at height 11 (x =
		// ±0.6, ±1.8). The row at 11 uses the same shifted spacing as the BL row at 7, so the rows
		// alternate like brickwork.
		GameObject Breakable_5 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
		Breakable_5.name = "Breakable_BR";
		Breakable_5.transform.parent = Cage_1_0.transform;
		Breakable_5.transform.position = new Vector3 (0f, 5f, 2f);
		Breakable br_1605 = Breakable_5.GetComponent<Breakable>();
		br_1605.BlockExplosion = m_Breakable_vfx_br;
		GameObject Breakable_6 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
		Breakable_6.name = "Breakable_BR";
		Breakable_6.transform.parent = Cage_1_0.transform;
		Breakable_6.transform.position = new Vector3 (1.2f, 5f, 2f);
		Breakable br_1610 = Breakable_6.GetComponent<Breakable>();
		br_1610.BlockExplosion = m_Breakable_vfx_br;
		GameObject Breakable_7 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
		Breakable_7.name = "Breakable_BR";
		Breakable_7.transform.parent = Cage_1_0.transform;
		Breakable_7.transform.position = new Vector3 (-0.6f, 11f, 2f);
		Breakable br_1615 = Breakable_7.GetComponent<Breakable>();
		br_1615.BlockExplosion = m_Breakable_vfx_br;
		GameObject Breakable_8 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
		Breakable_8.name = "Breakable_BR";
		Breakable_8.transform.parent = Cage_1_0.transform;
		Breakable_8.transform.position = new Vector3 (-1.8f, 11f, 2f);
		Breakable br_1620 = Breakable_8.GetComponent<Breakable>();
		br_1620.BlockExplosion = m_Breakable_vfx_br;
		GameObject Breakable_9 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
		Breakable_9.name = "Breakable_BR";
		Breakable_9.transform.parent = Cage_1_0.transform;
		Breakable_9.transform.position = new Vector3 (2.4f, 5f, 2f);
		Breakable br_1625 = Breakable_9.GetComponent<Breakable>();
		br_1625.BlockExplosion = m_Breakable_vfx_br;
		GameObject Breakable_10 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
		Breakable_10.name = "Breakable_BR";
		Breakable_10.transform.parent = Cage_1_0.transform;
		Breakable_10.transform.position = new Vector3 (-2.4f, 5f, 2f);
		Breakable br_1630 = Breakable_10.GetComponent<Breakable>();
		br_1630.BlockExplosion = m_Breakable_vfx_br;
		GameObject Breakable_11 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
		Breakable_11.name = "Breakable_BR";
		Breakable_11.transform.parent = Cage_1_0.transform;
		Breakable_11.transform.position = new Vector3 (0.6f, 11f, 2f);
		Breakable br_1635 = Breakable_11.GetComponent<Breakable>();
		br_1635.BlockExplosion = m_Breakable_vfx_br;
		GameObject Breakable_12 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
		Breakable_12.name = "Breakable_BR";
		Breakable_12.transform.parent = Cage_1_0.transform;
		Breakable_12.transform.position = new Vector3 (-1.2f, 5f, 2f);
		Breakable br_1640 = Breakable_12.GetComponent<Breakable>();
		br_1640.BlockExplosion = m_Breakable_vfx_br;
		GameObject Breakable_13 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
		Breakable_13.name = "Breakable_BR";
		Breakable_13.transform.parent = Cage_1_0.transform;
		Breakable_13.transform.position = new Vector3 (1.8f, 11f, 2f);
		Breakable br_1645 = Breakable_13.GetComponent<Breakable>();
		br_1645.BlockExplosion = m_Breakable_vfx_br;
		// The TR blocks make up the full row at height 9: x = 0, ±1.2 and ±2.4, which matches the
		// row at height 5.
		GameObject Breakable_14 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		Breakable_14.name = "Breakable_TR";
		Breakable_14.transform.parent = Cage_1_0.transform;
		Breakable_14.transform.position = new Vector3 (1.2f, 9f, 2f);
		Breakable tr_1650 = Breakable_14.GetComponent<Breakable>();
		tr_1650.BlockExplosion = m_Breakable_vfx_tr;
		GameObject Breakable_15 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		Breakable_15.name = "Breakable_TR";
		Breakable_15.transform.parent = Cage_1_0.transform;
		Breakable_15.transform.position = new Vector3 (2.4f, 9f, 2f);
		Breakable tr_1655 = Breakable_15.GetComponent<Breakable>();
		tr_1655.BlockExplosion = m_Breakable_vfx_tr;
		GameObject Breakable_16 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		Breakable_16.name = "Breakable_TR";
		Breakable_16.transform.parent = Cage_1_0.transform;
		Breakable_16.transform.position = new Vector3 (-2.4f, 9f, 2f);
		Breakable tr_1660 = Breakable_16.GetComponent<Breakable>();
		tr_1660.BlockExplosion = m_Breakable_vfx_tr;
		GameObject Breakable_17 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		Breakable_17.name = "Breakable_TR";
		Breakable_17.transform.parent = Cage_1_0.transform;
		Breakable_17.transform.position = new Vector3 (-1.2f, 9f, 2f);
		Breakable tr_1665 = Breakable_17.GetComponent<Breakable>();
		tr_1665.BlockExplosion = m_Breakable_vfx_tr;
		GameObject Breakable_18 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		Breakable_18.name = "Breakable_TR";
		Breakable_18.transform.parent = Cage_1_0.transform;
		Breakable_18.transform.position = new Vector3 (0f, 9f, 2f);
		Breakable tr_1670 = Breakable_18.GetComponent<Breakable>();
		tr_1670.BlockExplosion = m_Breakable_vfx_tr;
		// The penguin uses the same cage offset as in level 12, (0, 0.5, 1.5). That puts it just
		// in front of the z = 2 block layer and below the lowest row at height 5.
		GameObject CagedObject = (GameObject)Instantiate (m_PenguinC, Vector3.zero, Quaternion.identity);
		CagedObject.name = "CagedObject";
		CagedObject.transform.parent = Cage_1_0.transform;
		CagedObject.transform.position = new Vector3 (0f, 0.5f, 1.5f);
		Cage_1_0.name = "Cage";
		Cage_1_0.transform.parent = Target.transform;
		// The cage is moved to (1, 0, −3) and given the same vertical-axis turn of about 28
		// degrees as in level 12. This happens after all its children are attached, so they turn
		// with it around the cage pivot.
		Cage_1_0.transform.position = new Vector3 (1f, 0f, -3f);
		Cage_1_0.transform.rotation = new Quaternion (0f, 0.26f, 0f, -0.97f);
		// The reflectors are direct children of Target at the origin, so these are their final
		// world placements. The second and third use rotations with large x and z components,
		// which tilt them well away from upright.
		GameObject Reflector_1675 = (GameObject)Instantiate (m_Reflector, Vector3.zero, Quaternion.identity);
		Reflector_1675.name = "Reflector";
		Reflector_1675.transform.parent = Target.transform;
		Reflector_1675.transform.position = new Vector3 (-10.2f, 7.5f, 5.2f);
		Reflector_1675.transform.rotation = new Quaternion (-0.01f, -0.49f, -0.01f, 0.87f);
		GameObject Reflector_1679 = (GameObject)Instantiate (m_Reflector, Vector3.zero, Quaternion.identity);
		Reflector_1679.name = "Reflector";
		Reflector_1679.transform.parent = Target.transform;
		Reflector_1679.transform.position = new Vector3 (17.45f, 15f, -3f);
		Reflector_1679.transform.rotation = new Quaternion (-0.79f, -0.05f, -0.6f, 0.12f);
		GameObject Reflector_1683 = (GameObject)Instantiate (m_Reflector, Vector3.zero, Quaternion.identity);
		Reflector_1683.name = "Reflector";
		Reflector_1683.transform.parent = Target.transform;
		Reflector_1683.transform.position = new Vector3 (12f, 5f, 2f);
		Reflector_1683.transform.rotation = new Quaternion (0.74f, -0.06f, 0.67f, 0.06f);
		// Target never moved from where it was created, so this reset keeps every placement above
		// at the coordinates computed for it.
		Target.transform.position = Vector3.zero;
		Target.transform.rotation = Quaternion.identity;
		return Target;
	}
}
