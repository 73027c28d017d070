/*
 * Builds the level 73 target as one GameObject hierarchy and returns its root. A swinging lifebuoy
 * hangs above the level. A cage holds twenty breakable blocks, two bouncing devils and a caged
 * penguin, with three cannons on each side. Each child is positioned while its parent still sits
 * at the origin, so the world coordinates written here act as offsets from that parent. The parent
 * is moved afterwards and carries the children with it. A RollingController is attached to the
 * root last, once the whole hierarchy exists.
 */
using UnityEngine;

public partial class LevelTargets : MonoBehaviour {

	
	/// <summary>
	/// Creates a fresh instance on each call, and the caller owns the returned root. The m_ prefab
	/// fields are not checked for null here, so each must be assigned before this runs.
	/// </summary>
	GameObject InstantiateTarget_73()
	{
		// new GameObject() starts at the origin with no rotation. That is why later world-space
		// positions of its direct children equal their local offsets.
		var go = new GameObject();
		go.name = "Target";
		// Assigning a tag that is not defined in the project's tag list makes Unity throw, so
		// "Target" must exist there.
		go.tag = "Target";
		var go_lifebuoy = (GameObject)Instantiate(m_Lifebuoy, Vector3.zero, Quaternion.identity);
		go_lifebuoy.name = "Lifebuoy";
		go_lifebuoy.transform.parent = go.transform;
		// Placed well above everything else in the target. Since the root is at the origin, this
		// is also the lifebuoy's local position.
		go_lifebuoy.transform.position = new Vector3(0, 133, 8);
		// GetComponent only finds a PendulumController if the lifebuoy prefab already carries one.
		// It is not added here.
		var cScript_pendulumController = go_lifebuoy.GetComponent<PendulumController>();
		// The swing range is symmetric about zero, from -5 to 5, with one cycle taking 3 time
		// units in PendulumController's own terms.
		cScript_pendulumController.MinAngle = -5;
		cScript_pendulumController.MaxAngle = 5;
		cScript_pendulumController.CycleTime = 3;
		// The cage is instantiated at the origin and left there while all its children are placed.
		// It is moved only after they are parented, so they keep the same offsets relative to it.
		var go_cage_1_5 = (GameObject)Instantiate(m_Cage_1_5, Vector3.zero, Quaternion.identity);
		// Every breakable block follows the same four steps: instantiate, rename, parent to the
		// cage, then position. Each one also gets the shared explosion effect. All twenty use the
		// identical name "Breakable_BR", so a lookup by name cannot tell them apart.
		var go_br_0000 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_br_0000.name = "Breakable_BR";
		go_br_0000.transform.parent = go_cage_1_5.transform;
		// The blocks sit in the plane z = 2 of the cage, on a grid with x from -4 to 4 and y from
		// 5 to 11.
		go_br_0000.transform.position = new Vector3(-3, 9, 2);
		var cScript_breakable = go_br_0000.GetComponent<Breakable>();
		// Every block points at the same m_Breakable_vfx_br reference rather than a per-block
		// copy.
		cScript_breakable.BlockExplosion = m_Breakable_vfx_br;
		var go_br_0001 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_br_0001.name = "Breakable_BR";
		go_br_0001.transform.parent = go_cage_1_5.transform;
		go_br_0001.transform.position = new Vector3(3, 7, 2);
		var cScript_breakable1 = go_br_0001.GetComponent<Breakable>();
		cScript_breakable1.BlockExplosion = m_Breakable_vfx_br;
		var go_br_0002 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_br_0002.name = "Breakable_BR";
		go_br_0002.transform.parent = go_cage_1_5.transform;
		go_br_0002.transform.position = new Vector3(4, 7, 2);
		var cScript_breakable2 = go_br_0002.GetComponent<Breakable>();
		cScript_breakable2.BlockExplosion = m_Breakable_vfx_br;
		var go_br_0003 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_br_0003.name = "Breakable_BR";
		go_br_0003.transform.parent = go_cage_1_5.transform;
		go_br_0003.transform.position = new Vector3(-3, 7, 2);
		var cScript_breakable3 = go_br_0003.GetComponent<Breakable>();
		cScript_breakable3.BlockExplosion = m_Breakable_vfx_br;
		// The two devils sit at z = 5, behind the block plane at z = 2, and share the height range
		// 3 to 7.
		var go_d_0000 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
		go_d_0000.name = "BouncingDevil";
		go_d_0000.transform.parent = go_cage_1_5.transform;
		// This devil starts at y = 7, which equals its MaxHeight, and has a negative Speed. The
		// second devil starts at y = 3, its MinHeight, with a positive Speed. The two begin at
		// opposite ends of the same range.
		go_d_0000.transform.position = new Vector3(-2, 7, 5);
		var cScript_bouncingDevil = go_d_0000.GetComponent<BouncingDevil>();
		cScript_bouncingDevil.Speed = -4;
		cScript_bouncingDevil.MinHeight = 3;
		cScript_bouncingDevil.MaxHeight = 7;
		var go_d_0001 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
		go_d_0001.name = "BouncingDevil";
		go_d_0001.transform.parent = go_cage_1_5.transform;
		go_d_0001.transform.position = new Vector3(2, 3, 5);
		var cScript_bouncingDevil1 = go_d_0001.GetComponent<BouncingDevil>();
		cScript_bouncingDevil1.Speed = 4;
		cScript_bouncingDevil1.MinHeight = 3;
		cScript_bouncingDevil1.MaxHeight = 7;
		// Block placement resumes after the devils. Creation order is irrelevant to the layout
		// because each block's position is set explicitly.
		var go_br_0004 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_br_0004.name = "Breakable_BR";
		go_br_0004.transform.parent = go_cage_1_5.transform;
		go_br_0004.transform.position = new Vector3(3, 5, 2);
		var cScript_breakable4 = go_br_0004.GetComponent<Breakable>();
		cScript_breakable4.BlockExplosion = m_Breakable_vfx_br;
		var go_br_0005 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_br_0005.name = "Breakable_BR";
		go_br_0005.transform.parent = go_cage_1_5.transform;
		go_br_0005.transform.position = new Vector3(2, 5, 2);
		var cScript_breakable5 = go_br_0005.GetComponent<Breakable>();
		cScript_breakable5.BlockExplosion = m_Breakable_vfx_br;
		var go_br_0006 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_br_0006.name = "Breakable_BR";
		go_br_0006.transform.parent = go_cage_1_5.transform;
		go_br_0006.transform.position = new Vector3(-2, 5, 2);
		var cScript_breakable6 = go_br_0006.GetComponent<Breakable>();
		cScript_breakable6.BlockExplosion = m_Breakable_vfx_br;
		var go_br_0007 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_br_0007.name = "Breakable_BR";
		go_br_0007.transform.parent = go_cage_1_5.transform;
		go_br_0007.transform.position = new Vector3(3, 9, 2);
		var cScript_breakable7 = go_br_0007.GetComponent<Breakable>();
		cScript_breakable7.BlockExplosion = m_Breakable_vfx_br;
		var go_br_0008 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_br_0008.name = "Breakable_BR";
		go_br_0008.transform.parent = go_cage_1_5.transform;
		go_br_0008.transform.position = new Vector3(1, 5, 2);
		var cScript_breakable8 = go_br_0008.GetComponent<Breakable>();
		cScript_breakable8.BlockExplosion = m_Breakable_vfx_br;
		var go_br_0009 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_br_0009.name = "Breakable_BR";
		go_br_0009.transform.parent = go_cage_1_5.transform;
		go_br_0009.transform.position = new Vector3(4, 9, 2);
		var cScript_breakable9 = go_br_0009.GetComponent<Breakable>();
		cScript_breakable9.BlockExplosion = m_Breakable_vfx_br;
		var go_br_0010 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_br_0010.name = "Breakable_BR";
		go_br_0010.transform.parent = go_cage_1_5.transform;
		go_br_0010.transform.position = new Vector3(-4, 7, 2);
		var cScript_breakable10 = go_br_0010.GetComponent<Breakable>();
		cScript_breakable10.BlockExplosion = m_Breakable_vfx_br;
		var go_br_0011 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_br_0011.name = "Breakable_BR";
		go_br_0011.transform.parent = go_cage_1_5.transform;
		go_br_0011.transform.position = new Vector3(-4, 11, 2);
		var cScript_breakable11 = go_br_0011.GetComponent<Breakable>();
		cScript_breakable11.BlockExplosion = m_Breakable_vfx_br;
		var go_br_0012 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_br_0012.name = "Breakable_BR";
		go_br_0012.transform.parent = go_cage_1_5.transform;
		go_br_0012.transform.position = new Vector3(-2, 7, 2);
		var cScript_breakable12 = go_br_0012.GetComponent<Breakable>();
		cScript_breakable12.BlockExplosion = m_Breakable_vfx_br;
		var go_br_0013 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_br_0013.name = "Breakable_BR";
		go_br_0013.transform.parent = go_cage_1_5.transform;
		go_br_0013.transform.position = new Vector3(-4, 9, 2);
		var cScript_breakable13 = go_br_0013.GetComponent<Breakable>();
		cScript_breakable13.BlockExplosion = m_Breakable_vfx_br;
		var go_br_0014 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_br_0014.name = "Breakable_BR";
		go_br_0014.transform.parent = go_cage_1_5.transform;
		go_br_0014.transform.position = new Vector3(4, 5, 2);
		var cScript_breakable14 = go_br_0014.GetComponent<Breakable>();
		cScript_breakable14.BlockExplosion = m_Breakable_vfx_br;
		var go_br_0015 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_br_0015.name = "Breakable_BR";
		go_br_0015.transform.parent = go_cage_1_5.transform;
		go_br_0015.transform.position = new Vector3(-1, 5, 2);
		var cScript_breakable15 = go_br_0015.GetComponent<Breakable>();
		cScript_breakable15.BlockExplosion = m_Breakable_vfx_br;
		var go_br_0016 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_br_0016.name = "Breakable_BR";
		go_br_0016.transform.parent = go_cage_1_5.transform;
		go_br_0016.transform.position = new Vector3(-3, 5, 2);
		var cScript_breakable16 = go_br_0016.GetComponent<Breakable>();
		cScript_breakable16.BlockExplosion = m_Breakable_vfx_br;
		var go_br_0017 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_br_0017.name = "Breakable_BR";
		go_br_0017.transform.parent = go_cage_1_5.transform;
		go_br_0017.transform.position = new Vector3(2, 7, 2);
		var cScript_breakable17 = go_br_0017.GetComponent<Breakable>();
		cScript_breakable17.BlockExplosion = m_Breakable_vfx_br;
		var go_br_0018 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_br_0018.name = "Breakable_BR";
		go_br_0018.transform.parent = go_cage_1_5.transform;
		go_br_0018.transform.position = new Vector3(4, 11, 2);
		var cScript_breakable18 = go_br_0018.GetComponent<Breakable>();
		cScript_breakable18.BlockExplosion = m_Breakable_vfx_br;
		var go_br_0019 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		go_br_0019.name = "Breakable_BR";
		go_br_0019.transform.parent = go_cage_1_5.transform;
		go_br_0019.transform.position = new Vector3(-4, 5, 2);
		var cScript_breakable19 = go_br_0019.GetComponent<Breakable>();
		cScript_breakable19.BlockExplosion = m_Breakable_vfx_br;
		// The prefab instance is renamed to the generic "CagedObject" whatever m_PenguinG's own
		// name is.
		var go_g_0000 = (GameObject)Instantiate(m_PenguinG, Vector3.zero, Quaternion.identity);
		go_g_0000.name = "CagedObject";
		go_g_0000.transform.parent = go_cage_1_5.transform;
		go_g_0000.transform.position = new Vector3(0, 0.5f, 1.5f);
		// The cage is named, parented and moved only now, after its children are attached.
		go_cage_1_5.name = "Cage";
		go_cage_1_5.transform.parent = go.transform;
		// Moving the cage shifts every child by (-1, 0, -3). For example, the block placed at (-3,
		// 9, 2) ends at world (-4, 9, -1).
		go_cage_1_5.transform.position = new Vector3(-1, 0, -3);
		// There are six cannons in a row at y = 2, z = -8. Three sit at x = -15, -12 and -9 and
		// share one rotation. Three sit at x = 6.5, 9.5 and 12.5 and use a mirrored rotation with
		// the sign of y and z flipped. Spacing within each side is 3 units.
		var go_ca_0000 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		go_ca_0000.name = "Cannon";
		go_ca_0000.transform.parent = go.transform;
		go_ca_0000.transform.position = new Vector3(-9, 2, -8);
		// The rotation is set directly as a raw quaternion with fixed components.
		go_ca_0000.transform.rotation = new Quaternion(0.7f, -0.06f, -0.06f, -0.7f);
		var go_ca_0001 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		go_ca_0001.name = "Cannon";
		go_ca_0001.transform.parent = go.transform;
		go_ca_0001.transform.position = new Vector3(12.5f, 2, -8);
		go_ca_0001.transform.rotation = new Quaternion(0.71f, 0.05f, 0.05f, -0.71f);
		var go_ca_0002 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		go_ca_0002.name = "Cannon";
		go_ca_0002.transform.parent = go.transform;
		go_ca_0002.transform.position = new Vector3(-15, 2, -8);
		go_ca_0002.transform.rotation = new Quaternion(0.7f, -0.06f, -0.06f, -0.7f);
		var go_ca_0003 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		go_ca_0003.name = "Cannon";
		go_ca_0003.transform.parent = go.transform;
		go_ca_0003.transform.position = new Vector3(-12, 2, -8);
		go_ca_0003.transform.rotation = new Quaternion(0.7f, -0.06f, -0.06f, -0.7f);
		var go_ca_0004 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		go_ca_0004.name = "Cannon";
		go_ca_0004.transform.parent = go.transform;
		go_ca_0004.transform.position = new Vector3(9.5f, 2, -8);
		go_ca_0004.transform.rotation = new Quaternion(0.71f, 0.05f, 0.05f, -0.71f);
		var go_ca_0005 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		go_ca_0005.name = "Cannon";
		go_ca_0005.transform.parent = go.transform;
		go_ca_0005.transform.position = new Vector3(6.5f, 2, -8);
		go_ca_0005.transform.rotation = new Quaternion(0.71f, 0.05f, 0.05f, -0.71f);
		// The component is added rather than fetched, so the root gains it here. On an active
		// GameObject, Unity runs its Awake during AddComponent, when all children above already
		// exist.
		var cScript_rollingController = go.AddComponent<RollingController>();
		// The values are passed through as given, with speeds ranging from 1 to 4. Their meaning
		// lies in RollingController.
		cScript_rollingController.SpawnOffset = 24;
		cScript_rollingController.MinSpeed = 1;
		cScript_rollingController.MaxSpeed = 4;
		// The root already sits at the origin with identity rotation. These lines leave every
		// child's world placement unchanged and only restate the root's pose before it is
		// returned.
		go.transform.position = Vector3.zero;
		go.transform.rotation = Quaternion.identity;
		return go;
	}
}
