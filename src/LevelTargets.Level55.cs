using UnityEngine;

/// <summary>
/// This component creates level targets.
/// </summary>
public partial class LevelTargets : MonoBehaviour 
{
	/// LevelTargets
	/// Instantiates a target.
	/// @return The target GameObject.
	//
	private GameObject InstantiateTarget_55() 
	{
		// The new root is created at the world origin with identity rotation. Every child below is
		// placed with world-space transform.position while its container still sits there too, so
		// each world value doubles as the local offset.
		GameObject target = new GameObject();
		// Important!
		target.name = "Target";
		
		// NOTE:
		// Cannons are a child to the target so as to clean up the scene hierarchy.
		
		target.tag = "Target";
// The cage is instantiated at the origin and stays there until all its children are attached.
// Moving it any earlier would turn the child positions below into world coordinates and shift
// every block off the cage.
GameObject o_Cage_2_0 = (GameObject)Instantiate(m_Cage_2_0, Vector3.zero, Quaternion.identity);
// Instantiate returns Object, so the cast throws if the assigned field does not hold a GameObject.
GameObject o_BouncingDevil = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
o_BouncingDevil.name = "BouncingDevil";
// Transform: Parents & Pivot Offsets.
o_BouncingDevil.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_BouncingDevil.transform.position = new Vector3(-4.25f, 10.00f, 5.00f);
// Components: BouncingDevil
BouncingDevil c_BouncingDevil_0 = o_BouncingDevil.GetComponent<BouncingDevil>();
// GetComponent returns null when the prefab lacks a BouncingDevil, and this assignment would then
// throw a NullReferenceException. All four cage hazards share Speed -4 and the height range 1 to
// 11.
c_BouncingDevil_0.Speed = -4.00f;
c_BouncingDevil_0.MinHeight = 1.00f;
c_BouncingDevil_0.MaxHeight = 11.00f;
// Cage blocks all sit in the z = 2 plane, in front of the hazards at z = 5 and behind the caged
// object at z = 1.5. Rows are at heights 5, 7, 9, 11 and 13.
GameObject o_Breakable_br0 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br0.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br0.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br0.transform.position = new Vector3(-1.25f, 5.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_0 = o_Breakable_br0.GetComponent<Breakable>();
// Every block in this setup shares the same explosion effect reference. None of the blocks gets
// its own copy.
c_Breakable_0.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br1 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br1.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br1.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br1.transform.position = new Vector3(3.75f, 9.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_1 = o_Breakable_br1.GetComponent<Breakable>();
c_Breakable_1.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br2 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br2.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br2.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br2.transform.position = new Vector3(-0.85f, 11.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_2 = o_Breakable_br2.GetComponent<Breakable>();
c_Breakable_2.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br3 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br3.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br3.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br3.transform.position = new Vector3(3.75f, 7.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_3 = o_Breakable_br3.GetComponent<Breakable>();
c_Breakable_3.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br4 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br4.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br4.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br4.transform.position = new Vector3(-5.25f, 5.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_4 = o_Breakable_br4.GetComponent<Breakable>();
c_Breakable_4.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br5 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br5.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br5.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br5.transform.position = new Vector3(-0.75f, 7.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_5 = o_Breakable_br5.GetComponent<Breakable>();
c_Breakable_5.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br6 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br6.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br6.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br6.transform.position = new Vector3(-3.25f, 7.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_6 = o_Breakable_br6.GetComponent<Breakable>();
c_Breakable_6.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br7 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br7.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br7.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br7.transform.position = new Vector3(0.25f, 7.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_7 = o_Breakable_br7.GetComponent<Breakable>();
c_Breakable_7.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br8 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br8.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br8.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br8.transform.position = new Vector3(4.75f, 5.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_8 = o_Breakable_br8.GetComponent<Breakable>();
c_Breakable_8.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br9 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br9.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br9.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br9.transform.position = new Vector3(-5.25f, 9.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_9 = o_Breakable_br9.GetComponent<Breakable>();
c_Breakable_9.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br10 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br10.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br10.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br10.transform.position = new Vector3(2.75f, 7.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_10 = o_Breakable_br10.GetComponent<Breakable>();
c_Breakable_10.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br11 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br11.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br11.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br11.transform.position = new Vector3(2.75f, 5.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_11 = o_Breakable_br11.GetComponent<Breakable>();
c_Breakable_11.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br12 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br12.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br12.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br12.transform.position = new Vector3(0.75f, 5.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_12 = o_Breakable_br12.GetComponent<Breakable>();
c_Breakable_12.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br13 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br13.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br13.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br13.transform.position = new Vector3(3.75f, 5.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_13 = o_Breakable_br13.GetComponent<Breakable>();
c_Breakable_13.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br14 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br14.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br14.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br14.transform.position = new Vector3(-4.25f, 9.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_14 = o_Breakable_br14.GetComponent<Breakable>();
c_Breakable_14.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br15 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br15.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br15.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br15.transform.position = new Vector3(1.75f, 5.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_15 = o_Breakable_br15.GetComponent<Breakable>();
c_Breakable_15.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br16 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br16.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br16.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br16.transform.position = new Vector3(-1.50f, 9.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_16 = o_Breakable_br16.GetComponent<Breakable>();
c_Breakable_16.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br17 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br17.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br17.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br17.transform.position = new Vector3(-3.25f, 5.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_17 = o_Breakable_br17.GetComponent<Breakable>();
c_Breakable_17.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br18 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br18.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br18.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br18.transform.position = new Vector3(4.75f, 7.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_18 = o_Breakable_br18.GetComponent<Breakable>();
c_Breakable_18.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br19 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br19.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br19.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br19.transform.position = new Vector3(-5.25f, 7.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_19 = o_Breakable_br19.GetComponent<Breakable>();
c_Breakable_19.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br20 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br20.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br20.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br20.transform.position = new Vector3(-2.00f, 7.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_20 = o_Breakable_br20.GetComponent<Breakable>();
c_Breakable_20.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br21 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br21.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br21.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br21.transform.position = new Vector3(-2.25f, 5.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_21 = o_Breakable_br21.GetComponent<Breakable>();
c_Breakable_21.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br22 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br22.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br22.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br22.transform.position = new Vector3(4.75f, 9.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_22 = o_Breakable_br22.GetComponent<Breakable>();
c_Breakable_22.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br23 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br23.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br23.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br23.transform.position = new Vector3(1.00f, 9.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_23 = o_Breakable_br23.GetComponent<Breakable>();
c_Breakable_23.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br24 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br24.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br24.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br24.transform.position = new Vector3(-0.25f, 5.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_24 = o_Breakable_br24.GetComponent<Breakable>();
c_Breakable_24.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br25 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br25.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br25.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br25.transform.position = new Vector3(0.35f, 11.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_25 = o_Breakable_br25.GetComponent<Breakable>();
c_Breakable_25.BlockExplosion = m_Breakable_vfx_br;
// The caged object is renamed to a fixed name rather than one matching its prefab, so all caged
// objects share a name whatever prefab fills the slot.
GameObject o_PenguinJ = (GameObject)Instantiate(m_PenguinJ, Vector3.zero, Quaternion.identity);
o_PenguinJ.name = "CagedObject";
// Transform: Parents & Pivot Offsets.
o_PenguinJ.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_PenguinJ.transform.position = new Vector3(0.00f, 0.50f, 1.50f);
GameObject o_BouncingDevil0 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
o_BouncingDevil0.name = "BouncingDevil";
// Transform: Parents & Pivot Offsets.
o_BouncingDevil0.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_BouncingDevil0.transform.position = new Vector3(1.25f, 10.00f, 5.00f);
// Components: BouncingDevil
BouncingDevil c_BouncingDevil_1 = o_BouncingDevil0.GetComponent<BouncingDevil>();
c_BouncingDevil_1.Speed = -4.00f;
c_BouncingDevil_1.MinHeight = 1.00f;
c_BouncingDevil_1.MaxHeight = 11.00f;
GameObject o_BouncingDevil1 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
o_BouncingDevil1.name = "BouncingDevil";
// Transform: Parents & Pivot Offsets.
o_BouncingDevil1.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_BouncingDevil1.transform.position = new Vector3(3.75f, 10.00f, 5.00f);
// Components: BouncingDevil
BouncingDevil c_BouncingDevil_2 = o_BouncingDevil1.GetComponent<BouncingDevil>();
c_BouncingDevil_2.Speed = -4.00f;
c_BouncingDevil_2.MinHeight = 1.00f;
c_BouncingDevil_2.MaxHeight = 11.00f;
GameObject o_BouncingDevil2 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
o_BouncingDevil2.name = "BouncingDevil";
// Transform: Parents & Pivot Offsets.
o_BouncingDevil2.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_BouncingDevil2.transform.position = new Vector3(-1.75f, 10.00f, 5.00f);
// Components: BouncingDevil
BouncingDevil c_BouncingDevil_3 = o_BouncingDevil2.GetComponent<BouncingDevil>();
c_BouncingDevil_3.Speed = -4.00f;
c_BouncingDevil_3.MinHeight = 1.00f;
c_BouncingDevil_3.MaxHeight = 11.00f;
GameObject o_Breakable_br26 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br26.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br26.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br26.transform.position = new Vector3(-4.25f, 7.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_26 = o_Breakable_br26.GetComponent<Breakable>();
c_Breakable_26.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br27 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br27.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br27.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br27.transform.position = new Vector3(1.50f, 7.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_27 = o_Breakable_br27.GetComponent<Breakable>();
c_Breakable_27.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br28 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br28.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br28.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br28.transform.position = new Vector3(-0.25f, 13.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_28 = o_Breakable_br28.GetComponent<Breakable>();
c_Breakable_28.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br29 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br29.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br29.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br29.transform.position = new Vector3(-0.25f, 9.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_29 = o_Breakable_br29.GetComponent<Breakable>();
c_Breakable_29.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br30 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br30.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br30.transform.parent = o_Cage_2_0.transform;
// Transform: Local Transform.
o_Breakable_br30.transform.position = new Vector3(-4.25f, 5.00f, 2.00f);
// Components: Breakable
Breakable c_Breakable_30 = o_Breakable_br30.GetComponent<Breakable>();
c_Breakable_30.BlockExplosion = m_Breakable_vfx_br;

			// The cage is named, parented and moved only after all its children are placed. Its
			// children keep their offsets and move with it; for example, a block placed at (-1.25,
			// 5, 2) ends at (-14.5, 5, -1) in world space.
			o_Cage_2_0.name = "Cage";
// Transform: Parents & Pivot Offsets.
o_Cage_2_0.transform.parent = target.transform;
// Transform: Local Transform.
o_Cage_2_0.transform.position = new Vector3(-13.25f, 0.00f, -3.00f);
// The canister follows the same rule as the cage. It stays at the origin with identity rotation
// until its children are attached, so their world positions and rotations act as local ones.
GameObject o_Canister_1_5 = (GameObject)Instantiate(m_Canister_1_5, Vector3.zero, Quaternion.identity);
GameObject o_BouncingDevil3 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
o_BouncingDevil3.name = "BouncingDevil";
// Transform: Parents & Pivot Offsets.
o_BouncingDevil3.transform.parent = o_Canister_1_5.transform;
// Transform: Local Transform.
o_BouncingDevil3.transform.position = new Vector3(-1.50f, -5.00f, 1.00f);
// (0.71, 0, 0, 0.71) is roughly a 90 degree turn about X, given while the canister is still
// unrotated. It therefore becomes the child's rotation relative to the canister.
o_BouncingDevil3.transform.rotation = new Quaternion(0.71f, 0.00f, 0.00f, 0.71f);
// Components: BouncingDevil
BouncingDevil c_BouncingDevil_4 = o_BouncingDevil3.GetComponent<BouncingDevil>();
c_BouncingDevil_4.Speed = -4.00f;
c_BouncingDevil_4.MinHeight = 1.00f;
// Canister hazards use a lower top height (9) than the cage hazards (11).
c_BouncingDevil_4.MaxHeight = 9.00f;
GameObject o_BouncingDevil4 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
o_BouncingDevil4.name = "BouncingDevil";
// Transform: Parents & Pivot Offsets.
o_BouncingDevil4.transform.parent = o_Canister_1_5.transform;
// Transform: Local Transform.
o_BouncingDevil4.transform.position = new Vector3(1.50f, -5.00f, 1.00f);
o_BouncingDevil4.transform.rotation = new Quaternion(0.71f, 0.00f, 0.00f, 0.71f);
// Components: BouncingDevil
BouncingDevil c_BouncingDevil_5 = o_BouncingDevil4.GetComponent<BouncingDevil>();
c_BouncingDevil_5.Speed = -4.00f;
c_BouncingDevil_5.MinHeight = 1.00f;
c_BouncingDevil_5.MaxHeight = 9.00f;
GameObject o_Breakable_br31 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br31.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br31.transform.parent = o_Canister_1_5.transform;
// Transform: Local Transform.
o_Breakable_br31.transform.position = new Vector3(-2.50f, -2.00f, 5.00f);
// Canister blocks all lie in the local plane y = -2 and get the same 90 degree X turn as the
// hazards. After the canister is tilted, that turn is combined with the canister's tilt.
o_Breakable_br31.transform.rotation = new Quaternion(0.71f, 0.00f, 0.00f, 0.71f);
// Components: Breakable
Breakable c_Breakable_31 = o_Breakable_br31.GetComponent<Breakable>();
c_Breakable_31.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br32 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br32.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br32.transform.parent = o_Canister_1_5.transform;
// Transform: Local Transform.
o_Breakable_br32.transform.position = new Vector3(-0.25f, -2.00f, 7.00f);
o_Breakable_br32.transform.rotation = new Quaternion(0.71f, 0.00f, 0.00f, 0.71f);
// Components: Breakable
Breakable c_Breakable_32 = o_Breakable_br32.GetComponent<Breakable>();
c_Breakable_32.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br33 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br33.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br33.transform.parent = o_Canister_1_5.transform;
// Transform: Local Transform.
o_Breakable_br33.transform.position = new Vector3(0.50f, -2.00f, 9.00f);
o_Breakable_br33.transform.rotation = new Quaternion(0.71f, 0.00f, 0.00f, 0.71f);
// Components: Breakable
Breakable c_Breakable_33 = o_Breakable_br33.GetComponent<Breakable>();
c_Breakable_33.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br34 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br34.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br34.transform.parent = o_Canister_1_5.transform;
// Transform: Local Transform.
o_Breakable_br34.transform.position = new Vector3(1.25f, -2.00f, 7.00f);
o_Breakable_br34.transform.rotation = new Quaternion(0.71f, 0.00f, 0.00f, 0.71f);
// Components: Breakable
Breakable c_Breakable_34 = o_Breakable_br34.GetComponent<Breakable>();
c_Breakable_34.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br35 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br35.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br35.transform.parent = o_Canister_1_5.transform;
// Transform: Local Transform.
o_Breakable_br35.transform.position = new Vector3(0.50f, -2.00f, 5.00f);
o_Breakable_br35.transform.rotation = new Quaternion(0.71f, 0.00f, 0.00f, 0.71f);
// Components: Breakable
Breakable c_Breakable_35 = o_Breakable_br35.GetComponent<Breakable>();
c_Breakable_35.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br36 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br36.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br36.transform.parent = o_Canister_1_5.transform;
// Transform: Local Transform.
o_Breakable_br36.transform.position = new Vector3(-1.00f, -2.00f, 5.00f);
o_Breakable_br36.transform.rotation = new Quaternion(0.71f, 0.00f, 0.00f, 0.71f);
// Components: Breakable
Breakable c_Breakable_36 = o_Breakable_br36.GetComponent<Breakable>();
c_Breakable_36.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br37 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br37.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br37.transform.parent = o_Canister_1_5.transform;
// Transform: Local Transform.
o_Breakable_br37.transform.position = new Vector3(2.00f, -2.00f, 5.00f);
o_Breakable_br37.transform.rotation = new Quaternion(0.71f, 0.00f, 0.00f, 0.71f);
// Components: Breakable
Breakable c_Breakable_37 = o_Breakable_br37.GetComponent<Breakable>();
c_Breakable_37.BlockExplosion = m_Breakable_vfx_br;
GameObject o_Breakable_br38 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
o_Breakable_br38.name = "Breakable_BR";
// Transform: Parents & Pivot Offsets.
o_Breakable_br38.transform.parent = o_Canister_1_5.transform;
// Transform: Local Transform.
o_Breakable_br38.transform.position = new Vector3(-1.75f, -2.00f, 7.00f);
o_Breakable_br38.transform.rotation = new Quaternion(0.71f, 0.00f, 0.00f, 0.71f);
// Components: Breakable
Breakable c_Breakable_38 = o_Breakable_br38.GetComponent<Breakable>();
c_Breakable_38.BlockExplosion = m_Breakable_vfx_br;

			// The canister is named, parented, moved and tilted last, so all of its children turn
			// with it about its pivot.
			o_Canister_1_5.name = "Canister";
// Transform: Parents & Pivot Offsets.
o_Canister_1_5.transform.parent = target.transform;
// Transform: Local Transform.
o_Canister_1_5.transform.position = new Vector3(14.25f, 0.00f, -2.00f);
// The canister's own rotation applies after the children are set. Changing the order would leave
// the children untilted relative to the canister.
o_Canister_1_5.transform.rotation = new Quaternion(-0.68f, -0.18f, -0.18f, 0.68f);
// Cannons are parented directly to the target rather than to the cage or canister. Moving the cage
// or canister therefore does not move them.
GameObject o_Cannon = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
o_Cannon.name = "Cannon";
// Transform: Parents & Pivot Offsets.
o_Cannon.transform.parent = target.transform;
// Transform: Local Transform.
o_Cannon.transform.position = new Vector3(20.00f, 2.00f, 8.00f);
// The two side cannons at x = ±20 use mirrored rotations, with the sign flipped on the y and z
// parts, so they face each other.
o_Cannon.transform.rotation = new Quaternion(-0.65f, -0.29f, -0.29f, 0.65f);
GameObject o_Cannon0 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
o_Cannon0.name = "Cannon";
// Transform: Parents & Pivot Offsets.
o_Cannon0.transform.parent = target.transform;
// Transform: Local Transform.
o_Cannon0.transform.position = new Vector3(-20.00f, 2.00f, 8.00f);
o_Cannon0.transform.rotation = new Quaternion(-0.65f, 0.29f, 0.29f, 0.65f);
GameObject o_Cannon1 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
o_Cannon1.name = "Cannon";
// Transform: Parents & Pivot Offsets.
o_Cannon1.transform.parent = target.transform;
// Transform: Local Transform.
o_Cannon1.transform.position = new Vector3(2.50f, 2.00f, -8.00f);
// The four front cannons share one rotation, roughly -90 degrees about X. They differ only in x
// along the row z = -8.
o_Cannon1.transform.rotation = new Quaternion(-0.71f, 0.00f, 0.00f, 0.71f);
GameObject o_Cannon2 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
o_Cannon2.name = "Cannon";
// Transform: Parents & Pivot Offsets.
o_Cannon2.transform.parent = target.transform;
// Transform: Local Transform.
o_Cannon2.transform.position = new Vector3(-5.50f, 2.00f, -8.00f);
o_Cannon2.transform.rotation = new Quaternion(-0.71f, 0.00f, 0.00f, 0.71f);
GameObject o_Cannon3 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
o_Cannon3.name = "Cannon";
// Transform: Parents & Pivot Offsets.
o_Cannon3.transform.parent = target.transform;
// Transform: Local Transform.
o_Cannon3.transform.position = new Vector3(6.50f, 2.00f, -8.00f);
o_Cannon3.transform.rotation = new Quaternion(-0.71f, 0.00f, 0.00f, 0.71f);
GameObject o_Cannon4 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
o_Cannon4.name = "Cannon";
// Transform: Parents & Pivot Offsets.
o_Cannon4.transform.parent = target.transform;
// Transform: Local Transform.
o_Cannon4.transform.position = new Vector3(-1.50f, 2.00f, -8.00f);
o_Cannon4.transform.rotation = new Quaternion(-0.71f, 0.00f, 0.00f, 0.71f);
// Components: RollingController
 RollingController c_RollingController_0 = target.AddComponent<RollingController>();
// The controller is added after the whole hierarchy exists, so the target already holds every
// child when the controller starts.
c_RollingController_0.SpawnOffset = 20.00f;
// MinSpeed must not exceed MaxSpeed. Here the roll speed range is 3 to 5.
c_RollingController_0.MinSpeed = 3.00f;
c_RollingController_0.MaxSpeed = 5.00f;
// Resetting to the origin keeps the root at the same pose assumed for all the world-space
// placements above. Any placement of the target is left to the caller or the controller.
target.transform.position = Vector3.zero;
target.transform.rotation = Quaternion.identity;
		return target;
	}
}
