/*
 * Builds the scene objects for levels 36 and 37, each as a fresh hierarchy that the method
 * returns. Each method follows the same order. It creates an empty root tagged "Target" and
 * instantiates the m_Cage_1_5 prefab at the origin. It then instantiates breakable blocks, a caged
 * object and moving enemies, parents each one to the cage and sets its world position while the
 * cage still sits at the origin. Only at the end does it move and rotate the cage under the root.
 * Because the children are already parented by then, they move with the cage, so every child
 * coordinate works as an offset in the cage's starting frame. The prefab and effect fields
 * (m_Breakable_br, m_Breakable_vfx_br and the rest) are shared members of the partial class and
 * must be assigned before either method runs.
 */
using UnityEngine;

public partial class LevelTargets : MonoBehaviour
{
	/// <summary>
	/// Builds level 36. The cage holds 18 breakable blocks (12 BR, 6 TL), all at z = 2, plus one
	/// caged object and four revolving devils on a shared orbit. The cage then ends at (0, 0, -4)
	/// with no rotation. The caller owns the returned root; each call creates a new, independent
	/// set of objects.
	/// </summary>
	private GameObject InstantiateTarget_36()
	{
		// Target
		GameObject go_Target = new GameObject();
		// The root starts at the origin with identity rotation, as any new GameObject does, so the
		// cage's final pose set below is also its world pose.
		go_Target.name = "Target";
		// Assigning a tag that is not defined in the project's tag list throws a UnityException,
		// so "Target" must exist there or the method stops here with a half-built hierarchy.
		go_Target.tag = "Target";
		
		// Cage
		GameObject go_Cage = (GameObject)GameObject.Instantiate(m_Cage_1_5, Vector3.zero, Quaternion.identity);
		
		// Breakable Block (BR)
		GameObject go_BreakableBlock_BR_34470 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		// Several blocks share this name, so a lookup by name such as Transform.Find returns only
		// one of them.
		go_BreakableBlock_BR_34470.name = "Breakable_BR";
		// Parenting comes before positioning. Setting transform.position afterwards places the
		// block in world space, and the later cage move then carries it along. If the cage were
		// moved first, these same numbers would become absolute world positions and would not
		// follow the cage.
		go_BreakableBlock_BR_34470.transform.parent = go_Cage.transform;
		// The twelve BR blocks cover the y = 5 row from x = -4.5 to 4.5 in steps of 1 (ten
		// blocks), plus two at y = 7, x = ±0.5.
		go_BreakableBlock_BR_34470.transform.position = new Vector3(3.5f, 5f, 2f);
		// If the prefab lacks a Breakable component, GetComponent returns null and the next line
		// throws a NullReferenceException.
		Breakable breakable_BreakableBlock_BR_34470 = (Breakable)go_BreakableBlock_BR_34470.GetComponent<Breakable>();
		// Each block's effect matches its prefab variant: BR prefab with the BR effect, TL with
		// TL, BL with BL. Keep this pairing when adding blocks.
		breakable_BreakableBlock_BR_34470.BlockExplosion = m_Breakable_vfx_br;
		
		// Breakable Block (TL)
		GameObject go_BreakableBlock_TL_87917 = (GameObject)GameObject.Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_TL_87917.name = "Breakable_TL";
		go_BreakableBlock_TL_87917.transform.parent = go_Cage.transform;
		// The TL blocks sit above the y = 5 row: four at y = 7 (x = ±1.5 and ±4) and two at y = 9
		// (x = ±0.5).
		go_BreakableBlock_TL_87917.transform.position = new Vector3(1.5f, 7f, 2f);
		Breakable breakable_BreakableBlock_TL_87917 = (Breakable)go_BreakableBlock_TL_87917.GetComponent<Breakable>();
		breakable_BreakableBlock_TL_87917.BlockExplosion = m_Breakable_vfx_tl;
		
		// Breakable Block (TL)
		GameObject go_BreakableBlock_TL_32439 = (GameObject)GameObject.Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_TL_32439.name = "Breakable_TL";
		go_BreakableBlock_TL_32439.transform.parent = go_Cage.transform;
		go_BreakableBlock_TL_32439.transform.position = new Vector3(-1.5f, 7f, 2f);
		Breakable breakable_BreakableBlock_TL_32439 = (Breakable)go_BreakableBlock_TL_32439.GetComponent<Breakable>();
		breakable_BreakableBlock_TL_32439.BlockExplosion = m_Breakable_vfx_tl;
		
		// Breakable Block (BR)
		GameObject go_BreakableBlock_BR_32095 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_BR_32095.name = "Breakable_BR";
		go_BreakableBlock_BR_32095.transform.parent = go_Cage.transform;
		go_BreakableBlock_BR_32095.transform.position = new Vector3(-4.5f, 5f, 2f);
		Breakable breakable_BreakableBlock_BR_32095 = (Breakable)go_BreakableBlock_BR_32095.GetComponent<Breakable>();
		breakable_BreakableBlock_BR_32095.BlockExplosion = m_Breakable_vfx_br;
		
		// Breakable Block (BR)
		GameObject go_BreakableBlock_BR_65689 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_BR_65689.name = "Breakable_BR";
		go_BreakableBlock_BR_65689.transform.parent = go_Cage.transform;
		go_BreakableBlock_BR_65689.transform.position = new Vector3(-0.5f, 7f, 2f);
		Breakable breakable_BreakableBlock_BR_65689 = (Breakable)go_BreakableBlock_BR_65689.GetComponent<Breakable>();
		breakable_BreakableBlock_BR_65689.BlockExplosion = m_Breakable_vfx_br;
		
		// Breakable Block (BR)
		GameObject go_BreakableBlock_BR_44303 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_BR_44303.name = "Breakable_BR";
		go_BreakableBlock_BR_44303.transform.parent = go_Cage.transform;
		go_BreakableBlock_BR_44303.transform.position = new Vector3(-0.5f, 5f, 2f);
		Breakable breakable_BreakableBlock_BR_44303 = (Breakable)go_BreakableBlock_BR_44303.GetComponent<Breakable>();
		breakable_BreakableBlock_BR_44303.BlockExplosion = m_Breakable_vfx_br;
		
		// Breakable Block (BR)
		GameObject go_BreakableBlock_BR_55033 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_BR_55033.name = "Breakable_BR";
		go_BreakableBlock_BR_55033.transform.parent = go_Cage.transform;
		go_BreakableBlock_BR_55033.transform.position = new Vector3(-2.5f, 5f, 2f);
		Breakable breakable_BreakableBlock_BR_55033 = (Breakable)go_BreakableBlock_BR_55033.GetComponent<Breakable>();
		breakable_BreakableBlock_BR_55033.BlockExplosion = m_Breakable_vfx_br;
		
		// Breakable Block (BR)
		GameObject go_BreakableBlock_BR_15414 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_BR_15414.name = "Breakable_BR";
		go_BreakableBlock_BR_15414.transform.parent = go_Cage.transform;
		go_BreakableBlock_BR_15414.transform.position = new Vector3(-3.5f, 5f, 2f);
		Breakable breakable_BreakableBlock_BR_15414 = (Breakable)go_BreakableBlock_BR_15414.GetComponent<Breakable>();
		breakable_BreakableBlock_BR_15414.BlockExplosion = m_Breakable_vfx_br;
		
		// Breakable Block (BR)
		GameObject go_BreakableBlock_BR_19503 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_BR_19503.name = "Breakable_BR";
		go_BreakableBlock_BR_19503.transform.parent = go_Cage.transform;
		go_BreakableBlock_BR_19503.transform.position = new Vector3(0.5f, 5f, 2f);
		Breakable breakable_BreakableBlock_BR_19503 = (Breakable)go_BreakableBlock_BR_19503.GetComponent<Breakable>();
		breakable_BreakableBlock_BR_19503.BlockExplosion = m_Breakable_vfx_br;
		
		// Breakable Block (BR)
		GameObject go_BreakableBlock_BR_39864 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_BR_39864.name = "Breakable_BR";
		go_BreakableBlock_BR_39864.transform.parent = go_Cage.transform;
		go_BreakableBlock_BR_39864.transform.position = new Vector3(1.5f, 5f, 2f);
		Breakable breakable_BreakableBlock_BR_39864 = (Breakable)go_BreakableBlock_BR_39864.GetComponent<Breakable>();
		breakable_BreakableBlock_BR_39864.BlockExplosion = m_Breakable_vfx_br;
		
		// Breakable Block (BR)
		GameObject go_BreakableBlock_BR_93888 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_BR_93888.name = "Breakable_BR";
		go_BreakableBlock_BR_93888.transform.parent = go_Cage.transform;
		go_BreakableBlock_BR_93888.transform.position = new Vector3(2.5f, 5f, 2f);
		Breakable breakable_BreakableBlock_BR_93888 = (Breakable)go_BreakableBlock_BR_93888.GetComponent<Breakable>();
		breakable_BreakableBlock_BR_93888.BlockExplosion = m_Breakable_vfx_br;
		
		// Breakable Block (BR)
		GameObject go_BreakableBlock_BR_30874 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_BR_30874.name = "Breakable_BR";
		go_BreakableBlock_BR_30874.transform.parent = go_Cage.transform;
		go_BreakableBlock_BR_30874.transform.position = new Vector3(0.5f, 7f, 2f);
		Breakable breakable_BreakableBlock_BR_30874 = (Breakable)go_BreakableBlock_BR_30874.GetComponent<Breakable>();
		breakable_BreakableBlock_BR_30874.BlockExplosion = m_Breakable_vfx_br;
		
		// Breakable Block (BR)
		GameObject go_BreakableBlock_BR_52340 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_BR_52340.name = "Breakable_BR";
		go_BreakableBlock_BR_52340.transform.parent = go_Cage.transform;
		go_BreakableBlock_BR_52340.transform.position = new Vector3(4.5f, 5f, 2f);
		Breakable breakable_BreakableBlock_BR_52340 = (Breakable)go_BreakableBlock_BR_52340.GetComponent<Breakable>();
		breakable_BreakableBlock_BR_52340.BlockExplosion = m_Breakable_vfx_br;
		
		// Breakable Block (BR)
		GameObject go_BreakableBlock_BR_79164 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_BR_79164.name = "Breakable_BR";
		go_BreakableBlock_BR_79164.transform.parent = go_Cage.transform;
		go_BreakableBlock_BR_79164.transform.position = new Vector3(-1.5f, 5f, 2f);
		Breakable breakable_BreakableBlock_BR_79164 = (Breakable)go_BreakableBlock_BR_79164.GetComponent<Breakable>();
		breakable_BreakableBlock_BR_79164.BlockExplosion = m_Breakable_vfx_br;
		
		// Breakable Block (TL)
		GameObject go_BreakableBlock_TL_29979 = (GameObject)GameObject.Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_TL_29979.name = "Breakable_TL";
		go_BreakableBlock_TL_29979.transform.parent = go_Cage.transform;
		go_BreakableBlock_TL_29979.transform.position = new Vector3(4f, 7f, 2f);
		Breakable breakable_BreakableBlock_TL_29979 = (Breakable)go_BreakableBlock_TL_29979.GetComponent<Breakable>();
		breakable_BreakableBlock_TL_29979.BlockExplosion = m_Breakable_vfx_tl;
		
		// Breakable Block (TL)
		GameObject go_BreakableBlock_TL_46118 = (GameObject)GameObject.Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_TL_46118.name = "Breakable_TL";
		go_BreakableBlock_TL_46118.transform.parent = go_Cage.transform;
		go_BreakableBlock_TL_46118.transform.position = new Vector3(-4f, 7f, 2f);
		Breakable breakable_BreakableBlock_TL_46118 = (Breakable)go_BreakableBlock_TL_46118.GetComponent<Breakable>();
		breakable_BreakableBlock_TL_46118.BlockExplosion = m_Breakable_vfx_tl;
		
		// Breakable Block (TL)
		GameObject go_BreakableBlock_TL_43968 = (GameObject)GameObject.Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_TL_43968.name = "Breakable_TL";
		go_BreakableBlock_TL_43968.transform.parent = go_Cage.transform;
		go_BreakableBlock_TL_43968.transform.position = new Vector3(-0.5f, 9f, 2f);
		Breakable breakable_BreakableBlock_TL_43968 = (Breakable)go_BreakableBlock_TL_43968.GetComponent<Breakable>();
		breakable_BreakableBlock_TL_43968.BlockExplosion = m_Breakable_vfx_tl;
		
		// Breakable Block (TL)
		GameObject go_BreakableBlock_TL_90013 = (GameObject)GameObject.Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_TL_90013.name = "Breakable_TL";
		go_BreakableBlock_TL_90013.transform.parent = go_Cage.transform;
		go_BreakableBlock_TL_90013.transform.position = new Vector3(0.5f, 9f, 2f);
		Breakable breakable_BreakableBlock_TL_90013 = (Breakable)go_BreakableBlock_TL_90013.GetComponent<Breakable>();
		breakable_BreakableBlock_TL_90013.BlockExplosion = m_Breakable_vfx_tl;
		
		// CagedObject
		GameObject go_CagedObject = (GameObject)GameObject.Instantiate(m_PenguinF, Vector3.zero, Quaternion.identity);
		// The caged object gets no component setup here, only a name, a parent and a position.
		// Both levels use the same prefab and the same spot, (0, 0.5, 1.5).
		go_CagedObject.name = "CagedObject";
		go_CagedObject.transform.parent = go_Cage.transform;
		// The z of 1.5 puts it just in front of the z = 2 block layer in this level.
		go_CagedObject.transform.position = new Vector3(0f, 0.5f, 1.5f);
		
		// RevolvingDevil
		GameObject go_RevolvingDevil_0 = (GameObject)GameObject.Instantiate(m_RevolvingDevil, Vector3.zero, Quaternion.identity);
		go_RevolvingDevil_0.name = "RevolvingDevil";
		go_RevolvingDevil_0.transform.parent = go_Cage.transform;
		// The transform starts at (0, 6, 0), but Center below uses z = 2. The two values are set
		// separately, and nothing here ties them together.
		go_RevolvingDevil_0.transform.position = new Vector3(0f, 6f, 0f);
		// If the prefab lacks a RevolvingDevil component, this is null and the property writes
		// below throw.
		RevolvingDevil revolvingDevil_0 = (RevolvingDevil)go_RevolvingDevil_0.GetComponent<RevolvingDevil>();
		// The four devils differ only in their starting Angle: 0, 90, 270 and 180. That spaces
		// them a quarter turn apart on one orbit. Speed, both radii and Center are identical
		// across all four.
		revolvingDevil_0.Angle = 0f;
		revolvingDevil_0.Speed = 80f;
		// Radii1 = 4.6 and Radii2 = 1.41 are passed as given. How the component combines them into
		// a path is decided in RevolvingDevil itself.
		revolvingDevil_0.Radii1 = 4.6f;
		revolvingDevil_0.Radii2 = 1.41f;
		// Center is stored as a plain Vector3 value. This method does not adjust it when it later
		// moves the cage to z = -4, unlike the parented transforms, which follow the cage.
		revolvingDevil_0.Center = new Vector3(0f, 6f, 2f);
		
		// RevolvingDevil
		GameObject go_RevolvingDevil_1 = (GameObject)GameObject.Instantiate(m_RevolvingDevil, Vector3.zero, Quaternion.identity);
		go_RevolvingDevil_1.name = "RevolvingDevil";
		go_RevolvingDevil_1.transform.parent = go_Cage.transform;
		go_RevolvingDevil_1.transform.position = new Vector3(0f, 6f, 0f);
		RevolvingDevil revolvingDevil_1 = (RevolvingDevil)go_RevolvingDevil_1.GetComponent<RevolvingDevil>();
		// Second devil, a quarter turn ahead of the first.
		revolvingDevil_1.Angle = 90f;
		revolvingDevil_1.Speed = 80f;
		revolvingDevil_1.Radii1 = 4.6f;
		revolvingDevil_1.Radii2 = 1.41f;
		revolvingDevil_1.Center = new Vector3(0f, 6f, 2f);
		
		// RevolvingDevil
		GameObject go_RevolvingDevil_2 = (GameObject)GameObject.Instantiate(m_RevolvingDevil, Vector3.zero, Quaternion.identity);
		go_RevolvingDevil_2.name = "RevolvingDevil";
		go_RevolvingDevil_2.transform.parent = go_Cage.transform;
		go_RevolvingDevil_2.transform.position = new Vector3(0f, 6f, 0f);
		RevolvingDevil revolvingDevil_2 = (RevolvingDevil)go_RevolvingDevil_2.GetComponent<RevolvingDevil>();
		// Listed before the 180° devil; creation order does not change the even quarter-turn
		// spacing.
		revolvingDevil_2.Angle = 270f;
		revolvingDevil_2.Speed = 80f;
		revolvingDevil_2.Radii1 = 4.6f;
		revolvingDevil_2.Radii2 = 1.41f;
		revolvingDevil_2.Center = new Vector3(0f, 6f, 2f);
		
		// RevolvingDevil
		GameObject go_RevolvingDevil_3 = (GameObject)GameObject.Instantiate(m_RevolvingDevil, Vector3.zero, Quaternion.identity);
		go_RevolvingDevil_3.name = "RevolvingDevil";
		go_RevolvingDevil_3.transform.parent = go_Cage.transform;
		go_RevolvingDevil_3.transform.position = new Vector3(0f, 6f, 0f);
		RevolvingDevil revolvingDevil_3 = (RevolvingDevil)go_RevolvingDevil_3.GetComponent<RevolvingDevil>();
		revolvingDevil_3.Angle = 180f;
		revolvingDevil_3.Speed = 80f;
		revolvingDevil_3.Radii1 = 4.6f;
		revolvingDevil_3.Radii2 = 1.41f;
		revolvingDevil_3.Center = new Vector3(0f, 6f, 2f);
		// The cage is named only now, after all children are attached. Anything that looks it up
		// by name must run after this method returns.
		go_Cage.name = "Cage";
		// Attaching the cage to the root before moving it means the next line sets its world
		// position directly. The root sits at the origin, so the local and world poses agree.
		go_Cage.transform.parent = go_Target.transform;
		// Moving the cage after its children were placed shifts all of them by (0, 0, -4). For
		// example, the first BR block set at (3.5, 5, 2) ends at (3.5, 5, -2) in world space.
		go_Cage.transform.position = new Vector3(0f, 0f, -4f);
		// The root is already at the origin with no rotation. Resetting it here does not move the
		// cage, whose pose is already fixed relative to the root.
		go_Target.transform.position = Vector3.zero;
		go_Target.transform.rotation = Quaternion.identity;
		
		// Returns the root; the cage and every block, caged object and enemy hang beneath it.
		return go_Target;
	}
	
