/*
 * Builds one level's target as a single hierarchy and hands back its root. The pieces are a cage
 * holding breakable blocks, two bouncing enemies and a caged object; two mirrored canisters, each
 * holding three breakables and a bouncer; six cannons; and a RollingController on the root. Every
 * piece is cloned at the world origin with no rotation. It is parented, then given its world pose
 * while its parent still sits at the origin, and only afterwards is the parent itself moved.
 * Because of that order, each child's coordinates act as offsets from its container.
 */
using UnityEngine;

public partial class LevelTargets : MonoBehaviour {
	
	/// <summary>
	/// Builds the level's hierarchy and returns the root. The caller owns the result and decides
	/// where it goes in the scene.
	/// </summary>
	private GameObject InstantiateTarget_54()
	{
		// Unity creates a new GameObject at the world origin with identity rotation. Those
		// defaults are what make the later world-space coordinates of the containers equal to
		// their offsets from the root.
		GameObject	target = new GameObject();
		target.name = "Target";
		// Unity throws if the "Target" tag is not defined in the project's tag list, so this
		// assignment depends on project settings.
		target.tag	= "Target";
		
		// Each clone is cast from the Object that Instantiate returns. A prefab field that is not
		// a GameObject would make the cast throw before any setup runs.
		GameObject	cage0	= (GameObject)Instantiate( m_Cage_2_0, Vector3.zero, Quaternion.identity );
		GameObject	block00 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		block00.name = "Breakable_BR";
		block00.transform.parent = cage0.transform;
		// Setting transform.position after parenting sets a world position. The cage is still at
		// the origin with no rotation, so (0, 11, 2) is also the block's offset inside the cage.
		// If the cage were moved first, the same numbers would land the block in a different place
		// relative to it.
		block00.transform.position = new Vector3( 0, 11, 2 );
		// GetComponent returns null when the prefab lacks a Breakable, and the next line would
		// then throw. The same holds for every GetComponent call below.
		Breakable	component0_Block00 = block00.GetComponent<Breakable>();
		component0_Block00.BlockExplosion	= m_Breakable_vfx_br;
		GameObject	block01 = (GameObject)Instantiate( m_BouncingDevil, Vector3.zero, Quaternion.identity );
		block01.name = "BouncingDevil";
		block01.transform.parent = cage0.transform;
		block01.transform.position = new Vector3( 2, 8, 5 );
		BouncingDevil	component0_Block01 = block01.GetComponent<BouncingDevil>();
		// These fields are set after Instantiate, so they are in place before the component's
		// Start runs. Any logic in Awake would still see the prefab's own values. The cage's two
		// bouncers use MaxHeight 13, while the canister bouncers further down use 11.
		component0_Block01.Speed = -4.0f;
		component0_Block01.MinHeight = 1.0f;
		component0_Block01.MaxHeight = 13.0f;
		GameObject	block02 = (GameObject)Instantiate( m_BouncingDevil, Vector3.zero, Quaternion.identity );
		block02.name = "BouncingDevil";
		block02.transform.parent = cage0.transform;
		block02.transform.position = new Vector3( -2, 8, 5 );
		BouncingDevil	component0_Block02 = block02.GetComponent<BouncingDevil>();
		component0_Block02.Speed = -4.0f;
		component0_Block02.MinHeight = 1.0f;
		component0_Block02.MaxHeight = 13.0f;
		// The cage's thirteen breakables form stepped rows. Six sit at height 5, at x from -2.5 to
		// 2.5 one unit apart. Four sit at height 7, at x = -2, -1, 1, 2, leaving a gap at x = 0.
		// Two sit at height 9, at x = ±0.75, and one caps the stack at height 11. All of them
		// share z = 2, in front of the bouncers at z = 5.
		GameObject	block03 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		block03.name = "Breakable_BR";
		block03.transform.parent = cage0.transform;
		block03.transform.position = new Vector3( 0.5f, 5, 2 );
		Breakable	component0_Block03 = block03.GetComponent<Breakable>();
		component0_Block03.BlockExplosion	= m_Breakable_vfx_br;
		GameObject	block04 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		block04.name = "Breakable_BR";
		block04.transform.parent = cage0.transform;
		block04.transform.position = new Vector3( 0.75f, 9, 2 );
		Breakable	component0_Block04 = block04.GetComponent<Breakable>();
		component0_Block04.BlockExplosion	= m_Breakable_vfx_br;
		GameObject	block05 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		block05.name = "Breakable_BR";
		block05.transform.parent = cage0.transform;
		block05.transform.position = new Vector3( -2, 7, 2 );
		Breakable	component0_Block05 = block05.GetComponent<Breakable>();
		component0_Block05.BlockExplosion	= m_Breakable_vfx_br;
		GameObject	block06 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		block06.name = "Breakable_BR";
		block06.transform.parent = cage0.transform;
		block06.transform.position = new Vector3( -1, 7, 2 );
		Breakable	component0_Block06 = block06.GetComponent<Breakable>();
		component0_Block06.BlockExplosion	= m_Breakable_vfx_br;
		GameObject	block07 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		block07.name = "Breakable_BR";
		block07.transform.parent = cage0.transform;
		block07.transform.position = new Vector3( 1, 7, 2 );
		Breakable	component0_Block07 = block07.GetComponent<Breakable>();
		component0_Block07.BlockExplosion	= m_Breakable_vfx_br;
		GameObject	block08 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		block08.name = "Breakable_BR";
		block08.transform.parent = cage0.transform;
		block08.transform.position = new Vector3( 1.5f, 5, 2 );
		Breakable	component0_Block08 = block08.GetComponent<Breakable>();
		component0_Block08.BlockExplosion	= m_Breakable_vfx_br;
		GameObject	block09 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		block09.name = "Breakable_BR";
		block09.transform.parent = cage0.transform;
		block09.transform.position = new Vector3( 2.5f, 5, 2 );
		Breakable	component0_Block09 = block09.GetComponent<Breakable>();
		component0_Block09.BlockExplosion	= m_Breakable_vfx_br;
		GameObject	block10 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		block10.name = "Breakable_BR";
		block10.transform.parent = cage0.transform;
		block10.transform.position = new Vector3( -1.5f, 5, 2 );
		Breakable	component0_Block10 = block10.GetComponent<Breakable>();
		component0_Block10.BlockExplosion	= m_Breakable_vfx_br;
		GameObject	block11 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		block11.name = "Breakable_BR";
		block11.transform.parent = cage0.transform;
		block11.transform.position = new Vector3( -2.5f, 5, 2 );
		Breakable	component0_Block11 = block11.GetComponent<Breakable>();
		component0_Block11.BlockExplosion	= m_Breakable_vfx_br;
		GameObject	block12 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		block12.name = "Breakable_BR";
		block12.transform.parent = cage0.transform;
		block12.transform.position = new Vector3( -0.5f, 5, 2 );
		Breakable	component0_Block12 = block12.GetComponent<Breakable>();
		component0_Block12.BlockExplosion	= m_Breakable_vfx_br;
		GameObject	block13 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		block13.name = "Breakable_BR";
		block13.transform.parent = cage0.transform;
		block13.transform.position = new Vector3( 2, 7, 2 );
		Breakable	component0_Block13 = block13.GetComponent<Breakable>();
		component0_Block13.BlockExplosion	= m_Breakable_vfx_br;
		GameObject	block14 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		block14.name = "Breakable_BR";
		block14.transform.parent = cage0.transform;
		block14.transform.position = new Vector3( -0.75f, 9, 2 );
		Breakable	component0_Block14 = block14.GetComponent<Breakable>();
		component0_Block14.BlockExplosion	= m_Breakable_vfx_br;
		// The caged object is placed low and near the front, at (0, 1, 1.5), under the rows of
		// blocks.
		GameObject	block15 = (GameObject)Instantiate( m_PenguinI, Vector3.zero, Quaternion.identity );
		block15.name = "CagedObject";
		block15.transform.parent = cage0.transform;
		block15.transform.position = new Vector3( 0, 1, 1.5f );
		// The cage is named and moved only after all its children are placed, so they travel with
		// it. For example, the top block's offset (0, 11, 2) plus the cage's (0.5, 0, -4) puts it
		// at (0.5, 11, -2) in world space.
		cage0.name = "Cage";
		cage0.transform.parent = target.transform;
		cage0.transform.position = new Vector3( 0.5f, 0, -4 );
		
		// Each canister gets its children's full pose first, position and rotation, while the
		// canister still has identity rotation. Its own rotation, applied later, then turns all of
		// them together.
		GameObject	canister0	= (GameObject)Instantiate( m_Canister_1_5, Vector3.zero, Quaternion.identity );
		GameObject	block16 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		block16.name = "Breakable_BR";
		block16.transform.parent = canister0.transform;
		block16.transform.position = new Vector3( 0, -2, 9 );
		// (0.71, 0, 0, 0.71) is roughly a 90-degree turn about the X axis. It is given to every
		// child of both canisters.
		block16.transform.rotation = new Quaternion( 0.71f, 0, 0, 0.71f );
		Breakable	component0_Block16 = block16.GetComponent<Breakable>();
		component0_Block16.BlockExplosion	= m_Breakable_vfx_br;
		GameObject	block17 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		block17.name = "Breakable_BR";
		block17.transform.parent = canister0.transform;
		block17.transform.position = new Vector3( 0, -2, 7 );
		block17.transform.rotation = new Quaternion( 0.71f, 0, 0, 0.71f );
		Breakable	component0_Block17 = block17.GetComponent<Breakable>();
		component0_Block17.BlockExplosion	= m_Breakable_vfx_br;
		GameObject	block18 = (GameObject)Instantiate( m_BouncingDevil, Vector3.zero, Quaternion.identity );
		block18.name = "BouncingDevil";
		block18.transform.parent = canister0.transform;
		// The canister bouncer sits three units lower and one unit deeper than the farthest
		// breakable at (0, -2, 9).
		block18.transform.position = new Vector3( 0, -5, 10 );
		block18.transform.rotation = new Quaternion( 0.71f, 0, 0, 0.71f );
		BouncingDevil	component0_Block18 = block18.GetComponent<BouncingDevil>();
		component0_Block18.Speed = -4.0f;
		component0_Block18.MinHeight = 1.0f;
		component0_Block18.MaxHeight = 11.0f;
		GameObject	block19 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		block19.name = "Breakable_BR";
		block19.transform.parent = canister0.transform;
		block19.transform.position = new Vector3( 0, -2, 5 );
		block19.transform.rotation = new Quaternion( 0.71f, 0, 0, 0.71f );
		Breakable	component0_Block19 = block19.GetComponent<Breakable>();
		component0_Block19.BlockExplosion	= m_Breakable_vfx_br;
		canister0.name = "Canister";
		canister0.transform.parent = target.transform;
		// This canister at x = 15 mirrors the second canister at x = -15. Their rotations differ
		// only in the sign of the y and z parts, which reflects the turn across the x = 0 plane.
		canister0.transform.position = new Vector3( 15f, 0, -2 );
		canister0.transform.rotation = new Quaternion( -0.68f, -0.18f, -0.18f, 0.68f );
		
		// The second canister holds the same three breakables as the first, at z = 5, 7 and 9, but
		// creates them in the reverse order. Only the position values decide the layout.
		GameObject	canister1	= (GameObject)Instantiate( m_Canister_1_5, Vector3.zero, Quaternion.identity );
		GameObject	block20 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		block20.name = "Breakable_BR";
		block20.transform.parent = canister1.transform;
		block20.transform.position = new Vector3( 0, -2, 5 );
		block20.transform.rotation = new Quaternion( 0.71f, 0, 0, 0.71f );
		Breakable	component0_Block20 = block20.GetComponent<Breakable>();
		component0_Block20.BlockExplosion	= m_Breakable_vfx_br;
		GameObject	block21 = (GameObject)Instantiate( m_BouncingDevil, Vector3.zero, Quaternion.identity );
		block21.name = "BouncingDevil";
		block21.transform.parent = canister1.transform;
		block21.transform.position = new Vector3( 0, -5, 10 );
		block21.transform.rotation = new Quaternion( 0.71f, 0, 0, 0.71f );
		BouncingDevil	component0_Block21 = block21.GetComponent<BouncingDevil>();
		component0_Block21.Speed = -4.0f;
		component0_Block21.MinHeight = 1.0f;
		component0_Block21.MaxHeight = 11.0f;
		GameObject	block22 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		block22.name = "Breakable_BR";
		block22.transform.parent = canister1.transform;
		block22.transform.position = new Vector3( 0, -2, 7 );
		block22.transform.rotation = new Quaternion( 0.71f, 0, 0, 0.71f );
		Breakable	component0_Block22 = block22.GetComponent<Breakable>();
		component0_Block22.BlockExplosion	= m_Breakable_vfx_br;
		GameObject	block23 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
		block23.name = "Breakable_BR";
		block23.transform.parent = canister1.transform;
		block23.transform.position = new Vector3( 0, -2, 9 );
		block23.transform.rotation = new Quaternion( 0.71f, 0, 0, 0.71f );
		Breakable	component0_Block23 = block23.GetComponent<Breakable>();
		component0_Block23.BlockExplosion	= m_Breakable_vfx_br;
		canister1.name = "Canister";
		canister1.transform.parent = target.transform;
		// Mirror of the first canister. Changing one without the other breaks the left-right
		// symmetry of the level.
		canister1.transform.position = new Vector3( -15f, 0, -2 );
		canister1.transform.rotation = new Quaternion( -0.68f, 0.18f, 0.18f, 0.68f );
		
		// Cannons have no configured children or components here. Each one is only named, parented
		// to the root and posed, and the root is at the origin, so the positions given are also
		// their offsets from it.
		GameObject	cannon0	= (GameObject)Instantiate( m_Cannon, Vector3.zero, Quaternion.identity );
		cannon0.name = "Cannon";
		cannon0.transform.parent = target.transform;
		cannon0.transform.position = new Vector3( 20, 2, 8 );
		// Cannons at x = 20 (z = 8 and z = 3) carry this rotation. The pair at x = -20 uses the
		// same rotation with the y and z signs flipped, which makes them mirror images.
		cannon0.transform.rotation = new Quaternion( -0.66f, -0.24f, -0.24f, 0.66f );
		GameObject	cannon1	= (GameObject)Instantiate( m_Cannon, Vector3.zero, Quaternion.identity );
		cannon1.name = "Cannon";
		cannon1.transform.parent = target.transform;
		// The two front cannons use the reverse of the canister-child turn, about -90 degrees on
		// X. They sit at x = 9 and x = -8.5, so unlike the side cannons they are not exact
		// mirrors.
		cannon1.transform.position = new Vector3( 9, 2, -6 );
		cannon1.transform.rotation = new Quaternion( -0.71f, 0, 0, 0.71f );
		GameObject	cannon2	= (GameObject)Instantiate( m_Cannon, Vector3.zero, Quaternion.identity );
		cannon2.name = "Cannon";
		cannon2.transform.parent = target.transform;
		cannon2.transform.position = new Vector3( 20, 2, 3 );
		cannon2.transform.rotation = new Quaternion( -0.66f, -0.24f, -0.24f, 0.66f );
		GameObject	cannon3	= (GameObject)Instantiate( m_Cannon, Vector3.zero, Quaternion.identity );
		cannon3.name = "Cannon";
		cannon3.transform.parent = target.transform;
		cannon3.transform.position = new Vector3( -8.5f, 2, -6 );
		cannon3.transform.rotation = new Quaternion( -0.71f, 0, 0, 0.71f );
		GameObject	cannon4	= (GameObject)Instantiate( m_Cannon, Vector3.zero, Quaternion.identity );
		cannon4.name = "Cannon";
		cannon4.transform.parent = target.transform;
		cannon4.transform.position = new Vector3( -20, 2, 3 );
		cannon4.transform.rotation = new Quaternion( -0.66f, 0.24f, 0.24f, 0.66f );
		GameObject	cannon5	= (GameObject)Instantiate( m_Cannon, Vector3.zero, Quaternion.identity );
		cannon5.name = "Cannon";
		cannon5.transform.parent = target.transform;
		cannon5.transform.position = new Vector3( -20, 2, 8 );
		cannon5.transform.rotation = new Quaternion( -0.66f, 0.24f, 0.24f, 0.66f );
		// AddComponent runs the component's Awake at once, before these fields are assigned. The
		// values therefore reach it only from Start or later. SpawnOffset is 20, and the speed
		// range is 3 to 5.
		RollingController	component0	= target.AddComponent<RollingController>();
		component0.SpawnOffset	= 20f;
		component0.MinSpeed	= 3;
		component0.MaxSpeed	= 5;
		// This puts the root at the origin with no rotation, so every container's world pose set
		// above equals its offset from the root. The caller can then move the returned object as
		// one unit.
		target.transform.position = Vector3.zero;
		target.transform.rotation = Quaternion.identity;
		// The returned root carries the "Target" tag. Its containers are named "Cage", "Canister"
		// and "Cannon", and their children are named "Breakable_BR", "BouncingDevil" and
		// "CagedObject".
		return target;
	}
	
	
	
}
