/*
 * Builds the playfield for levels 31 and 32 in code, and each method returns a new root object
 * named and tagged "Target". Both methods follow the same pattern for every piece: instantiate a
 * prefab at the origin, name it, parent it under a container, then set its world position. For
 * scripted pieces they also fetch the component and fill in its tuning values. Level 31 fills one
 * cage with breakable blocks, three BouncingDevil pieces and a caged penguin, while level 32 puts
 * two BlockerController groups of candy sticks beside a cage laid out in a similar way. Children
 * are positioned while their container still sits at the origin, so the coordinates written here
 * are offsets from the container until it is moved.
 */
using UnityEngine;
using SuperSplines;

public partial class LevelTargets : MonoBehaviour {

	/// <summary>
	/// Lays out level 31 as one cage with sixteen Breakable blocks in a stepped pattern. Columns x
	/// = ±4 hold four BR blocks each, at y 5, 7, 9 and 11. Columns x = ±2 hold three TL blocks
	/// each, at y 5, 7 and 9. Column x = 0 holds two TR blocks, at y 5 and 7.
	/// </summary>
	private GameObject InstantiateTarget_31() {

		GameObject target = new GameObject();
		target.name = "Target";
		// Unity throws when a tag isn't defined in the project's tag list, so "Target" has to
		// exist there.
		target.tag = "Target";

		// SETUP Cage
		#region Cage
		GameObject cage = (GameObject)Instantiate (m_Cage_1_5, Vector3.zero, Quaternion.identity);
		// Spawn BouncingDevil
		GameObject bouncingDevil1 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
		// Every devil gets the same name, so the name alone does not tell the instances apart.
		bouncingDevil1.name = "BouncingDevil";
		// Assigning transform.parent keeps the world position, and the line after it sets a world
		// position. With the cage at the origin, (0, 8, 5) is the devil's offset from the cage
		// pivot, and the devil follows the cage if the cage moves later.
		bouncingDevil1.transform.parent = cage.transform;
		bouncingDevil1.transform.position = new Vector3(0f, 8.0f, 5f);
		BouncingDevil bouncingDevilScript1 = bouncingDevil1.GetComponent<BouncingDevil>();
		// Start height is paired with the sign of Speed. This devil starts at y = 8, equal to
		// MaxHeight, with a negative Speed. The two devils that start at y = 3, equal to
		// MinHeight, get +6.
		bouncingDevilScript1.Speed = -6f;
		bouncingDevilScript1.MinHeight = 3f;
		bouncingDevilScript1.MaxHeight = 8f;
		// Spawn BouncingDevil bottom right
		GameObject bouncingDevil2 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
		bouncingDevil2.name = "BouncingDevil";
		bouncingDevil2.transform.parent = cage.transform;
		bouncingDevil2.transform.position = new Vector3(3f, 3f, 5f);
		BouncingDevil bouncingDevilScript2 = bouncingDevil2.GetComponent<BouncingDevil>();
		bouncingDevilScript2.Speed = 6f;
		bouncingDevilScript2.MinHeight = 3f;
		bouncingDevilScript2.MaxHeight = 8f;
		
		
		// Breakables
		
		// Bottom right
		GameObject breakable1 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		// For each block the name suffix, the prefab and the explosion effect agree: BR uses
		// m_Breakable_br with m_Breakable_vfx_br, and TL and TR follow the same rule. Keep all
		// three in step when changing a block's type.
		breakable1.name = "Breakable_BR";
		breakable1.transform.parent = cage.transform;
		// Blocks sit at z = 2, between the caged object at z = 1.5 and the devils at z = 5.
		breakable1.transform.position = new Vector3(4f, 5f, 2f);
		// If the prefab lacks a Breakable component, GetComponent returns null and the next line
		// throws a NullReferenceException. The build then stops part-way, and the objects made so
		// far stay in the scene.
		Breakable breakableScript1 = breakable1.GetComponent<Breakable>();
		breakableScript1.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable2 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable2.name = "Breakable_BR";
		breakable2.transform.parent = cage.transform;
		breakable2.transform.position = new Vector3(-4f, 11f, 2f);
		Breakable breakableScript2 = breakable2.GetComponent<Breakable>();
		breakableScript2.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable3 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable3.name = "Breakable_BR";
		breakable3.transform.parent = cage.transform;
		breakable3.transform.position = new Vector3(-4f, 9f, 2f);
		Breakable breakableScript3 = breakable3.GetComponent<Breakable>();
		breakableScript3.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable4 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable4.name = "Breakable_BR";
		breakable4.transform.parent = cage.transform;
		breakable4.transform.position = new Vector3(4f, 11f, 2f);
		Breakable breakableScript4 = breakable4.GetComponent<Breakable>();
		breakableScript4.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable5 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable5.name = "Breakable_BR";
		breakable5.transform.parent = cage.transform;
		breakable5.transform.position = new Vector3(-4f, 5f, 2f);
		Breakable breakableScript5 = breakable5.GetComponent<Breakable>();
		breakableScript5.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable6 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable6.name = "Breakable_BR";
		breakable6.transform.parent = cage.transform;
		breakable6.transform.position = new Vector3(4f, 9f, 2f);
		Breakable breakableScript6 = breakable6.GetComponent<Breakable>();
		breakableScript6.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable7 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable7.name = "Breakable_BR";
		breakable7.transform.parent = cage.transform;
		breakable7.transform.position = new Vector3(-4f, 7f, 2f);
		Breakable breakableScript7 = breakable7.GetComponent<Breakable>();
		breakableScript7.BlockExplosion = m_Breakable_vfx_br;	
		
		// Top left
		GameObject breakable8 = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		// The TL blocks fill the inner columns x = ±2, which are one row shorter than the outer BR
		// columns.
		breakable8.name = "Breakable_TL";
		breakable8.transform.parent = cage.transform;
		breakable8.transform.position = new Vector3(2f, 7f, 2f);
		Breakable breakableScript8 = breakable8.GetComponent<Breakable>();
		breakableScript8.BlockExplosion = m_Breakable_vfx_tl;
		
		GameObject breakable9 = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		breakable9.name = "Breakable_TL";
		breakable9.transform.parent = cage.transform;
		breakable9.transform.position = new Vector3(2f, 5f, 2f);
		Breakable breakableScript9 = breakable9.GetComponent<Breakable>();
		breakableScript9.BlockExplosion = m_Breakable_vfx_tl;
		
		GameObject breakable10 = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		breakable10.name = "Breakable_TL";
		breakable10.transform.parent = cage.transform;
		breakable10.transform.position = new Vector3(-2f, 7f, 2f);
		Breakable breakableScript10 = breakable10.GetComponent<Breakable>();
		breakableScript10.BlockExplosion = m_Breakable_vfx_tl;
		
		GameObject breakable11 = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		breakable11.name = "Breakable_TL";
		breakable11.transform.parent = cage.transform;
		breakable11.transform.position = new Vector3(-2f, 5f, 2f);
		Breakable breakableScript11 = breakable11.GetComponent<Breakable>();
		breakableScript11.BlockExplosion = m_Breakable_vfx_tl;
		
		GameObject breakable12 = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		breakable12.name = "Breakable_TL";
		breakable12.transform.parent = cage.transform;
		breakable12.transform.position = new Vector3(2f, 9f, 2f);
		Breakable breakableScript12 = breakable12.GetComponent<Breakable>();
		breakableScript12.BlockExplosion = m_Breakable_vfx_tl;
		
		// Top right
		GameObject breakable13 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		// The two TR blocks form the centre column, directly above the caged object's x = 0.
		breakable13.name = "Breakable_TR";
		breakable13.transform.parent = cage.transform;
		breakable13.transform.position = new Vector3(0f, 5f, 2f);
		Breakable breakableScript13 = breakable13.GetComponent<Breakable>();
		breakableScript13.BlockExplosion = m_Breakable_vfx_tr;
		
		GameObject breakable14 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		breakable14.name = "Breakable_TR";
		breakable14.transform.parent = cage.transform;
		breakable14.transform.position = new Vector3(0f, 7f, 2f);
		Breakable breakableScript14 = breakable14.GetComponent<Breakable>();
		breakableScript14.BlockExplosion = m_Breakable_vfx_tr;
		
		// SETUP CagedObject
		GameObject cagedObject = (GameObject)Instantiate(m_PenguinE, Vector3.zero, Quaternion.identity);
		// The penguin sits at (0, 0.5, 1.5), below the centre column and at a lower z than every
		// block.
		cagedObject.name = "CagedObject";
		cagedObject.transform.parent = cage.transform;
		cagedObject.transform.position = new Vector3(0f, 0.5f, 1.5f);
		
		// SETUP BouncingDevil
		GameObject bouncingDevil3 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
		// This third devil mirrors the second across x = 0, at (-3, 3, 5) against (3, 3, 5), with
		// the same Speed and height range.
		bouncingDevil3.name = "BouncingDevil";
		bouncingDevil3.transform.parent = cage.transform;
		bouncingDevil3.transform.position = new Vector3(-3f, 3f, 5f);
		BouncingDevil bouncingDevilScript3 = bouncingDevil3.GetComponent<BouncingDevil>();
		bouncingDevilScript3.Speed = 6f;
		bouncingDevilScript3.MinHeight = 3f;
		bouncingDevilScript3.MaxHeight = 8f;

		// This block completes the x = 4 BR column at y = 7. The next one completes the x = -2 TL
		// column at y = 9. Without them, each of those columns would have a gap.
		GameObject breakable15 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable15.name = "Breakable_BR";
		breakable15.transform.parent = cage.transform;
		breakable15.transform.position = new Vector3(4f, 7f, 2f);
		Breakable breakableScript15 = breakable15.GetComponent<Breakable>();
		breakableScript15.BlockExplosion = m_Breakable_vfx_br;

		GameObject breakable16 = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		breakable16.name = "Breakable_TL";
		breakable16.transform.parent = cage.transform;
		breakable16.transform.position = new Vector3(-2f, 9f, 2f);
		Breakable breakableScript16 = breakable16.GetComponent<Breakable>();
		breakableScript16.BlockExplosion = m_Breakable_vfx_tl;
			

		#endregion
		
		// The cage is named and attached only after all its children exist. Parenting while the
		// root is at the origin leaves the cage and its contents where they were placed.
		cage.name = "Cage";
		cage.transform.parent = target.transform;
		
		// The root was created at the origin and nothing moved it, so these lines only confirm
		// that pose. Changing them would shift or turn the whole level, cage included.
		target.transform.position = Vector3.zero;
		target.transform.rotation = Quaternion.identity;
		
		return target;
	}

