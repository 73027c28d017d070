/*
 * Builds the target set for level 44 and returns its root object, leaving the caller to place or
 * destroy it. A swinging lifebuoy and a cage are created, and the cage is filled with a caged
 * object, rows of breakable blocks and four revolving hazards. Six cannons follow, and the root
 * gets a rolling controller. Each prefab is instantiated at the origin and parented, and only then
 * positioned, so the order of the transform calls decides whether the coordinates act as world or
 * cage-local values.
 */
using UnityEngine;

public partial class LevelTargets : MonoBehaviour
{
	/// <summary>
	/// Reads prefab fields of the partial class (m_Lifebuoy, m_Cage_1_5, m_Breakable_br,
	/// m_Breakable_tr, m_PenguinG, m_RevolvingDevil, m_Cannon and both explosion effects), which
	/// must be assigned before the call. The lifebuoy, breakable and revolving-hazard prefabs must
	/// carry PendulumController, Breakable and RevolvingDevil components, or the field writes after
	/// GetComponent throw NullReferenceException.
	/// </summary>
	GameObject	InstantiateTarget_44()
	{
		GameObject	target = new GameObject();
		target.name = "Target";
		// The root is created at the world origin with identity rotation, so the world positions
		// written to its direct children below also equal their local offsets under it.
		target.tag = "Target";

		//! Спасательный круг
		GameObject lifebuoy  = UnityEngine.Object.Instantiate(m_Lifebuoy, Vector3.zero, Quaternion.identity) as GameObject;		
		lifebuoy.name = "Lifebuoy";
		lifebuoy.transform.parent = target.transform;
		// Setting the world position after parenting works here because the root still sits at the
		// origin; the lifebuoy hangs high above the cage, which later gets the same x of -20.
		lifebuoy.transform.position = new Vector3( -20.0f, 133.0f, 8.0f );
		// The quaternion is roughly a 30 degree turn about the y axis, since 2·asin(0.26) ≈ 30°;
		// the cage below gets the same rotation so both face one way.
		lifebuoy.transform.rotation = new Quaternion(0, 0.26f, 0.0f, 0.97f);

		// Swing limits and period are written right after instantiation, before the component's
		// next frame update.
		PendulumController controller = lifebuoy.GetComponent<PendulumController>();
		controller.MinAngle = -1.0f;
		controller.MaxAngle = 5.0f;
		controller.CycleTime = 3.0f;

		// The cage stays at the origin with identity rotation until all its children are placed,
		// so every child position written below acts as a cage-local offset once the cage is
		// moved.
		GameObject cage1  = UnityEngine.Object.Instantiate(m_Cage_1_5, Vector3.zero, Quaternion.identity) as GameObject;
		
		// Blocks use a grid with x in {-4, -2, 0, 2, 4}, y in {5, 7, 9, 11} and a common z of 2.
		// The layout has five TR blocks across y = 5 and five BR blocks across y = 7, BR at y = 9
		// everywhere except x = 0, and BR only at the outer x = ±4 for y = 11.
		GameObject obj1  = UnityEngine.Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		obj1.name = "Breakable_BR";
		obj1.transform.parent = cage1.transform;
		obj1.transform.position = new Vector3( 2.0f, 9.0f, 2.0f );
		
		Breakable br1 = obj1.GetComponent<Breakable>();
		// Each block gets the explosion effect that matches its prefab: BR blocks take
		// m_Breakable_vfx_br and TR blocks take m_Breakable_vfx_tr.
		br1.BlockExplosion = m_Breakable_vfx_br;

		
		GameObject obj2  = UnityEngine.Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		obj2.name = "Breakable_BR";
		obj2.transform.parent = cage1.transform;
		obj2.transform.position = new Vector3( 4.0f, 11.0f, 2.0f );
		Breakable br2 = obj2.GetComponent<Breakable>();
		br2.BlockExplosion = m_Breakable_vfx_br;


		// Many blocks share a name ("Breakable_BR" or "Breakable_TR"), so a lookup by name returns
		// just one of them and cannot tell them apart.
		GameObject obj3  = UnityEngine.Object.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity) as GameObject;
		obj3.name = "Breakable_TR";
		obj3.transform.parent = cage1.transform;
		obj3.transform.position = new Vector3( 0.0f, 5.0f, 2.0f );
		Breakable tr1 = obj3.GetComponent<Breakable>();
		tr1.BlockExplosion = m_Breakable_vfx_tr;

