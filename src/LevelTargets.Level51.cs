/*
 * Builds one level's targets as a tree of prefab instances under a single empty root, and returns
 * that root. Each piece is instantiated at the origin, parented, then given a world position while
 * its parent still sits at the origin with no rotation. That makes every coordinate an offset from
 * the parent, and each parent is moved only after all its children are placed. The root holds one
 * cage (ten breakables in a pyramid, two bouncing devils and a caged penguin), two mirrored
 * canisters (each with six breakables and a revolving devil), eight cannons and a
 * RollingController.
 */
using UnityEngine;

public partial class LevelTargets : MonoBehaviour {
	/// <summary>
	/// Every GetComponent call below assumes the prefab carries that component; if it does not,
	/// GetComponent returns null and the next assignment throws a NullReferenceException.
	/// </summary>
	private GameObject InstantiateTarget_51() {
		// new GameObject() starts at the world origin with identity rotation, so world positions
		// given to children parented under it equal their local offsets.
		GameObject target = new GameObject();
		target.name = "Target";
		// Unity throws when assigning a tag that is not defined in the project's tag list, so
		// "Target" must exist there.
		target.tag = "Target";
		// The cage is named, parented and moved only after its contents are placed. Until then it
		// stays where Instantiate put it, at the origin with identity rotation, so the positions
		// set on its children become their offsets inside it.
		GameObject target_gameObject1 = (GameObject)Instantiate(m_Cage_1_5, Vector3.zero, Quaternion.identity);
		// The ten cage blocks form a pyramid on the plane z = 2. Going up, there are four at y = 5
		// (x = ±0.75, ±2.25), three at y = 7 (x = 0, ±1.5), two at y = 9 (x = ±0.75) and one at y
		// = 11 (x = 0). They are 1.5 apart across, and each row is shifted half a step.
		GameObject breakable_BR = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable_BR.name = "Breakable_BR";
		breakable_BR.transform.parent = target_gameObject1.transform;
		// Position must be set after the parent and before the cage moves. Once the cage is placed
		// at (0.5, 0, -2), this block ends at world (-1.75, 5, 0), because the cage's rotation
		// stays identity.
		breakable_BR.transform.position = new Vector3(-2.25f, 5f, 2f);
		Breakable breakable_BR_1 = breakable_BR.GetComponent<Breakable>();
		// All 22 breakables in this method receive the same m_Breakable_vfx_br value as their
		// BlockExplosion.
		breakable_BR_1.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_BR_gameObject1 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable_BR_gameObject1.name = "Breakable_BR";
		breakable_BR_gameObject1.transform.parent = target_gameObject1.transform;
		breakable_BR_gameObject1.transform.position = new Vector3(1.5f, 7f, 2f);
		Breakable breakable_BR_2 = breakable_BR_gameObject1.GetComponent<Breakable>();
		breakable_BR_2.BlockExplosion = m_Breakable_vfx_br;
		// The two devils mirror each other at x = ±1.25, z = 5, with identical settings. Each
		// starts at y = 1, the same value given as its MinHeight.
		GameObject bouncingDevil = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
		bouncingDevil.name = "BouncingDevil";
		bouncingDevil.transform.parent = target_gameObject1.transform;
		bouncingDevil.transform.position = new Vector3(1.25f, 1f, 5f);
		BouncingDevil bouncingDevil_1 = bouncingDevil.GetComponent<BouncingDevil>();
		bouncingDevil_1.Speed = -2f;
		bouncingDevil_1.MinHeight = 1f;
		bouncingDevil_1.MaxHeight = 14f;
		GameObject bouncingDevil_gameObject1 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
		bouncingDevil_gameObject1.name = "BouncingDevil";
		bouncingDevil_gameObject1.transform.parent = target_gameObject1.transform;
		bouncingDevil_gameObject1.transform.position = new Vector3(-1.25f, 1f, 5f);
		BouncingDevil bouncingDevil_2 = bouncingDevil_gameObject1.GetComponent<BouncingDevil>();
		bouncingDevil_2.Speed = -2f;
		bouncingDevil_2.MinHeight = 1f;
		bouncingDevil_2.MaxHeight = 14f;
		GameObject breakable_BR_gameObject2 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable_BR_gameObject2.name = "Breakable_BR";
		breakable_BR_gameObject2.transform.parent = target_gameObject1.transform;
		breakable_BR_gameObject2.transform.position = new Vector3(-0.75f, 9f, 2f);
		Breakable breakable_BR_3 = breakable_BR_gameObject2.GetComponent<Breakable>();
		breakable_BR_3.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_BR_gameObject3 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable_BR_gameObject3.name = "Breakable_BR";
		breakable_BR_gameObject3.transform.parent = target_gameObject1.transform;
		breakable_BR_gameObject3.transform.position = new Vector3(2.25f, 5f, 2f);
		Breakable breakable_BR_4 = breakable_BR_gameObject3.GetComponent<Breakable>();
		breakable_BR_4.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_BR_gameObject4 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable_BR_gameObject4.name = "Breakable_BR";
		breakable_BR_gameObject4.transform.parent = target_gameObject1.transform;
		breakable_BR_gameObject4.transform.position = new Vector3(0.75f, 5f, 2f);
		Breakable breakable_BR_5 = breakable_BR_gameObject4.GetComponent<Breakable>();
		breakable_BR_5.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_BR_gameObject5 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable_BR_gameObject5.name = "Breakable_BR";
		breakable_BR_gameObject5.transform.parent = target_gameObject1.transform;
		breakable_BR_gameObject5.transform.position = new Vector3(0.75f, 9f, 2f);
		Breakable breakable_BR_6 = breakable_BR_gameObject5.GetComponent<Breakable>();
		breakable_BR_6.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_BR_gameObject6 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable_BR_gameObject6.name = "Breakable_BR";
		breakable_BR_gameObject6.transform.parent = target_gameObject1.transform;
		breakable_BR_gameObject6.transform.position = new Vector3(0f, 7f, 2f);
		Breakable breakable_BR_7 = breakable_BR_gameObject6.GetComponent<Breakable>();
		breakable_BR_7.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_BR_gameObject7 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable_BR_gameObject7.name = "Breakable_BR";
		breakable_BR_gameObject7.transform.parent = target_gameObject1.transform;
		breakable_BR_gameObject7.transform.position = new Vector3(-0.75f, 5f, 2f);
		Breakable breakable_BR_8 = breakable_BR_gameObject7.GetComponent<Breakable>();
		breakable_BR_8.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_BR_gameObject8 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable_BR_gameObject8.name = "Breakable_BR";
		breakable_BR_gameObject8.transform.parent = target_gameObject1.transform;
		breakable_BR_gameObject8.transform.position = new Vector3(0f, 11f, 2f);
		Breakable breakable_BR_9 = breakable_BR_gameObject8.GetComponent<Breakable>();
		breakable_BR_9.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_BR_gameObject9 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable_BR_gameObject9.name = "Breakable_BR";
		breakable_BR_gameObject9.transform.parent = target_gameObject1.transform;
		breakable_BR_gameObject9.transform.position = new Vector3(-1.5f, 7f, 2f);
		Breakable breakable_BR_10 = breakable_BR_gameObject9.GetComponent<Breakable>();
		breakable_BR_10.BlockExplosion = m_Breakable_vfx_br;
		// The caged object sits at z = 1.5, just in front of the block pyramid at z = 2, and has
		// no component configured here.
		GameObject cagedObject = (GameObject)Instantiate(m_PenguinI, Vector3.zero, Quaternion.identity);
		cagedObject.name = "CagedObject";
		cagedObject.transform.parent = target_gameObject1.transform;
		cagedObject.transform.position = new Vector3(0f, 1f, 1.5f);
		// Moving the cage only now carries all 13 children with it unchanged: 10 blocks, 2 devils
		// and the penguin. Moving it earlier would make the child positions above land at those
		// exact world points instead of relative to the cage.
		target_gameObject1.name = "Cage";
		target_gameObject1.transform.parent = target.transform;
		// The root is still at the origin with identity rotation, so this world position is also
		// the cage's local offset under the root.
		target_gameObject1.transform.position = new Vector3(0.5f, 0f, -2f);
		// The canister's children are laid out in its own frame before it is rotated. Six blocks
		// form a triangle on the plane y = -2: three at z = 5 (x = 0, ±1.5), two at z = 7 (x =
		// ±0.75) and one at z = 9. The revolving devil sits at z = 6.
		GameObject canister = (GameObject)Instantiate(m_Canister_1_0, Vector3.zero, Quaternion.identity);
		GameObject breakable_BR_gameObject12 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable_BR_gameObject12.name = "Breakable_BR";
		breakable_BR_gameObject12.transform.parent = canister.transform;
		breakable_BR_gameObject12.transform.position = new Vector3(1.5f, -2f, 5f);
		// (0.71, 0, 0, 0.71) is close to a 90 degree turn about X, since sin 45° ≈ cos 45° ≈
		// 0.707. The same rotation is given to every canister child, the revolving devil included.
		breakable_BR_gameObject12.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable breakable_BR_11 = breakable_BR_gameObject12.GetComponent<Breakable>();
		breakable_BR_11.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_BR_gameObject13 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable_BR_gameObject13.name = "Breakable_BR";
		breakable_BR_gameObject13.transform.parent = canister.transform;
		breakable_BR_gameObject13.transform.position = new Vector3(0.75f, -2f, 7f);
		breakable_BR_gameObject13.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable breakable_BR_12 = breakable_BR_gameObject13.GetComponent<Breakable>();
		breakable_BR_12.BlockExplosion = m_Breakable_vfx_br;
		GameObject revolvingDevil = (GameObject)Instantiate(m_RevolvingDevil, Vector3.zero, Quaternion.identity);
		revolvingDevil.name = "RevolvingDevil";
		revolvingDevil.transform.parent = canister.transform;
		revolvingDevil.transform.position = new Vector3(0f, 0f, 6f);
		revolvingDevil.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		RevolvingDevil revolvingDevil_1 = revolvingDevil.GetComponent<RevolvingDevil>();
		revolvingDevil_1.Angle = 0f;
		revolvingDevil_1.Speed = 100f;
		revolvingDevil_1.Radii1 = 2.47f;
		revolvingDevil_1.Radii2 = 1.41f;
		// Center shares the y = -2 of the surrounding blocks and the z = 6 of the devil's own
		// position. Nothing in this method updates it when the canister is later moved and
		// rotated.
		revolvingDevil_1.Center = new Vector3(0f, -2f, 6f);
		GameObject breakable_BR_gameObject14 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable_BR_gameObject14.name = "Breakable_BR";
		breakable_BR_gameObject14.transform.parent = canister.transform;
		breakable_BR_gameObject14.transform.position = new Vector3(-0.75f, -2f, 7f);
		breakable_BR_gameObject14.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable breakable_BR_13 = breakable_BR_gameObject14.GetComponent<Breakable>();
		breakable_BR_13.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_BR_gameObject15 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable_BR_gameObject15.name = "Breakable_BR";
		breakable_BR_gameObject15.transform.parent = canister.transform;
		breakable_BR_gameObject15.transform.position = new Vector3(0f, -2f, 5f);
		breakable_BR_gameObject15.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable breakable_BR_14 = breakable_BR_gameObject15.GetComponent<Breakable>();
		breakable_BR_14.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_BR_gameObject16 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable_BR_gameObject16.name = "Breakable_BR";
		breakable_BR_gameObject16.transform.parent = canister.transform;
		breakable_BR_gameObject16.transform.position = new Vector3(0f, -2f, 9f);
		breakable_BR_gameObject16.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable breakable_BR_15 = breakable_BR_gameObject16.GetComponent<Breakable>();
		breakable_BR_15.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_BR_gameObject17 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable_BR_gameObject17.name = "Breakable_BR";
		breakable_BR_gameObject17.transform.parent = canister.transform;
		breakable_BR_gameObject17.transform.position = new Vector3(-1.5f, -2f, 5f);
		breakable_BR_gameObject17.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable breakable_BR_16 = breakable_BR_gameObject17.GetComponent<Breakable>();
		breakable_BR_16.BlockExplosion = m_Breakable_vfx_br;
		canister.name = "Canister";
		// The canister is parented first and then moved and rotated. Its seven children keep their
		// offsets and turn with it, so their final world positions depend on the rotation below.
		canister.transform.parent = target.transform;
		canister.transform.position = new Vector3(-13.25f, 0f, 0f);
		canister.transform.rotation = new Quaternion(-0.68f, 0.18f, 0.18f, 0.68f);
		// The second canister builds the same six block positions as the first, in a different
		// creation order, plus an identically configured revolving devil.
		GameObject canister_gameObject2 = (GameObject)Instantiate(m_Canister_1_0, Vector3.zero, Quaternion.identity);
		GameObject breakable_BR_gameObject18 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable_BR_gameObject18.name = "Breakable_BR";
		breakable_BR_gameObject18.transform.parent = canister_gameObject2.transform;
		breakable_BR_gameObject18.transform.position = new Vector3(1.5f, -2f, 5f);
		breakable_BR_gameObject18.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable breakable_BR_17 = breakable_BR_gameObject18.GetComponent<Breakable>();
		breakable_BR_17.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_BR_gameObject19 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable_BR_gameObject19.name = "Breakable_BR";
		breakable_BR_gameObject19.transform.parent = canister_gameObject2.transform;
		breakable_BR_gameObject19.transform.position = new Vector3(-1.5f, -2f, 5f);
		breakable_BR_gameObject19.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable breakable_BR_18 = breakable_BR_gameObject19.GetComponent<Breakable>();
		breakable_BR_18.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_BR_gameObject20 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable_BR_gameObject20.name = "Breakable_BR";
		breakable_BR_gameObject20.transform.parent = canister_gameObject2.transform;
		breakable_BR_gameObject20.transform.position = new Vector3(0.75f, -2f, 7f);
		breakable_BR_gameObject20.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable breakable_BR_19 = breakable_BR_gameObject20.GetComponent<Breakable>();
		breakable_BR_19.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_BR_gameObject21 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable_BR_gameObject21.name = "Breakable_BR";
		breakable_BR_gameObject21.transform.parent = canister_gameObject2.transform;
		breakable_BR_gameObject21.transform.position = new Vector3(0f, -2f, 9f);
		breakable_BR_gameObject21.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable breakable_BR_20 = breakable_BR_gameObject21.GetComponent<Breakable>();
		breakable_BR_20.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_BR_gameObject22 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable_BR_gameObject22.name = "Breakable_BR";
		breakable_BR_gameObject22.transform.parent = canister_gameObject2.transform;
		breakable_BR_gameObject22.transform.position = new Vector3(0f, -2f, 5f);
		breakable_BR_gameObject22.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable breakable_BR_21 = breakable_BR_gameObject22.GetComponent<Breakable>();
		breakable_BR_21.BlockExplosion = m_Breakable_vfx_br;
		GameObject breakable_BR_gameObject23 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable_BR_gameObject23.name = "Breakable_BR";
		breakable_BR_gameObject23.transform.parent = canister_gameObject2.transform;
		breakable_BR_gameObject23.transform.position = new Vector3(-0.75f, -2f, 7f);
		breakable_BR_gameObject23.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		Breakable breakable_BR_22 = breakable_BR_gameObject23.GetComponent<Breakable>();
		breakable_BR_22.BlockExplosion = m_Breakable_vfx_br;
		GameObject revolvingDevil_gameObject2 = (GameObject)Instantiate(m_RevolvingDevil, Vector3.zero, Quaternion.identity);
		revolvingDevil_gameObject2.name = "RevolvingDevil";
		revolvingDevil_gameObject2.transform.parent = canister_gameObject2.transform;
		revolvingDevil_gameObject2.transform.position = new Vector3(0f, 0f, 6f);
		revolvingDevil_gameObject2.transform.rotation = new Quaternion(0.71f, 0f, 0f, 0.71f);
		RevolvingDevil revolvingDevil_2 = revolvingDevil_gameObject2.GetComponent<RevolvingDevil>();
		revolvingDevil_2.Angle = 0f;
		revolvingDevil_2.Speed = 100f;
		revolvingDevil_2.Radii1 = 2.47f;
		revolvingDevil_2.Radii2 = 1.41f;
		revolvingDevil_2.Center = new Vector3(0f, -2f, 6f);
		canister_gameObject2.name = "Canister";
		canister_gameObject2.transform.parent = target.transform;
		canister_gameObject2.transform.position = new Vector3(13.25f, 0f, 0f);
		// This is the first canister reflected across the plane x = 0. The reflection negates x in
		// the position and the y and z parts of the rotation, turning (-13.25, 0, 0) with (-0.68,
		// 0.18, 0.18, 0.68) into these values.
		canister_gameObject2.transform.rotation = new Quaternion(-0.68f, -0.18f, -0.18f, 0.68f);
		// Four cannons sit at x = ±20, at z = 8 and z = 3, and the left and right ones use
		// mirrored rotations. The other four sit at z = -2 (x = 9, 6, -8.5, -5.5) and share the
		// (-0.71, 0, 0, 0.71) rotation, about -90 degrees around X. No cannon component is
		// configured here.
		GameObject cannon = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		cannon.name = "Cannon";
		cannon.transform.parent = target.transform;
		cannon.transform.position = new Vector3(-20f, 2f, 8f);
		cannon.transform.rotation = new Quaternion(-0.67f, 0.22f, 0.22f, 0.67f);
		GameObject cannon_gameObject2 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		cannon_gameObject2.name = "Cannon";
		cannon_gameObject2.transform.parent = target.transform;
		cannon_gameObject2.transform.position = new Vector3(20f, 2f, 3f);
		cannon_gameObject2.transform.rotation = new Quaternion(-0.67f, -0.22f, -0.22f, 0.67f);
		GameObject cannon_gameObject3 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		cannon_gameObject3.name = "Cannon";
		cannon_gameObject3.transform.parent = target.transform;
		cannon_gameObject3.transform.position = new Vector3(-20f, 2f, 3f);
		cannon_gameObject3.transform.rotation = new Quaternion(-0.67f, 0.22f, 0.22f, 0.67f);
		GameObject cannon_gameObject4 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		// Many siblings share a name such as "Cannon" or "Breakable_BR", so a name lookup under
		// the root such as Transform.Find returns only one of them.
		cannon_gameObject4.name = "Cannon";
		cannon_gameObject4.transform.parent = target.transform;
		cannon_gameObject4.transform.position = new Vector3(9f, 2f, -2f);
		cannon_gameObject4.transform.rotation = new Quaternion(-0.71f, 0f, 0f, 0.71f);
		GameObject cannon_gameObject5 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		cannon_gameObject5.name = "Cannon";
		cannon_gameObject5.transform.parent = target.transform;
		cannon_gameObject5.transform.position = new Vector3(6f, 2f, -2f);
		cannon_gameObject5.transform.rotation = new Quaternion(-0.71f, 0f, 0f, 0.71f);
		GameObject cannon_gameObject6 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		cannon_gameObject6.name = "Cannon";
		cannon_gameObject6.transform.parent = target.transform;
		cannon_gameObject6.transform.position = new Vector3(20f, 2f, 8f);
		cannon_gameObject6.transform.rotation = new Quaternion(-0.67f, -0.22f, -0.22f, 0.67f);
		GameObject cannon_gameObject7 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		cannon_gameObject7.name = "Cannon";
		cannon_gameObject7.transform.parent = target.transform;
		cannon_gameObject7.transform.position = new Vector3(-8.5f, 2f, -2f);
		cannon_gameObject7.transform.rotation = new Quaternion(-0.71f, 0f, 0f, 0.71f);
		GameObject cannon_gameObject8 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		cannon_gameObject8.name = "Cannon";
		cannon_gameObject8.transform.parent = target.transform;
		cannon_gameObject8.transform.position = new Vector3(-5.5f, 2f, -2f);
		cannon_gameObject8.transform.rotation = new Quaternion(-0.71f, 0f, 0f, 0.71f);
		// When the root is active, AddComponent runs the new component's Awake at once, before the
		// three values below are assigned. Any of RollingController's own setup that reads them
		// must happen later, for example in Start. The same holds for the Awake of components on
		// the prefabs instantiated above.
		RollingController rollingController = target.AddComponent<RollingController>();
		rollingController.SpawnOffset = 20f;
		rollingController.MinSpeed = 2f;
		rollingController.MaxSpeed = 4f;
		// The root already sits at the origin with identity rotation, so these lines restate that
		// pose. All child offsets above were computed against it.
		target.transform.position = Vector3.zero;
		target.transform.rotation = Quaternion.identity;
		
		// Only the root is returned; the cage, canisters and cannons are reached through its
		// children.
		return target;
	}
}