	/// <summary>
	/// Lays out level 32 from two candy-stick blocker groups at z = 9.5 and z = 10.5 and a cage
	/// with two devils, twelve Breakable blocks and the caged penguin. The cage is moved two units
	/// toward negative z at the end.
	/// </summary>
	private GameObject InstantiateTarget_32(){
		
		GameObject target = new GameObject();
		target.name = "Target";
		target.tag = "Target";
		
		// SETUP Blockers
		GameObject blockers1 = new GameObject();
		// The sticks are placed while blockers1 is still at the origin, so (-4, 75, 0) and (4, 75,
		// 0) become offsets of ±4 on x from the group's pivot.
		GameObject candyStick1 = (GameObject)Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity);
		candyStick1.name = "CandyStick";
		candyStick1.transform.parent = blockers1.transform;
		candyStick1.transform.position = new Vector3(-4f, 75f, 0f);
		GameObject candyStick2 = (GameObject)Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity);
		candyStick2.name = "CandyStick";
		candyStick2.transform.parent = blockers1.transform;
		candyStick2.transform.position = new Vector3(4f, 75f, 0f);
		
		blockers1.name = "Blockers";
		blockers1.transform.parent = target.transform;
		// Moving the group carries both sticks with it: with the group at (-8, 0, 9.5) they end at
		// world (-12, 75, 9.5) and (-4, 75, 9.5).
		blockers1.transform.position = new Vector3(-8f, 0f, 9.5f);
		// The controller is added here rather than coming from a prefab. Min and Max span x from
		// -8 to 8 at the group's own z of 9.5, and the group starts at x = -8, the Min end.
		BlockerController blockerController = blockers1.AddComponent<BlockerController>();
		blockerController.Min = new Vector3(-8f, 0f, 9.5f);
		blockerController.Max = new Vector3(8f, 0f, 9.5f);
		blockerController.Speed = 3f;
		
		// The second group copies the first, with these differences: sticks listed in reverse
		// order, z one unit larger at 10.5, start at x = 8 (the Max end), and Speed -3 instead of
		// 3.
		GameObject blockers2 = new GameObject();
		GameObject candyStick3 = (GameObject)Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity);
		candyStick3.name = "CandyStick";
		candyStick3.transform.parent = blockers2.transform;
		candyStick3.transform.position = new Vector3(4f, 75f, 0f);
		GameObject candyStick4 = (GameObject)Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity);
		candyStick4.name = "CandyStick";
		candyStick4.transform.parent = blockers2.transform;
		candyStick4.transform.position = new Vector3(-4f, 75f, 0f);
		
		blockers2.name = "Blockers";
		blockers2.transform.parent = target.transform;
		// Traced through: with the group at (8, 0, 10.5), its sticks land at world (12, 75, 10.5)
		// and (4, 75, 10.5).
		blockers2.transform.position = new Vector3(8f, 0f, 10.5f);
		BlockerController blockerController2 = blockers2.AddComponent<BlockerController>();
		blockerController2.Min = new Vector3(-8f, 0f, 10.5f);
		blockerController2.Max = new Vector3(8f, 0f, 10.5f);
		blockerController2.Speed = -3f;
		
		// SETUP REMAINING BLOCKERS
		// Spawn BouncingDevil
		GameObject cage = (GameObject)Instantiate(m_Cage_1_5, Vector3.zero, Quaternion.identity);
		// Like the blockers, everything in this cage is placed while the cage is at the origin,
		// then shifted together when the cage is moved at the end.
		GameObject bouncingDevil = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
		bouncingDevil.name = "BouncingDevil";
		bouncingDevil.transform.parent = cage.transform;
		// Both devils start at y = 8, equal to MaxHeight, at x = -2.25 and 2.25. They have Speed
		// -3 and a height range of 2 to 8, against ±6 and 3 to 8 in level 31.
		bouncingDevil.transform.position = new Vector3(-2.25f, 8f, 5f);
		BouncingDevil bouncingDevil1 = bouncingDevil.GetComponent<BouncingDevil>();
		bouncingDevil1.Speed = -3f;
		bouncingDevil1.MinHeight = 2f;
		bouncingDevil1.MaxHeight = 8f;
		// Spawn breakables
		GameObject breakable1 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable1.name = "Breakable_BR";
		breakable1.transform.parent = cage.transform;
		// The blocks are symmetric about x = 0. The y = 7 row holds four BR blocks at x = ±1.5 and
		// ±3. The y = 5 row runs from x = -3.75 to 3.75 at a spacing of 1.5, as TR, BR, TR, TR,
		// BR, TR. One TR block sits at y = 9 above each devil.
		breakable1.transform.position = new Vector3(-3f, 7f, 2f);
		Breakable breakable1Script = breakable1.GetComponent<Breakable>();
		breakable1Script.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable2 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable2.name = "Breakable_BR";
		breakable2.transform.parent = cage.transform;
		breakable2.transform.position = new Vector3(1.5f, 7f, 2f);
		Breakable breakable2Script = breakable2.GetComponent<Breakable>();
		breakable2Script.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable3 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable3.name = "Breakable_BR";
		breakable3.transform.parent = cage.transform;
		breakable3.transform.position = new Vector3(2.25f, 5f, 2f);
		Breakable breakable3Script = breakable3.GetComponent<Breakable>();
		breakable3Script.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable4 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable4.name = "Breakable_BR";
		breakable4.transform.parent = cage.transform;
		breakable4.transform.position = new Vector3(3f, 7f, 2f);
		Breakable breakable4Script = breakable4.GetComponent<Breakable>();
		breakable4Script.BlockExplosion = m_Breakable_vfx_br;
		
		// From here the TR blocks pair m_Breakable_tr with m_Breakable_vfx_tr, just as the BR
		// blocks pair with the _br effect.
		GameObject breakable5 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		breakable5.name = "Breakable_TR";
		breakable5.transform.parent = cage.transform;
		breakable5.transform.position = new Vector3(2.25f, 9f, 2f);
		Breakable breakable5Script = breakable5.GetComponent<Breakable>();
		breakable5Script.BlockExplosion = m_Breakable_vfx_tr;
		
		GameObject breakable6 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		breakable6.name = "Breakable_TR";
		breakable6.transform.parent = cage.transform;
		breakable6.transform.position = new Vector3(3.75f, 5f, 2f);
		Breakable breakable6Script = breakable6.GetComponent<Breakable>();
		breakable6Script.BlockExplosion = m_Breakable_vfx_tr;
		
		GameObject breakable7 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		breakable7.name = "Breakable_TR";
		breakable7.transform.parent = cage.transform;
		breakable7.transform.position = new Vector3(-3.75f, 5f, 2f);
		Breakable breakable7Script = breakable7.GetComponent<Breakable>();
		breakable7Script.BlockExplosion = m_Breakable_vfx_tr;
		
		// Spawn CagedObject
		GameObject cagedObject = (GameObject)Instantiate(m_PenguinE, Vector3.zero, Quaternion.identity);
		// The penguin gets the same coordinates as in level 31, but because the cage moves
		// afterwards it ends up at world (0, 0.5, -0.5).
		cagedObject.name = "CagedObject";
		cagedObject.transform.parent = cage.transform;
		cagedObject.transform.position = new Vector3(0f, 0.5f, 1.5f);
		
		// Spawn BouncingDevil
		GameObject bouncingDevil2 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
		bouncingDevil2.name = "BouncingDevil";
		bouncingDevil2.transform.parent = cage.transform;
		bouncingDevil2.transform.position = new Vector3(2.25f, 8f, 5f);
		BouncingDevil bouncingDevil2Script = bouncingDevil2.GetComponent<BouncingDevil>();
		bouncingDevil2Script.Speed = -3f;
		bouncingDevil2Script.MinHeight = 2f;
		bouncingDevil2Script.MaxHeight = 8f;
		// Spawn breakables
		GameObject breakable8 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		// This block is the left-hand mirror of breakable3 at (2.25, 5, 2).
		breakable8.name = "Breakable_BR";
		breakable8.transform.parent = cage.transform;
		breakable8.transform.position = new Vector3(-2.25f, 5f, 2f);
		Breakable breakable1Script8 = breakable8.GetComponent<Breakable>();
		breakable1Script8.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject breakable9 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		breakable9.name = "Breakable_BR";
		breakable9.transform.parent = cage.transform;
		breakable9.transform.position = new Vector3(-1.5f, 7f, 2f);
		Breakable breakable2Script9 = breakable9.GetComponent<Breakable>();
		breakable2Script9.BlockExplosion = m_Breakable_vfx_br;
		
		// Together with breakable12 at x = -0.75, this block fills the two centre slots of the y =
		// 5 row.
		GameObject breakable10 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		breakable10.name = "Breakable_TR";
		breakable10.transform.parent = cage.transform;
		breakable10.transform.position = new Vector3(0.75f, 5f, 2f);
		Breakable breakable4Script10 = breakable10.GetComponent<Breakable>();
		breakable4Script10.BlockExplosion = m_Breakable_vfx_tr;
		
		GameObject breakable11 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		breakable11.name = "Breakable_TR";
		breakable11.transform.parent = cage.transform;
		breakable11.transform.position = new Vector3(-2.25f, 9f, 2f);
		Breakable breakable5Script11 = breakable11.GetComponent<Breakable>();
		breakable5Script11.BlockExplosion = m_Breakable_vfx_tr;
		
		GameObject breakable12 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		breakable12.name = "Breakable_TR";
		breakable12.transform.parent = cage.transform;
		breakable12.transform.position = new Vector3(-0.75f, 5f, 2f);
		Breakable breakable7Script12 = breakable12.GetComponent<Breakable>();
		breakable7Script12.BlockExplosion = m_Breakable_vfx_tr;

		// Setup cage
		cage.name = "Cage";
		// Parenting while the root is at the origin keeps the cage in place. The next line then
		// moves it, and every child placed above moves by the same (0, 0, -2).
		cage.transform.parent = target.transform;
		// The order matters here. The children got world positions while the cage was at the
		// origin, so moving the cage last shifts them all by -2 on z. For example, a block set at
		// (-3, 7, 2) ends at (-3, 7, 0). Moving the cage first would leave the children at the
		// unshifted coordinates.
		cage.transform.position = new Vector3(0f, 0f, -2f);
		
		// The root stays at the origin, so the positions of the blockers and the cage above are
		// also their final world positions.
		target.transform.position = Vector3.zero;
		target.transform.rotation = Quaternion.identity;
		
		// The caller gets only the root; the blockers and the cage are reached through its
		// children.
		return target;
	}
}
