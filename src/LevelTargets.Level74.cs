/*
 * Builds one level's moving target by hand as a tree of instantiated prefabs under a fresh root.
 * The method fills a cage with breakable blocks, a caged object and two revolving hazards, then
 * does the same for a canister; only after each container is filled is it parented to the root and
 * moved into place, so its children travel with it. Seven cannons are then attached directly to
 * the root, and a RollingController is added and configured last. The caller gets back the root,
 * which sits at the origin with no rotation.
 */
using UnityEngine;

public partial class LevelTargets : MonoBehaviour
{
	/// <summary>
	/// Returns a new root tagged "Target" whose children are the cage, the canister and seven
	/// cannons; nothing is cached, so each call builds a separate copy.
	/// </summary>
	GameObject InstantiateTarget_74()
	{
		// A new GameObject starts at the origin with identity rotation, so until the end of the
		// method, positions set on children parented straight to it are also their offsets from
		// it.
		GameObject target = new GameObject();
		target.name = "Target";
		target.tag = "Target";

		// The cage is spawned at the origin with no rotation and stays there while it is filled,
		// so each world position given to a child below equals that child's offset inside the
		// cage.
		GameObject cage = (GameObject) Instantiate(m_Cage_1_5, Vector3.zero, Quaternion.identity);

		// Every breakable shares the same name, so looking one up by name cannot tell them apart;
		// the cage ends up holding fourteen of them.
		GameObject block = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity);
		block.name = "Breakable_BR";
		
		// Parenting comes before positioning: transform.position is in world space, and because
		// the cage is still at the origin, the value set next becomes the block's offset in the
		// cage.
		block.transform.parent = cage.transform;
		block.transform.position = new Vector3(-2f, 5f, 2f);
		
		// If the prefab has no Breakable component, the as-cast yields null and the assignment on
		// the next line throws, stopping the build partway through.
		Breakable scriptBreakable = block.GetComponent( typeof(Breakable)) as Breakable;
		// Each block is given the same explosion effect reference.
		scriptBreakable.BlockExplosion = m_Breakable_vfx_br;
		