	/// <summary>
	/// Builds level 37 with the same build order as level 36. It adds two bouncing angels, a
	/// bouncing devil, 21 breakable blocks (11 BR, 8 TL, 2 BL) and a revolving angel and devil that
	/// start on opposite sides of one orbit. At the end the cage is moved to x = 11 and turned
	/// about the vertical axis.
	/// </summary>
	private GameObject InstantiateTarget_37()
	{
		// Target
		GameObject go_Target = new GameObject();
		go_Target.name = "Target";
		// Same tag requirement as level 36: "Target" must be a defined tag, or this assignment
		// throws.
		go_Target.tag = "Target";
		
		// Cage
		GameObject go_Cage = (GameObject)GameObject.Instantiate(m_Cage_1_5, Vector3.zero, Quaternion.identity);
		
		// BouncingAngel
		GameObject go_BouncingAngel_0 = (GameObject)GameObject.Instantiate(m_BouncingAngel, Vector3.zero, Quaternion.identity);
		go_BouncingAngel_0.name = "BouncingAngel";
		go_BouncingAngel_0.transform.parent = go_Cage.transform;
		// The two angels mirror each other at x = ±3, z = 5. Both start at y = 0, below the
		// MinHeight of 1 given to their component.
		go_BouncingAngel_0.transform.position = new Vector3(-3f, 0f, 5f);
		BouncingAngel bouncingAngel_0 = (BouncingAngel)go_BouncingAngel_0.GetComponent<BouncingAngel>();
		// Both angels use Speed 4 with the range 1 to 6. How that range is enforced is left to
		// BouncingAngel.
		bouncingAngel_0.Speed = 4f;
		bouncingAngel_0.MinHeight = 1f;
		bouncingAngel_0.MaxHeight = 6f;
		
		// BouncingAngel
		GameObject go_BouncingAngel_1 = (GameObject)GameObject.Instantiate(m_BouncingAngel, Vector3.zero, Quaternion.identity);
		go_BouncingAngel_1.name = "BouncingAngel";
		go_BouncingAngel_1.transform.parent = go_Cage.transform;
		go_BouncingAngel_1.transform.position = new Vector3(3f, 0f, 5f);
		BouncingAngel bouncingAngel_1 = (BouncingAngel)go_BouncingAngel_1.GetComponent<BouncingAngel>();
		bouncingAngel_1.Speed = 4f;
		bouncingAngel_1.MinHeight = 1f;
		bouncingAngel_1.MaxHeight = 6f;
		
		// BouncingDevil
		GameObject go_BouncingDevil_0 = (GameObject)GameObject.Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
		go_BouncingDevil_0.name = "BouncingDevil";
		go_BouncingDevil_0.transform.parent = go_Cage.transform;
		// The devil sits between the angels at x = 0 and starts at y = 6, the top of its range,
		// while the angels start at the bottom.
		go_BouncingDevil_0.transform.position = new Vector3(0f, 6f, 5f);
		BouncingDevil bouncingDevil_0 = (BouncingDevil)go_BouncingDevil_0.GetComponent<BouncingDevil>();
		// The devil's Speed is -4, the same size as the angels' 4 but with the opposite sign. Its
		// height range of 1 to 6 matches theirs.
		bouncingDevil_0.Speed = -4f;
		bouncingDevil_0.MinHeight = 1f;
		bouncingDevil_0.MaxHeight = 6f;
		
		// Breakable Block (BL)
		GameObject go_BreakableBlock_BL_28790 = (GameObject)GameObject.Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_BL_28790.name = "Breakable_BL";
		go_BreakableBlock_BL_28790.transform.parent = go_Cage.transform;
		// The block layout is mirrored about x = 0. Every block at x = +a has a twin of the same
		// type at x = -a, except the single BR at (0, 7, 1). For example, this BL at (1.75, 9, 1)
		// pairs with the BL at (-1.75, 9, 1).
		go_BreakableBlock_BL_28790.transform.position = new Vector3(1.75f, 9f, 1f);
		Breakable breakable_BreakableBlock_BL_28790 = (Breakable)go_BreakableBlock_BL_28790.GetComponent<Breakable>();
		breakable_BreakableBlock_BL_28790.BlockExplosion = m_Breakable_vfx_bl;
		
		// Breakable Block (BR)
		GameObject go_BreakableBlock_BR_49361 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_BR_49361.name = "Breakable_BR";
		go_BreakableBlock_BR_49361.transform.parent = go_Cage.transform;
		// The BR row at y = 5, z = 1 runs x = ±0.75, ±1.75, ±2.75, ±3.75 (eight blocks). The
		// remaining three BR blocks sit at y = 7: x = ±2.75 and x = 0.
		go_BreakableBlock_BR_49361.transform.position = new Vector3(3.75f, 5f, 1f);
		Breakable breakable_BreakableBlock_BR_49361 = (Breakable)go_BreakableBlock_BR_49361.GetComponent<Breakable>();
		breakable_BreakableBlock_BR_49361.BlockExplosion = m_Breakable_vfx_br;
		
		// Breakable Block (BR)
		GameObject go_BreakableBlock_BR_46285 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_BR_46285.name = "Breakable_BR";
		go_BreakableBlock_BR_46285.transform.parent = go_Cage.transform;
		go_BreakableBlock_BR_46285.transform.position = new Vector3(2.75f, 7f, 1f);
		Breakable breakable_BreakableBlock_BR_46285 = (Breakable)go_BreakableBlock_BR_46285.GetComponent<Breakable>();
		breakable_BreakableBlock_BR_46285.BlockExplosion = m_Breakable_vfx_br;
		
		// Breakable Block (BR)
		GameObject go_BreakableBlock_BR_82754 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_BR_82754.name = "Breakable_BR";
		go_BreakableBlock_BR_82754.transform.parent = go_Cage.transform;
		go_BreakableBlock_BR_82754.transform.position = new Vector3(-3.75f, 5f, 1f);
		Breakable breakable_BreakableBlock_BR_82754 = (Breakable)go_BreakableBlock_BR_82754.GetComponent<Breakable>();
		breakable_BreakableBlock_BR_82754.BlockExplosion = m_Breakable_vfx_br;
		
		// Breakable Block (BR)
		GameObject go_BreakableBlock_BR_32239 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_BR_32239.name = "Breakable_BR";
		go_BreakableBlock_BR_32239.transform.parent = go_Cage.transform;
		go_BreakableBlock_BR_32239.transform.position = new Vector3(-2.75f, 7f, 1f);
		Breakable breakable_BreakableBlock_BR_32239 = (Breakable)go_BreakableBlock_BR_32239.GetComponent<Breakable>();
		breakable_BreakableBlock_BR_32239.BlockExplosion = m_Breakable_vfx_br;
		
		// Breakable Block (TL)
		GameObject go_BreakableBlock_TL_87623 = (GameObject)GameObject.Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_TL_87623.name = "Breakable_TL";
		go_BreakableBlock_TL_87623.transform.parent = go_Cage.transform;
		// The TL blocks occupy only the columns x = ±1.75 and vary in z. At y = 5 they sit at z =
		// 2.5 and -0.5; at y = 7 they sit at z = 1.75 and 0.25. Four blocks per side bracket the z
		// = 1 layer from front and back.
		go_BreakableBlock_TL_87623.transform.position = new Vector3(1.75f, 5f, 2.5f);
		Breakable breakable_BreakableBlock_TL_87623 = (Breakable)go_BreakableBlock_TL_87623.GetComponent<Breakable>();
		breakable_BreakableBlock_TL_87623.BlockExplosion = m_Breakable_vfx_tl;
		
		// Breakable Block (TL)
		GameObject go_BreakableBlock_TL_53319 = (GameObject)GameObject.Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_TL_53319.name = "Breakable_TL";
		go_BreakableBlock_TL_53319.transform.parent = go_Cage.transform;
		go_BreakableBlock_TL_53319.transform.position = new Vector3(1.75f, 7f, 1.75f);
		Breakable breakable_BreakableBlock_TL_53319 = (Breakable)go_BreakableBlock_TL_53319.GetComponent<Breakable>();
		breakable_BreakableBlock_TL_53319.BlockExplosion = m_Breakable_vfx_tl;
		
		// Breakable Block (TL)
		GameObject go_BreakableBlock_TL_99421 = (GameObject)GameObject.Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_TL_99421.name = "Breakable_TL";
		go_BreakableBlock_TL_99421.transform.parent = go_Cage.transform;
		// The mirror twin of this block is at (1.75, 7, 0.25), which comes later in the list.
		// Pairs do not have to be created next to each other.
		go_BreakableBlock_TL_99421.transform.position = new Vector3(-1.75f, 7f, 0.25f);
		Breakable breakable_BreakableBlock_TL_99421 = (Breakable)go_BreakableBlock_TL_99421.GetComponent<Breakable>();
		breakable_BreakableBlock_TL_99421.BlockExplosion = m_Breakable_vfx_tl;
		
		// Breakable Block (TL)
		GameObject go_BreakableBlock_TL_76627 = (GameObject)GameObject.Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_TL_76627.name = "Breakable_TL";
		go_BreakableBlock_TL_76627.transform.parent = go_Cage.transform;
		go_BreakableBlock_TL_76627.transform.position = new Vector3(-1.75f, 5f, -0.5f);
		Breakable breakable_BreakableBlock_TL_76627 = (Breakable)go_BreakableBlock_TL_76627.GetComponent<Breakable>();
		breakable_BreakableBlock_TL_76627.BlockExplosion = m_Breakable_vfx_tl;
		
		// Breakable Block (BL)
		GameObject go_BreakableBlock_BL_96939 = (GameObject)GameObject.Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_BL_96939.name = "Breakable_BL";
		go_BreakableBlock_BL_96939.transform.parent = go_Cage.transform;
		go_BreakableBlock_BL_96939.transform.position = new Vector3(-1.75f, 9f, 1f);
		Breakable breakable_BreakableBlock_BL_96939 = (Breakable)go_BreakableBlock_BL_96939.GetComponent<Breakable>();
		breakable_BreakableBlock_BL_96939.BlockExplosion = m_Breakable_vfx_bl;
		
		// Breakable Block (BR)
		GameObject go_BreakableBlock_BR_73439 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_BR_73439.name = "Breakable_BR";
		go_BreakableBlock_BR_73439.transform.parent = go_Cage.transform;
		go_BreakableBlock_BR_73439.transform.position = new Vector3(2.75f, 5f, 1f);
		Breakable breakable_BreakableBlock_BR_73439 = (Breakable)go_BreakableBlock_BR_73439.GetComponent<Breakable>();
		breakable_BreakableBlock_BR_73439.BlockExplosion = m_Breakable_vfx_br;
		
		// Breakable Block (BR)
		GameObject go_BreakableBlock_BR_38039 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_BR_38039.name = "Breakable_BR";
		go_BreakableBlock_BR_38039.transform.parent = go_Cage.transform;
		// This is the only block on the mirror axis, so it has no twin.
		go_BreakableBlock_BR_38039.transform.position = new Vector3(0f, 7f, 1f);
		Breakable breakable_BreakableBlock_BR_38039 = (Breakable)go_BreakableBlock_BR_38039.GetComponent<Breakable>();
		breakable_BreakableBlock_BR_38039.BlockExplosion = m_Breakable_vfx_br;
		
		// Breakable Block (BR)
		GameObject go_BreakableBlock_BR_94089 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_BR_94089.name = "Breakable_BR";
		go_BreakableBlock_BR_94089.transform.parent = go_Cage.transform;
		go_BreakableBlock_BR_94089.transform.position = new Vector3(-1.75f, 5f, 1f);
		Breakable breakable_BreakableBlock_BR_94089 = (Breakable)go_BreakableBlock_BR_94089.GetComponent<Breakable>();
		breakable_BreakableBlock_BR_94089.BlockExplosion = m_Breakable_vfx_br;
		
		// Breakable Block (BR)
		GameObject go_BreakableBlock_BR_41499 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_BR_41499.name = "Breakable_BR";
		go_BreakableBlock_BR_41499.transform.parent = go_Cage.transform;
		go_BreakableBlock_BR_41499.transform.position = new Vector3(1.75f, 5f, 1f);
		Breakable breakable_BreakableBlock_BR_41499 = (Breakable)go_BreakableBlock_BR_41499.GetComponent<Breakable>();
		breakable_BreakableBlock_BR_41499.BlockExplosion = m_Breakable_vfx_br;
		
		// Breakable Block (BR)
		GameObject go_BreakableBlock_BR_89080 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_BR_89080.name = "Breakable_BR";
		go_BreakableBlock_BR_89080.transform.parent = go_Cage.transform;
		go_BreakableBlock_BR_89080.transform.position = new Vector3(0.75f, 5f, 1f);
		Breakable breakable_BreakableBlock_BR_89080 = (Breakable)go_BreakableBlock_BR_89080.GetComponent<Breakable>();
		breakable_BreakableBlock_BR_89080.BlockExplosion = m_Breakable_vfx_br;
		
		// Breakable Block (BR)
		GameObject go_BreakableBlock_BR_68271 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_BR_68271.name = "Breakable_BR";
		go_BreakableBlock_BR_68271.transform.parent = go_Cage.transform;
		go_BreakableBlock_BR_68271.transform.position = new Vector3(-2.75f, 5f, 1f);
		Breakable breakable_BreakableBlock_BR_68271 = (Breakable)go_BreakableBlock_BR_68271.GetComponent<Breakable>();
		breakable_BreakableBlock_BR_68271.BlockExplosion = m_Breakable_vfx_br;
		
		// Breakable Block (BR)
		GameObject go_BreakableBlock_BR_90235 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_BR_90235.name = "Breakable_BR";
		go_BreakableBlock_BR_90235.transform.parent = go_Cage.transform;
		go_BreakableBlock_BR_90235.transform.position = new Vector3(-0.75f, 5f, 1f);
		Breakable breakable_BreakableBlock_BR_90235 = (Breakable)go_BreakableBlock_BR_90235.GetComponent<Breakable>();
		breakable_BreakableBlock_BR_90235.BlockExplosion = m_Breakable_vfx_br;
		
		// Breakable Block (TL)
		GameObject go_BreakableBlock_TL_48161 = (GameObject)GameObject.Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_TL_48161.name = "Breakable_TL";
		go_BreakableBlock_TL_48161.transform.parent = go_Cage.transform;
		go_BreakableBlock_TL_48161.transform.position = new Vector3(1.75f, 7f, 0.25f);
		Breakable breakable_BreakableBlock_TL_48161 = (Breakable)go_BreakableBlock_TL_48161.GetComponent<Breakable>();
		breakable_BreakableBlock_TL_48161.BlockExplosion = m_Breakable_vfx_tl;
		
		// Breakable Block (TL)
		GameObject go_BreakableBlock_TL_63954 = (GameObject)GameObject.Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_TL_63954.name = "Breakable_TL";
		go_BreakableBlock_TL_63954.transform.parent = go_Cage.transform;
		go_BreakableBlock_TL_63954.transform.position = new Vector3(-1.75f, 7f, 1.75f);
		Breakable breakable_BreakableBlock_TL_63954 = (Breakable)go_BreakableBlock_TL_63954.GetComponent<Breakable>();
		breakable_BreakableBlock_TL_63954.BlockExplosion = m_Breakable_vfx_tl;
		
		// Breakable Block (TL)
		GameObject go_BreakableBlock_TL_89200 = (GameObject)GameObject.Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_TL_89200.name = "Breakable_TL";
		go_BreakableBlock_TL_89200.transform.parent = go_Cage.transform;
		go_BreakableBlock_TL_89200.transform.position = new Vector3(-1.75f, 5f, 2.5f);
		Breakable breakable_BreakableBlock_TL_89200 = (Breakable)go_BreakableBlock_TL_89200.GetComponent<Breakable>();
		breakable_BreakableBlock_TL_89200.BlockExplosion = m_Breakable_vfx_tl;
		
		// Breakable Block (TL)
		GameObject go_BreakableBlock_TL_97921 = (GameObject)GameObject.Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		go_BreakableBlock_TL_97921.name = "Breakable_TL";
		go_BreakableBlock_TL_97921.transform.parent = go_Cage.transform;
		go_BreakableBlock_TL_97921.transform.position = new Vector3(1.75f, 5f, -0.5f);
		Breakable breakable_BreakableBlock_TL_97921 = (Breakable)go_BreakableBlock_TL_97921.GetComponent<Breakable>();
		breakable_BreakableBlock_TL_97921.BlockExplosion = m_Breakable_vfx_tl;
		
		// CagedObject
		GameObject go_CagedObject = (GameObject)GameObject.Instantiate(m_PenguinF, Vector3.zero, Quaternion.identity);
		go_CagedObject.name = "CagedObject";
		go_CagedObject.transform.parent = go_Cage.transform;
		// The caged object uses the same prefab and spot as level 36. The block layer here is at z
		// = 1 instead of 2, so it sits behind that layer at z = 1.5, where in level 36 it sat in
		// front.
		go_CagedObject.transform.position = new Vector3(0f, 0.5f, 1.5f);
		
		// RevolvingAngel
		GameObject go_RevolvingAngel = (GameObject)GameObject.Instantiate(m_RevolvingAngel, Vector3.zero, Quaternion.identity);
		go_RevolvingAngel.name = "RevolvingAngel";
		go_RevolvingAngel.transform.parent = go_Cage.transform;
		// As with the level 36 devils, the transform's z (0) differs from Center's z (1). Both
		// values are set here separately.
		go_RevolvingAngel.transform.position = new Vector3(0f, 8f, 0f);
		RevolvingAngel revolvingAngel = (RevolvingAngel)go_RevolvingAngel.GetComponent<RevolvingAngel>();
		// The angel starts at Angle 0 and the devil below at 180, half a turn apart. They share
		// Speed 100, radii 4.07 and 2.47, and Center (0, 8, 1).
		revolvingAngel.Angle = 0f;
		revolvingAngel.Speed = 100f;
		revolvingAngel.Radii1 = 4.07f;
		revolvingAngel.Radii2 = 2.47f;
		revolvingAngel.Center = new Vector3(0f, 8f, 1f);
		
		// RevolvingDevil
		GameObject go_RevolvingDevil = (GameObject)GameObject.Instantiate(m_RevolvingDevil, Vector3.zero, Quaternion.identity);
		go_RevolvingDevil.name = "RevolvingDevil";
		go_RevolvingDevil.transform.parent = go_Cage.transform;
		go_RevolvingDevil.transform.position = new Vector3(0f, 8f, 0f);
		RevolvingDevil revolvingDevil = (RevolvingDevil)go_RevolvingDevil.GetComponent<RevolvingDevil>();
		// Half a turn from the angel; all other orbit settings match it exactly.
		revolvingDevil.Angle = 180f;
		revolvingDevil.Speed = 100f;
		revolvingDevil.Radii1 = 4.07f;
		revolvingDevil.Radii2 = 2.47f;
		revolvingDevil.Center = new Vector3(0f, 8f, 1f);
		// Naming and reparenting the cage come last here too, so all the offsets above are
		// measured from the cage at the origin.
		go_Cage.name = "Cage";
		go_Cage.transform.parent = go_Target.transform;
		// Shifts every child by 11 along x before the rotation below turns the cage. Center values
		// on the revolving components are not changed by this.
		go_Cage.transform.position = new Vector3(11f, 0f, 0f);
		// The quaternion (0, -0.26, 0, 0.97) has only y and w components, so it rotates about the
		// vertical axis alone. Since 2·asin(0.26) ≈ 30°, that is a turn of about 30° toward
		// negative y. Children turn with the cage about the cage's own origin.
		go_Cage.transform.rotation = new Quaternion(0f, -0.26f, 0f, 0.97f);
		// Resetting the root to the origin with no rotation leaves the cage at x = 11 with its 30°
		// turn in world space.
		go_Target.transform.position = Vector3.zero;
		go_Target.transform.rotation = Quaternion.identity;
		
		// Returns the root, which owns the cage and every child created above.
		return go_Target;
	}
}