		GameObject obj8  = UnityEngine.Object.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity) as GameObject;
		obj8.name = "Breakable_TR";
		obj8.transform.parent = cage1.transform;
		obj8.transform.position = new Vector3( -4.0f, 5.0f, 2.0f );
		Breakable tr3 = obj8.GetComponent<Breakable>();
		tr3.BlockExplosion = m_Breakable_vfx_tr;

		// The caged object sits below every block row (y = 0.5 against the lowest row at y = 5)
		// and slightly in front of it (z = 1.5 against 2).
		GameObject penguin  = UnityEngine.Object.Instantiate(m_PenguinG, Vector3.zero, Quaternion.identity) as GameObject;
		penguin.name = "CagedObject";
		penguin.transform.parent = cage1.transform;
		penguin.transform.position = new Vector3( 0.0f, 0.5f, 1.5f );

		GameObject obj4  = UnityEngine.Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		obj4.name = "Breakable_BR";
		obj4.transform.parent = cage1.transform;
		obj4.transform.position = new Vector3( 4.0f, 7.0f, 2.0f );
		Breakable br3 = obj4.GetComponent<Breakable>();
		br3.BlockExplosion = m_Breakable_vfx_br;

		GameObject obj5  = UnityEngine.Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		obj5.name = "Breakable_BR";
		obj5.transform.parent = cage1.transform;
		obj5.transform.position = new Vector3( -4.0f, 7.0f, 2.0f );
		Breakable br4 = obj5.GetComponent<Breakable>();
		br4.BlockExplosion = m_Breakable_vfx_br;

		GameObject obj6  = UnityEngine.Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		obj6.name = "Breakable_BR";
		obj6.transform.parent = cage1.transform;
		obj6.transform.position = new Vector3( -4.0f, 11.0f, 2.0f );
		Breakable br5 = obj6.GetComponent<Breakable>();
		br5.BlockExplosion = m_Breakable_vfx_br;

		GameObject obj7  = UnityEngine.Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		obj7.name = "Breakable_BR";
		obj7.transform.parent = cage1.transform;
		obj7.transform.position = new Vector3( -2.0f, 9.0f, 2.0f );
		Breakable br6 = obj7.GetComponent<Breakable>();
		br6.BlockExplosion = m_Breakable_vfx_br;

		GameObject obj9  = UnityEngine.Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		obj9.name = "Breakable_BR";
		obj9.transform.parent = cage1.transform;
		obj9.transform.position = new Vector3( 2.0f, 7.0f, 2.0f );
		Breakable br7 = obj9.GetComponent<Breakable>();
		br7.BlockExplosion = m_Breakable_vfx_br;

		GameObject obj10  = UnityEngine.Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		obj10.name = "Breakable_BR";
		obj10.transform.parent = cage1.transform;
		obj10.transform.position = new Vector3( -4.0f, 9.0f, 2.0f );
		Breakable br8 = obj10.GetComponent<Breakable>();
		br8.BlockExplosion = m_Breakable_vfx_br;

		GameObject obj11  = UnityEngine.Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		obj11.name = "Breakable_BR";
		obj11.transform.parent = cage1.transform;
		obj11.transform.position = new Vector3( 0.0f, 7.0f, 2.0f );
		Breakable br9 = obj11.GetComponent<Breakable>();
		br9.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject obj12  = UnityEngine.Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		obj12.name = "Breakable_BR";
		obj12.transform.parent = cage1.transform;
		obj12.transform.position = new Vector3( -2.0f, 7.0f, 2.0f );
		Breakable br10 = obj12.GetComponent<Breakable>();
		br10.BlockExplosion = m_Breakable_vfx_br;
				
		GameObject mb13  = UnityEngine.Object.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
		mb13.name = "Breakable_BR";
		mb13.transform.parent = cage1.transform;
		mb13.transform.position = new Vector3( 4.0f, 9.0f, 2.0f );
		Breakable mbr3 = mb13.GetComponent<Breakable>();
		mbr3.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject obj15  = UnityEngine.Object.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity) as GameObject;
		obj15.name = "Breakable_TR";
		obj15.transform.parent = cage1.transform;
		obj15.transform.position = new Vector3( -2.0f, 5.0f, 2.0f );
		Breakable tr15 = obj15.GetComponent<Breakable>();
		tr15.BlockExplosion = m_Breakable_vfx_tr;

		GameObject obj16  = UnityEngine.Object.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity) as GameObject;
		obj16.name = "Breakable_TR";
		obj16.transform.parent = cage1.transform;
		obj16.transform.position = new Vector3( 4.0f, 5.0f, 2.0f );
		Breakable tr16 = obj16.GetComponent<Breakable>();
		tr16.BlockExplosion = m_Breakable_vfx_tr;

		GameObject obj18  = UnityEngine.Object.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity) as GameObject;
		obj18.name = "Breakable_TR";
		obj18.transform.parent = cage1.transform;
		obj18.transform.position = new Vector3( 2.0f, 5.0f, 2.0f );
		Breakable tr18 = obj18.GetComponent<Breakable>();
		tr18.BlockExplosion = m_Breakable_vfx_tr;


		// The four hazards form two pairs with shared centres, at y = 8 and y = 10. Within each
		// pair the start angles differ by 180 (180/0 and 270/90), and speed and radii are equal,
		// so the partners stay half a turn apart.
		GameObject rd1  = UnityEngine.Object.Instantiate(m_RevolvingDevil, Vector3.zero, Quaternion.identity) as GameObject;
		rd1.name = "RevolvingDevil";
		rd1.transform.parent = cage1.transform;
		rd1.transform.position = new Vector3( 0.0f, 8.0f, 0.0f );
		RevolvingDevil rdcomp1 = rd1.GetComponent<RevolvingDevil>();
		rdcomp1.Angle = 180.0f;
		rdcomp1.Speed = 120.0f;
		rdcomp1.Radii1 = 4.24f;
		rdcomp1.Radii2 = 1.41f;
		// Center is a cage-local point when given, like the transform positions, but it lies at z
		// = 2 in the block plane while the transforms start at z = 0; how Center is used depends
		// on RevolvingDevil.
		rdcomp1.Center = new Vector3( 0.0f, 8.0f, 2.0f );
		
		GameObject rd2  = UnityEngine.Object.Instantiate(m_RevolvingDevil, Vector3.zero, Quaternion.identity) as GameObject;
		rd2.name = "RevolvingDevil";
		rd2.transform.parent = cage1.transform;
		rd2.transform.position = new Vector3( 0.0f, 8.0f, 0.0f );
		RevolvingDevil rdcom2 = rd2.GetComponent<RevolvingDevil>();
		rdcom2.Angle = 0.0f;
		rdcom2.Speed = 120.0f;
		rdcom2.Radii1 = 4.24f;
		rdcom2.Radii2 = 1.41f;
		rdcom2.Center = new Vector3( 0.0f, 8.0f, 2.0f );
		
		GameObject rd3  = UnityEngine.Object.Instantiate(m_RevolvingDevil, Vector3.zero, Quaternion.identity) as GameObject;
		rd3.name = "RevolvingDevil";
		rd3.transform.parent = cage1.transform;
		rd3.transform.position = new Vector3( 0.0f, 10.0f, 0.0f );
		RevolvingDevil rdcomp3 = rd3.GetComponent<RevolvingDevil>();
		rdcomp3.Angle = 270.0f;
		rdcomp3.Speed = 120.0f;
		rdcomp3.Radii1 = 4.24f;
		rdcomp3.Radii2 = 1.41f;
		rdcomp3.Center = new Vector3( 0.0f, 10.0f, 2.0f );
		
		GameObject rd4  = UnityEngine.Object.Instantiate(m_RevolvingDevil, Vector3.zero, Quaternion.identity) as GameObject;
		rd4.name = "RevolvingDevil";
		rd4.transform.parent = cage1.transform;
		rd4.transform.position = new Vector3( 0.0f, 10.0f, 0.0f );
		RevolvingDevil rdcom4 = rd4.GetComponent<RevolvingDevil>();
		rdcom4.Angle = 90.0f;
		rdcom4.Speed = 120.0f;
		rdcom4.Radii1 = 4.24f;
		rdcom4.Radii2 = 1.41f;
		rdcom4.Center = new Vector3( 0.0f, 10.0f, 2.0f );
		
		// The cage is named only after its contents are built, just before it is attached to the
		// root.
		cage1.name = "Cage";
		
		cage1.transform.parent = target.transform;
		// Moving the cage carries every child with it, so the block written at (0, 5, 2) ends up
		// near (-20, 5, 3) before the rotation is applied. Moving the cage before the children
		// were positioned would have made their coordinates absolute instead.
		cage1.transform.position = new Vector3( -20.0f, 0.0f, 1.0f );
		// The rotation turns the whole cage about its own pivot, swinging all blocks, hazards and
		// the caged object along with it.
		cage1.transform.rotation = new Quaternion(0, 0.26f, 0.0f, 0.97f);

		
		//! Установка 6-ти пушек
		
		GameObject cannon1  = UnityEngine.Object.Instantiate(m_Cannon, Vector3.zero, Quaternion.identity) as GameObject;		
		// Cannons stand 4 units apart along x at -14, -10, -6, -2, 2 and 6. They are created out
		// of that order, all at y = 2 and z = -20, in front of the cage.
		cannon1.name = "Cannon";
		cannon1.transform.parent = target.transform;
		cannon1.transform.position = new Vector3( -14.0f, 2.0f, -20.0f );
		// Shared by all six cannons, this quaternion is close to a -90 degree turn about x (w and
		// -x both ≈ 0.71), with a small y/z tilt.
		cannon1.transform.rotation = new Quaternion(-0.71f, 0.03f, 0.03f, 0.71f);
		
		GameObject cannon2  = UnityEngine.Object.Instantiate(m_Cannon, Vector3.zero, Quaternion.identity) as GameObject;		
		cannon2.name = "Cannon";
		cannon2.transform.parent = target.transform;
		cannon2.transform.position = new Vector3( 2.0f, 2.0f, -20.0f );
		cannon2.transform.rotation = new Quaternion(-0.71f, 0.03f, 0.03f, 0.71f);
		
		GameObject cannon3  = UnityEngine.Object.Instantiate(m_Cannon, Vector3.zero, Quaternion.identity) as GameObject;		
		cannon3.name = "Cannon";
		cannon3.transform.parent = target.transform;
		cannon3.transform.position = new Vector3( -2.0f, 2.0f, -20.0f );
		cannon3.transform.rotation = new Quaternion(-0.71f, 0.03f, 0.03f, 0.71f);
		
		GameObject cannon4  = UnityEngine.Object.Instantiate(m_Cannon, Vector3.zero, Quaternion.identity) as GameObject;		
		cannon4.name = "Cannon";
		cannon4.transform.parent = target.transform;
		cannon4.transform.position = new Vector3( -6.0f, 2.0f, -20.0f );
		cannon4.transform.rotation = new Quaternion(-0.71f, 0.03f, 0.03f, 0.71f);
		
		GameObject cannon5  = UnityEngine.Object.Instantiate(m_Cannon, Vector3.zero, Quaternion.identity) as GameObject;		
		cannon5.name = "Cannon";
		cannon5.transform.parent = target.transform;
		cannon5.transform.position = new Vector3( -10.0f, 2.0f, -20.0f );
		cannon5.transform.rotation = new Quaternion(-0.71f, 0.03f, 0.03f, 0.71f);
		
		GameObject cannon6  = UnityEngine.Object.Instantiate(m_Cannon, Vector3.zero, Quaternion.identity) as GameObject;		
		cannon6.name = "Cannon";
		cannon6.transform.parent = target.transform;
		cannon6.transform.position = new Vector3( 6.0f, 2.0f, -20.0f );
		cannon6.transform.rotation = new Quaternion(-0.71f, 0.03f, 0.03f, 0.71f);
		
		// Added to the root at run time rather than taken from a prefab. Its settings are written
		// straight after AddComponent, before the component gets its next frame update.
		RollingController r = target.AddComponent<RollingController>();
		r.SpawnOffset = 44.0f;
		r.MinSpeed = 4.0f;
		r.MaxSpeed = 6.0f;

		// The root was already at the origin with identity rotation, so these writes leave every
		// child at the position set above.
		target.transform.position = Vector3.zero;
		target.transform.rotation = Quaternion.identity;

		// The caller receives the whole hierarchy (lifebuoy, cage and cannons) through this one
		// root tagged "Target".
		return	target;
	}
	
}