		block = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity);
		block.name = "Breakable_BR";
		
		block.transform.parent = cage.transform;
		block.transform.position = new Vector3(1,5,0);
		
		scriptBreakable = block.GetComponent( typeof(Breakable)) as Breakable;
		scriptBreakable.BlockExplosion = m_Breakable_vfx_br;
		
		block = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity);
		block.name = "Breakable_BR";
		
		block.transform.parent = cage.transform;
		block.transform.position = new Vector3(1,5,-1);
		
		scriptBreakable = block.GetComponent( typeof(Breakable)) as Breakable;
		scriptBreakable.BlockExplosion = m_Breakable_vfx_br;
		
		block = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity);
		block.name = "Breakable_BR";
		
		block.transform.parent = cage.transform;
		block.transform.position = new Vector3(2, 5, -2);
		
		scriptBreakable = block.GetComponent( typeof(Breakable)) as Breakable;
		scriptBreakable.BlockExplosion = m_Breakable_vfx_br;
		
		block = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity);
		block.name = "Breakable_BR";
		
		block.transform.parent = cage.transform;
		block.transform.position = new Vector3(-1, 5, 1);
		
		scriptBreakable = block.GetComponent( typeof(Breakable)) as Breakable;
		scriptBreakable.BlockExplosion = m_Breakable_vfx_br;
			
		block = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity);
		block.name = "Breakable_BR";
		
		block.transform.parent = cage.transform;
		block.transform.position = new Vector3(0, 5, -1);
		
		scriptBreakable = block.GetComponent( typeof(Breakable)) as Breakable;
		scriptBreakable.BlockExplosion = m_Breakable_vfx_br;
		
		block = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity);
		block.name = "Breakable_BR";
		
		block.transform.parent = cage.transform;
		block.transform.position = new Vector3(-2, 5, -2);
		
		scriptBreakable = block.GetComponent( typeof(Breakable)) as Breakable;
		scriptBreakable.BlockExplosion = m_Breakable_vfx_br;
		
		block = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity);
		block.name = "Breakable_BR";
		
		block.transform.parent = cage.transform;
		block.transform.position = new Vector3(2, 5, 2);
		
		scriptBreakable = block.GetComponent( typeof(Breakable)) as Breakable;
		scriptBreakable.BlockExplosion = m_Breakable_vfx_br;
		
		// This block sits two units above the others, which are all at height 5.
		block = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity);
		block.name = "Breakable_BR";
		
		block.transform.parent = cage.transform;
		block.transform.position = new Vector3(0, 7, 0);
		
		scriptBreakable = block.GetComponent( typeof(Breakable)) as Breakable;
		scriptBreakable.BlockExplosion = m_Breakable_vfx_br;
		
		block = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity);
		block.name = "Breakable_BR";
		
		block.transform.parent = cage.transform;
		block.transform.position = new Vector3(-1, 5, -1);
		
		scriptBreakable = block.GetComponent( typeof(Breakable)) as Breakable;
		scriptBreakable.BlockExplosion = m_Breakable_vfx_br;
		
		block = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity);
		block.name = "Breakable_BR";
		
		block.transform.parent = cage.transform;
		block.transform.position = new Vector3(-1, 5, 0);
		
		scriptBreakable = block.GetComponent( typeof(Breakable)) as Breakable;
		scriptBreakable.BlockExplosion = m_Breakable_vfx_br;
		
		block = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity);
		block.name = "Breakable_BR";
		
		block.transform.parent = cage.transform;
		block.transform.position = new Vector3(0, 5, 0);
		
		scriptBreakable = block.GetComponent( typeof(Breakable)) as Breakable;
		scriptBreakable.BlockExplosion = m_Breakable_vfx_br;
		
		block = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity);
		block.name = "Breakable_BR";
		
		block.transform.parent = cage.transform;
		block.transform.position = new Vector3(0, 5, 1);
		
		scriptBreakable = block.GetComponent( typeof(Breakable)) as Breakable;
		scriptBreakable.BlockExplosion = m_Breakable_vfx_br;
		
		block = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity);
		block.name = "Breakable_BR";
		
		block.transform.parent = cage.transform;
		block.transform.position = new Vector3(1, 5, 1);
		
		scriptBreakable = block.GetComponent( typeof(Breakable)) as Breakable;
		scriptBreakable.BlockExplosion = m_Breakable_vfx_br;

		// The caged object is created after the blocks but attached the same way, so it also moves
		// with the cage when the cage is placed.
		GameObject penguin = (GameObject)Instantiate(m_PenguinH, Vector3.zero, Quaternion.identity);
		penguin.name = "CagedObject";
		
		penguin.transform.parent = cage.transform;
		penguin.transform.position = new Vector3(0, 0.5f, 1.5f);
		
		// The two cage spinners get identical settings except for Angle, 180 here and 0 below.
		GameObject spinner = (GameObject) Instantiate( m_RevolvingDevil, Vector3.zero, Quaternion.identity);
		
		spinner.name = "RevolvingDevil";
		spinner.transform.parent = cage.transform;
		spinner.transform.position = new Vector3(0, 6.5f, 0);
		
		RevolvingDevil scriptRevolving = spinner.GetComponent(typeof(RevolvingDevil)) as RevolvingDevil;
		scriptRevolving.Angle = 180;
		scriptRevolving.Speed = 125f;
		scriptRevolving.Radii1 = 2.83f;
		scriptRevolving.Radii2 = 2.83f;
		// Center is written in the same coordinates as the spinner's starting position, taken
		// while the cage is still at the origin.
		scriptRevolving.Center = new Vector3(0f, 6.5f, 0);
		
		spinner = (GameObject) Instantiate( m_RevolvingDevil, Vector3.zero, Quaternion.identity);
		
		spinner.name = "RevolvingDevil";
		spinner.transform.parent = cage.transform;
		spinner.transform.position = new Vector3(0f, 6.5f, 0);
		
		scriptRevolving = spinner.GetComponent(typeof(RevolvingDevil)) as RevolvingDevil;
		scriptRevolving.Angle = 0;
		scriptRevolving.Speed = 125f;
		scriptRevolving.Radii1 = 2.83f;
		scriptRevolving.Radii2 = 2.83f;
		scriptRevolving.Center = new Vector3(0f, 6.5f, 0);
		
		// Moving the cage only now shifts every child by the same amount: the first block set at
		// (-2, 5, 2) ends at (9, 5, 2) and the caged object at (11, 0.5, 1.5).
		cage.name = "Cage";
		cage.transform.parent = target.transform; 
		cage.transform.position = new Vector3 (11, 0, 0); 

		// Like the cage, the canister is filled while it sits at the origin with no rotation and
		// is placed only afterwards, so the rotation applied later also turns all its children.
		GameObject canister = (GameObject) Instantiate(m_Canister_1_0, Vector3.zero, Quaternion.identity);

		block = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity);
		block.name = "Breakable_BR";
		
		block.transform.parent = canister.transform;
		block.transform.position = new Vector3(-0.5f, -1.5f, 7);
		// The quaternion (.71, 0, 0, .71) is about a 90 degree turn around X, since sin 45 and cos
		// 45 are both about 0.707.
		block.transform.rotation = new Quaternion(.71f,0,0,.71f);
		
		scriptBreakable = block.GetComponent( typeof(Breakable)) as Breakable;
		scriptBreakable.BlockExplosion = m_Breakable_vfx_br;
		
		
		block = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity);
		block.name = "Breakable_BR";
		
		block.transform.parent = canister.transform;
		block.transform.position = new Vector3(-0.5f, -2, 9);
		block.transform.rotation = new Quaternion(.71f,0,0,.71f);

		scriptBreakable = block.GetComponent( typeof(Breakable)) as Breakable;
		scriptBreakable.BlockExplosion = m_Breakable_vfx_br;
		
		block = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity);
		block.name = "Breakable_BR";
		
		block.transform.parent = canister.transform;
		block.transform.position = new Vector3(0, -2, 11);
		block.transform.rotation = new Quaternion(.71f,0,0,.71f);
		
		scriptBreakable = block.GetComponent( typeof(Breakable)) as Breakable;
		scriptBreakable.BlockExplosion = m_Breakable_vfx_br;
		
		// This spinner's Center lies two units below its position on Y, unlike the cage spinners,
		// where Center equals the position.
		spinner = (GameObject) Instantiate( m_RevolvingDevil, Vector3.zero, Quaternion.identity);
		
		spinner.name = "RevolvingDevil";
		spinner.transform.parent = canister.transform;
		spinner.transform.position = new Vector3(0, 0, 5f);
		
		scriptRevolving = spinner.GetComponent(typeof(RevolvingDevil)) as RevolvingDevil;
		scriptRevolving.Angle = 0;
		// Both canister spinners turn faster than the cage ones (150 against 125) on smaller radii
		// (1.77 against 2.83).
		scriptRevolving.Speed = 150f;
		scriptRevolving.Radii1 = 1.77f;
		scriptRevolving.Radii2 = 1.77f;
		scriptRevolving.Center = new Vector3(0f, -2, 5f);
		
		block = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity);
		block.name = "Breakable_BR";
		
		block.transform.parent = canister.transform;
		// This block shares its X and Z with the first spinner's Center, (0, -2, 5).
		block.transform.position = new Vector3(0, -2, 5);
		block.transform.rotation = new Quaternion(.71f,0,0,.71f);
		
		scriptBreakable = block.GetComponent( typeof(Breakable)) as Breakable;
		scriptBreakable.BlockExplosion = m_Breakable_vfx_br;
		
		block = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity);
		block.name = "Breakable_BR";
		
		block.transform.parent = canister.transform;
		block.transform.position = new Vector3(0.5f, -1.5f, 7);
		block.transform.rotation = new Quaternion(.71f,0,0,.71f);
		
		scriptBreakable = block.GetComponent( typeof(Breakable)) as Breakable;
		scriptBreakable.BlockExplosion = m_Breakable_vfx_br;
		
		block = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity);
		block.name = "Breakable_BR";
		
		block.transform.parent = canister.transform;
		block.transform.position = new Vector3(-0.5f, -2.5f, 7);
		block.transform.rotation = new Quaternion(.71f,0,0,.71f);
		
		scriptBreakable = block.GetComponent( typeof(Breakable)) as Breakable;
		scriptBreakable.BlockExplosion = m_Breakable_vfx_br;
		
		block = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity);
		block.name = "Breakable_BR";
		
		block.transform.parent = canister.transform;
		block.transform.position = new Vector3(0.5f, -2, 9);
		block.transform.rotation = new Quaternion(.71f,0,0,.71f);
		
		scriptBreakable = block.GetComponent( typeof(Breakable)) as Breakable;
		scriptBreakable.BlockExplosion = m_Breakable_vfx_br;
		
		block = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity);
		block.name = "Breakable_BR";
		
		block.transform.parent = canister.transform;
		block.transform.position = new Vector3(0.5f, -2.5f, 7);
		block.transform.rotation = new Quaternion(.71f,0,0,.71f);
		
		scriptBreakable = block.GetComponent( typeof(Breakable)) as Breakable;
		scriptBreakable.BlockExplosion = m_Breakable_vfx_br;
		
		spinner = (GameObject) Instantiate( m_RevolvingDevil, Vector3.zero, Quaternion.identity);
		
		spinner.name = "RevolvingDevil";
		spinner.transform.parent = canister.transform;
		spinner.transform.position = new Vector3(0, 0, 8f);
		
		scriptRevolving = spinner.GetComponent(typeof(RevolvingDevil)) as RevolvingDevil;
		scriptRevolving.Angle = 180;
		scriptRevolving.Speed = 150f;
		scriptRevolving.Radii1 = 1.77f;
		scriptRevolving.Radii2 = 1.77f;
		scriptRevolving.Center = new Vector3(0f, -2f, 8);
		
		// The canister is moved and turned last; its rotation (.71, 0, 0, -.71) is about -90
		// degrees around X. An offset (x, y, z) becomes (x, z, -y) before the translation is
		// added, so the block at (0, -2, 5) ends near (-12, 5, 0), the same height as most cage
		// blocks, and each block's own +90 degree turn roughly cancels.
		canister.name = "Canister";
		canister.transform.parent = target.transform;  
		canister.transform.position = new Vector3 (-12f, 0, -2);
		canister.transform.rotation = new Quaternion(.71f,0,0,-.71f);

        // The cannons are spawned after both containers and parented straight to the root; because
        // the root is still at the origin, each position given is also the cannon's offset from
        // it.
        GameObject cannon = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		cannon.name = "Cannon";
		cannon.transform.parent = target.transform; 
		// Five cannons share the row y = 2, z = -5, spaced three units apart at x = -7.5, -4.5,
		// -1.5, 1.5 and 4.5, each turned about -90 degrees around X.
		cannon.transform.position = new Vector3 (-4.5f,2,-5);
		cannon.transform.rotation = new Quaternion(-.71f,0,0,.71f);

		GameObject cannon1 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		cannon1.name = "Cannon";
		cannon1.transform.parent = target.transform; 
		cannon1.transform.position = new Vector3 (-7.5f,2,-5);
		cannon1.transform.rotation = new Quaternion(-.71f,0,0,.71f);

		GameObject cannon2 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		cannon2.name = "Cannon";
		cannon2.transform.parent = target.transform; 
		
		cannon2.transform.position = new Vector3 (4.5f,2,-5);
		cannon2.transform.rotation = new Quaternion(-.71f,0,0,.71f);

		GameObject cannon3 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		cannon3.name = "Cannon";
		cannon3.transform.parent = target.transform;
		
		// This cannon and the one at x = 19 stand mirrored on either side of the row; their
		// rotations differ only in the sign of the Y and Z parts.
		cannon3.transform.position = new Vector3 (-19,2, 0);
		cannon3.transform.rotation = new Quaternion(.7f,-.12f,-.12f,-.7f);

		GameObject cannon4 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		cannon4.name = "Cannon";
		cannon4.transform.parent = target.transform; 
		cannon4.transform.position = new Vector3 (1.5f,2, -5);
		cannon4.transform.rotation = new Quaternion(-.71f,0,0,.71f);

		GameObject cannon5 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		cannon5.name = "Cannon";
		cannon5.transform.parent = target.transform; 
		cannon5.transform.position = new Vector3 (19,2, 0);
		cannon5.transform.rotation = new Quaternion(.7f,.12f,.12f,-.7f);

		GameObject cannon6 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		cannon6.name = "Cannon";
		cannon6.transform.parent = target.transform; 
		cannon6.transform.position = new Vector3 (-1.5f,2, -5);
		cannon6.transform.rotation = new Quaternion(-.71f,0,0,.71f);

		// add scripts to target to handle its movement for this level
		RollingController scriptRolling = target.AddComponent(typeof(RollingController)) as RollingController;
		// These three values are the level's settings for the rolling movement; their units and
		// use lie in RollingController.
		scriptRolling.SpawnOffset = 24;
		scriptRolling.MinSpeed = 2;
		scriptRolling.MaxSpeed = 4;
		
		// The root is already at the origin with no rotation, so these lines change nothing here,
		// but they pin the returned layout to world coordinates equal to the offsets above.
		target.transform.position = new Vector3(0,0,0);
		target.transform.rotation = Quaternion.identity;
		
		// The caller receives the root only; the cage, canister and cannons are reachable through
		// its transform children.
		return target;
	}
}
