/*
 * Builds one level's target layout at runtime as a tree of prefab instances under a new root
 * object, and returns that root. The work is done in groups. A group parent (one cage, then two
 * canisters) is instantiated at the origin. Its children are created and given world positions
 * while the parent still sits there. Only then is the parent attached to the root and moved or
 * rotated, so the children travel with it. Cannons go straight under the root, and a
 * RollingController is added to the root last.
 */
using UnityEngine;

public partial class LevelTargets : MonoBehaviour
{
	/// <summary>
	/// Each call creates a fresh, independent set of objects and hands the root to the caller.
	/// Every Instantiate uses the origin and identity rotation. That way each later
	/// transform.position assignment is measured against an untransformed parent.
	/// </summary>
	GameObject InstantiateTarget_52()
	{
		// new GameObject() starts at the origin with identity rotation, so anything parented to it
		// keeps its world placement.
		GameObject target = new GameObject();
		target.name = "Target";
		// The tag has to exist in the project's tag list; Unity throws when assigning an undefined
		// tag.
		target.tag = "Target";
		// The cage stays at the origin until all its children are placed. Its own move further
		// down then shifts them all together.
		GameObject cage = (GameObject)Instantiate( m_Cage_1_5, Vector3.zero, Quaternion.identity );
		GameObject breakable_br = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		breakable_br.name = "Breakable_BR";
		// Parent first, then position. Because transform.position is a world position and the cage
		// is still at the origin, the value becomes the child's offset inside the cage.
		breakable_br.transform.parent = cage.transform;
		breakable_br.transform.position = new Vector3( -2.5f, 5f, 0.5f );
		// The prefab must carry a Breakable component; otherwise GetComponent returns null and the
		// next assignment throws. Every breakable in this method gets the same explosion effect
		// reference.
		Breakable breakable_br_script = breakable_br.GetComponent< Breakable >();
		breakable_br_script.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_br2 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		// Many objects share the name Breakable_BR. A name lookup such as Transform.Find returns
		// only the first match in sibling order.
		breakable_br2.name = "Breakable_BR";
		breakable_br2.transform.parent = cage.transform;
		breakable_br2.transform.position = new Vector3( 2f, 5f, 1.5f );
		Breakable breakable_br_script2 = breakable_br2.GetComponent< Breakable >();
		breakable_br_script2.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_br3 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		breakable_br3.name = "Breakable_BR";
		breakable_br3.transform.parent = cage.transform;
		breakable_br3.transform.position = new Vector3( 2.5f, 7f, 1.5f );
		Breakable breakable_br_script3 = breakable_br3.GetComponent< Breakable >();
		breakable_br_script3.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_br4 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		breakable_br4.name = "Breakable_BR";
		breakable_br4.transform.parent = cage.transform;
		breakable_br4.transform.position = new Vector3( -1.75f, 5f, 1.5f );
		Breakable breakable_br_script4 = breakable_br4.GetComponent< Breakable >();
		breakable_br_script4.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_br5 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		breakable_br5.name = "Breakable_BR";
		breakable_br5.transform.parent = cage.transform;
		breakable_br5.transform.position = new Vector3( 1.5f, 7f, 1.5f );
		Breakable breakable_br_script5 = breakable_br5.GetComponent< Breakable >();
		breakable_br_script5.BlockExplosion = m_Breakable_vfx_br;
		// Unlike the other cage children, the caged object gets no component setup here; it is
		// only named and placed.
		GameObject cagedobject = (GameObject)Instantiate( m_PenguinI, Vector3.zero, Quaternion.identity );
		cagedobject.name = "CagedObject";
		cagedobject.transform.parent = cage.transform;
		cagedobject.transform.position = new Vector3( 0f, 1f, 1.5f );
		GameObject breakable_br6 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		breakable_br6.name = "Breakable_BR";
		breakable_br6.transform.parent = cage.transform;
		breakable_br6.transform.position = new Vector3( -1f, 5f, 0.5f );
		Breakable breakable_br_script6 = breakable_br6.GetComponent< Breakable >();
		breakable_br_script6.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_br7 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		breakable_br7.name = "Breakable_BR";
		breakable_br7.transform.parent = cage.transform;
		breakable_br7.transform.position = new Vector3( -1.75f, 7f, 0.75f );
		Breakable breakable_br_script7 = breakable_br7.GetComponent< Breakable >();
		breakable_br_script7.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_br8 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		breakable_br8.name = "Breakable_BR";
		breakable_br8.transform.parent = cage.transform;
		breakable_br8.transform.position = new Vector3( 2f, 9f, 1.5f );
		Breakable breakable_br_script8 = breakable_br8.GetComponent< Breakable >();
		breakable_br_script8.BlockExplosion = m_Breakable_vfx_br;
		// Both revolving objects sit at the same spot and differ only in Angle. Their Speed, radii
		// and Center values are identical.
		GameObject revolvingdevil = (GameObject)Instantiate( m_RevolvingDevil, Vector3.zero, Quaternion.identity );
		revolvingdevil.name = "RevolvingDevil";
		revolvingdevil.transform.parent = cage.transform;
		revolvingdevil.transform.position = new Vector3( 0f, 6f, 0f );
		RevolvingDevil revolvingdevil_script = revolvingdevil.GetComponent< RevolvingDevil >();
		// Angle 0 here against 180 on the second instance is the only setting that tells the pair
		// apart.
		revolvingdevil_script.Angle = 0f;
		revolvingdevil_script.Speed = 100f;
		revolvingdevil_script.Radii1 = 3.18f;
		revolvingdevil_script.Radii2 = 1.77f;
		// Center is assigned as a vector value while the cage is still at the origin. The cage
		// move below changes transforms, not what was stored here.
		revolvingdevil_script.Center = new Vector3( 0f, 6f, 1f );
		GameObject revolvingdevil2 = (GameObject)Instantiate( m_RevolvingDevil, Vector3.zero, Quaternion.identity );
		revolvingdevil2.name = "RevolvingDevil";
		revolvingdevil2.transform.parent = cage.transform;
		revolvingdevil2.transform.position = new Vector3( 0f, 6f, 0f );
		RevolvingDevil revolvingdevil_script2 = revolvingdevil2.GetComponent< RevolvingDevil >();
		revolvingdevil_script2.Angle = 180f;
		revolvingdevil_script2.Speed = 100f;
		revolvingdevil_script2.Radii1 = 3.18f;
		revolvingdevil_script2.Radii2 = 1.77f;
		revolvingdevil_script2.Center = new Vector3( 0f, 6f, 1f );
		// All ten cage children now exist, so naming, parenting and moving the cage applies to the
		// whole group at once.
		cage.name = "Cage";
		cage.transform.parent = target.transform;
		// Moving the cage shifts every child by the same amount. For example, the first breakable,
		// set at (-2.5, 5, 0.5), ends at (-2, 5, 0.5).
		cage.transform.position = new Vector3( 0.5f, 0f, 0f );
		// The first canister follows the same pattern as the cage. Its children get their
		// positions and rotations before the canister itself is placed and turned.
		GameObject canister = (GameObject)Instantiate( m_Canister_1_0, Vector3.zero, Quaternion.identity );
		GameObject bouncingdevil = (GameObject)Instantiate( m_BouncingDevil, Vector3.zero, Quaternion.identity );
		bouncingdevil.name = "BouncingDevil";
		bouncingdevil.transform.parent = canister.transform;
		bouncingdevil.transform.position = new Vector3( 0f, -4.5f, 12f );
		// (0.71, 0, 0, 0.71) is close to a 90 degree turn about X. It is set as a world rotation
		// while the canister has identity rotation, so it becomes the child's rotation inside the
		// canister.
		bouncingdevil.transform.rotation = new Quaternion( 0.71f, 0f, 0f, 0.71f );
		BouncingDevil bouncingdevil_script = bouncingdevil.GetComponent< BouncingDevil >();
		// These three values are passed unchanged to the component; both bouncing objects receive
		// the same Speed, MinHeight and MaxHeight.
		bouncingdevil_script.Speed = -2f;
		bouncingdevil_script.MinHeight = 1f;
		bouncingdevil_script.MaxHeight = 14f;
		// The canister's seven breakables use the same 90 degree X rotation and sit in a small
		// cluster. The offsets are (±0.5, -0.5 or -1.5, 7) plus (0, -1, z) for z of 5, 9 and 11.
		GameObject breakable_br9 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		breakable_br9.name = "Breakable_BR";
		breakable_br9.transform.parent = canister.transform;
		breakable_br9.transform.position = new Vector3( 0.5f, -0.5f, 7f );
		breakable_br9.transform.rotation = new Quaternion( 0.71f, 0f, 0f, 0.71f );
		Breakable breakable_br_script9 = breakable_br9.GetComponent< Breakable >();
		breakable_br_script9.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_br10 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		breakable_br10.name = "Breakable_BR";
		breakable_br10.transform.parent = canister.transform;
		breakable_br10.transform.position = new Vector3( -0.5f, -0.5f, 7f );
		breakable_br10.transform.rotation = new Quaternion( 0.71f, 0f, 0f, 0.71f );
		Breakable breakable_br_script10 = breakable_br10.GetComponent< Breakable >();
		breakable_br_script10.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_br11 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		breakable_br11.name = "Breakable_BR";
		breakable_br11.transform.parent = canister.transform;
		breakable_br11.transform.position = new Vector3( 0f, -1f, 5f );
		breakable_br11.transform.rotation = new Quaternion( 0.71f, 0f, 0f, 0.71f );
		Breakable breakable_br_script11 = breakable_br11.GetComponent< Breakable >();
		breakable_br_script11.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_br12 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		breakable_br12.name = "Breakable_BR";
		breakable_br12.transform.parent = canister.transform;
		breakable_br12.transform.position = new Vector3( 0f, -1f, 9f );
		breakable_br12.transform.rotation = new Quaternion( 0.71f, 0f, 0f, 0.71f );
		Breakable breakable_br_script12 = breakable_br12.GetComponent< Breakable >();
		breakable_br_script12.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_br13 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		breakable_br13.name = "Breakable_BR";
		breakable_br13.transform.parent = canister.transform;
		breakable_br13.transform.position = new Vector3( 0f, -1f, 11f );
		breakable_br13.transform.rotation = new Quaternion( 0.71f, 0f, 0f, 0.71f );
		Breakable breakable_br_script13 = breakable_br13.GetComponent< Breakable >();
		breakable_br_script13.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_br14 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		breakable_br14.name = "Breakable_BR";
		breakable_br14.transform.parent = canister.transform;
		breakable_br14.transform.position = new Vector3( 0.5f, -1.5f, 7f );
		breakable_br14.transform.rotation = new Quaternion( 0.71f, 0f, 0f, 0.71f );
		Breakable breakable_br_script14 = breakable_br14.GetComponent< Breakable >();
		breakable_br_script14.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_br15 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		breakable_br15.name = "Breakable_BR";
		breakable_br15.transform.parent = canister.transform;
		breakable_br15.transform.position = new Vector3( -0.5f, -1.5f, 7f );
		breakable_br15.transform.rotation = new Quaternion( 0.71f, 0f, 0f, 0.71f );
		Breakable breakable_br_script15 = breakable_br15.GetComponent< Breakable >();
		breakable_br_script15.BlockExplosion = m_Breakable_vfx_br;
		canister.name = "Canister";
		canister.transform.parent = target.transform;
		// The canister is moved before it is rotated. The rotation then turns it about its own
		// pivot at x = -13.25, and its children swing around that point.
		canister.transform.position = new Vector3( -13.25f, 0f, 0f );
		// Setting the canister's world rotation composes with each child's earlier rotation. The
		// children end up turned by the canister's rotation and then their own 90 degree X turn.
		canister.transform.rotation = new Quaternion( -0.68f, 0.18f, 0.18f, 0.68f );
		// The second canister mirrors the first. It holds the same seven breakable offsets and one
		// bouncing object, but creates them in a different order, so sibling order and name
		// lookups differ between the two.
		GameObject canister2 = (GameObject)Instantiate( m_Canister_1_0, Vector3.zero, Quaternion.identity );
		GameObject breakable_br16 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		breakable_br16.name = "Breakable_BR";
		breakable_br16.transform.parent = canister2.transform;
		breakable_br16.transform.position = new Vector3( 0.5f, -1.5f, 7f );
		breakable_br16.transform.rotation = new Quaternion( 0.71f, 0f, 0f, 0.71f );
		Breakable breakable_br_script16 = breakable_br16.GetComponent< Breakable >();
		breakable_br_script16.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_br17 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		breakable_br17.name = "Breakable_BR";
		breakable_br17.transform.parent = canister2.transform;
		breakable_br17.transform.position = new Vector3( -0.5f, -0.5f, 7f );
		breakable_br17.transform.rotation = new Quaternion( 0.71f, 0f, 0f, 0.71f );
		Breakable breakable_br_script17 = breakable_br17.GetComponent< Breakable >();
		breakable_br_script17.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_br18 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		breakable_br18.name = "Breakable_BR";
		breakable_br18.transform.parent = canister2.transform;
		breakable_br18.transform.position = new Vector3( -0.5f, -1.5f, 7f );
		breakable_br18.transform.rotation = new Quaternion( 0.71f, 0f, 0f, 0.71f );
		Breakable breakable_br_script18 = breakable_br18.GetComponent< Breakable >();
		breakable_br_script18.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_br19 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		breakable_br19.name = "Breakable_BR";
		breakable_br19.transform.parent = canister2.transform;
		breakable_br19.transform.position = new Vector3( 0.5f, -0.5f, 7f );
		breakable_br19.transform.rotation = new Quaternion( 0.71f, 0f, 0f, 0.71f );
		Breakable breakable_br_script19 = breakable_br19.GetComponent< Breakable >();
		breakable_br_script19.BlockExplosion = m_Breakable_vfx_br;
		// This bouncing object gets the same position, rotation and settings as the one in the
		// first canister, so both canisters start out matching.
		GameObject bouncingdevil2 = (GameObject)Instantiate( m_BouncingDevil, Vector3.zero, Quaternion.identity );
		bouncingdevil2.name = "BouncingDevil";
		bouncingdevil2.transform.parent = canister2.transform;
		bouncingdevil2.transform.position = new Vector3( 0f, -4.5f, 12f );
		bouncingdevil2.transform.rotation = new Quaternion( 0.71f, 0f, 0f, 0.71f );
		BouncingDevil bouncingdevil_script2 = bouncingdevil2.GetComponent< BouncingDevil >();
		bouncingdevil_script2.Speed = -2f;
		bouncingdevil_script2.MinHeight = 1f;
		bouncingdevil_script2.MaxHeight = 14f;
		GameObject breakable_br20 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		breakable_br20.name = "Breakable_BR";
		breakable_br20.transform.parent = canister2.transform;
		breakable_br20.transform.position = new Vector3( 0f, -1f, 11f );
		breakable_br20.transform.rotation = new Quaternion( 0.71f, 0f, 0f, 0.71f );
		Breakable breakable_br_script20 = breakable_br20.GetComponent< Breakable >();
		breakable_br_script20.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_br21 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		breakable_br21.name = "Breakable_BR";
		breakable_br21.transform.parent = canister2.transform;
		breakable_br21.transform.position = new Vector3( 0f, -1f, 9f );
		breakable_br21.transform.rotation = new Quaternion( 0.71f, 0f, 0f, 0.71f );
		Breakable breakable_br_script21 = breakable_br21.GetComponent< Breakable >();
		breakable_br_script21.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_br22 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		breakable_br22.name = "Breakable_BR";
		breakable_br22.transform.parent = canister2.transform;
		breakable_br22.transform.position = new Vector3( 0f, -1f, 5f );
		breakable_br22.transform.rotation = new Quaternion( 0.71f, 0f, 0f, 0.71f );
		Breakable breakable_br_script22 = breakable_br22.GetComponent< Breakable >();
		breakable_br_script22.BlockExplosion = m_Breakable_vfx_br;
		canister2.name = "Canister";
		canister2.transform.parent = target.transform;
		// The second canister sits at x = +13.25, mirroring the first at -13.25. Its rotation has
		// the y and z parts negated, which mirrors the turn across the YZ plane.
		canister2.transform.position = new Vector3( 13.25f, 0f, 0f );
		canister2.transform.rotation = new Quaternion( -0.68f, -0.18f, -0.18f, 0.68f );
		// Cannons are direct children of the root. The root is at the origin, so the positions set
		// here are their final world positions.
		GameObject cannon = (GameObject)Instantiate( m_Cannon, Vector3.zero, Quaternion.identity );
		cannon.name = "Cannon";
		cannon.transform.parent = target.transform;
		cannon.transform.position = new Vector3( 9f, 2f, -2f );
		// (-0.71, 0, 0, 0.71) is about -90 degrees about X, the opposite turn to the one given to
		// the canister children.
		cannon.transform.rotation = new Quaternion( -0.71f, 0f, 0f, 0.71f );
		// Cannons two and three form a mirrored pair at x = -20 and +20. Their rotations have the
		// y and z parts negated, and cannons eight and seven repeat that pattern at z = 3.
		GameObject cannon2 = (GameObject)Instantiate( m_Cannon, Vector3.zero, Quaternion.identity );
		cannon2.name = "Cannon";
		cannon2.transform.parent = target.transform;
		cannon2.transform.position = new Vector3( -20f, 2f, 8f );
		cannon2.transform.rotation = new Quaternion( -0.67f, 0.22f, 0.22f, 0.67f );
		GameObject cannon3 = (GameObject)Instantiate( m_Cannon, Vector3.zero, Quaternion.identity );
		cannon3.name = "Cannon";
		cannon3.transform.parent = target.transform;
		cannon3.transform.position = new Vector3( 20f, 2f, 8f );
		cannon3.transform.rotation = new Quaternion( -0.67f, -0.22f, -0.22f, 0.67f );
		GameObject cannon4 = (GameObject)Instantiate( m_Cannon, Vector3.zero, Quaternion.identity );
		cannon4.name = "Cannon";
		cannon4.transform.parent = target.transform;
		cannon4.transform.position = new Vector3( 6f, 2f, -2f );
		cannon4.transform.rotation = new Quaternion( -0.71f, 0f, 0f, 0.71f );
		GameObject cannon5 = (GameObject)Instantiate( m_Cannon, Vector3.zero, Quaternion.identity );
		cannon5.name = "Cannon";
		cannon5.transform.parent = target.transform;
		cannon5.transform.position = new Vector3( -5.5f, 2f, -2f );
		cannon5.transform.rotation = new Quaternion( -0.71f, 0f, 0f, 0.71f );
		GameObject cannon6 = (GameObject)Instantiate( m_Cannon, Vector3.zero, Quaternion.identity );
		cannon6.name = "Cannon";
		cannon6.transform.parent = target.transform;
		cannon6.transform.position = new Vector3( -8.5f, 2f, -2f );
		cannon6.transform.rotation = new Quaternion( -0.71f, 0f, 0f, 0.71f );
		GameObject cannon7 = (GameObject)Instantiate( m_Cannon, Vector3.zero, Quaternion.identity );
		cannon7.name = "Cannon";
		cannon7.transform.parent = target.transform;
		cannon7.transform.position = new Vector3( 20f, 2f, 3f );
		cannon7.transform.rotation = new Quaternion( -0.67f, -0.22f, -0.22f, 0.67f );
		GameObject cannon8 = (GameObject)Instantiate( m_Cannon, Vector3.zero, Quaternion.identity );
		cannon8.name = "Cannon";
		cannon8.transform.parent = target.transform;
		cannon8.transform.position = new Vector3( -20f, 2f, 3f );
		cannon8.transform.rotation = new Quaternion( -0.67f, 0.22f, 0.22f, 0.67f );
		// AddComponent runs the component's Awake and OnEnable at once, before the three fields
		// below are assigned. Logic in those callbacks sees the component's defaults, while Start
		// runs later and sees these values.
		RollingController rollingcontroller = target.AddComponent< RollingController >();
		rollingcontroller.SpawnOffset = 20f;
		rollingcontroller.MinSpeed = 2f;
		rollingcontroller.MaxSpeed = 4f;
		// The root already starts at the origin with identity rotation, so this makes the returned
		// root's placement explicit. Every child's world position then matches the values set
		// above.
		target.transform.position = Vector3.zero;
		target.transform.rotation = Quaternion.identity;
		return target;
	}
}
