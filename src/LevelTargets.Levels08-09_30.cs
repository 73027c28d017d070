/*
 * Builds the target rigs for levels 08, 09 and 30 entirely in code, and each method returns a new
 * root object named and tagged "Target". Every method follows the same order: it creates the root,
 * hangs any pendulum anchors directly under it, and instantiates a cage. It then fills the cage
 * with breakable blocks, bouncing devils and one caged penguin, and only after that names, parents
 * and places the cage. Children are spawned and positioned while their parent still sits at the
 * origin, so the world positions written into them act as offsets that travel with the cage once
 * it moves. The prefab and effect fields read here are instance members of LevelTargets, and these
 * methods only read them.
 */
using UnityEngine;








public partial class LevelTargets : MonoBehaviour
{
	/// <summary>
	/// Level 08 rig: two pendulum anchors high above the scene, plus a cage turned about the Y axis
	/// that holds five blocks, one devil and the penguin. The root is returned at the origin with
	/// identity rotation.
	/// </summary>
	GameObject InstantiateTarget_08()
	{
		// A new GameObject starts at the origin, and the child placement below relies on that.
		GameObject gameObject0000 = new GameObject();
		gameObject0000.name = "Target";
		// Assigning a tag requires "Target" to exist in the project's tag list, or Unity throws
		// when the tag is set.
		gameObject0000.tag = "Target";
		// The non-generic Instantiate returns UnityEngine.Object, hence the cast. Spawning at the
		// origin with no rotation leaves the later position assignment as the only placement step.
		GameObject gameObject0001 = ( GameObject )Instantiate( m_Anchor, Vector3.zero, Quaternion.identity );
		gameObject0001.name = "Anchor";
		// Anchors hang off the root rather than the cage, so the cage's later offset and rotation
		// do not move them. Setting parent keeps the world position, so the next line gives the
		// anchor's final world spot.
		gameObject0001.transform.parent = gameObject0000.transform;
		gameObject0001.transform.position = new Vector3( 0.25E+01f, 0.72E+02f, 0.1E+02f );
		// GetComponent returns null if the anchor prefab has no PendulumController, and the
		// assignments that follow would then throw a NullReferenceException.
		PendulumController pendulumController0000 = gameObject0001.GetComponent< PendulumController >();
		// This anchor's angles are the negation of the second anchor's: 7 to -7 here and -7 to 7
		// there. Both share the same one-second CycleTime, so the pair gets mirrored settings.
		pendulumController0000.MinAngle = 0.7E+01f;
		pendulumController0000.MaxAngle = -0.7E+01f;
		pendulumController0000.CycleTime = 0.1E+01f;
		GameObject gameObject0002 = ( GameObject )Instantiate( m_Anchor, Vector3.zero, Quaternion.identity );
		gameObject0002.name = "Anchor";
		gameObject0002.transform.parent = gameObject0000.transform;
		// The second anchor sits at x = -2.5, against 2.5 for the first, and two units further
		// along z (12 against 10). Both anchors sit at height 72.
		gameObject0002.transform.position = new Vector3( -0.25E+01f, 0.72E+02f, 0.12E+02f );
		PendulumController pendulumController0001 = gameObject0002.GetComponent< PendulumController >();
		pendulumController0001.MinAngle = -0.7E+01f;
		pendulumController0001.MaxAngle = 0.7E+01f;
		pendulumController0001.CycleTime = 0.1E+01f;
		// The cage is spawned but left unnamed, unparented and unmoved until all its children are
		// attached, so its own placement comes last.
		GameObject gameObject0003 = ( GameObject )Instantiate( m_Cage_1_0, Vector3.zero, Quaternion.identity );
		GameObject gameObject0004 = ( GameObject )Instantiate( m_Breakable_bl, Vector3.zero, Quaternion.identity );
		gameObject0004.name = "Breakable_BL";
		gameObject0004.transform.parent = gameObject0003.transform;
		// The cage is still at the origin, so this world position equals the block's local offset,
		// and the cage's later move and rotation carry the block along.
		gameObject0004.transform.position = new Vector3( 0.0E+00f, 0.7E+01f, 0.15E+01f );
		Breakable breakable0000 = gameObject0004.GetComponent< Breakable >();
		// Each block receives the explosion effect whose suffix matches its prefab: bl goes with
		// vfx_bl and tr with vfx_tr.
		breakable0000.BlockExplosion = m_Breakable_vfx_bl;
		GameObject gameObject0005 = ( GameObject )Instantiate( m_Breakable_tr, Vector3.zero, Quaternion.identity );
		gameObject0005.name = "Breakable_TR";
		gameObject0005.transform.parent = gameObject0003.transform;
		gameObject0005.transform.position = new Vector3( 0.0E+00f, 0.5E+01f, 0.225E+01f );
		// The quaternion (0, 0.38, 0, 0.92) is a turn about Y of roughly 46 degrees (2 × acos
		// 0.92). All four TR blocks in this rig share it.
		gameObject0005.transform.rotation = new Quaternion( 0.0E+00f, 0.38E+00f, 0.0E+00f, 0.92E+00f );
		Breakable breakable0001 = gameObject0005.GetComponent< Breakable >();
		breakable0001.BlockExplosion = m_Breakable_vfx_tr;
		GameObject gameObject0006 = ( GameObject )Instantiate( m_Breakable_tr, Vector3.zero, Quaternion.identity );
		gameObject0006.name = "Breakable_TR";
		gameObject0006.transform.parent = gameObject0003.transform;
		gameObject0006.transform.position = new Vector3( -0.75E+00f, 0.5E+01f, 0.15E+01f );
		gameObject0006.transform.rotation = new Quaternion( 0.0E+00f, 0.38E+00f, 0.0E+00f, 0.92E+00f );
		Breakable breakable0002 = gameObject0006.GetComponent< Breakable >();
		breakable0002.BlockExplosion = m_Breakable_vfx_tr;
		GameObject gameObject0007 = ( GameObject )Instantiate( m_Breakable_tr, Vector3.zero, Quaternion.identity );
		gameObject0007.name = "Breakable_TR";
		gameObject0007.transform.parent = gameObject0003.transform;
		gameObject0007.transform.position = new Vector3( 0.0E+00f, 0.5E+01f, 0.75E+00f );
		gameObject0007.transform.rotation = new Quaternion( 0.0E+00f, 0.38E+00f, 0.0E+00f, 0.92E+00f );
		Breakable breakable0003 = gameObject0007.GetComponent< Breakable >();
		breakable0003.BlockExplosion = m_Breakable_vfx_tr;
		// The caged penguin sits at local offset (0, 0.5, 1.5), the same offset every rig here
		// uses.
		GameObject gameObject0008 = ( GameObject )Instantiate( m_PenguinB, Vector3.zero, Quaternion.identity );
		gameObject0008.name = "CagedObject";
		gameObject0008.transform.parent = gameObject0003.transform;
		gameObject0008.transform.position = new Vector3( 0.0E+00f, 0.5E+00f, 0.15E+01f );
		GameObject gameObject0009 = ( GameObject )Instantiate( m_BouncingDevil, Vector3.zero, Quaternion.identity );
		gameObject0009.name = "BouncingDevil";
		gameObject0009.transform.parent = gameObject0003.transform;
		// This devil's local start is (1.5, 9, 5). It gets a negative Speed of -5 and a height
		// range of 1 to 7.
		gameObject0009.transform.position = new Vector3( 0.15E+01f, 0.9E+01f, 0.5E+01f );
		BouncingDevil bouncingDevil0000 = gameObject0009.GetComponent< BouncingDevil >();
		bouncingDevil0000.Speed = -0.5E+01f;
		bouncingDevil0000.MinHeight = 0.1E+01f;
		bouncingDevil0000.MaxHeight = 0.7E+01f;
		GameObject gameObject0010 = ( GameObject )Instantiate( m_Breakable_tr, Vector3.zero, Quaternion.identity );
		gameObject0010.name = "Breakable_TR";
		gameObject0010.transform.parent = gameObject0003.transform;
		gameObject0010.transform.position = new Vector3( 0.75E+00f, 0.5E+01f, 0.15E+01f );
		gameObject0010.transform.rotation = new Quaternion( 0.0E+00f, 0.38E+00f, 0.0E+00f, 0.92E+00f );
		Breakable breakable0004 = gameObject0010.GetComponent< Breakable >();
		breakable0004.BlockExplosion = m_Breakable_vfx_tr;
		// Only now is the cage named, parented and moved. Doing this before its children were
		// placed would turn their position values into absolute world coordinates instead of
		// cage-relative offsets.
		gameObject0003.name = "Cage";
		gameObject0003.transform.parent = gameObject0000.transform;
		gameObject0003.transform.position = new Vector3( -0.15E+00f, 0.0E+00f, -0.175E+01f );
		// (0, -0.22, 0, 0.98) is roughly a 23 degree turn the other way about Y. Combined with
		// their own turn, the TR blocks end up near 46 - 23 ≈ 23 degrees of world yaw.
		gameObject0003.transform.rotation = new Quaternion( 0.0E+00f, -0.22E+00f, 0.0E+00f, 0.98E+00f );
		// The root never moved, so these lines only reassert the origin and identity rotation.
		// Callers can then place the whole rig by moving the root.
		gameObject0000.transform.position = Vector3.zero;
		gameObject0000.transform.rotation = Quaternion.identity;
		return gameObject0000;
	}

