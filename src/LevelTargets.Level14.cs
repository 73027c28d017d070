/*
 * Builds one target as a runtime tree of prefab instances under a new root named and tagged
 * "Target", and returns that root. The method places each piece in the same way: it instantiates
 * the piece at the origin, parents it, then sets its world position while every ancestor still
 * sits at the origin. Because of that order, the later moves of the "Blockers" group and the
 * "Cage" shift all of their children by the same offset. The finished tree holds four candy sticks
 * under a group driven by a BlockerController, a cage of 36 Breakable blocks around an m_PenguinC
 * instance, and four reflectors in mirrored pairs.
 */
using UnityEngine;

public partial class LevelTargets : MonoBehaviour
{
	/// <summary>
	/// Each call creates a complete new set of scene objects and hands back only the root. The m_
	/// prefab fields must be assigned before the call. Every Breakable prefab must carry a
	/// Breakable component: GetComponent returns null otherwise, and the next field write throws
	/// NullReferenceException partway through the build. That leaves the objects made so far in the
	/// scene.
	/// </summary>
	private GameObject InstantiateTarget_14()
	{
		// A new GameObject starts at the origin with identity rotation. So until a parent is
		// moved, a world position assigned to a descendant equals its local position.
		GameObject GameObject1 = new GameObject();
		GameObject1.name = "Target";
		// Unity throws if "Target" is not a tag defined in the project's tag settings.
		GameObject1.tag = "Target";
		
		// This is an empty group for the candy sticks. It gets its name, parent and position only
		// at the end of the stick block, and it stays at the origin until then.
		GameObject GameObject2 = new GameObject();
		
		// The stick starts at the origin, and assigning the parent keeps it there. The world
		// position is written afterwards, so (3.5, 90, 0) becomes its local offset inside the
		// still-unmoved group.
		GameObject GameObject3 = (GameObject)GameObject.Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity);
		GameObject3.name = "CandyStick";
		GameObject3.transform.parent = GameObject2.transform;
		GameObject3.transform.position = new Vector3(3.5f, 90f, 0f);
		
