/*
 * Builds one level's target as a single hierarchy: an empty root tagged "Target" holding a cage, a
 * canister, six cannons and a RollingController. Each piece is instantiated from a prefab field at
 * the origin with no rotation and parented first. It is only then given its position, so child
 * coordinates are written while their parent still sits at the origin, and the parent is moved
 * afterwards. The cage holds four bouncing devils, eighteen breakable blocks and a caged object,
 * and the canister holds eight breakable blocks and two revolving devils. Each breakable gets the
 * explosion effect field that matches its prefab variant.
 */
using UnityEngine;

public partial class LevelTargets : MonoBehaviour
{
	/// <summary>
	/// Returns the new root, which the caller owns. Every prefab field used must be set, because
	/// Unity's Instantiate throws on a null original. A prefab lacking the BouncingDevil, Breakable
	/// or RevolvingDevil component makes GetComponent return null, so the field write that follows
	/// throws.
	/// </summary>
	GameObject InstantiateTarget_45 ()
	{
		GameObject b = new GameObject();
		b.name = "Target";
		// The "Target" tag must be defined in the project's tag list, or Unity throws when it is
		// assigned.
		b.tag = "Target";
		
		// The cage is created first but is named, parented and moved only after all of its
		// children are attached.
		GameObject c1 = (GameObject)Instantiate(this.m_Cage_1_0, Vector3.zero, Quaternion.identity);
		GameObject c2 = (GameObject)Instantiate(this.m_BouncingDevil, Vector3.zero, Quaternion.identity);
		c2.name = "BouncingDevil";
		c2.transform.parent = c1.transform;
		// This is set while the cage is still at the origin with no rotation, so it acts as an
		// offset from the cage. The cage's later move and turn carry every child along.
		c2.transform.position = new Vector3(-1.5f, 2f, 8.0f);
		BouncingDevil d2 = c2.GetComponent<BouncingDevil>();
		// The devils are paired by height: those starting at MinHeight 2 get Speed 5, and those
		// starting at MaxHeight 9 get Speed -5. So at x -1.5 and at x 1.5, one devil starts low at
		// z 8 and one starts high at z 5.
		d2.Speed = 5.0f;
		d2.MinHeight = 2.0f;
		d2.MaxHeight = 9.0f;
		GameObject c3 = (GameObject)Instantiate(this.m_BouncingDevil, Vector3.zero, Quaternion.identity);
		c3.name = "BouncingDevil";
		c3.transform.parent = c1.transform;
		c3.transform.position = new Vector3(1.5f, 9f, 5.0f);
		BouncingDevil d3 = c3.GetComponent<BouncingDevil>();
		d3.Speed = -5.0f;
		d3.MinHeight = 2.0f;
		d3.MaxHeight = 9.0f;
		GameObject c4 = (GameObject)Instantiate(this.m_BouncingDevil, Vector3.zero, Quaternion.identity);
		c4.name = "BouncingDevil";
		c4.transform.parent = c1.transform;
		c4.transform.position = new Vector3(1.5f, 2f, 8.0f);
		BouncingDevil d4 = c4.GetComponent<BouncingDevil>();
		d4.Speed = 5.0f;
		d4.MinHeight = 2.0f;
		d4.MaxHeight = 9.0f;
		GameObject c5 = (GameObject)Instantiate(this.m_BouncingDevil, Vector3.zero, Quaternion.identity);
		c5.name = "BouncingDevil";
		c5.transform.parent = c1.transform;
		c5.transform.position = new Vector3(-1.5f, 9f, 5.0f);
		BouncingDevil d5 = c5.GetComponent<BouncingDevil>();
		d5.Speed = -5.0f;
		d5.MinHeight = 2.0f;
		d5.MaxHeight = 9.0f;
		// The eighteen blocks form a wall at z 2 in rows at heights 5, 7, 9 and 11. Rows 5 and 9
		// hold five blocks from x -2.4 to 2.4 in steps of 1.2. Rows 7 and 11 hold four blocks at x
		// ±0.6 and ±1.8, shifted half a step. Rows mix the BR, TL and TR variants, and each
		// block's BlockExplosion must be the effect matching its own variant.
		GameObject c6 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		c6.name = "Breakable_BR";
		c6.transform.parent = c1.transform;
		c6.transform.position = new Vector3(2.4f, 9f, 2.0f);
		Breakable d6 = c6.GetComponent<Breakable>();
		d6.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject c7 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		c7.name = "Breakable_BR";
		c7.transform.parent = c1.transform;
		c7.transform.position = new Vector3(-2.4f, 9f, 2.0f);
		Breakable d7 = c7.GetComponent<Breakable>();
		d7.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject c8 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		c8.name = "Breakable_BR";
		c8.transform.parent = c1.transform;
		c8.transform.position = new Vector3(-2.4f, 5f, 2.0f);
		Breakable d8 = c8.GetComponent<Breakable>();
		d8.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject c9 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		c9.name = "Breakable_BR";
		c9.transform.parent = c1.transform;
		c9.transform.position = new Vector3(1.8f, 11f, 2.0f);
		Breakable d9 = c9.GetComponent<Breakable>();
		d9.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject c10 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		c10.name = "Breakable_BR";
		c10.transform.parent = c1.transform;
		c10.transform.position = new Vector3(-1.8f, 11f, 2.0f);
		Breakable d10 = c10.GetComponent<Breakable>();
		d10.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject c11 = (GameObject)Instantiate(this.m_Breakable_tl, Vector3.zero, Quaternion.identity);
		c11.name = "Breakable_TL";
		c11.transform.parent = c1.transform;
		c11.transform.position = new Vector3(0.6f, 11f, 2.0f);
		Breakable d11 = c11.GetComponent<Breakable>();
		d11.BlockExplosion = this.m_Breakable_vfx_tl;
		GameObject c12 = (GameObject)Instantiate(this.m_Breakable_tl, Vector3.zero, Quaternion.identity);
		c12.name = "Breakable_TL";
		c12.transform.parent = c1.transform;
		c12.transform.position = new Vector3(1.2f, 9f, 2.0f);
		Breakable d12 = c12.GetComponent<Breakable>();
		d12.BlockExplosion = this.m_Breakable_vfx_tl;
		GameObject c13 = (GameObject)Instantiate(this.m_Breakable_tl, Vector3.zero, Quaternion.identity);
		c13.name = "Breakable_TL";
		c13.transform.parent = c1.transform;
		c13.transform.position = new Vector3(-1.2f, 9f, 2.0f);
		Breakable d13 = c13.GetComponent<Breakable>();
		d13.BlockExplosion = this.m_Breakable_vfx_tl;
		GameObject c14 = (GameObject)Instantiate(this.m_Breakable_tl, Vector3.zero, Quaternion.identity);
		c14.name = "Breakable_TL";
		c14.transform.parent = c1.transform;
		c14.transform.position = new Vector3(-0.6f, 11f, 2.0f);
		Breakable d14 = c14.GetComponent<Breakable>();
		d14.BlockExplosion = this.m_Breakable_vfx_tl;
		GameObject c15 = (GameObject)Instantiate(this.m_Breakable_tr, Vector3.zero, Quaternion.identity);
		c15.name = "Breakable_TR";
		c15.transform.parent = c1.transform;
		c15.transform.position = new Vector3(0.0f, 9f, 2.0f);
		Breakable d15 = c15.GetComponent<Breakable>();
		d15.BlockExplosion = this.m_Breakable_vfx_tr;
		GameObject c16 = (GameObject)Instantiate(this.m_Breakable_tr, Vector3.zero, Quaternion.identity);
		c16.name = "Breakable_TR";
		c16.transform.parent = c1.transform;
		c16.transform.position = new Vector3(1.2f, 5f, 2.0f);
		Breakable d16 = c16.GetComponent<Breakable>();
		d16.BlockExplosion = this.m_Breakable_vfx_tr;
		GameObject c17 = (GameObject)Instantiate(this.m_Breakable_tr, Vector3.zero, Quaternion.identity);
		c17.name = "Breakable_TR";
		c17.transform.parent = c1.transform;
		c17.transform.position = new Vector3(-1.2f, 5f, 2.0f);
		Breakable d17 = c17.GetComponent<Breakable>();
		d17.BlockExplosion = this.m_Breakable_vfx_tr;
		GameObject c18 = (GameObject)Instantiate(this.m_Breakable_tr, Vector3.zero, Quaternion.identity);
		c18.name = "Breakable_TR";
		c18.transform.parent = c1.transform;
		c18.transform.position = new Vector3(-0.6f, 7f, 2.0f);
		Breakable d18 = c18.GetComponent<Breakable>();
		d18.BlockExplosion = this.m_Breakable_vfx_tr;
		// The caged object gets no component setup. It sits at height 0.5 and z 1.5, below the
		// lowest block row at height 5 and just off the wall's z of 2.
		GameObject c19 = (GameObject)Instantiate(this.m_PenguinH, Vector3.zero, Quaternion.identity);
		c19.name = "CagedObject";
		c19.transform.parent = c1.transform;
		c19.transform.position = new Vector3(0f, 0.5f, 1.5f);
		// These blocks complete the rows at heights 5 and 7 begun before the caged object.
		GameObject c20 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		c20.name = "Breakable_BR";
		c20.transform.parent = c1.transform;
		c20.transform.position = new Vector3(2.4f, 5f, 2.0f);
		Breakable d20 = c20.GetComponent<Breakable>();
		d20.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject c21 = (GameObject)Instantiate(this.m_Breakable_tl, Vector3.zero, Quaternion.identity);
		c21.name = "Breakable_TL";
		c21.transform.parent = c1.transform;
		c21.transform.position = new Vector3(1.8f, 7f, 2.0f);
		Breakable d21 = c21.GetComponent<Breakable>();
		d21.BlockExplosion = this.m_Breakable_vfx_tl;
		GameObject c22 = (GameObject)Instantiate(this.m_Breakable_tl, Vector3.zero, Quaternion.identity);
		c22.name = "Breakable_TL";
		c22.transform.parent = c1.transform;
		c22.transform.position = new Vector3(-1.8f, 7f, 2.0f);
		Breakable d22 = c22.GetComponent<Breakable>();
		d22.BlockExplosion = this.m_Breakable_vfx_tl;
		GameObject c23 = (GameObject)Instantiate(this.m_Breakable_tr, Vector3.zero, Quaternion.identity);
		c23.name = "Breakable_TR";
		c23.transform.parent = c1.transform;
		c23.transform.position = new Vector3(0.6f, 7f, 2.0f);
		Breakable d23 = c23.GetComponent<Breakable>();
		d23.BlockExplosion = this.m_Breakable_vfx_tr;
		GameObject c24 = (GameObject)Instantiate(this.m_Breakable_tr, Vector3.zero, Quaternion.identity);
		c24.name = "Breakable_TR";
		c24.transform.parent = c1.transform;
		c24.transform.position = new Vector3(0.0f, 5f, 2.0f);
		Breakable d24 = c24.GetComponent<Breakable>();
		d24.BlockExplosion = this.m_Breakable_vfx_tr;
		c1.name = "Cage";
		c1.transform.parent = b.transform;
		// Moving the cage after its children are attached shifts all of them together by x 18.
		c1.transform.position = new Vector3(18f, 0f, 0.0f);
		// This quaternion is a turn of about -30 degrees about the y axis, since sin 15° ≈ 0.26
		// and cos 15° ≈ 0.97. It turns the whole cage, devils and blocks included, about the
		// cage's own origin.
		c1.transform.rotation = new Quaternion(0f, -0.26f, 0f, 0.97f);
		// The canister's children are given +90 degrees about x while the canister is unrotated.
		// The canister is later turned -90 degrees about x, which cancels that, so its blocks and
		// devils end up roughly unrotated in world space.
		GameObject c25 = (GameObject)Instantiate(this.m_Canister_1_0, Vector3.zero, Quaternion.identity);
		// The blocks at z 5 form a ring of six around (0, -1.25), each about 1.25 away; for x 1.1,
		// y -0.65 the distance is √(1.1² + 0.6²) ≈ 1.25. One more block sits at the ring's centre,
		// and a last one sits at the centre further along z, at 7.
		GameObject c26 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		c26.name = "Breakable_BR";
		c26.transform.parent = c25.transform;
		// With an unscaled canister, its -90 degree turn maps a child's z offset to height and a
		// child's y offset to +z. This block at (0, 0, 5) ends near (-23, 5, -1) in the world, and
		// a y of -1.25 becomes z +1.25 relative to the canister.
		c26.transform.position = new Vector3(0f, 0f, 5.0f);
		c26.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable d26 = c26.GetComponent<Breakable>();
		d26.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject c27 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		c27.name = "Breakable_BR";
		c27.transform.parent = c25.transform;
		c27.transform.position = new Vector3(0f, -1.25f, 5.0f);
		c27.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable d27 = c27.GetComponent<Breakable>();
		d27.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject c28 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		c28.name = "Breakable_BR";
		c28.transform.parent = c25.transform;
		c28.transform.position = new Vector3(1.1f, -0.65f, 5.0f);
		c28.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable d28 = c28.GetComponent<Breakable>();
		d28.BlockExplosion = this.m_Breakable_vfx_br;
		// The two revolving devils share Speed, both radii and Center, and differ only in Angle, 0
		// against 180. Center's x and y, 0 and -1.25, match the ring's centre blocks, and its z of
		// 6.5 matches the devils' own placement.
		GameObject c29 = (GameObject)Instantiate(this.m_RevolvingDevil, Vector3.zero, Quaternion.identity);
		c29.name = "RevolvingDevil";
		c29.transform.parent = c25.transform;
		c29.transform.position = new Vector3(0f, 0f, 6.5f);
		c29.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		RevolvingDevil d29 = c29.GetComponent<RevolvingDevil>();
		d29.Angle = 0.0f;
		d29.Speed = 100.0f;
		d29.Radii1 = 2.19f;
		d29.Radii2 = 2.3f;
		d29.Center = new Vector3(0f, -1.25f, 6.5f);
		GameObject c30 = (GameObject)Instantiate(this.m_RevolvingDevil, Vector3.zero, Quaternion.identity);
		c30.name = "RevolvingDevil";
		c30.transform.parent = c25.transform;
		c30.transform.position = new Vector3(0f, 0f, 6.5f);
		c30.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		RevolvingDevil d30 = c30.GetComponent<RevolvingDevil>();
		d30.Angle = 180.0f;
		d30.Speed = 100.0f;
		d30.Radii1 = 2.19f;
		d30.Radii2 = 2.3f;
		d30.Center = new Vector3(0f, -1.25f, 6.5f);
		GameObject c31 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		c31.name = "Breakable_BR";
		c31.transform.parent = c25.transform;
		c31.transform.position = new Vector3(-1.1f, -0.65f, 5.0f);
		c31.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable d31 = c31.GetComponent<Breakable>();
		d31.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject c32 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		c32.name = "Breakable_BR";
		c32.transform.parent = c25.transform;
		c32.transform.position = new Vector3(1.1f, -1.85f, 5.0f);
		c32.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable d32 = c32.GetComponent<Breakable>();
		d32.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject c33 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		c33.name = "Breakable_BR";
		c33.transform.parent = c25.transform;
		c33.transform.position = new Vector3(-1.1f, -1.85f, 5.0f);
		c33.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable d33 = c33.GetComponent<Breakable>();
		d33.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject c34 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		c34.name = "Breakable_BR";
		c34.transform.parent = c25.transform;
		c34.transform.position = new Vector3(0f, -1.25f, 7f);
		c34.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable d34 = c34.GetComponent<Breakable>();
		d34.BlockExplosion = this.m_Breakable_vfx_br;
		GameObject c35 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		c35.name = "Breakable_BR";
		c35.transform.parent = c25.transform;
		c35.transform.position = new Vector3(0f, -2.5f, 5.0f);
		c35.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable d35 = c35.GetComponent<Breakable>();
		d35.BlockExplosion = this.m_Breakable_vfx_br;
		c25.name = "Canister";
		c25.transform.parent = b.transform;
		// The canister is placed at x -23, on the opposite side of the root from the cage at x 18.
		c25.transform.position = new Vector3(-23f, 0f, -1.0f);
		// The 0.71 components are sin 45° and cos 45°, the half angle of a 90 degree turn, and the
		// minus sign makes it -90 degrees about x.
		c25.transform.rotation = new Quaternion(-0.71f, 0f, 0f, 0.71f);
		// Six cannons sit in a row at height 2 and z -20, at x -9, -5, -1, 3, 7 and 11, 4 units
		// apart, though they are created out of that order. Each gets the same -90 degree turn
		// about x as the canister.
		GameObject c36 = (GameObject)Instantiate(this.m_Cannon, Vector3.zero, Quaternion.identity);
		c36.name = "Cannon";
		c36.transform.parent = b.transform;
		c36.transform.position = new Vector3(11f, 2f, -20.0f);
		c36.transform.rotation = new Quaternion(-0.71f, 0f, 0f, 0.71f);
		GameObject c37 = (GameObject)Instantiate(this.m_Cannon, Vector3.zero, Quaternion.identity);
		c37.name = "Cannon";
		c37.transform.parent = b.transform;
		c37.transform.position = new Vector3(-1f, 2f, -20.0f);
		c37.transform.rotation = new Quaternion(-0.71f, 0f, 0f, 0.71f);
		GameObject c38 = (GameObject)Instantiate(this.m_Cannon, Vector3.zero, Quaternion.identity);
		c38.name = "Cannon";
		c38.transform.parent = b.transform;
		c38.transform.position = new Vector3(7f, 2f, -20.0f);
		c38.transform.rotation = new Quaternion(-0.71f, 0f, 0f, 0.71f);
		GameObject c39 = (GameObject)Instantiate(this.m_Cannon, Vector3.zero, Quaternion.identity);
		c39.name = "Cannon";
		c39.transform.parent = b.transform;
		c39.transform.position = new Vector3(-9f, 2f, -20.0f);
		c39.transform.rotation = new Quaternion(-0.71f, 0f, 0f, 0.71f);
		GameObject c40 = (GameObject)Instantiate(this.m_Cannon, Vector3.zero, Quaternion.identity);
		c40.name = "Cannon";
		c40.transform.parent = b.transform;
		c40.transform.position = new Vector3(3f, 2f, -20.0f);
		c40.transform.rotation = new Quaternion(-0.71f, 0f, 0f, 0.71f);
		GameObject c41 = (GameObject)Instantiate(this.m_Cannon, Vector3.zero, Quaternion.identity);
		c41.name = "Cannon";
		c41.transform.parent = b.transform;
		c41.transform.position = new Vector3(-5f, 2f, -20.0f);
		c41.transform.rotation = new Quaternion(-0.71f, 0f, 0f, 0.71f);
		// Unity runs Awake on a component as soon as AddComponent is called on an active object.
		// So RollingController sees the values set below only from Start onward, not in Awake.
		RollingController d41 = b.AddComponent<RollingController>();
		d41.SpawnOffset = 44f;
		d41.MinSpeed = 4f;
		d41.MaxSpeed = 6f;
		// The root was created at the origin, and placing it there again keeps every child at the
		// offsets set above: the cage at x 18, the canister at x -23 and the cannons along z -20.
		b.transform.position = Vector3.zero;
		b.transform.rotation = Quaternion.identity;
		return b;
	}

}