	/// <summary>
	/// Level 09 rig: the same two anchors as level 08 in swapped order, plus an unrotated cage
	/// holding fourteen blocks, two devils and the penguin.
	/// </summary>
	GameObject InstantiateTarget_09()
	{
		GameObject gameObject0000 = new GameObject();
		gameObject0000.name = "Target";
		gameObject0000.tag = "Target";
		GameObject gameObject0001 = ( GameObject )Instantiate( m_Anchor, Vector3.zero, Quaternion.identity );
		gameObject0001.name = "Anchor";
		gameObject0001.transform.parent = gameObject0000.transform;
		// This anchor takes the position and angles of level 08's second anchor, and the next one
		// takes the first's, so the two levels build the same pair in opposite order.
		gameObject0001.transform.position = new Vector3( -0.25E+01f, 0.72E+02f, 0.12E+02f );
		PendulumController pendulumController0000 = gameObject0001.GetComponent< PendulumController >();
		pendulumController0000.MinAngle = -0.7E+01f;
		pendulumController0000.MaxAngle = 0.7E+01f;
		pendulumController0000.CycleTime = 0.1E+01f;
		GameObject gameObject0002 = ( GameObject )Instantiate( m_Anchor, Vector3.zero, Quaternion.identity );
		gameObject0002.name = "Anchor";
		gameObject0002.transform.parent = gameObject0000.transform;
		gameObject0002.transform.position = new Vector3( 0.25E+01f, 0.72E+02f, 0.1E+02f );
		PendulumController pendulumController0001 = gameObject0002.GetComponent< PendulumController >();
		pendulumController0001.MinAngle = 0.7E+01f;
		pendulumController0001.MaxAngle = -0.7E+01f;
		pendulumController0001.CycleTime = 0.1E+01f;
		GameObject gameObject0003 = ( GameObject )Instantiate( m_Cage_1_0, Vector3.zero, Quaternion.identity );
		GameObject gameObject0004 = ( GameObject )Instantiate( m_BouncingDevil, Vector3.zero, Quaternion.identity );
		gameObject0004.name = "BouncingDevil";
		gameObject0004.transform.parent = gameObject0003.transform;
		gameObject0004.transform.position = new Vector3( 0.2E+01f, 0.1E+01f, 0.5E+01f );
		BouncingDevil bouncingDevil0000 = gameObject0004.GetComponent< BouncingDevil >();
		// This devil starts at height 1 with Speed +5, while the second devil starts at height 8
		// with Speed -5. Both share the 1 to 8 range, so they begin at opposite ends with
		// opposite-sign speeds.
		bouncingDevil0000.Speed = 0.5E+01f;
		bouncingDevil0000.MinHeight = 0.1E+01f;
		bouncingDevil0000.MaxHeight = 0.8E+01f;
		GameObject gameObject0005 = ( GameObject )Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		gameObject0005.name = "Breakable_BR";
		gameObject0005.transform.parent = gameObject0003.transform;
		// Most block offsets mirror across x = 0 at heights 5, 7 and 9: BR blocks at -2.5 and 2.5,
		// and at -1.75 and 1.75, with TR blocks at -1.5 and 1.5, and at -1 and 1.
		gameObject0005.transform.position = new Vector3( -0.25E+01f, 0.5E+01f, 0.1E+01f );
		Breakable breakable0000 = gameObject0005.GetComponent< Breakable >();
		breakable0000.BlockExplosion = m_Breakable_vfx_br;
		GameObject gameObject0006 = ( GameObject )Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		gameObject0006.name = "Breakable_BR";
		gameObject0006.transform.parent = gameObject0003.transform;
		gameObject0006.transform.position = new Vector3( 0.0E+00f, 0.5E+01f, -0.5E+00f );
		Breakable breakable0001 = gameObject0006.GetComponent< Breakable >();
		breakable0001.BlockExplosion = m_Breakable_vfx_br;
		GameObject gameObject0007 = ( GameObject )Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		gameObject0007.name = "Breakable_BR";
		gameObject0007.transform.parent = gameObject0003.transform;
		gameObject0007.transform.position = new Vector3( 0.175E+01f, 0.7E+01f, 0.1E+01f );
		Breakable breakable0002 = gameObject0007.GetComponent< Breakable >();
		breakable0002.BlockExplosion = m_Breakable_vfx_br;
		GameObject gameObject0008 = ( GameObject )Instantiate( m_Breakable_tr, Vector3.zero, Quaternion.identity );
		gameObject0008.name = "Breakable_TR";
		gameObject0008.transform.parent = gameObject0003.transform;
		gameObject0008.transform.position = new Vector3( 0.15E+01f, 0.9E+01f, 0.1E+01f );
		Breakable breakable0003 = gameObject0008.GetComponent< Breakable >();
		breakable0003.BlockExplosion = m_Breakable_vfx_tr;
		GameObject gameObject0009 = ( GameObject )Instantiate( m_BouncingDevil, Vector3.zero, Quaternion.identity );
		gameObject0009.name = "BouncingDevil";
		gameObject0009.transform.parent = gameObject0003.transform;
		gameObject0009.transform.position = new Vector3( -0.2E+01f, 0.8E+01f, 0.5E+01f );
		BouncingDevil bouncingDevil0001 = gameObject0009.GetComponent< BouncingDevil >();
		bouncingDevil0001.Speed = -0.5E+01f;
		bouncingDevil0001.MinHeight = 0.1E+01f;
		bouncingDevil0001.MaxHeight = 0.8E+01f;
		GameObject gameObject0010 = ( GameObject )Instantiate( m_Breakable_bl, Vector3.zero, Quaternion.identity );
		gameObject0010.name = "Breakable_BL";
		gameObject0010.transform.parent = gameObject0003.transform;
		// The two BL blocks share x = 0 and height 7 and differ only in depth, with z of 1.75 and
		// 0.25.
		gameObject0010.transform.position = new Vector3( 0.0E+00f, 0.7E+01f, 0.175E+01f );
		Breakable breakable0004 = gameObject0010.GetComponent< Breakable >();
		breakable0004.BlockExplosion = m_Breakable_vfx_bl;
		GameObject gameObject0011 = ( GameObject )Instantiate( m_Breakable_bl, Vector3.zero, Quaternion.identity );
		gameObject0011.name = "Breakable_BL";
		gameObject0011.transform.parent = gameObject0003.transform;
		gameObject0011.transform.position = new Vector3( 0.0E+00f, 0.7E+01f, 0.25E+00f );
		Breakable breakable0005 = gameObject0011.GetComponent< Breakable >();
		breakable0005.BlockExplosion = m_Breakable_vfx_bl;
		GameObject gameObject0012 = ( GameObject )Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		gameObject0012.name = "Breakable_BR";
		gameObject0012.transform.parent = gameObject0003.transform;
		gameObject0012.transform.position = new Vector3( 0.0E+00f, 0.9E+01f, 0.1E+01f );
		Breakable breakable0006 = gameObject0012.GetComponent< Breakable >();
		breakable0006.BlockExplosion = m_Breakable_vfx_br;
		GameObject gameObject0013 = ( GameObject )Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		gameObject0013.name = "Breakable_BR";
		gameObject0013.transform.parent = gameObject0003.transform;
		gameObject0013.transform.position = new Vector3( 0.0E+00f, 0.5E+01f, 0.25E+01f );
		Breakable breakable0007 = gameObject0013.GetComponent< Breakable >();
		breakable0007.BlockExplosion = m_Breakable_vfx_br;
		GameObject gameObject0014 = ( GameObject )Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		gameObject0014.name = "Breakable_BR";
		gameObject0014.transform.parent = gameObject0003.transform;
		gameObject0014.transform.position = new Vector3( 0.25E+01f, 0.5E+01f, 0.1E+01f );
		Breakable breakable0008 = gameObject0014.GetComponent< Breakable >();
		breakable0008.BlockExplosion = m_Breakable_vfx_br;
		GameObject gameObject0015 = ( GameObject )Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		gameObject0015.name = "Breakable_BR";
		gameObject0015.transform.parent = gameObject0003.transform;
		gameObject0015.transform.position = new Vector3( 0.0E+00f, 0.5E+01f, 0.1E+01f );
		Breakable breakable0009 = gameObject0015.GetComponent< Breakable >();
		breakable0009.BlockExplosion = m_Breakable_vfx_br;
		GameObject gameObject0016 = ( GameObject )Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		gameObject0016.name = "Breakable_BR";
		gameObject0016.transform.parent = gameObject0003.transform;
		gameObject0016.transform.position = new Vector3( -0.175E+01f, 0.7E+01f, 0.1E+01f );
		Breakable breakable0010 = gameObject0016.GetComponent< Breakable >();
		breakable0010.BlockExplosion = m_Breakable_vfx_br;
		GameObject gameObject0017 = ( GameObject )Instantiate( m_Breakable_tr, Vector3.zero, Quaternion.identity );
		gameObject0017.name = "Breakable_TR";
		gameObject0017.transform.parent = gameObject0003.transform;
		gameObject0017.transform.position = new Vector3( -0.15E+01f, 0.9E+01f, 0.1E+01f );
		Breakable breakable0011 = gameObject0017.GetComponent< Breakable >();
		breakable0011.BlockExplosion = m_Breakable_vfx_tr;
		GameObject gameObject0018 = ( GameObject )Instantiate( m_Breakable_tr, Vector3.zero, Quaternion.identity );
		gameObject0018.name = "Breakable_TR";
		gameObject0018.transform.parent = gameObject0003.transform;
		gameObject0018.transform.position = new Vector3( 0.1E+01f, 0.5E+01f, 0.1E+01f );
		Breakable breakable0012 = gameObject0018.GetComponent< Breakable >();
		breakable0012.BlockExplosion = m_Breakable_vfx_tr;
		GameObject gameObject0019 = ( GameObject )Instantiate( m_Breakable_tr, Vector3.zero, Quaternion.identity );
		gameObject0019.name = "Breakable_TR";
		gameObject0019.transform.parent = gameObject0003.transform;
		gameObject0019.transform.position = new Vector3( -0.1E+01f, 0.5E+01f, 0.1E+01f );
		Breakable breakable0013 = gameObject0019.GetComponent< Breakable >();
		breakable0013.BlockExplosion = m_Breakable_vfx_tr;
		// The penguin is added last, after all fourteen blocks and both devils, at the shared (0,
		// 0.5, 1.5) offset.
		GameObject gameObject0020 = ( GameObject )Instantiate( m_PenguinB, Vector3.zero, Quaternion.identity );
		gameObject0020.name = "CagedObject";
		gameObject0020.transform.parent = gameObject0003.transform;
		gameObject0020.transform.position = new Vector3( 0.0E+00f, 0.5E+00f, 0.15E+01f );
		gameObject0003.name = "Cage";
		gameObject0003.transform.parent = gameObject0000.transform;
		// The cage is moved but not rotated, so block offsets simply shift. For example, the block
		// at (-2.5, 5, 1) ends at world (-2, 5, -0.75).
		gameObject0003.transform.position = new Vector3( 0.5E+00f, 0.0E+00f, -0.175E+01f );
		gameObject0000.transform.position = Vector3.zero;
		gameObject0000.transform.rotation = Quaternion.identity;
		return gameObject0000;
	}