		GameObject GameObject4 = (GameObject)GameObject.Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity);
		GameObject4.name = "CandyStick";
		GameObject4.transform.parent = GameObject2.transform;
		// The four sticks sit symmetrically about x = 0 at 3.5, 1.25, -1.25 and -3.5. That gives
		// gaps of 2.25, 2.5 and 2.25, all at the same height of 90.
		GameObject4.transform.position = new Vector3(1.25f, 90f, 0f);
		
		GameObject GameObject5 = (GameObject)GameObject.Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity);
		GameObject5.name = "CandyStick";
		GameObject5.transform.parent = GameObject2.transform;
		GameObject5.transform.position = new Vector3(-1.25f, 90f, 0f);
		
		GameObject GameObject6 = (GameObject)GameObject.Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity);
		GameObject6.name = "CandyStick";
		GameObject6.transform.parent = GameObject2.transform;
		GameObject6.transform.position = new Vector3(-3.5f, 90f, 0f);
		// The name is set this late, but only the position change two lines down affects the
		// children.
		GameObject2.name = "Blockers";
		GameObject2.transform.parent = GameObject1.transform;
		// Moving the group after its children are placed carries them along. The stick set at
		// (3.5, 90, 0) ends up at world (3.5, 90, 7). If this move came before the sticks were
		// positioned, their world positions would stay at z = 0 and their local z would become -7.
		GameObject2.transform.position = new Vector3(0f, 0f, 7f);
		
		// The controller sits on the group, so its transform is the parent of all four sticks. Any
		// Awake or OnEnable that BlockerController defines runs inside AddComponent, before Min,
		// Max and Speed are assigned. Only Start and later callbacks see these values.
		BlockerController blockerController = GameObject2.AddComponent<BlockerController>();
		// Min and Max share y = 0 and differ in x (-3 to -2) and z (6 to 18).
		blockerController.Min = new Vector3(-3f, 0f, 6f);
		blockerController.Max = new Vector3(-2f, 0f, 18f);
		blockerController.Speed = 5f;
		// The cage stays at the origin until near the end of the method. So every block and the
		// caged object below is placed relative to it.
		GameObject GameObject7 = (GameObject)GameObject.Instantiate(m_Cage_1_0, Vector3.zero, Quaternion.identity);
		
		// This sets the pattern for all 36 blocks. The code instantiates the BR, TR or BL variant,
		// parents it to the cage, places it, then wires its Breakable.BlockExplosion to the effect
		// field with the same suffix. Names repeat across blocks, so a name cannot single out one
		// piece.
		GameObject GameObject8 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		GameObject8.name = "Breakable_BR";
		GameObject8.transform.parent = GameObject7.transform;
		// After the cage moves by -4 in x, this block ends up at world (-2, 5, 1).
		GameObject8.transform.position = new Vector3(2f, 5f, 1f);
		Breakable breakable = GameObject8.GetComponent<Breakable>();
		breakable.BlockExplosion = m_Breakable_vfx_br;
		
		// This TR block at (2, 7, 2) is created ahead of the other TR blocks. Creation order does
		// not change the layout, only the order of the children.
		GameObject GameObject9 = (GameObject)GameObject.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		GameObject9.name = "Breakable_TR";
		GameObject9.transform.parent = GameObject7.transform;
		GameObject9.transform.position = new Vector3(2f, 7f, 2f);
		Breakable breakable2 = GameObject9.GetComponent<Breakable>();
		breakable2.BlockExplosion = m_Breakable_vfx_tr;
		
		// The BL variant is used for five blocks: the four corners (±2, 9, ±2) of the y = 9 layer
		// and the single block at (0, 11, 0).
		GameObject GameObject10 = (GameObject)GameObject.Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
		GameObject10.name = "Breakable_BL";
		GameObject10.transform.parent = GameObject7.transform;
		GameObject10.transform.position = new Vector3(2f, 9f, -2f);
		Breakable breakable3 = GameObject10.GetComponent<Breakable>();
		breakable3.BlockExplosion = m_Breakable_vfx_bl;
		
		GameObject GameObject11 = (GameObject)GameObject.Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
		GameObject11.name = "Breakable_BL";
		GameObject11.transform.parent = GameObject7.transform;
		GameObject11.transform.position = new Vector3(2f, 9f, 2f);
		Breakable breakable4 = GameObject11.GetComponent<Breakable>();
		breakable4.BlockExplosion = m_Breakable_vfx_bl;
		
		GameObject GameObject12 = (GameObject)GameObject.Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
		GameObject12.name = "Breakable_BL";
		GameObject12.transform.parent = GameObject7.transform;
		GameObject12.transform.position = new Vector3(-2f, 9f, -2f);
		Breakable breakable5 = GameObject12.GetComponent<Breakable>();
		breakable5.BlockExplosion = m_Breakable_vfx_bl;
		
		GameObject GameObject13 = (GameObject)GameObject.Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
		GameObject13.name = "Breakable_BL";
		GameObject13.transform.parent = GameObject7.transform;
		// This is the highest block, alone at y = 11 on the centre column x = 0, z = 0.
		GameObject13.transform.position = new Vector3(0f, 11f, 0f);
		Breakable breakable6 = GameObject13.GetComponent<Breakable>();
		breakable6.BlockExplosion = m_Breakable_vfx_bl;
		
		GameObject GameObject14 = (GameObject)GameObject.Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
		GameObject14.name = "Breakable_BL";
		GameObject14.transform.parent = GameObject7.transform;
		GameObject14.transform.position = new Vector3(-2f, 9f, 2f);
		Breakable breakable7 = GameObject14.GetComponent<Breakable>();
		breakable7.BlockExplosion = m_Breakable_vfx_bl;
		
		// The BR run from here through GameObject32, together with GameObject8, fills the y = 5
		// layer. It covers the 16 border cells of the 5 by 5 grid with x and z in -2..2, plus the
		// centre (0, 5, 0). Two more BR blocks sit on the centre column at y = 7 and y = 9.
		GameObject GameObject15 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		GameObject15.name = "Breakable_BR";
		GameObject15.transform.parent = GameObject7.transform;
		GameObject15.transform.position = new Vector3(-2f, 5f, 2f);
		Breakable breakable8 = GameObject15.GetComponent<Breakable>();
		breakable8.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject GameObject16 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		GameObject16.name = "Breakable_BR";
		GameObject16.transform.parent = GameObject7.transform;
		GameObject16.transform.position = new Vector3(2f, 5f, 0f);
		Breakable breakable9 = GameObject16.GetComponent<Breakable>();
		breakable9.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject GameObject17 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		GameObject17.name = "Breakable_BR";
		GameObject17.transform.parent = GameObject7.transform;
		GameObject17.transform.position = new Vector3(-2f, 5f, -2f);
		Breakable breakable10 = GameObject17.GetComponent<Breakable>();
		breakable10.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject GameObject18 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		GameObject18.name = "Breakable_BR";
		GameObject18.transform.parent = GameObject7.transform;
		GameObject18.transform.position = new Vector3(-1f, 5f, -2f);
		Breakable breakable11 = GameObject18.GetComponent<Breakable>();
		breakable11.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject GameObject19 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		GameObject19.name = "Breakable_BR";
		GameObject19.transform.parent = GameObject7.transform;
		GameObject19.transform.position = new Vector3(1f, 5f, 2f);
		Breakable breakable12 = GameObject19.GetComponent<Breakable>();
		breakable12.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject GameObject20 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		GameObject20.name = "Breakable_BR";
		GameObject20.transform.parent = GameObject7.transform;
		// This is the centre of the y = 9 layer, whose corners are BL. With (0, 5, 0), (0, 7, 0)
		// and the BL block at (0, 11, 0), the centre column is filled at every block height.
		GameObject20.transform.position = new Vector3(0f, 9f, 0f);
		Breakable breakable13 = GameObject20.GetComponent<Breakable>();
		breakable13.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject GameObject21 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		GameObject21.name = "Breakable_BR";
		GameObject21.transform.parent = GameObject7.transform;
		GameObject21.transform.position = new Vector3(-2f, 5f, 0f);
		Breakable breakable14 = GameObject21.GetComponent<Breakable>();
		breakable14.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject GameObject22 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		GameObject22.name = "Breakable_BR";
		GameObject22.transform.parent = GameObject7.transform;
		GameObject22.transform.position = new Vector3(1f, 5f, -2f);
		Breakable breakable15 = GameObject22.GetComponent<Breakable>();
		breakable15.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject GameObject23 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		GameObject23.name = "Breakable_BR";
		GameObject23.transform.parent = GameObject7.transform;
		GameObject23.transform.position = new Vector3(-2f, 5f, -1f);
		Breakable breakable16 = GameObject23.GetComponent<Breakable>();
		breakable16.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject GameObject24 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		GameObject24.name = "Breakable_BR";
		GameObject24.transform.parent = GameObject7.transform;
		GameObject24.transform.position = new Vector3(-1f, 5f, 2f);
		Breakable breakable17 = GameObject24.GetComponent<Breakable>();
		breakable17.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject GameObject25 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		GameObject25.name = "Breakable_BR";
		GameObject25.transform.parent = GameObject7.transform;
		GameObject25.transform.position = new Vector3(0f, 5f, 0f);
		Breakable breakable18 = GameObject25.GetComponent<Breakable>();
		breakable18.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject GameObject26 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		GameObject26.name = "Breakable_BR";
		GameObject26.transform.parent = GameObject7.transform;
		GameObject26.transform.position = new Vector3(2f, 5f, 2f);
		Breakable breakable19 = GameObject26.GetComponent<Breakable>();
		breakable19.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject GameObject27 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		GameObject27.name = "Breakable_BR";
		GameObject27.transform.parent = GameObject7.transform;
		GameObject27.transform.position = new Vector3(0f, 5f, 2f);
		Breakable breakable20 = GameObject27.GetComponent<Breakable>();
		breakable20.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject GameObject28 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		GameObject28.name = "Breakable_BR";
		GameObject28.transform.parent = GameObject7.transform;
		// This is the centre cell of the y = 7 layer, which is otherwise made of TR blocks.
		GameObject28.transform.position = new Vector3(0f, 7f, 0f);
		Breakable breakable21 = GameObject28.GetComponent<Breakable>();
		breakable21.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject GameObject29 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		GameObject29.name = "Breakable_BR";
		GameObject29.transform.parent = GameObject7.transform;
		GameObject29.transform.position = new Vector3(2f, 5f, -2f);
		Breakable breakable22 = GameObject29.GetComponent<Breakable>();
		breakable22.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject GameObject30 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		GameObject30.name = "Breakable_BR";
		GameObject30.transform.parent = GameObject7.transform;
		GameObject30.transform.position = new Vector3(2f, 5f, -1f);
		Breakable breakable23 = GameObject30.GetComponent<Breakable>();
		breakable23.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject GameObject31 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		GameObject31.name = "Breakable_BR";
		GameObject31.transform.parent = GameObject7.transform;
		GameObject31.transform.position = new Vector3(-2f, 5f, 1f);
		Breakable breakable24 = GameObject31.GetComponent<Breakable>();
		breakable24.BlockExplosion = m_Breakable_vfx_br;
		
		GameObject GameObject32 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		GameObject32.name = "Breakable_BR";
		GameObject32.transform.parent = GameObject7.transform;
		GameObject32.transform.position = new Vector3(0f, 5f, -2f);
		Breakable breakable25 = GameObject32.GetComponent<Breakable>();
		breakable25.BlockExplosion = m_Breakable_vfx_br;
		
		// The TR run through GameObject43, together with GameObject9, puts 12 blocks on the y = 7
		// border. The four side midpoints (±2, 7, 0) and (0, 7, ±2) stay empty. Overall the counts
		// are 19 BR, 12 TR and 5 BL.
		GameObject GameObject33 = (GameObject)GameObject.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		GameObject33.name = "Breakable_TR";
		GameObject33.transform.parent = GameObject7.transform;
		GameObject33.transform.position = new Vector3(2f, 7f, -1f);
		Breakable breakable26 = GameObject33.GetComponent<Breakable>();
		breakable26.BlockExplosion = m_Breakable_vfx_tr;
		
		GameObject GameObject34 = (GameObject)GameObject.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		GameObject34.name = "Breakable_TR";
		GameObject34.transform.parent = GameObject7.transform;
		GameObject34.transform.position = new Vector3(2f, 7f, 1f);
		Breakable breakable27 = GameObject34.GetComponent<Breakable>();
		breakable27.BlockExplosion = m_Breakable_vfx_tr;
		
		GameObject GameObject35 = (GameObject)GameObject.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		GameObject35.name = "Breakable_TR";
		GameObject35.transform.parent = GameObject7.transform;
		GameObject35.transform.position = new Vector3(1f, 7f, 2f);
		Breakable breakable28 = GameObject35.GetComponent<Breakable>();
		breakable28.BlockExplosion = m_Breakable_vfx_tr;
		
		GameObject GameObject36 = (GameObject)GameObject.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		GameObject36.name = "Breakable_TR";
		GameObject36.transform.parent = GameObject7.transform;
		GameObject36.transform.position = new Vector3(-2f, 7f, 2f);
		Breakable breakable29 = GameObject36.GetComponent<Breakable>();
		breakable29.BlockExplosion = m_Breakable_vfx_tr;
		
		GameObject GameObject37 = (GameObject)GameObject.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		GameObject37.name = "Breakable_TR";
		GameObject37.transform.parent = GameObject7.transform;
		GameObject37.transform.position = new Vector3(2f, 7f, -2f);
		Breakable breakable30 = GameObject37.GetComponent<Breakable>();
		breakable30.BlockExplosion = m_Breakable_vfx_tr;
		
		GameObject GameObject38 = (GameObject)GameObject.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		GameObject38.name = "Breakable_TR";
		GameObject38.transform.parent = GameObject7.transform;
		GameObject38.transform.position = new Vector3(-2f, 7f, 1f);
		Breakable breakable31 = GameObject38.GetComponent<Breakable>();
		breakable31.BlockExplosion = m_Breakable_vfx_tr;
		
		GameObject GameObject39 = (GameObject)GameObject.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		GameObject39.name = "Breakable_TR";
		GameObject39.transform.parent = GameObject7.transform;
		GameObject39.transform.position = new Vector3(-1f, 7f, -2f);
		Breakable breakable32 = GameObject39.GetComponent<Breakable>();
		breakable32.BlockExplosion = m_Breakable_vfx_tr;
		
		GameObject GameObject40 = (GameObject)GameObject.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		GameObject40.name = "Breakable_TR";
		GameObject40.transform.parent = GameObject7.transform;
		GameObject40.transform.position = new Vector3(-2f, 7f, -2f);
		Breakable breakable33 = GameObject40.GetComponent<Breakable>();
		breakable33.BlockExplosion = m_Breakable_vfx_tr;
		
		GameObject GameObject41 = (GameObject)GameObject.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		GameObject41.name = "Breakable_TR";
		GameObject41.transform.parent = GameObject7.transform;
		GameObject41.transform.position = new Vector3(-2f, 7f, -1f);
		Breakable breakable34 = GameObject41.GetComponent<Breakable>();
		breakable34.BlockExplosion = m_Breakable_vfx_tr;
		
		GameObject GameObject42 = (GameObject)GameObject.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		GameObject42.name = "Breakable_TR";
		GameObject42.transform.parent = GameObject7.transform;
		GameObject42.transform.position = new Vector3(1f, 7f, -2f);
		Breakable breakable35 = GameObject42.GetComponent<Breakable>();
		breakable35.BlockExplosion = m_Breakable_vfx_tr;
		
		GameObject GameObject43 = (GameObject)GameObject.Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
		GameObject43.name = "Breakable_TR";
		GameObject43.transform.parent = GameObject7.transform;
		GameObject43.transform.position = new Vector3(-1f, 7f, 2f);
		Breakable breakable36 = GameObject43.GetComponent<Breakable>();
		breakable36.BlockExplosion = m_Breakable_vfx_tr;
		
		// The caged object is placed at local (0, 0.5, 1.5) and ends at world (-4, 0.5, 1.5). That
		// is below the lowest block layer at y = 5.
		GameObject GameObject44 = (GameObject)GameObject.Instantiate(m_PenguinC, Vector3.zero, Quaternion.identity);
		GameObject44.name = "CagedObject";
		GameObject44.transform.parent = GameObject7.transform;
		GameObject44.transform.position = new Vector3(0f, 0.5f, 1.5f);
		GameObject7.name = "Cage";
		GameObject7.transform.parent = GameObject1.transform;
		// The cage moves last, so the whole block stack and the caged object shift by -4 in x
		// together. Moving it earlier would leave the children at the coordinates written above
		// and give them local x offsets of +4.
		GameObject7.transform.position = new Vector3(-4f, 0f, 0f);
		
		// Reflectors are parented straight to the root, not to the cage, so the cage's shift does
		// not reach them. With the root at the origin, these positions are final.
		GameObject GameObject45 = (GameObject)GameObject.Instantiate(m_Reflector, Vector3.zero, Quaternion.identity);
		GameObject45.name = "Reflector";
		GameObject45.transform.parent = GameObject1.transform;
		GameObject45.transform.position = new Vector3(7f, 10f, -8.75f);
		// The rotation is given as raw quaternion components. Their squared length is 0.05² +
		// 0.92² + 0.12² + 0.36² ≈ 0.993.
		GameObject45.transform.rotation = new Quaternion(0.05f, -0.92f, -0.12f, -0.36f);
		
		GameObject GameObject46 = (GameObject)GameObject.Instantiate(m_Reflector, Vector3.zero, Quaternion.identity);
		GameObject46.name = "Reflector";
		GameObject46.transform.parent = GameObject1.transform;
		GameObject46.transform.position = new Vector3(14f, 12f, -4f);
		GameObject46.transform.rotation = new Quaternion(0.1f, -0.76f, -0.12f, -0.64f);
		
		GameObject GameObject47 = (GameObject)GameObject.Instantiate(m_Reflector, Vector3.zero, Quaternion.identity);
		GameObject47.name = "Reflector";
		GameObject47.transform.parent = GameObject1.transform;
		// The reflectors form mirrored pairs about x = -4, the cage's x. This one at -15 and the
		// first at 7 are each 11 away from it; the next pair, at -22 and 14, are each 18 away.
		// Both pairs share the same height and z.
		GameObject47.transform.position = new Vector3(-15f, 10f, -8.75f);
		// The mirror partner uses the same quaternion with the x and w components negated.
		GameObject47.transform.rotation = new Quaternion(-0.05f, -0.92f, -0.12f, 0.36f);
		
		GameObject GameObject48 = (GameObject)GameObject.Instantiate(m_Reflector, Vector3.zero, Quaternion.identity);
		GameObject48.name = "Reflector";
		GameObject48.transform.parent = GameObject1.transform;
		GameObject48.transform.position = new Vector3(-22f, 12f, -4f);
		GameObject48.transform.rotation = new Quaternion(-0.1f, -0.76f, -0.12f, 0.64f);
		// The root is already at the origin, so these lines write the origin and identity rotation
		// (0, 0, 0, 1) explicitly. They run after every child is placed. Any other value here
		// would move the whole tree rigidly, keeping all the offsets worked out above.
		GameObject1.transform.position = new Vector3(0f, 0f, 0f);
		GameObject1.transform.rotation = new Quaternion(0f, 0f, 0f, 1f);
		
		// The returned root holds three kinds of children: Blockers, Cage and the four Reflectors.
		return GameObject1;
	}
}
