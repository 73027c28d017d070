/*
 * Builds a complete target hierarchy in code and returns its root. The root is an empty object
 * tagged "Target" that holds three kinds of children: a cage, a canister and six cannons. The cage
 * contains rows of breakable blocks, one object from m_PenguinH and four revolving devils. The
 * canister contains four bouncing devils and eight more breakables, and the root also gets a
 * RollingController. Each piece is instantiated at the origin, parented, and then given a world
 * position while its parent still sits at the origin with identity rotation, so those coordinates
 * act as offsets; each container is moved and turned only after it is filled.
 */
using UnityEngine;

public partial class LevelTargets : MonoBehaviour
{
	/// <summary>
	/// Each call creates a fresh root and a full set of objects; nothing here reuses or destroys
	/// earlier ones. Every prefab field used below, such as m_Cage_1_5, m_Breakable_br, m_PenguinH,
	/// m_RevolvingDevil, m_Canister_1_0, m_BouncingDevil and m_Cannon, must be assigned. If one is
	/// null, Instantiate throws, and the objects already built stay in the scene as a partial
	/// hierarchy.
	/// </summary>
	GameObject InstantiateTarget_46()
	{
		// A new GameObject starts at the world origin with identity rotation, and the root is
		// never moved while children are added, so parenting to it never shifts anything.
		GameObject target = new GameObject ("Target");
		// The "Target" tag must exist in the project's tag list, or Unity throws when it is
		// assigned here.
		target.tag = "Target";

		// The cage stays unparented, at the origin and unrotated while it is filled, which is what
		// lets every child coordinate below be read as an offset from the cage.
		GameObject cage = (GameObject)Instantiate (m_Cage_1_5, Vector3.zero, Quaternion.identity);
		{
			// Every breakable follows the same four steps: instantiate at the origin, name, parent
			// to the cage, then set its world position. Because the cage has not moved yet, that
			// world position equals the child's local offset.
			GameObject breakableBR1 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakableBR1.name = "Breakable_BR";
			breakableBR1.transform.parent = cage.transform;
			// With the cage later moved by (0.5, 0, -5), this block ends at world (-1, 7, -3).
			breakableBR1.transform.position = new Vector3 (-1.5f, 7.00f, 2.00f);
			// GetComponent returns null if the prefab lacks a Breakable, and the next line would
			// then throw, so the BR prefab must carry that component.
			Breakable breakableBR1Script = breakableBR1.GetComponent<Breakable>();
			// BR blocks get m_Breakable_vfx_br, the TL block gets m_Breakable_vfx_tl and TR blocks
			// get m_Breakable_vfx_tr, so a prefab and its effect are paired by hand.
			breakableBR1Script.BlockExplosion = m_Breakable_vfx_br;
		}
		{
			// The sixteen BR blocks in the cage form a stepped stack. There are ten at y = 5 from
			// x = -4.5 to 4.5 in unit steps, four at y = 7 from -1.5 to 1.5, and two at y = 9 at x
			// = -0.5 and 0.5. They are created out of coordinate order, so find a cell by its
			// position, not by the variable number.
			GameObject breakableBR2 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakableBR2.name = "Breakable_BR";
			breakableBR2.transform.parent = cage.transform;
			breakableBR2.transform.position = new Vector3 (-0.5f, 7.00f, 2.00f);
			Breakable breakableBR2Script = breakableBR2.GetComponent<Breakable>();
			breakableBR2Script.BlockExplosion = m_Breakable_vfx_br;
		}
		{
			GameObject breakableBR3 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakableBR3.name = "Breakable_BR";
			breakableBR3.transform.parent = cage.transform;
			breakableBR3.transform.position = new Vector3 (3.5f, 5.00f, 2.00f);
			// The component variable here is named breakableBR19, unlike its neighbours. It lives
			// only inside these braces, which is why the canister block can declare another
			// breakableBR19 without a clash; removing the braces would stop this compiling.
			Breakable breakableBR19 = breakableBR3.GetComponent<Breakable>();
			breakableBR19.BlockExplosion = m_Breakable_vfx_br;
		}
		{
			GameObject breakableBR4 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakableBR4.name = "Breakable_BR";
			breakableBR4.transform.parent = cage.transform;
			breakableBR4.transform.position = new Vector3 (-3.5f, 5.00f, 2.00f);
			Breakable breakableBR4Script = breakableBR4.GetComponent<Breakable>();
			breakableBR4Script.BlockExplosion = m_Breakable_vfx_br;
		}
		{
			GameObject breakableBR5 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakableBR5.name = "Breakable_BR";
			breakableBR5.transform.parent = cage.transform;
			breakableBR5.transform.position = new Vector3 (2.5f, 5.00f, 2.00f);
			Breakable breakableBR5Script = breakableBR5.GetComponent<Breakable>();
			breakableBR5Script.BlockExplosion = m_Breakable_vfx_br;
		}
		{
			GameObject breakableBR6 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakableBR6.name = "Breakable_BR";
			breakableBR6.transform.parent = cage.transform;
			breakableBR6.transform.position = new Vector3 (-2.5f, 5.00f, 2.00f);
			Breakable breakableBR6Script = breakableBR6.GetComponent<Breakable>();
			breakableBR6Script.BlockExplosion = m_Breakable_vfx_br;
		}
		{
			GameObject breakableBR7 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakableBR7.name = "Breakable_BR";
			breakableBR7.transform.parent = cage.transform;
			breakableBR7.transform.position = new Vector3 (-0.5f, 5.00f, 2.00f);
			Breakable breakableBR7Script = breakableBR7.GetComponent<Breakable>();
			breakableBR7Script.BlockExplosion = m_Breakable_vfx_br;
		}
		{
			GameObject breakableBR8 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakableBR8.name = "Breakable_BR";
			breakableBR8.transform.parent = cage.transform;
			breakableBR8.transform.position = new Vector3 (0.5f, 9.00f, 2.00f);
			Breakable breakableBR8Script = breakableBR8.GetComponent<Breakable>();
			breakableBR8Script.BlockExplosion = m_Breakable_vfx_br;
		}
		{
			GameObject breakableBR9 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakableBR9.name = "Breakable_BR";
			breakableBR9.transform.parent = cage.transform;
			breakableBR9.transform.position = new Vector3 (1.5f, 7.00f, 2.00f);
			Breakable breakableBR9Script = breakableBR9.GetComponent<Breakable>();
			breakableBR9Script.BlockExplosion = m_Breakable_vfx_br;
		}
		{
			GameObject breakableBR10 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakableBR10.name = "Breakable_BR";
			breakableBR10.transform.parent = cage.transform;
			breakableBR10.transform.position = new Vector3 (-0.5f, 9.00f, 2.00f);
			Breakable breakableBR10Script = breakableBR10.GetComponent<Breakable>();
			breakableBR10Script.BlockExplosion = m_Breakable_vfx_br;
		}
		{
			GameObject breakableBR11 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakableBR11.name = "Breakable_BR";
			breakableBR11.transform.parent = cage.transform;
			breakableBR11.transform.position = new Vector3 (0.5f, 7.00f, 2.00f);
			Breakable breakableBR11Script = breakableBR11.GetComponent<Breakable>();
			breakableBR11Script.BlockExplosion = m_Breakable_vfx_br;
		}
		{
			GameObject breakableBR12 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakableBR12.name = "Breakable_BR";
			breakableBR12.transform.parent = cage.transform;
			breakableBR12.transform.position = new Vector3 (-1.5f, 5.00f, 2.00f);
			Breakable breakableBR12Script = breakableBR12.GetComponent<Breakable>();
			breakableBR12Script.BlockExplosion = m_Breakable_vfx_br;
		}
		// The single TL block sits at (0, 11), above the top BR row at y = 9, and uses its own
		// prefab and effect.
		GameObject breakableTL = (GameObject)Instantiate (m_Breakable_tl, Vector3.zero, Quaternion.identity);
		breakableTL.name = "Breakable_TL";
		breakableTL.transform.parent = cage.transform;
		breakableTL.transform.position = new Vector3 (0.00f, 11.00f, 2.00f);
		Breakable breakableTLScript = breakableTL.GetComponent<Breakable>();
		breakableTLScript.BlockExplosion = m_Breakable_vfx_tl;
		// TR blocks form two columns at x = 4 and x = -4, each covering y = 7, 9, 11, 13 and 15.
		// That makes ten in all, counting the one created after the caged object, and they too
		// appear out of coordinate order.
		GameObject breakableTR1 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		breakableTR1.name = "Breakable_TR";
		breakableTR1.transform.parent = cage.transform;
		breakableTR1.transform.position = new Vector3 (4.00f, 15.00f, 2.00f);
		Breakable breakableTR1Script = breakableTR1.GetComponent<Breakable>();
		breakableTR1Script.BlockExplosion = m_Breakable_vfx_tr;
		GameObject breakableTR2 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		breakableTR2.name = "Breakable_TR";
		breakableTR2.transform.parent = cage.transform;
		breakableTR2.transform.position = new Vector3 (-4.00f, 11.00f, 2.00f);
		Breakable breakableTR2Script = breakableTR2.GetComponent<Breakable>();
		breakableTR2Script.BlockExplosion = m_Breakable_vfx_tr;
		GameObject breakableTR3 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		breakableTR3.name = "Breakable_TR";
		breakableTR3.transform.parent = cage.transform;
		breakableTR3.transform.position = new Vector3 (-4.00f, 15.00f, 2.00f);
		Breakable breakableTR3Script = breakableTR3.GetComponent<Breakable>();
		breakableTR3Script.BlockExplosion = m_Breakable_vfx_tr;
		GameObject breakableTR4 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		breakableTR4.name = "Breakable_TR";
		breakableTR4.transform.parent = cage.transform;
		breakableTR4.transform.position = new Vector3 (4.00f, 13.00f, 2.00f);
		Breakable breakableTR4Script = breakableTR4.GetComponent<Breakable>();
		breakableTR4Script.BlockExplosion = m_Breakable_vfx_tr;
		GameObject breakableTR5 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		breakableTR5.name = "Breakable_TR";
		breakableTR5.transform.parent = cage.transform;
		breakableTR5.transform.position = new Vector3 (4.00f, 11.00f, 2.00f);
		Breakable breakableTR5Script = breakableTR5.GetComponent<Breakable>();
		breakableTR5Script.BlockExplosion = m_Breakable_vfx_tr;
		GameObject breakableTR6 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		breakableTR6.name = "Breakable_TR";
		breakableTR6.transform.parent = cage.transform;
		breakableTR6.transform.position = new Vector3 (-4.00f, 9.00f, 2.00f);
		Breakable breakableTR6Script = breakableTR6.GetComponent<Breakable>();
		breakableTR6Script.BlockExplosion = m_Breakable_vfx_tr;
		GameObject breakableTR7 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		breakableTR7.name = "Breakable_TR";
		breakableTR7.transform.parent = cage.transform;
		breakableTR7.transform.position = new Vector3 (4.00f, 7.00f, 2.00f);
		Breakable breakableTR7Script = breakableTR7.GetComponent<Breakable>();
		breakableTR7Script.BlockExplosion = m_Breakable_vfx_tr;
		GameObject breakableTR8 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		breakableTR8.name = "Breakable_TR";
		breakableTR8.transform.parent = cage.transform;
		breakableTR8.transform.position = new Vector3 (-4.00f, 7.00f, 2.00f);
		Breakable breakableTR8Script = breakableTR8.GetComponent<Breakable>();
		breakableTR8Script.BlockExplosion = m_Breakable_vfx_tr;
		GameObject breakableTR9 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		breakableTR9.name = "Breakable_TR";
		breakableTR9.transform.parent = cage.transform;
		breakableTR9.transform.position = new Vector3 (4.00f, 9.00f, 2.00f);
		Breakable breakableTR9Script = breakableTR9.GetComponent<Breakable>();
		breakableTR9Script.BlockExplosion = m_Breakable_vfx_tr;
		// This object is parented and placed like the blocks but gets no component setup here.
		GameObject cagedObject = (GameObject)Instantiate (m_PenguinH, Vector3.zero, Quaternion.identity);
		cagedObject.name = "CagedObject";
		cagedObject.transform.parent = cage.transform;
		// It sits at z = 1.5 rather than the blocks' 2, and after the cage moves it ends at world
		// (0.5, 0.5, -3.5).
		cagedObject.transform.position = new Vector3 (0.00f, 0.50f, 1.50f);
		{
			// These four complete the y = 5 row at x = -4.5, 1.5, 4.5 and 0.5; only with all ten
			// present does that row run without gaps.
			GameObject breakableBR13 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakableBR13.name = "Breakable_BR";
			breakableBR13.transform.parent = cage.transform;
			breakableBR13.transform.position = new Vector3 (-4.50f, 5.00f, 2.00f);
			Breakable breakableBR13Script = breakableBR13.GetComponent<Breakable>();
			breakableBR13Script.BlockExplosion = m_Breakable_vfx_br;
		}
		{
			GameObject breakableBR14 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakableBR14.name = "Breakable_BR";
			breakableBR14.transform.parent = cage.transform;
			breakableBR14.transform.position = new Vector3 (1.5f, 5.00f, 2.00f);
			Breakable breakableBR14Script = breakableBR14.GetComponent<Breakable>();
			breakableBR14Script.BlockExplosion = m_Breakable_vfx_br;
		}
		{
			GameObject breakableBR15 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakableBR15.name = "Breakable_BR";
			breakableBR15.transform.parent = cage.transform;
			breakableBR15.transform.position = new Vector3 (4.50f, 5.00f, 2.00f);
			Breakable breakableBR15Script = breakableBR15.GetComponent<Breakable>();
			breakableBR15Script.BlockExplosion = m_Breakable_vfx_br;
		}
		{
			GameObject breakableBR16 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakableBR16.name = "Breakable_BR";
			breakableBR16.transform.parent = cage.transform;
			breakableBR16.transform.position = new Vector3 (0.5f, 5.00f, 2.00f);
			Breakable breakableBR16Script = breakableBR16.GetComponent<Breakable>();
			breakableBR16Script.BlockExplosion = m_Breakable_vfx_br;
		}
		// Last of the ten TR blocks; it fills x = -4, y = 13 in the left column.
		GameObject breakableTR10 = (GameObject)Instantiate (m_Breakable_tr, Vector3.zero, Quaternion.identity);
		breakableTR10.name = "Breakable_TR";
		breakableTR10.transform.parent = cage.transform;
		breakableTR10.transform.position = new Vector3 (-4.00f, 13.00f, 2.00f);
		Breakable breakableTR10Script = breakableTR10.GetComponent<Breakable>();
		breakableTR10Script.BlockExplosion = m_Breakable_vfx_tr;
		// All four revolving devils share Speed 100, Radii1 4.6 and Radii2 1.41 and differ only in
		// Center and Angle. Each is placed at z = 0, while its Center uses z = 2.
		GameObject revolvingDevil1 = (GameObject)Instantiate (m_RevolvingDevil, Vector3.zero, Quaternion.identity);
		revolvingDevil1.name = "RevolvingDevil";
		revolvingDevil1.transform.parent = cage.transform;
		revolvingDevil1.transform.position = new Vector3 (0.00f, 6.00f, 0.00f);
		RevolvingDevil revolvingDevil1Script = revolvingDevil1.GetComponent<RevolvingDevil>();
		// Angles are set in pairs. Devils one and two share Center (0, 6, 2) with Angle 270 and
		// 90, and devils three and four share (0, 8, 2) with Angle 0 and 180. Within each pair,
		// the two values are 180 apart.
		revolvingDevil1Script.Angle = 270.00f;
		revolvingDevil1Script.Speed = 100.00f;
		revolvingDevil1Script.Radii1 = 4.60f;
		revolvingDevil1Script.Radii2 = 1.41f;
		// Center is a Vector3 value, so moving the cage afterwards does not change what is stored
		// here. It stays (0, 6, 2) while the devil's transform is shifted by (0.5, 0, -5); whether
		// the two line up depends on how RevolvingDevil reads Center.
		revolvingDevil1Script.Center = new Vector3 (0.00f, 6.00f, 2.00f);
		// Same setup as the first devil except Angle, so the pair around (0, 6, 2) differs only in
		// starting angle.
		GameObject revolvingDevil2 = (GameObject)Instantiate (m_RevolvingDevil, Vector3.zero, Quaternion.identity);
		revolvingDevil2.name = "RevolvingDevil";
		revolvingDevil2.transform.parent = cage.transform;
		revolvingDevil2.transform.position = new Vector3 (0.00f, 6.00f, 0.00f);
		RevolvingDevil revolvingDevil2Script = revolvingDevil2.GetComponent<RevolvingDevil>();
		revolvingDevil2Script.Angle = 90.00f;
		revolvingDevil2Script.Speed = 100.00f;
		revolvingDevil2Script.Radii1 = 4.60f;
		revolvingDevil2Script.Radii2 = 1.41f;
		revolvingDevil2Script.Center = new Vector3 (0.00f, 6.00f, 2.00f);
		// The second pair repeats the first with Center raised to y = 8, matching its placement
		// height.
		GameObject revolvingDevil3 = (GameObject)Instantiate (m_RevolvingDevil, Vector3.zero, Quaternion.identity);
		revolvingDevil3.name = "RevolvingDevil";
		revolvingDevil3.transform.parent = cage.transform;
		revolvingDevil3.transform.position = new Vector3 (0.00f, 8.00f, 0.00f);
		RevolvingDevil revolvingDevil3Script = revolvingDevil3.GetComponent<RevolvingDevil>();
		revolvingDevil3Script.Angle = 0.00f;
		revolvingDevil3Script.Speed = 100.00f;
		revolvingDevil3Script.Radii1 = 4.60f;
		revolvingDevil3Script.Radii2 = 1.41f;
		revolvingDevil3Script.Center = new Vector3 (0.00f, 8.00f, 2.00f);
		GameObject revolvingDevil4 = (GameObject)Instantiate (m_RevolvingDevil, Vector3.zero, Quaternion.identity);
		revolvingDevil4.name = "RevolvingDevil";
		revolvingDevil4.transform.parent = cage.transform;
		revolvingDevil4.transform.position = new Vector3 (0.00f, 8.00f, 0.00f);
		RevolvingDevil revolvingDevil4Script = revolvingDevil4.GetComponent<RevolvingDevil>();
		revolvingDevil4Script.Angle = 180.00f;
		revolvingDevil4Script.Speed = 100.00f;
		revolvingDevil4Script.Radii1 = 4.60f;
		revolvingDevil4Script.Radii2 = 1.41f;
		revolvingDevil4Script.Center = new Vector3 (0.00f, 8.00f, 2.00f);
		// The cage is named, parented and moved only now, after all thirty-two children have
		// positions relative to the origin. Parenting it to the root does not move it, since the
		// root is at the origin. The following position change then carries every child by (0.5,
		// 0, -5).
		cage.name = "Cage";
		cage.transform.parent = target.transform;
		cage.transform.position = new Vector3 (0.50f, 0.00f, -5.00f);
		// The canister follows the same pattern: it is filled while at the origin with identity
		// rotation, then rotated and moved as a whole.
		GameObject canister = (GameObject)Instantiate (m_Canister_1_0, Vector3.zero, Quaternion.identity);
		{
			GameObject bouncingDevil1 = (GameObject)Instantiate (m_BouncingDevil, Vector3.zero, Quaternion.identity);
			bouncingDevil1.name = "BouncingDevil";
			bouncingDevil1.transform.parent = canister.transform;
			// Each canister child gets the same rotation (0.71, 0, 0, 0.71), about 90 degrees
			// around the X axis. It is applied while the canister is unrotated, so it ends up as a
			// rotation relative to the canister once the canister turns.
			bouncingDevil1.transform.position = new Vector3 (-1.50f, -5.00f, 10.00f);
			bouncingDevil1.transform.rotation = new Quaternion (0.71f, 0.00f, 0.00f, 0.71f);
			BouncingDevil bouncingDevil1Script = bouncingDevil1.GetComponent<BouncingDevil>();
			// The bouncing devils come in two pairs. The two starting at z = 10 have Speed -5 with
			// MinHeight 7 and MaxHeight 10. The two starting at z = 2 have Speed 5 with MinHeight
			// 2 and MaxHeight 5. The sign of Speed is the only difference in direction between the
			// pairs.
			bouncingDevil1Script.Speed = -5.00f;
			bouncingDevil1Script.MinHeight = 7.00f;
			bouncingDevil1Script.MaxHeight = 10.00f;
			// The eight canister breakables sit at x = -0.5, 0 or 0.5, y from -1.5 to -2.5 and z
			// from 5 to 11. They use the same BR prefab and effect as the cage blocks.
			GameObject breakableBR17 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakableBR17.name = "Breakable_BR";
			breakableBR17.transform.parent = canister.transform;
			breakableBR17.transform.position = new Vector3 (-0.50f, -1.50f, 7.00f);
			breakableBR17.transform.rotation = new Quaternion (0.71f, 0.00f, 0.00f, 0.71f);
			Breakable breakableBR17Script = breakableBR17.GetComponent<Breakable>();
			breakableBR17Script.BlockExplosion = m_Breakable_vfx_br;
			GameObject breakableBR18 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakableBR18.name = "Breakable_BR";
			breakableBR18.transform.parent = canister.transform;
			breakableBR18.transform.position = new Vector3 (0.50f, -2.00f, 9.00f);
			breakableBR18.transform.rotation = new Quaternion (0.71f, 0.00f, 0.00f, 0.71f);
			Breakable breakableBR18Script = breakableBR18.GetComponent<Breakable>();
			breakableBR18Script.BlockExplosion = m_Breakable_vfx_br;
			GameObject breakableBR19 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakableBR19.name = "Breakable_BR";
			breakableBR19.transform.parent = canister.transform;
			breakableBR19.transform.position = new Vector3 (-0.50f, -2.50f, 7.00f);
			breakableBR19.transform.rotation = new Quaternion (0.71f, 0.00f, 0.00f, 0.71f);
			Breakable breakableBR19Script = breakableBR19.GetComponent<Breakable>();
			breakableBR19Script.BlockExplosion = m_Breakable_vfx_br;
			GameObject bouncingDevil2 = (GameObject)Instantiate (m_BouncingDevil, Vector3.zero, Quaternion.identity);
			bouncingDevil2.name = "BouncingDevil";
			bouncingDevil2.transform.parent = canister.transform;
			bouncingDevil2.transform.position = new Vector3 (1.50f, -5.00f, 10.00f);
			bouncingDevil2.transform.rotation = new Quaternion (0.71f, 0.00f, 0.00f, 0.71f);
			BouncingDevil bouncingDevil2Script = bouncingDevil2.GetComponent<BouncingDevil>();
			bouncingDevil2Script.Speed = -5.00f;
			bouncingDevil2Script.MinHeight = 7.00f;
			bouncingDevil2Script.MaxHeight = 10.00f;
			// The second pair is created between the breakables; creation order does not affect
			// placement, since each child's position is set explicitly.
			GameObject bouncingDevil3 = (GameObject)Instantiate (m_BouncingDevil, Vector3.zero, Quaternion.identity);
			bouncingDevil3.name = "BouncingDevil";
			bouncingDevil3.transform.parent = canister.transform;
			bouncingDevil3.transform.position = new Vector3 (-1.50f, -5.00f, 2.00f);
			bouncingDevil3.transform.rotation = new Quaternion (0.71f, 0.00f, 0.00f, 0.71f);
			BouncingDevil bouncingDevil3Script = bouncingDevil3.GetComponent<BouncingDevil>();
			bouncingDevil3Script.Speed = 5.00f;
			bouncingDevil3Script.MinHeight = 2.00f;
			bouncingDevil3Script.MaxHeight = 5.00f;
			GameObject bouncingDevil4 = (GameObject)Instantiate (m_BouncingDevil, Vector3.zero, Quaternion.identity);
			bouncingDevil4.name = "BouncingDevil";
			bouncingDevil4.transform.parent = canister.transform;
			bouncingDevil4.transform.position = new Vector3 (1.50f, -5.00f, 2.00f);
			bouncingDevil4.transform.rotation = new Quaternion (0.71f, 0.00f, 0.00f, 0.71f);
			BouncingDevil bouncingDevil4Script = bouncingDevil4.GetComponent<BouncingDevil>();
			bouncingDevil4Script.Speed = 5.00f;
			bouncingDevil4Script.MinHeight = 2.00f;
			bouncingDevil4Script.MaxHeight = 5.00f;
			GameObject breakableBR20 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakableBR20.name = "Breakable_BR";
			breakableBR20.transform.parent = canister.transform;
			breakableBR20.transform.position = new Vector3 (0.50f, -2.50f, 7.00f);
			breakableBR20.transform.rotation = new Quaternion (0.71f, 0.00f, 0.00f, 0.71f);
			Breakable breakableBR20Script = breakableBR20.GetComponent<Breakable>();
			breakableBR20Script.BlockExplosion = m_Breakable_vfx_br;
			GameObject breakableBR21 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakableBR21.name = "Breakable_BR";
			breakableBR21.transform.parent = canister.transform;
			breakableBR21.transform.position = new Vector3 (-0.50f, -2.00f, 9.00f);
			breakableBR21.transform.rotation = new Quaternion (0.71f, 0.00f, 0.00f, 0.71f);
			Breakable breakableBR21Script = breakableBR21.GetComponent<Breakable>();
			breakableBR21Script.BlockExplosion = m_Breakable_vfx_br;
			GameObject breakableBR22 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakableBR22.name = "Breakable_BR";
			breakableBR22.transform.parent = canister.transform;
			breakableBR22.transform.position = new Vector3 (0.50f, -1.50f, 7.00f);
			breakableBR22.transform.rotation = new Quaternion (0.71f, 0.00f, 0.00f, 0.71f);
			Breakable breakableBR22Script = breakableBR22.GetComponent<Breakable>();
			breakableBR22Script.BlockExplosion = m_Breakable_vfx_br;
			GameObject breakableBR23 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakableBR23.name = "Breakable_BR";
			breakableBR23.transform.parent = canister.transform;
			breakableBR23.transform.position = new Vector3 (0.00f, -2.00f, 11.00f);
			breakableBR23.transform.rotation = new Quaternion (0.71f, 0.00f, 0.00f, 0.71f);
			Breakable breakableBR23Script = breakableBR23.GetComponent<Breakable>();
			breakableBR23Script.BlockExplosion = m_Breakable_vfx_br;
			GameObject breakableBR24 = (GameObject)Instantiate (m_Breakable_br, Vector3.zero, Quaternion.identity);
			breakableBR24.name = "Breakable_BR";
			breakableBR24.transform.parent = canister.transform;
			breakableBR24.transform.position = new Vector3 (0.00f, -2.00f, 5.00f);
			breakableBR24.transform.rotation = new Quaternion (0.71f, 0.00f, 0.00f, 0.71f);
			Breakable breakableBR24Script = breakableBR24.GetComponent<Breakable>();
			breakableBR24Script.BlockExplosion = m_Breakable_vfx_br;
		}
		// As with the cage, the canister is named, parented and transformed only after its twelve
		// children exist.
		canister.name = "Canister";
		canister.transform.parent = target.transform;
		// Parenting to the root at the origin keeps this as the canister's world position.
		canister.transform.position = new Vector3 (-20.00f, 0.00f, -4.00f);
		// This rotation turns all twelve children together. Their final world positions are this
		// rotation applied to the offsets above, plus (-20, 0, -4). Setting it before the children
		// were placed would make their positions world coordinates instead of offsets.
		canister.transform.rotation = new Quaternion (-0.68f, 0.18f, 0.18f, 0.68f);
		// Six cannons are parented straight to the root, which is at the origin, so their
		// positions are final world positions. They form a row at y = 2, z = -20, with x = -16,
		// -12, -8, 9, 13 and 17.
		GameObject cannon1 = (GameObject)Instantiate (m_Cannon, Vector3.zero, Quaternion.identity);
		cannon1.name = "Cannon";
		cannon1.transform.parent = target.transform;
		cannon1.transform.position = new Vector3 (13.00f, 2.00f, -20.00f);
		// The y and z rotation components are negative for cannons at positive x and positive for
		// those at negative x. The third cannon uses 0.05 where the others use 0.04.
		cannon1.transform.rotation = new Quaternion (-0.71f, -0.04f, -0.04f, 0.71f);
		GameObject cannon2 = (GameObject)Instantiate (m_Cannon, Vector3.zero, Quaternion.identity);
		cannon2.name = "Cannon";
		cannon2.transform.parent = target.transform;
		cannon2.transform.position = new Vector3 (17.00f, 2.00f, -20.00f);
		cannon2.transform.rotation = new Quaternion (-0.71f, -0.04f, -0.04f, 0.71f);
		GameObject cannon3 = (GameObject)Instantiate (m_Cannon, Vector3.zero, Quaternion.identity);
		cannon3.name = "Cannon";
		cannon3.transform.parent = target.transform;
		cannon3.transform.position = new Vector3 (-8.00f, 2.00f, -20.00f);
		cannon3.transform.rotation = new Quaternion (-0.71f, 0.05f, 0.05f, 0.71f);
		GameObject cannon4 = (GameObject)Instantiate (m_Cannon, Vector3.zero, Quaternion.identity);
		cannon4.name = "Cannon";
		cannon4.transform.parent = target.transform;
		cannon4.transform.position = new Vector3 (-12.00f, 2.00f, -20.00f);
		cannon4.transform.rotation = new Quaternion (-0.71f, 0.04f, 0.04f, 0.71f);
		GameObject cannon5 = (GameObject)Instantiate (m_Cannon, Vector3.zero, Quaternion.identity);
		cannon5.name = "Cannon";
		cannon5.transform.parent = target.transform;
		cannon5.transform.position = new Vector3 (-16.00f, 2.00f, -20.00f);
		cannon5.transform.rotation = new Quaternion (-0.71f, 0.04f, 0.04f, 0.71f);
		GameObject cannon6 = (GameObject)Instantiate (m_Cannon, Vector3.zero, Quaternion.identity);
		cannon6.name = "Cannon";
		cannon6.transform.parent = target.transform;
		cannon6.transform.position = new Vector3 (9.00f, 2.00f, -20.00f);
		cannon6.transform.rotation = new Quaternion (-0.71f, -0.04f, -0.04f, 0.71f);
		// The controller is added only after every child exists. Unity runs Awake as soon as
		// AddComponent attaches a component to an active object, so the values set below are not
		// in place during that call; they are set before its Start runs.
		RollingController rollingController = target.AddComponent<RollingController>();
		// SpawnOffset 44 and the speed range 5 to 7 are passed as given; nothing here checks that
		// MinSpeed is at most MaxSpeed.
		rollingController.SpawnOffset = 44.00f;
		rollingController.MinSpeed = 5.00f;
		rollingController.MaxSpeed = 7.00f;
		// The root never left the origin, so these assignments move no child; they fix the root's
		// pose explicitly before it is returned.
		target.transform.position = Vector3.zero;
		target.transform.rotation = Quaternion.identity;
		// The caller receives only the root and reaches the cage, canister and cannons through its
		// transform.
		return target;
	}

}