	/// <summary>
	/// Level 30 rig: there are no anchors, and it uses a different cage prefab (m_Cage_1_5) and a
	/// different penguin prefab (m_PenguinE). The cage holds six blocks in two mirrored columns and
	/// two devils.
	/// </summary>
	GameObject InstantiateTarget_30()
	{
		GameObject gameObject0000 = new GameObject();
		gameObject0000.name = "Target";
		gameObject0000.tag = "Target";
		GameObject gameObject0001 = ( GameObject )Instantiate( m_Cage_1_5, Vector3.zero, Quaternion.identity );
		GameObject gameObject0002 = ( GameObject )Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		gameObject0002.name = "Breakable_BR";
		gameObject0002.transform.parent = gameObject0001.transform;
		// Blocks stand in two columns at x = -3 and x = 3, each at heights 5, 7 and 9 and depth 2.
		// All six use the BR prefab with its matching effect.
		gameObject0002.transform.position = new Vector3( -0.3E+01f, 0.5E+01f, 0.2E+01f );
		Breakable breakable0000 = gameObject0002.GetComponent< Breakable >();
		breakable0000.BlockExplosion = m_Breakable_vfx_br;
		GameObject gameObject0003 = ( GameObject )Instantiate( m_BouncingDevil, Vector3.zero, Quaternion.identity );
		gameObject0003.name = "BouncingDevil";
		gameObject0003.transform.parent = gameObject0001.transform;
		// The two devils mirror each other at x = 3 and x = -3. Both start at height 0 and share
		// Speed 5 with a height range of 3 to 7.
		gameObject0003.transform.position = new Vector3( 0.3E+01f, 0.0E+00f, 0.5E+01f );
		BouncingDevil bouncingDevil0000 = gameObject0003.GetComponent< BouncingDevil >();
		bouncingDevil0000.Speed = 0.5E+01f;
		bouncingDevil0000.MinHeight = 0.3E+01f;
		bouncingDevil0000.MaxHeight = 0.7E+01f;
		GameObject gameObject0004 = ( GameObject )Instantiate( m_BouncingDevil, Vector3.zero, Quaternion.identity );
		gameObject0004.name = "BouncingDevil";
		gameObject0004.transform.parent = gameObject0001.transform;
		gameObject0004.transform.position = new Vector3( -0.3E+01f, 0.0E+00f, 0.5E+01f );
		BouncingDevil bouncingDevil0001 = gameObject0004.GetComponent< BouncingDevil >();
		bouncingDevil0001.Speed = 0.5E+01f;
		bouncingDevil0001.MinHeight = 0.3E+01f;
		bouncingDevil0001.MaxHeight = 0.7E+01f;
		GameObject gameObject0005 = ( GameObject )Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		gameObject0005.name = "Breakable_BR";
		gameObject0005.transform.parent = gameObject0001.transform;
		gameObject0005.transform.position = new Vector3( 0.3E+01f, 0.7E+01f, 0.2E+01f );
		Breakable breakable0001 = gameObject0005.GetComponent< Breakable >();
		breakable0001.BlockExplosion = m_Breakable_vfx_br;
		GameObject gameObject0006 = ( GameObject )Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		gameObject0006.name = "Breakable_BR";
		gameObject0006.transform.parent = gameObject0001.transform;
		gameObject0006.transform.position = new Vector3( 0.3E+01f, 0.5E+01f, 0.2E+01f );
		Breakable breakable0002 = gameObject0006.GetComponent< Breakable >();
		breakable0002.BlockExplosion = m_Breakable_vfx_br;
		GameObject gameObject0007 = ( GameObject )Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		gameObject0007.name = "Breakable_BR";
		gameObject0007.transform.parent = gameObject0001.transform;
		gameObject0007.transform.position = new Vector3( 0.3E+01f, 0.9E+01f, 0.2E+01f );
		Breakable breakable0003 = gameObject0007.GetComponent< Breakable >();
		breakable0003.BlockExplosion = m_Breakable_vfx_br;
		GameObject gameObject0008 = ( GameObject )Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		gameObject0008.name = "Breakable_BR";
		gameObject0008.transform.parent = gameObject0001.transform;
		gameObject0008.transform.position = new Vector3( -0.3E+01f, 0.9E+01f, 0.2E+01f );
		Breakable breakable0004 = gameObject0008.GetComponent< Breakable >();
		breakable0004.BlockExplosion = m_Breakable_vfx_br;
		GameObject gameObject0009 = ( GameObject )Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		gameObject0009.name = "Breakable_BR";
		gameObject0009.transform.parent = gameObject0001.transform;
		gameObject0009.transform.position = new Vector3( -0.3E+01f, 0.7E+01f, 0.2E+01f );
		Breakable breakable0005 = gameObject0009.GetComponent< Breakable >();
		breakable0005.BlockExplosion = m_Breakable_vfx_br;
		GameObject gameObject0010 = ( GameObject )Instantiate( m_PenguinE, Vector3.zero, Quaternion.identity );
		gameObject0010.name = "CagedObject";
		gameObject0010.transform.parent = gameObject0001.transform;
		gameObject0010.transform.position = new Vector3( 0.0E+00f, 0.5E+00f, 0.15E+01f );
		// The cage is parented but never moved or rotated, so it stays at the origin. Every child
		// offset above is therefore also that child's final world position.
		gameObject0001.name = "Cage";
		gameObject0001.transform.parent = gameObject0000.transform;
		gameObject0000.transform.position = Vector3.zero;
		gameObject0000.transform.rotation = Quaternion.identity;
		return gameObject0000;
	}
}
