/*
 * Builds one level's target as a single hierarchy and returns its root. The root holds a lifebuoy
 * with a PendulumController, a cage full of breakable blocks and four RevolvingDevil instances,
 * five cannons, and a RollingController added to the root itself. Every child is instantiated at
 * the origin and then parented, and its position is assigned afterwards. Because the cage and root
 * stay at the origin while children are placed, each world position written here is also that
 * child's offset from its parent. Moving the cage at the end then carries all its children along.
 */
using UnityEngine;

public partial class LevelTargets : MonoBehaviour
{
    /// <summary>
    /// Returns the new root without registering it anywhere, so the caller owns it and must place
    /// or destroy it. The prefab and effect fields it reads (m_Lifebuoy, m_Cage_1_5, the four
    /// m_Breakable_* variants with their m_Breakable_vfx_* effects, m_PenguinG, m_RevolvingDevil,
    /// m_Cannon) must all be assigned, and each prefab must carry the component fetched from it.
    /// Otherwise Instantiate or the later property writes fail.
    /// </summary>
    private GameObject InstantiateTarget_43()
    {
        // An empty GameObject starts at the world origin with no rotation, which is what lets the
        // later child positions double as local offsets.
        GameObject gameObject = new GameObject();
        gameObject.name = "Target";
        
		// Assigning a tag that is not defined in the project's tag list throws at runtime, so
		// "Target" must exist there.
		gameObject.tag = "Target";
        
		// The cast is needed because this Instantiate overload returns Object, and it fails if
		// m_Lifebuoy is not a GameObject prefab.
		GameObject gameObject2 = (GameObject)Object.Instantiate(m_Lifebuoy, Vector3.zero, Quaternion.identity);
        gameObject2.name = "Lifebuoy";
        gameObject2.transform.parent = gameObject.transform;
        // Setting transform.position after parenting keeps the given world point. With the root
        // still at the origin, the lifebuoy's local offset is also (0, 133, 2).
        gameObject2.transform.position = new Vector3(0f, 133f, 2f);
        
		// GetComponent returns null if the prefab lacks a PendulumController, and the next
		// assignment would then throw.
		PendulumController component = gameObject2.GetComponent<PendulumController>();
        component.MinAngle = -5f;
        component.MaxAngle = 5f;
		component.CycleTime = 3f;
        
		// Blocks, the caged object and the devils are parented to this cage before it is renamed
		// or moved. Its final placement is deferred so that all of them can be laid out in
		// cage-relative coordinates while it still sits at the origin.
		GameObject gameObject3 = (GameObject)Object.Instantiate(m_Cage_1_5, Vector3.zero, Quaternion.identity);

        // The cage receives 26 blocks in a staggered wall on the z = 2 plane: rows at y 5, 7, 9
        // and 11 spaced 2 apart, with columns spaced 1.2 apart. Rows at y 5 and 9 use x values
        // that are multiples of 1.2 from -3.6 to 3.6, giving seven blocks. Rows at y 7 and 11 use
        // the odd multiples of 0.6 from -3 to 3, giving six blocks.
        GameObject gameObject4 = (GameObject)Object.Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
        gameObject4.name = "Breakable_BL";
        gameObject4.transform.parent = gameObject3.transform;
        gameObject4.transform.position = new Vector3(-1.2f, 9f, 2f);
        // Each block's BlockExplosion is set to the effect matching its prefab variant: bl to
        // m_Breakable_vfx_bl, br to br, tl to tl and tr to tr. Swapping a block's prefab means
        // swapping this assignment too.
        Breakable component2 = gameObject4.GetComponent<Breakable>();
        component2.BlockExplosion = m_Breakable_vfx_bl;
        
		GameObject gameObject5 = (GameObject)Object.Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
        gameObject5.name = "Breakable_BL";
        gameObject5.transform.parent = gameObject3.transform;
        gameObject5.transform.position = new Vector3(1.2f, 9f, 2f);
        Breakable component3 = gameObject5.GetComponent<Breakable>();
        component3.BlockExplosion = m_Breakable_vfx_bl;
        
		GameObject gameObject6 = (GameObject)Object.Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
        gameObject6.name = "Breakable_BL";
        gameObject6.transform.parent = gameObject3.transform;
        gameObject6.transform.position = new Vector3(-1.8f, 7f, 2f);
        Breakable component4 = gameObject6.GetComponent<Breakable>();
        component4.BlockExplosion = m_Breakable_vfx_bl;
        
		GameObject gameObject7 = (GameObject)Object.Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
        gameObject7.name = "Breakable_BL";
        gameObject7.transform.parent = gameObject3.transform;
        gameObject7.transform.position = new Vector3(1.2f, 5f, 2f);
        Breakable component5 = gameObject7.GetComponent<Breakable>();
        component5.BlockExplosion = m_Breakable_vfx_bl;
        
		GameObject gameObject8 = (GameObject)Object.Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
        gameObject8.name = "Breakable_BL";
        gameObject8.transform.parent = gameObject3.transform;
        gameObject8.transform.position = new Vector3(0.6f, 11f, 2f);
        Breakable component6 = gameObject8.GetComponent<Breakable>();
        component6.BlockExplosion = m_Breakable_vfx_bl;
        
		GameObject gameObject9 = (GameObject)Object.Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
        gameObject9.name = "Breakable_BL";
        gameObject9.transform.parent = gameObject3.transform;
        gameObject9.transform.position = new Vector3(1.8f, 7f, 2f);
        Breakable component7 = gameObject9.GetComponent<Breakable>();
        component7.BlockExplosion = m_Breakable_vfx_bl;

        // The br variant fills seven slots, including both ends of the y 5 and y 9 rows. Here it
        // sits at the right end of the y 11 row.
        GameObject gameObject10 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        gameObject10.name = "Breakable_BR";
        gameObject10.transform.parent = gameObject3.transform;
        gameObject10.transform.position = new Vector3(3f, 11f, 2f);
        Breakable component8 = gameObject10.GetComponent<Breakable>();
        component8.BlockExplosion = m_Breakable_vfx_br;
        
		GameObject gameObject11 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        gameObject11.name = "Breakable_BR";
        gameObject11.transform.parent = gameObject3.transform;
        gameObject11.transform.position = new Vector3(-3f, 11f, 2f);
        Breakable component9 = gameObject11.GetComponent<Breakable>();
        component9.BlockExplosion = m_Breakable_vfx_br;
        
		GameObject gameObject12 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        gameObject12.name = "Breakable_BR";
        gameObject12.transform.parent = gameObject3.transform;
        gameObject12.transform.position = new Vector3(-3.6f, 5f, 2f);
        Breakable component10 = gameObject12.GetComponent<Breakable>();
        component10.BlockExplosion = m_Breakable_vfx_br;
        
		GameObject gameObject13 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        gameObject13.name = "Breakable_BR";
        gameObject13.transform.parent = gameObject3.transform;
        gameObject13.transform.position = new Vector3(-3.6f, 9f, 2f);
        Breakable component11 = gameObject13.GetComponent<Breakable>();
        component11.BlockExplosion = m_Breakable_vfx_br;
        
		GameObject gameObject14 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        gameObject14.name = "Breakable_BR";
        gameObject14.transform.parent = gameObject3.transform;
        gameObject14.transform.position = new Vector3(0f, 5f, 2f);
        Breakable component12 = gameObject14.GetComponent<Breakable>();
        component12.BlockExplosion = m_Breakable_vfx_br;
        
		GameObject gameObject15 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        gameObject15.name = "Breakable_BR";
        gameObject15.transform.parent = gameObject3.transform;
        gameObject15.transform.position = new Vector3(3.6f, 9f, 2f);
        Breakable component13 = gameObject15.GetComponent<Breakable>();
        component13.BlockExplosion = m_Breakable_vfx_br;
        
		GameObject gameObject16 = (GameObject)Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        gameObject16.name = "Breakable_BR";
        gameObject16.transform.parent = gameObject3.transform;
        gameObject16.transform.position = new Vector3(3.6f, 5f, 2f);
        Breakable component14 = gameObject16.GetComponent<Breakable>();
        component14.BlockExplosion = m_Breakable_vfx_br;
        
		// Only three tl blocks are used, at (0, 9), (-0.6, 7) and (0.6, 7), against eight each of
		// bl and tr and seven of br.
		GameObject gameObject17 = (GameObject)Object.Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
        gameObject17.name = "Breakable_TL";
        gameObject17.transform.parent = gameObject3.transform;
        gameObject17.transform.position = new Vector3(0f, 9f, 2f);
        Breakable component15 = gameObject17.GetComponent<Breakable>();
        component15.BlockExplosion = m_Breakable_vfx_tl;
        
		GameObject gameObject18 = (GameObject)Object.Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
        gameObject18.name = "Breakable_TL";
        gameObject18.transform.parent = gameObject3.transform;
        gameObject18.transform.position = new Vector3(-0.6f, 7f, 2f);
        Breakable component16 = gameObject18.GetComponent<Breakable>();
        component16.BlockExplosion = m_Breakable_vfx_tl;

        // The tr blocks are spread over all four rows. Creation order does not follow rows, so
        // check coordinates rather than position in this list when editing the wall.
        GameObject gameObject19 = (GameObject)Object.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
        gameObject19.name = "Breakable_TR";
        gameObject19.transform.parent = gameObject3.transform;
        gameObject19.transform.position = new Vector3(2.4f, 5f, 2f);
        Breakable component17 = gameObject19.GetComponent<Breakable>();
        component17.BlockExplosion = m_Breakable_vfx_tr;
        
		GameObject gameObject20 = (GameObject)Object.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
        gameObject20.name = "Breakable_TR";
        gameObject20.transform.parent = gameObject3.transform;
        gameObject20.transform.position = new Vector3(3f, 7f, 2f);
        Breakable component18 = gameObject20.GetComponent<Breakable>();
        component18.BlockExplosion = m_Breakable_vfx_tr;
        
		GameObject gameObject21 = (GameObject)Object.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
        gameObject21.name = "Breakable_TR";
        gameObject21.transform.parent = gameObject3.transform;
        gameObject21.transform.position = new Vector3(2.4f, 9f, 2f);
        Breakable component19 = gameObject21.GetComponent<Breakable>();
        component19.BlockExplosion = m_Breakable_vfx_tr;
        
		GameObject gameObject22 = (GameObject)Object.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
        gameObject22.name = "Breakable_TR";
        gameObject22.transform.parent = gameObject3.transform;
        gameObject22.transform.position = new Vector3(-1.8f, 11f, 2f);
        Breakable component20 = gameObject22.GetComponent<Breakable>();
        component20.BlockExplosion = m_Breakable_vfx_tr;
        
		GameObject gameObject23 = (GameObject)Object.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
        gameObject23.name = "Breakable_TR";
        gameObject23.transform.parent = gameObject3.transform;
        gameObject23.transform.position = new Vector3(-3f, 7f, 2f);
        Breakable component21 = gameObject23.GetComponent<Breakable>();
        component21.BlockExplosion = m_Breakable_vfx_tr;

        // The caged object is parented to the cage like the blocks, so it moves with the cage when
        // the cage is placed below.
        GameObject gameObject24 = (GameObject)Object.Instantiate(m_PenguinG, Vector3.zero, Quaternion.identity);
        gameObject24.name = "CagedObject";
        gameObject24.transform.parent = gameObject3.transform;
        // Its z of 1.5 differs from the blocks' 2 by half a unit, and its y of 0.5 lies below the
        // lowest block row at y 5.
        gameObject24.transform.position = new Vector3(0f, 0.5f, 1.5f);

        // The remaining blocks fill gaps in the wall left by the earlier groups. For example,
        // (-0.6, 11) completes the y 11 row between (-1.8, 11) and (0.6, 11).
        GameObject gameObject25 = (GameObject)Object.Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
        gameObject25.name = "Breakable_BL";
        gameObject25.transform.parent = gameObject3.transform;
        gameObject25.transform.position = new Vector3(-0.6f, 11f, 2f);
        Breakable component22 = gameObject25.GetComponent<Breakable>();
        component22.BlockExplosion = m_Breakable_vfx_bl;
        
		GameObject gameObject26 = (GameObject)Object.Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
        gameObject26.name = "Breakable_BL";
        gameObject26.transform.parent = gameObject3.transform;
        gameObject26.transform.position = new Vector3(-1.2f, 5f, 2f);
        Breakable component23 = gameObject26.GetComponent<Breakable>();
        component23.BlockExplosion = m_Breakable_vfx_bl;
        
		GameObject gameObject27 = (GameObject)Object.Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
        gameObject27.name = "Breakable_TL";
        gameObject27.transform.parent = gameObject3.transform;
        gameObject27.transform.position = new Vector3(0.6f, 7f, 2f);
        Breakable component24 = gameObject27.GetComponent<Breakable>();
        component24.BlockExplosion = m_Breakable_vfx_tl;
        
		GameObject gameObject28 = (GameObject)Object.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
        gameObject28.name = "Breakable_TR";
        gameObject28.transform.parent = gameObject3.transform;
        gameObject28.transform.position = new Vector3(1.8f, 11f, 2f);
        Breakable component25 = gameObject28.GetComponent<Breakable>();
        component25.BlockExplosion = m_Breakable_vfx_tr;
        
		GameObject gameObject29 = (GameObject)Object.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
        gameObject29.name = "Breakable_TR";
        gameObject29.transform.parent = gameObject3.transform;
        gameObject29.transform.position = new Vector3(-2.4f, 9f, 2f);
        Breakable component26 = gameObject29.GetComponent<Breakable>();
        component26.BlockExplosion = m_Breakable_vfx_tr;
        
		GameObject gameObject30 = (GameObject)Object.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
        gameObject30.name = "Breakable_TR";
        gameObject30.transform.parent = gameObject3.transform;
        gameObject30.transform.position = new Vector3(-2.4f, 5f, 2f);
        Breakable component27 = gameObject30.GetComponent<Breakable>();
        component27.BlockExplosion = m_Breakable_vfx_tr;

        // The four devils form two pairs that share a Center and differ in Angle by 180. The pair
        // at y 10 uses 270 and 90, and the pair at y 7 uses 0 and 180. All four share the same
        // Speed and radii, so the two members of a pair stay that far apart in Angle as long as
        // both advance at that Speed.
        GameObject gameObject31 = (GameObject)Object.Instantiate(m_RevolvingDevil, Vector3.zero, Quaternion.identity);
        gameObject31.name = "RevolvingDevil";
        gameObject31.transform.parent = gameObject3.transform;
        gameObject31.transform.position = new Vector3(0f, 10f, 0f);
        RevolvingDevil component28 = gameObject31.GetComponent<RevolvingDevil>();
        component28.Angle = 270f;
        component28.Speed = 120f;
        component28.Radii1 = 3.96f;
        component28.Radii2 = 1.41f;
        // Center is written as a plain Vector3 with z 2, the blocks' plane, while the transform
        // above sits at z 0. How RevolvingDevil combines the two is decided inside that component.
        component28.Center = new Vector3(0f, 10f, 2f);
        
		// The same setup as the previous devil except for Angle and height. Changing Speed or the
		// radii on one devil without the others breaks the pairing described above.
		GameObject gameObject32 = (GameObject)Object.Instantiate(m_RevolvingDevil, Vector3.zero, Quaternion.identity);
        gameObject32.name = "RevolvingDevil";
        gameObject32.transform.parent = gameObject3.transform;
        gameObject32.transform.position = new Vector3(0f, 7f, 0f);
        RevolvingDevil component29 = gameObject32.GetComponent<RevolvingDevil>();
        component29.Angle = 0f;
        component29.Speed = 120f;
        component29.Radii1 = 3.96f;
        component29.Radii2 = 1.41f;
        component29.Center = new Vector3(0f, 7f, 2f);
        
		GameObject gameObject33 = (GameObject)Object.Instantiate(m_RevolvingDevil, Vector3.zero, Quaternion.identity);
        gameObject33.name = "RevolvingDevil";
        gameObject33.transform.parent = gameObject3.transform;
        gameObject33.transform.position = new Vector3(0f, 7f, 0f);
        RevolvingDevil component30 = gameObject33.GetComponent<RevolvingDevil>();
        component30.Angle = 180f;
        component30.Speed = 120f;
        component30.Radii1 = 3.96f;
        component30.Radii2 = 1.41f;
        component30.Center = new Vector3(0f, 7f, 2f);
        
		GameObject gameObject34 = (GameObject)Object.Instantiate(m_RevolvingDevil, Vector3.zero, Quaternion.identity);
        gameObject34.name = "RevolvingDevil";
        gameObject34.transform.parent = gameObject3.transform;
        gameObject34.transform.position = new Vector3(0f, 10f, 0f);
        RevolvingDevil component31 = gameObject34.GetComponent<RevolvingDevil>();
        component31.Angle = 90f;
        component31.Speed = 120f;
        component31.Radii1 = 3.96f;
        component31.Radii2 = 1.41f;
        component31.Center = new Vector3(0f, 10f, 2f);
        
		// The cage is renamed and parented only after all its children exist. Its position is set
		// only at this point.
		gameObject3.name = "Cage";
        gameObject3.transform.parent = gameObject.transform;
        // Moving the cage by -5 on z shifts every child with it. The blocks end at world z -3 and
        // the caged object at -3.5, while the root stays at the origin.
        gameObject3.transform.position = new Vector3(0f, 0f, -5f);

        // The cannons are parented to the root, not the cage, so the cage's z shift does not
        // affect them.
        GameObject gameObject35 = (GameObject)Object.Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
        gameObject35.name = "Cannon";
        gameObject35.transform.parent = gameObject.transform;
        gameObject35.transform.position = new Vector3(12f, 2f, -20f);
        // With x near -0.7 and w near 0.7, each rotation is close to a -90 degree turn about the x
        // axis plus a small twist. The components are rounded, so they are not exactly unit
        // length.
        gameObject35.transform.rotation = new Quaternion(-0.7f, -0.06f, -0.06f, 0.7f);
        
		GameObject gameObject36 = (GameObject)Object.Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
        gameObject36.name = "Cannon";
        gameObject36.transform.parent = gameObject.transform;
        // Cannons at negative x use positive y and z components, while those at positive x use
        // negative ones, so the twist mirrors across x = 0.
        gameObject36.transform.position = new Vector3(-17f, 2f, -20f);
        gameObject36.transform.rotation = new Quaternion(-0.7f, 0.11f, 0.11f, 0.7f);
        
		GameObject gameObject37 = (GameObject)Object.Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
        gameObject37.name = "Cannon";
        gameObject37.transform.parent = gameObject.transform;
        gameObject37.transform.position = new Vector3(17f, 2f, -20f);
        gameObject37.transform.rotation = new Quaternion(-0.7f, -0.06f, -0.06f, 0.7f);
        
		GameObject gameObject38 = (GameObject)Object.Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
        gameObject38.name = "Cannon";
        gameObject38.transform.parent = gameObject.transform;
        // This cannon and the next one are placed at z -15 and -16 rather than -20, and have
        // slightly larger y and z components (0.15 and 0.13) than the others.
        gameObject38.transform.position = new Vector3(-28f, 2f, -15f);
        gameObject38.transform.rotation = new Quaternion(-0.69f, 0.15f, 0.15f, 0.69f);
        
		GameObject gameObject39 = (GameObject)Object.Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
        gameObject39.name = "Cannon";
        gameObject39.transform.parent = gameObject.transform;
        gameObject39.transform.position = new Vector3(-22f, 2f, -16f);
        gameObject39.transform.rotation = new Quaternion(-0.7f, 0.13f, 0.13f, 0.7f);

        // AddComponent attaches the controller to the root itself, so whatever it does through
        // this GameObject's transform applies to the whole assembled target.
        RollingController component32 = gameObject.AddComponent<RollingController>();
        component32.SpawnOffset = 44.0f;
        component32.MinSpeed = 3f;
        component32.MaxSpeed = 5f;
        
		// Resetting the root to the origin with no rotation keeps the returned object in the same
		// frame in which all the child offsets above were written. The caller positions it
		// afterwards.
		gameObject.transform.position = Vector3.zero;
        	gameObject.transform.rotation = Quaternion.identity;
        	return gameObject;
    }
}
