/*
 * Builds one level's target layout in code as a single GameObject tree: a root tagged Target
 * holding a cage, a canister and six cannons, each created from prefab fields on LevelTargets.
 * Every child prefab is instantiated at the origin with identity rotation, parented, and placed
 * with world coordinates while its parent still sits at the origin. Those coordinates therefore
 * act as offsets that travel with the parent when it is moved afterwards. All breakables share one
 * explosion effect reference, and bouncing devils get speed and height limits. The root then
 * receives a configured RollingController and is returned.
 */
using UnityEngine;

public partial class LevelTargets : MonoBehaviour
{
    /// <summary>
    /// Returns the finished root, which has no parent. Nothing is cached on the class, so each call
    /// creates a fresh set of objects: 53 breakables, 5 devils, one caged penguin, six cannons, the
    /// cage and the canister. A null prefab field, or a prefab missing its Breakable or
    /// BouncingDevil component, throws partway through and leaves the objects created so far in the
    /// scene.
    /// </summary>
    private GameObject InstantiateTarget_56()
    {
        //root
        GameObject Target = new GameObject();
        Target.name = "Target";
        // Assigning a tag throws a UnityException unless Target is defined in the project's tag
        // list. Every child below reuses a shared name such as Breakable_BR or Cannon, so a lookup
        // by child name only reaches one of them.
        Target.tag = "Target";

		//Child_0
			GameObject Cage_2_0 = (GameObject)Instantiate(m_Cage_2_0, Vector3.zero, Quaternion.identity);
	
			// Each bouncing devil goes through the same steps. It is instantiated at the origin,
			// renamed and parented to the cage, then given a world position that equals its offset
			// from the cage while the cage is at the origin. Finally its BouncingDevil component
			// gets speed and height limits.
			GameObject BouncingDevil0 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
			BouncingDevil0.name = "BouncingDevil";
			BouncingDevil0.transform.parent = Cage_2_0.transform;
			// Worked example: once the cage moves to (-13.5, 0, -2), this devil ends at (-3 -
			// 13.5, 8, 5 - 2) = (-16.5, 8, 3). The child keeps its offset, and the cage's rotation
			// stays identity.
			BouncingDevil0.transform.position = new Vector3(-3f,8f,5f);
			// GetComponent returns null when the prefab lacks a BouncingDevil, and the Speed
			// assignment below then throws. The same holds for every Breakable lookup in this
			// method.
			BouncingDevil BouncingDevil0SCR = BouncingDevil0.GetComponent<BouncingDevil>();
			// All five devils built here use Speed -4 and MinHeight 1. This one gets MaxHeight 9,
			// and its starting y of 8 lies inside that 1..9 range.
			BouncingDevil0SCR.Speed = -4f;
			BouncingDevil0SCR.MinHeight = 1f;
			BouncingDevil0SCR.MaxHeight = 9f;
			// Cage breakables: 30 blocks, all at z 2, in four rows one unit apart within a row.
			// The row at y 5 has 12 blocks at x -5.5..5.5, y 7 has 9 at x -4..4, y 9 has 6 at x
			// -2.5..2.5, and y 11 has 3 at x -1..1. They are created out of order, so a variable's
			// index says nothing about its place.
			GameObject m_Breakable_br0 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br0.name = "Breakable_BR";
			m_Breakable_br0.transform.parent = Cage_2_0.transform;
			// With the cage later at (-13.5, 0, -2), this block ends at (-15.5, 7, 0). Every cage
			// block likewise lands at world z 0.
			m_Breakable_br0.transform.position = new Vector3(-2f,7f,2f);
			Breakable m_Breakable_br0SCR = m_Breakable_br0.GetComponent<Breakable>();
			// All 53 breakables point at the same m_Breakable_vfx_br object. The reference is
			// copied at build time, so assigning the field a different value later does not affect
			// blocks already built.
			m_Breakable_br0SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br1 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br1.name = "Breakable_BR";
			m_Breakable_br1.transform.parent = Cage_2_0.transform;
			m_Breakable_br1.transform.position = new Vector3(0.5f,5f,2f);
			Breakable m_Breakable_br1SCR = m_Breakable_br1.GetComponent<Breakable>();
			m_Breakable_br1SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br2 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br2.name = "Breakable_BR";
			m_Breakable_br2.transform.parent = Cage_2_0.transform;
			m_Breakable_br2.transform.position = new Vector3(-1.5f,5f,2f);
			Breakable m_Breakable_br2SCR = m_Breakable_br2.GetComponent<Breakable>();
			m_Breakable_br2SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br3 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br3.name = "Breakable_BR";
			m_Breakable_br3.transform.parent = Cage_2_0.transform;
			m_Breakable_br3.transform.position = new Vector3(-1.5f,9f,2f);
			Breakable m_Breakable_br3SCR = m_Breakable_br3.GetComponent<Breakable>();
			m_Breakable_br3SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br4 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br4.name = "Breakable_BR";
			m_Breakable_br4.transform.parent = Cage_2_0.transform;
			m_Breakable_br4.transform.position = new Vector3(-1f,7f,2f);
			Breakable m_Breakable_br4SCR = m_Breakable_br4.GetComponent<Breakable>();
			m_Breakable_br4SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br5 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br5.name = "Breakable_BR";
			m_Breakable_br5.transform.parent = Cage_2_0.transform;
			m_Breakable_br5.transform.position = new Vector3(1.5f,5f,2f);
			Breakable m_Breakable_br5SCR = m_Breakable_br5.GetComponent<Breakable>();
			m_Breakable_br5SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br6 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br6.name = "Breakable_BR";
			m_Breakable_br6.transform.parent = Cage_2_0.transform;
			m_Breakable_br6.transform.position = new Vector3(-0.5f,5f,2f);
			Breakable m_Breakable_br6SCR = m_Breakable_br6.GetComponent<Breakable>();
			m_Breakable_br6SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br7 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br7.name = "Breakable_BR";
			m_Breakable_br7.transform.parent = Cage_2_0.transform;
			m_Breakable_br7.transform.position = new Vector3(2.5f,5f,2f);
			Breakable m_Breakable_br7SCR = m_Breakable_br7.GetComponent<Breakable>();
			m_Breakable_br7SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br8 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br8.name = "Breakable_BR";
			m_Breakable_br8.transform.parent = Cage_2_0.transform;
			m_Breakable_br8.transform.position = new Vector3(-1f,11f,2f);
			Breakable m_Breakable_br8SCR = m_Breakable_br8.GetComponent<Breakable>();
			m_Breakable_br8SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br9 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br9.name = "Breakable_BR";
			m_Breakable_br9.transform.parent = Cage_2_0.transform;
			m_Breakable_br9.transform.position = new Vector3(3f,7f,2f);
			Breakable m_Breakable_br9SCR = m_Breakable_br9.GetComponent<Breakable>();
			m_Breakable_br9SCR.BlockExplosion = m_Breakable_vfx_br;
	
			// Mirrors the first devil across x: offset (3, 8, 5) ends at (-10.5, 8, 3) after the
			// cage move, with the same speed and 1..9 height range.
			GameObject BouncingDevil1 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
			BouncingDevil1.name = "BouncingDevil";
			BouncingDevil1.transform.parent = Cage_2_0.transform;
			BouncingDevil1.transform.position = new Vector3(3f,8f,5f);
			BouncingDevil BouncingDevil1SCR = BouncingDevil1.GetComponent<BouncingDevil>();
			BouncingDevil1SCR.Speed = -4f;
			BouncingDevil1SCR.MinHeight = 1f;
			BouncingDevil1SCR.MaxHeight = 9f;
			// Third cage devil: it starts at y 1, exactly its MinHeight, and gets the wider 1..13
			// range. Its world start after the cage move is (-13.5, 1, 3).
			GameObject BouncingDevil2 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
			BouncingDevil2.name = "BouncingDevil";
			BouncingDevil2.transform.parent = Cage_2_0.transform;
			BouncingDevil2.transform.position = new Vector3(0f,1f,5f);
			BouncingDevil BouncingDevil2SCR = BouncingDevil2.GetComponent<BouncingDevil>();
			BouncingDevil2SCR.Speed = -4f;
			BouncingDevil2SCR.MinHeight = 1f;
			BouncingDevil2SCR.MaxHeight = 13f;
	
			GameObject m_Breakable_br10 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br10.name = "Breakable_BR";
			m_Breakable_br10.transform.parent = Cage_2_0.transform;
			m_Breakable_br10.transform.position = new Vector3(1.5f,9f,2f);
			Breakable m_Breakable_br10SCR = m_Breakable_br10.GetComponent<Breakable>();
			m_Breakable_br10SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br11 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br11.name = "Breakable_BR";
			m_Breakable_br11.transform.parent = Cage_2_0.transform;
			m_Breakable_br11.transform.position = new Vector3(4f,7f,2f);
			Breakable m_Breakable_br11SCR = m_Breakable_br11.GetComponent<Breakable>();
			m_Breakable_br11SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br12 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br12.name = "Breakable_BR";
			m_Breakable_br12.transform.parent = Cage_2_0.transform;
			m_Breakable_br12.transform.position = new Vector3(0f,11f,2f);
			Breakable m_Breakable_br12SCR = m_Breakable_br12.GetComponent<Breakable>();
			m_Breakable_br12SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br13 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br13.name = "Breakable_BR";
			m_Breakable_br13.transform.parent = Cage_2_0.transform;
			m_Breakable_br13.transform.position = new Vector3(-2.5f,5f,2f);
			Breakable m_Breakable_br13SCR = m_Breakable_br13.GetComponent<Breakable>();
			m_Breakable_br13SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br14 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br14.name = "Breakable_BR";
			m_Breakable_br14.transform.parent = Cage_2_0.transform;
			// br14 and br24 are the ends of the bottom row at x -5.5 and 5.5. They land at world x
			// -19 and -8 once the cage moves.
			m_Breakable_br14.transform.position = new Vector3(-5.5f,5f,2f);
			Breakable m_Breakable_br14SCR = m_Breakable_br14.GetComponent<Breakable>();
			m_Breakable_br14SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br15 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br15.name = "Breakable_BR";
			m_Breakable_br15.transform.parent = Cage_2_0.transform;
			m_Breakable_br15.transform.position = new Vector3(-4.5f,5f,2f);
			Breakable m_Breakable_br15SCR = m_Breakable_br15.GetComponent<Breakable>();
			m_Breakable_br15SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br16 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br16.name = "Breakable_BR";
			m_Breakable_br16.transform.parent = Cage_2_0.transform;
			m_Breakable_br16.transform.position = new Vector3(0f,7f,2f);
			Breakable m_Breakable_br16SCR = m_Breakable_br16.GetComponent<Breakable>();
			m_Breakable_br16SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br17 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br17.name = "Breakable_BR";
			m_Breakable_br17.transform.parent = Cage_2_0.transform;
			m_Breakable_br17.transform.position = new Vector3(4.5f,5f,2f);
			Breakable m_Breakable_br17SCR = m_Breakable_br17.GetComponent<Breakable>();
			m_Breakable_br17SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br18 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br18.name = "Breakable_BR";
			m_Breakable_br18.transform.parent = Cage_2_0.transform;
			m_Breakable_br18.transform.position = new Vector3(-4f,7f,2f);
			Breakable m_Breakable_br18SCR = m_Breakable_br18.GetComponent<Breakable>();
			m_Breakable_br18SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br19 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br19.name = "Breakable_BR";
			m_Breakable_br19.transform.parent = Cage_2_0.transform;
			m_Breakable_br19.transform.position = new Vector3(3.5f,5f,2f);
			Breakable m_Breakable_br19SCR = m_Breakable_br19.GetComponent<Breakable>();
			m_Breakable_br19SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br20 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br20.name = "Breakable_BR";
			m_Breakable_br20.transform.parent = Cage_2_0.transform;
			m_Breakable_br20.transform.position = new Vector3(-3f,7f,2f);
			Breakable m_Breakable_br20SCR = m_Breakable_br20.GetComponent<Breakable>();
			m_Breakable_br20SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br21 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br21.name = "Breakable_BR";
			m_Breakable_br21.transform.parent = Cage_2_0.transform;
			m_Breakable_br21.transform.position = new Vector3(-0.5f,9f,2f);
			Breakable m_Breakable_br21SCR = m_Breakable_br21.GetComponent<Breakable>();
			m_Breakable_br21SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br22 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br22.name = "Breakable_BR";
			m_Breakable_br22.transform.parent = Cage_2_0.transform;
			m_Breakable_br22.transform.position = new Vector3(-2.5f,9f,2f);
			Breakable m_Breakable_br22SCR = m_Breakable_br22.GetComponent<Breakable>();
			m_Breakable_br22SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br23 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br23.name = "Breakable_BR";
			m_Breakable_br23.transform.parent = Cage_2_0.transform;
			m_Breakable_br23.transform.position = new Vector3(1f,11f,2f);
			Breakable m_Breakable_br23SCR = m_Breakable_br23.GetComponent<Breakable>();
			m_Breakable_br23SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br24 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br24.name = "Breakable_BR";
			m_Breakable_br24.transform.parent = Cage_2_0.transform;
			m_Breakable_br24.transform.position = new Vector3(5.5f,5f,2f);
			Breakable m_Breakable_br24SCR = m_Breakable_br24.GetComponent<Breakable>();
			m_Breakable_br24SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br25 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br25.name = "Breakable_BR";
			m_Breakable_br25.transform.parent = Cage_2_0.transform;
			m_Breakable_br25.transform.position = new Vector3(2f,7f,2f);
			Breakable m_Breakable_br25SCR = m_Breakable_br25.GetComponent<Breakable>();
			m_Breakable_br25SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br26 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br26.name = "Breakable_BR";
			m_Breakable_br26.transform.parent = Cage_2_0.transform;
			m_Breakable_br26.transform.position = new Vector3(-3.5f,5f,2f);
			Breakable m_Breakable_br26SCR = m_Breakable_br26.GetComponent<Breakable>();
			m_Breakable_br26SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br27 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br27.name = "Breakable_BR";
			m_Breakable_br27.transform.parent = Cage_2_0.transform;
			m_Breakable_br27.transform.position = new Vector3(2.5f,9f,2f);
			Breakable m_Breakable_br27SCR = m_Breakable_br27.GetComponent<Breakable>();
			m_Breakable_br27SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br28 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br28.name = "Breakable_BR";
			m_Breakable_br28.transform.parent = Cage_2_0.transform;
			m_Breakable_br28.transform.position = new Vector3(0.5f,9f,2f);
			Breakable m_Breakable_br28SCR = m_Breakable_br28.GetComponent<Breakable>();
			m_Breakable_br28SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br29 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br29.name = "Breakable_BR";
			m_Breakable_br29.transform.parent = Cage_2_0.transform;
			m_Breakable_br29.transform.position = new Vector3(1f,7f,2f);
			Breakable m_Breakable_br29SCR = m_Breakable_br29.GetComponent<Breakable>();
			m_Breakable_br29SCR.BlockExplosion = m_Breakable_vfx_br;
	
			// The caged object is a penguin prefab instance renamed CagedObject. It gets only a
			// parent and a position, with no component setup.
			GameObject m_PenguinJ0 = (GameObject)Instantiate(m_PenguinJ, Vector3.zero, Quaternion.identity);
			m_PenguinJ0.name = "CagedObject";
			m_PenguinJ0.transform.parent = Cage_2_0.transform;
			// Offset (0, 0.5, 1.5) puts it at world (-13.5, 0.5, -0.5) after the cage move, well
			// below the lowest block row at y 5.
			m_PenguinJ0.transform.position = new Vector3(0f,0.5f,1.5f);
	
        // Renaming after the children exist does not affect them. The order that matters is in the
        // next two lines: parent to the root first, then move.
        Cage_2_0.name = "Cage";
        // Parenting to Target happens while both objects sit at the origin with identity rotation,
        // so the cage's local and world placement coincide.
        Cage_2_0.transform.parent = Target.transform;
        // Moving the cage last carries all 34 of its children with it. Placing the cage first
        // would require every child coordinate above to include (-13.5, 0, -2).
        Cage_2_0.transform.position = new Vector3(-13.5f,0f,-2f);
	
		// Canister body: same pattern as the cage, but its children are also rotated. The canister
		// itself is rotated at the end, so each child's final pose combines both rotations.
		GameObject Canister_1_5 = (GameObject)Instantiate(m_Canister_1_5, Vector3.zero, Quaternion.identity);
			GameObject m_Breakable_br30 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br30.name = "Breakable_BR";
			m_Breakable_br30.transform.parent = Canister_1_5.transform;
			// Canister breakables: 23 blocks whose local z forms layers 5, 7, 9 and 11 holding 8,
			// 6, 6 and 3 blocks, with local y kept between -1.25 and -2.75. The canister's later
			// rotation of about -90 degrees around x maps (x, y, z) to roughly (x, z, -y), so
			// these layers become heights and the y values become depth.
			m_Breakable_br30.transform.position = new Vector3(-1.75f,-2f,9f);
			// Quaternion (0.71, 0, 0, 0.71) is about +90 degrees around x. It is set while the
			// canister still has identity rotation, and the canister's later (-0.71, 0, 0, 0.71)
			// cancels it, leaving each block close to upright in the world. The components are
			// rounded, so the result is approximate.
			m_Breakable_br30.transform.rotation = new Quaternion(0.71f,0f,0f,0.71f);
			Breakable m_Breakable_br30SCR = m_Breakable_br30.GetComponent<Breakable>();
			m_Breakable_br30SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br31 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br31.name = "Breakable_BR";
			m_Breakable_br31.transform.parent = Canister_1_5.transform;
			m_Breakable_br31.transform.position = new Vector3(-0.5f,-1.5f,5f);
			m_Breakable_br31.transform.rotation = new Quaternion(0.71f,0f,0f,0.71f);
			Breakable m_Breakable_br31SCR = m_Breakable_br31.GetComponent<Breakable>();
			m_Breakable_br31SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br32 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br32.name = "Breakable_BR";
			m_Breakable_br32.transform.parent = Canister_1_5.transform;
			// Worked example: offset (0, -2, 11) maps to about (0, 11, 2). Adding the canister
			// position (13, 0, -1) gives roughly (13, 11, 1), in the top layer.
			m_Breakable_br32.transform.position = new Vector3(0f,-2f,11f);
			m_Breakable_br32.transform.rotation = new Quaternion(0.71f,0f,0f,0.71f);
			Breakable m_Breakable_br32SCR = m_Breakable_br32.GetComponent<Breakable>();
			m_Breakable_br32SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br33 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br33.name = "Breakable_BR";
			m_Breakable_br33.transform.parent = Canister_1_5.transform;
			m_Breakable_br33.transform.position = new Vector3(-0.5f,-2.5f,5f);
			m_Breakable_br33.transform.rotation = new Quaternion(0.71f,0f,0f,0.71f);
			Breakable m_Breakable_br33SCR = m_Breakable_br33.GetComponent<Breakable>();
			m_Breakable_br33SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br34 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br34.name = "Breakable_BR";
			m_Breakable_br34.transform.parent = Canister_1_5.transform;
			m_Breakable_br34.transform.position = new Vector3(0f,-1.25f,7f);
			m_Breakable_br34.transform.rotation = new Quaternion(0.71f,0f,0f,0.71f);
			Breakable m_Breakable_br34SCR = m_Breakable_br34.GetComponent<Breakable>();
			m_Breakable_br34SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br35 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br35.name = "Breakable_BR";
			m_Breakable_br35.transform.parent = Canister_1_5.transform;
			m_Breakable_br35.transform.position = new Vector3(1.5f,-2f,5f);
			m_Breakable_br35.transform.rotation = new Quaternion(0.71f,0f,0f,0.71f);
			Breakable m_Breakable_br35SCR = m_Breakable_br35.GetComponent<Breakable>();
			m_Breakable_br35SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br36 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br36.name = "Breakable_BR";
			m_Breakable_br36.transform.parent = Canister_1_5.transform;
			m_Breakable_br36.transform.position = new Vector3(0.5f,-2.5f,5f);
			m_Breakable_br36.transform.rotation = new Quaternion(0.71f,0f,0f,0.71f);
			Breakable m_Breakable_br36SCR = m_Breakable_br36.GetComponent<Breakable>();
			m_Breakable_br36SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br37 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br37.name = "Breakable_BR";
			m_Breakable_br37.transform.parent = Canister_1_5.transform;
			m_Breakable_br37.transform.position = new Vector3(0f,-2.75f,7f);
			m_Breakable_br37.transform.rotation = new Quaternion(0.71f,0f,0f,0.71f);
			Breakable m_Breakable_br37SCR = m_Breakable_br37.GetComponent<Breakable>();
			m_Breakable_br37SCR.BlockExplosion = m_Breakable_vfx_br;
	
			// The canister's two devils use the same setup as the cage devils, plus the shared +90
			// degree x rotation. Both get the 1..13 height range.
			GameObject BouncingDevil5 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
			BouncingDevil5.name = "BouncingDevil";
			BouncingDevil5.transform.parent = Canister_1_5.transform;
			// Offset (1.5, -5, 10) ends near (1.5 + 13, 10, 5 - 1) = (14.5, 10, 4). Its partner
			// below ends near (11.5, 10, 4).
			BouncingDevil5.transform.position = new Vector3(1.5f,-5f,10f);
			BouncingDevil5.transform.rotation = new Quaternion(0.71f,0f,0f,0.71f);
			BouncingDevil BouncingDevil5SCR = BouncingDevil5.GetComponent<BouncingDevil>();
			BouncingDevil5SCR.Speed = -4f;
			BouncingDevil5SCR.MinHeight = 1f;
			BouncingDevil5SCR.MaxHeight = 13f;
			GameObject BouncingDevil6 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
			BouncingDevil6.name = "BouncingDevil";
			BouncingDevil6.transform.parent = Canister_1_5.transform;
			BouncingDevil6.transform.position = new Vector3(-1.5f,-5f,10f);
			BouncingDevil6.transform.rotation = new Quaternion(0.71f,0f,0f,0.71f);
			BouncingDevil BouncingDevil6SCR = BouncingDevil6.GetComponent<BouncingDevil>();
			BouncingDevil6SCR.Speed = -4f;
			BouncingDevil6SCR.MinHeight = 1f;
			BouncingDevil6SCR.MaxHeight = 13f;
	
			GameObject m_Breakable_br38 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br38.name = "Breakable_BR";
			m_Breakable_br38.transform.parent = Canister_1_5.transform;
			// With br32 and br52, this block completes the top layer at local z 11, at x -1.25, 0
			// and 1.25.
			m_Breakable_br38.transform.position = new Vector3(1.25f,-2f,11f);
			m_Breakable_br38.transform.rotation = new Quaternion(0.71f,0f,0f,0.71f);
			Breakable m_Breakable_br38SCR = m_Breakable_br38.GetComponent<Breakable>();
			m_Breakable_br38SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br39 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br39.name = "Breakable_BR";
			m_Breakable_br39.transform.parent = Canister_1_5.transform;
			m_Breakable_br39.transform.position = new Vector3(0.5f,-1.5f,5f);
			m_Breakable_br39.transform.rotation = new Quaternion(0.71f,0f,0f,0.71f);
			Breakable m_Breakable_br39SCR = m_Breakable_br39.GetComponent<Breakable>();
			m_Breakable_br39SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br40 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br40.name = "Breakable_BR";
			m_Breakable_br40.transform.parent = Canister_1_5.transform;
			m_Breakable_br40.transform.position = new Vector3(-2.5f,-2f,5f);
			m_Breakable_br40.transform.rotation = new Quaternion(0.71f,0f,0f,0.71f);
			Breakable m_Breakable_br40SCR = m_Breakable_br40.GetComponent<Breakable>();
			m_Breakable_br40SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br41 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br41.name = "Breakable_BR";
			m_Breakable_br41.transform.parent = Canister_1_5.transform;
			m_Breakable_br41.transform.position = new Vector3(1.75f,-2f,9f);
			m_Breakable_br41.transform.rotation = new Quaternion(0.71f,0f,0f,0.71f);
			Breakable m_Breakable_br41SCR = m_Breakable_br41.GetComponent<Breakable>();
			m_Breakable_br41SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br42 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br42.name = "Breakable_BR";
			m_Breakable_br42.transform.parent = Canister_1_5.transform;
			m_Breakable_br42.transform.position = new Vector3(0.5f,-1.5f,9f);
			m_Breakable_br42.transform.rotation = new Quaternion(0.71f,0f,0f,0.71f);
			Breakable m_Breakable_br42SCR = m_Breakable_br42.GetComponent<Breakable>();
			m_Breakable_br42SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br43 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br43.name = "Breakable_BR";
			m_Breakable_br43.transform.parent = Canister_1_5.transform;
			m_Breakable_br43.transform.position = new Vector3(1f,-2f,7f);
			m_Breakable_br43.transform.rotation = new Quaternion(0.71f,0f,0f,0.71f);
			Breakable m_Breakable_br43SCR = m_Breakable_br43.GetComponent<Breakable>();
			m_Breakable_br43SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br44 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br44.name = "Breakable_BR";
			m_Breakable_br44.transform.parent = Canister_1_5.transform;
			m_Breakable_br44.transform.position = new Vector3(2.25f,-2f,7f);
			m_Breakable_br44.transform.rotation = new Quaternion(0.71f,0f,0f,0.71f);
			Breakable m_Breakable_br44SCR = m_Breakable_br44.GetComponent<Breakable>();
			m_Breakable_br44SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br45 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br45.name = "Breakable_BR";
			m_Breakable_br45.transform.parent = Canister_1_5.transform;
			m_Breakable_br45.transform.position = new Vector3(0.5f,-2.5f,9f);
			m_Breakable_br45.transform.rotation = new Quaternion(0.71f,0f,0f,0.71f);
			Breakable m_Breakable_br45SCR = m_Breakable_br45.GetComponent<Breakable>();
			m_Breakable_br45SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br46 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br46.name = "Breakable_BR";
			m_Breakable_br46.transform.parent = Canister_1_5.transform;
			m_Breakable_br46.transform.position = new Vector3(-2.25f,-2f,7f);
			m_Breakable_br46.transform.rotation = new Quaternion(0.71f,0f,0f,0.71f);
			Breakable m_Breakable_br46SCR = m_Breakable_br46.GetComponent<Breakable>();
			m_Breakable_br46SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br47 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br47.name = "Breakable_BR";
			m_Breakable_br47.transform.parent = Canister_1_5.transform;
			m_Breakable_br47.transform.position = new Vector3(-1f,-2f,7f);
			m_Breakable_br47.transform.rotation = new Quaternion(0.71f,0f,0f,0.71f);
			Breakable m_Breakable_br47SCR = m_Breakable_br47.GetComponent<Breakable>();
			m_Breakable_br47SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br48 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br48.name = "Breakable_BR";
			m_Breakable_br48.transform.parent = Canister_1_5.transform;
			m_Breakable_br48.transform.position = new Vector3(-0.5f,-2.5f,9f);
			m_Breakable_br48.transform.rotation = new Quaternion(0.71f,0f,0f,0.71f);
			Breakable m_Breakable_br48SCR = m_Breakable_br48.GetComponent<Breakable>();
			m_Breakable_br48SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br49 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br49.name = "Breakable_BR";
			m_Breakable_br49.transform.parent = Canister_1_5.transform;
			m_Breakable_br49.transform.position = new Vector3(-1.5f,-2f,5f);
			m_Breakable_br49.transform.rotation = new Quaternion(0.71f,0f,0f,0.71f);
			Breakable m_Breakable_br49SCR = m_Breakable_br49.GetComponent<Breakable>();
			m_Breakable_br49SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br50 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br50.name = "Breakable_BR";
			m_Breakable_br50.transform.parent = Canister_1_5.transform;
			m_Breakable_br50.transform.position = new Vector3(-0.5f,-1.5f,9f);
			m_Breakable_br50.transform.rotation = new Quaternion(0.71f,0f,0f,0.71f);
			Breakable m_Breakable_br50SCR = m_Breakable_br50.GetComponent<Breakable>();
			m_Breakable_br50SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br51 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br51.name = "Breakable_BR";
			m_Breakable_br51.transform.parent = Canister_1_5.transform;
			m_Breakable_br51.transform.position = new Vector3(2.5f,-2f,5f);
			m_Breakable_br51.transform.rotation = new Quaternion(0.71f,0f,0f,0.71f);
			Breakable m_Breakable_br51SCR = m_Breakable_br51.GetComponent<Breakable>();
			m_Breakable_br51SCR.BlockExplosion = m_Breakable_vfx_br;
	
			GameObject m_Breakable_br52 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
			m_Breakable_br52.name = "Breakable_BR";
			m_Breakable_br52.transform.parent = Canister_1_5.transform;
			m_Breakable_br52.transform.position = new Vector3(-1.25f,-2f,11f);
			m_Breakable_br52.transform.rotation = new Quaternion(0.71f,0f,0f,0.71f);
			Breakable m_Breakable_br52SCR = m_Breakable_br52.GetComponent<Breakable>();
			m_Breakable_br52SCR.BlockExplosion = m_Breakable_vfx_br;
	
        // As with the cage, parenting comes before the move and rotation so that all 25 children
        // are carried along.
        Canister_1_5.name = "Canister";
        Canister_1_5.transform.parent = Target.transform;
        Canister_1_5.transform.position = new Vector3(13f,0f,-1f);
        // The rotation pivots around the canister's own origin, so setting it after the position
        // does not change where the children end up. Either order gives position plus rotated
        // offset.
        Canister_1_5.transform.rotation = new Quaternion(-0.71f,0f,0f,0.71f);
		// Cannons are direct children of the root with no component setup. Because the root is at
		// the origin with identity rotation, the coordinates set here are both their local and
		// final world values.
		GameObject Cannon1 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		Cannon1.name = "Cannon";
		Cannon1.transform.parent = Target.transform;
		// Four cannons sit on the line y 2, z -8, at x -5.5, -1.5, 2.5 and 6.5. Each has the same
		// rotation of about -90 degrees around x as the canister.
		Cannon1.transform.position = new Vector3(2.5f,2f,-8f);
		Cannon1.transform.rotation = new Quaternion(-0.71f,0f,0f,0.71f);
		GameObject Cannon2 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		Cannon2.name = "Cannon";
		Cannon2.transform.parent = Target.transform;
		Cannon2.transform.position = new Vector3(6.5f,2f,-8f);
		Cannon2.transform.rotation = new Quaternion(-0.71f,0f,0f,0.71f);
		GameObject Cannon3 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		Cannon3.name = "Cannon";
		Cannon3.transform.parent = Target.transform;
		Cannon3.transform.position = new Vector3(20f,2f,8f);
		// This rotation differs from Cannon6's only in the signs of its y and z components, which
		// makes the two cannons mirror images across the x = 0 plane. Their positions, (20, 2, 8)
		// and (-20, 2, 8), mirror the same way.
		Cannon3.transform.rotation = new Quaternion(-0.65f,-0.29f,-0.29f,0.65f);
		GameObject Cannon4 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		Cannon4.name = "Cannon";
		Cannon4.transform.parent = Target.transform;
		Cannon4.transform.position = new Vector3(-1.5f,2f,-8f);
		Cannon4.transform.rotation = new Quaternion(-0.71f,0f,0f,0.71f);
		GameObject Cannon5 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		Cannon5.name = "Cannon";
		Cannon5.transform.parent = Target.transform;
		Cannon5.transform.position = new Vector3(-5.5f,2f,-8f);
		Cannon5.transform.rotation = new Quaternion(-0.71f,0f,0f,0.71f);
		GameObject Cannon6 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		Cannon6.name = "Cannon";
		Cannon6.transform.parent = Target.transform;
		// Cannon6 is Cannon3 mirrored across x: same y and z, x negated.
		Cannon6.transform.position = new Vector3(-20f,2f,8f);
		Cannon6.transform.rotation = new Quaternion(-0.65f,0.29f,0.29f,0.65f);

        // The component is added only after all eight direct children (cage, canister and six
        // cannons) exist and are placed, so it sees the complete tree. AddComponent on the active
        // root runs its Awake, if it has one, before the values below are set. Anything read in
        // Awake therefore sees defaults, while Start runs after this method returns.
        RollingController platformScr = Target.AddComponent<RollingController>();
        // SpawnOffset 20 and the speed range 3..5 are fixed for this level. Other levels may
        // configure their roots differently.
        platformScr.SpawnOffset = 20;
        platformScr.MinSpeed = 3;
        platformScr.MaxSpeed = 5;
        // The root was never moved, so these two lines leave every child where it was placed. The
        // caller gets the tree at the origin in identity pose and can reposition it as one unit.
        Target.transform.position = Vector3.zero;
        Target.transform.rotation = Quaternion.identity;

        // Only the root is returned; the cage, canister, cannons and their children are reached
        // through its transform hierarchy.
        return Target;
    }
}
