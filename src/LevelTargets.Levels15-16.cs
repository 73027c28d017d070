/*
 * Builds the targets for levels 15 and 16 in code and returns each one as a root object named and
 * tagged "Target". Each root has two children: a "Blockers" group of three chain copies driven by
 * a BlockerController, and a "Cage" holding breakable blocks and a caged penguin. Every piece is
 * positioned in world space while its parent still sits at the origin with no rotation. Moving the
 * parent afterwards carries the pieces along. The methods only read the prefab and effect fields
 * of the class. Nothing here stores, activates or destroys the returned root.
 */
using UnityEngine;

//	LevelTargets
public partial class LevelTargets : MonoBehaviour
{
	//	Methods
	private GameObject InstantiateTarget_15()
	{
		// Creates the level 15 target: three chains at z = 10 and a cage at the origin with twelve
		// breakable blocks and a penguin. The breakables are four each of the BL, BR and TR
		// prefabs. The empty root sits at the origin, so its children's world positions also serve
		// as their offsets from it.
		GameObject g1 = new GameObject();
		g1.name = "Target";
		g1.tag = "Target";
		
		// This empty object becomes the "Blockers" group. It gets its name and its parent only
		// after the chains are attached.
		GameObject g2 = new GameObject();
		
		// The first chain keeps its spawn point at the group's origin. It ends up as the middle
		// chain of the three.
		GameObject g3 = (GameObject)Instantiate(this.m_Chain, Vector3.zero, Quaternion.identity);
		g3.name = "Chain";
		g3.transform.parent = g2.transform;
		
		GameObject g4 = (GameObject)Instantiate(this.m_Chain, Vector3.zero, Quaternion.identity);
		g4.name = "Chain";
		g4.transform.parent = g2.transform;
		
		// The group is still at the origin here, so this world position equals the chain's local
		// offset. That offset is 4 units to the side of the middle chain.
		g4.transform.position = new Vector3(4.0f, 0.0f, 0.0f);
		// This sets a small turn about the Y axis, roughly 4.6 degrees. The chain at -4 gets the
		// same turn in the opposite direction, so the two outer chains are mirrored.
		g4.transform.rotation = new Quaternion(0.0f, -0.04f, 0.0f, 1.0f);
		
		GameObject g5 = (GameObject)Instantiate(this.m_Chain, Vector3.zero, Quaternion.identity);
		g5.name = "Chain";
		g5.transform.parent = g2.transform;
		
		g5.transform.position = new Vector3(-4.0f, 0.0f, 0.0f);
		g5.transform.rotation = new Quaternion(0.0f, 0.04f, 0.0f, 1.0f);
		
		g2.name = "Blockers";
		g2.transform.parent = g1.transform;
		
		// The group is moved only after the chains are attached, so the chains travel with it.
		// They end at (0,0,10), (4,0,10) and (-4,0,10). If the group were placed before the chains
		// were positioned, those world positions would not include the z = 10 shift.
		g2.transform.position = new Vector3(0.0f, 0.0f, 10.0f);
		
		BlockerController bc = g2.AddComponent<BlockerController>();
		// Min and Max share the group's z of 10, and the group's starting x of 0 lies halfway
		// between -3 and 3.
		bc.Min = new Vector3(-3.0f, 0.0f, 10.0f);
		bc.Max = new Vector3(3.0f, 0.0f, 10.0f);
		bc.Speed = 4.0f;
		
		
		// The cage is spawned at the origin with no rotation, so the world positions given to the
		// breakables below become their offsets inside the cage.
		GameObject g6 = (GameObject)Instantiate(this.m_Cage_1_0, Vector3.zero, Quaternion.identity);
		
		// Every breakable follows the same steps: spawn, name, parent to the cage, position, then
		// wire its explosion effect. The BL, BR and TR prefabs are each paired with the effect of
		// the same suffix. Names repeat across siblings, so a name alone does not pick out one
		// block.
		GameObject g7 = (GameObject)Instantiate(this.m_Breakable_bl, Vector3.zero, Quaternion.identity);
		g7.name = "Breakable_BL";
		g7.transform.parent = g6.transform;
		
		g7.transform.position = new Vector3(-1.5f, 9.0f, 2.0f);
		// This relies on each breakable prefab carrying a Breakable component.
		Breakable g7c = g7.GetComponent<Breakable>();
		g7c.BlockExplosion = this.m_Breakable_vfx_bl;
		
		
		GameObject g8 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		g8.name = "Breakable_BR";
		g8.transform.parent = g6.transform;
		
		// Blocks at y = 5 form a row of six across x = -2.5, -1.5, -0.5, 0.5, 1.5 and 2.5. The row
		// mixes BR and BL pieces, all at depth z = 2.
		g8.transform.position = new Vector3(-2.5f, 5.0f, 2.0f);
		Breakable g8c = g8.GetComponent<Breakable>();
		g8c.BlockExplosion = this.m_Breakable_vfx_br;
		
		
		GameObject g9 = (GameObject)Instantiate(this.m_Breakable_tr, Vector3.zero, Quaternion.identity);
		g9.name = "Breakable_TR";
		g9.transform.parent = g6.transform;
		
		// Blocks at y = 7 sit at x = -2, -1, 1 and 2. All of them are TR pieces, and there is a
		// gap at x = 0.
		g9.transform.position = new Vector3(-1.0f, 7.0f, 2.0f);
		Breakable g9c = g9.GetComponent<Breakable>();
		g9c.BlockExplosion = this.m_Breakable_vfx_tr;
		
		
		GameObject g10 = (GameObject)Instantiate(this.m_Breakable_bl, Vector3.zero, Quaternion.identity);
		g10.name = "Breakable_BL";
		g10.transform.parent = g6.transform;
		
		g10.transform.position = new Vector3(-1.5f, 5.0f, 2.0f);
		Breakable g10c = g10.GetComponent<Breakable>();
		g10c.BlockExplosion = this.m_Breakable_vfx_bl;
		
		
		GameObject g11 = (GameObject)Instantiate(this.m_Breakable_bl, Vector3.zero, Quaternion.identity);
		g11.name = "Breakable_BL";
		g11.transform.parent = g6.transform;
		
		// The top row at y = 9 has only two BL blocks, at x = -1.5 and 1.5.
		g11.transform.position = new Vector3(1.5f, 9.0f, 2.0f);
		Breakable g11c = g11.GetComponent<Breakable>();
		g11c.BlockExplosion = this.m_Breakable_vfx_bl;
		
		
		GameObject g12 = (GameObject)Instantiate(this.m_Breakable_bl, Vector3.zero, Quaternion.identity);
		g12.name = "Breakable_BL";
		g12.transform.parent = g6.transform;
		
		g12.transform.position = new Vector3(1.5f, 5.0f, 2.0f);
		Breakable g12c = g12.GetComponent<Breakable>();
		g12c.BlockExplosion = this.m_Breakable_vfx_bl;
		
		
		GameObject g13 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		g13.name = "Breakable_BR";
		g13.transform.parent = g6.transform;
		
		g13.transform.position = new Vector3(0.5f, 5.0f, 2.0f);
		Breakable g13c = g13.GetComponent<Breakable>();
		g13c.BlockExplosion = this.m_Breakable_vfx_br;
		
		
		GameObject g14 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		g14.name = "Breakable_BR";
		g14.transform.parent = g6.transform;
		
		g14.transform.position = new Vector3(2.5f, 5.0f, 2.0f);
		Breakable g14c = g14.GetComponent<Breakable>();
		g14c.BlockExplosion = this.m_Breakable_vfx_br;
		
		
		GameObject g15 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		g15.name = "Breakable_BR";
		g15.transform.parent = g6.transform;
		
		g15.transform.position = new Vector3(-0.5f, 5.0f, 2.0f);
		Breakable g15c = g15.GetComponent<Breakable>();
		g15c.BlockExplosion = this.m_Breakable_vfx_br;
		
		
		GameObject g16 = (GameObject)Instantiate(this.m_Breakable_tr, Vector3.zero, Quaternion.identity);
		g16.name = "Breakable_TR";
		g16.transform.parent = g6.transform;
		
		g16.transform.position = new Vector3(2.0f, 7.0f, 2.0f);
		Breakable g16c = g16.GetComponent<Breakable>();
		g16c.BlockExplosion = this.m_Breakable_vfx_tr;
		
		
		GameObject g17 = (GameObject)Instantiate(this.m_Breakable_tr, Vector3.zero, Quaternion.identity);
		g17.name = "Breakable_TR";
		g17.transform.parent = g6.transform;
		
		g17.transform.position = new Vector3(1.0f, 7.0f, 2.0f);
		Breakable g17c = g17.GetComponent<Breakable>();
		g17c.BlockExplosion = this.m_Breakable_vfx_tr;
		
		
		GameObject g18 = (GameObject)Instantiate(this.m_Breakable_tr, Vector3.zero, Quaternion.identity);
		g18.name = "Breakable_TR";
		g18.transform.parent = g6.transform;
		
		g18.transform.position = new Vector3(-2.0f, 7.0f, 2.0f);
		Breakable g18c = g18.GetComponent<Breakable>();
		g18c.BlockExplosion = this.m_Breakable_vfx_tr;
		
		
		// The penguin is parented to the cage like the blocks. It sits low at y = 0.5, below the
		// lowest block row at y = 5.
		GameObject g19 = (GameObject)Instantiate(this.m_PenguinD, Vector3.zero, Quaternion.identity);
		g19.name = "CagedObject";
		g19.transform.parent = g6.transform;
		
		g19.transform.position = new Vector3(0.0f, 0.5f, 1.5f);
		
		// In this level the cage is never moved or turned, so every block keeps the world position
		// it was given above.
		g6.name = "Cage";
		g6.transform.parent = g1.transform;
		
		// The root is left at the origin with no rotation. Callers receive it with all child
		// positions exactly as written in this method.
		g1.transform.position = Vector3.zero;
		g1.transform.rotation = Quaternion.identity;
		
		return g1;
	}
	
	/// <summary>
	/// Creates the level 16 target. It uses the same chain set as level 15, shifted to the side and
	/// further back. Its cage holds 23 breakables in several depth layers, and the cage is then
	/// moved and turned as a unit.
	/// </summary>
	private GameObject InstantiateTarget_16()
	{
		GameObject g37 = new GameObject();
		g37.name = "Target";
		g37.tag = "Target";
		
		
		GameObject g38 = new GameObject();
		
		// The chains are created in a different order than in level 15. The outer pair still gets
		// mirrored small Y turns, and the unmoved one is the middle chain.
		GameObject g39 = (GameObject)Instantiate(this.m_Chain, Vector3.zero, Quaternion.identity);
		g39.name = "Chain";
		g39.transform.parent = g38.transform;
		
		g39.transform.position = new Vector3(4f, 0f, 0f);
		g39.transform.rotation = new Quaternion(0f, -0.04f, 0f, 1f);
		
		GameObject g40 = (GameObject)Instantiate(this.m_Chain, Vector3.zero, Quaternion.identity);
		g40.name = "Chain";
		g40.transform.parent = g38.transform;
		
		GameObject g41 = (GameObject)Instantiate(this.m_Chain, Vector3.zero, Quaternion.identity);
		g41.name = "Chain";
		g41.transform.parent = g38.transform;
		
		g41.transform.position = new Vector3(-4f, 0f, 0f);
		g41.transform.rotation = new Quaternion(0f, 0.04f, 0f, 1f);
		
		g38.name = "Blockers";
		g38.transform.parent = g37.transform;
		
		// Moving the group after the chains are attached places them at (-5,0,12), (-9,0,12) and
		// (-13,0,12).
		g38.transform.position = new Vector3(-9f, 0f, 12f);
		
		BlockerController bc = g38.AddComponent<BlockerController>();
		// Min and Max share the group's z of 12. The starting x of -9 lies inside -12 to -5 but
		// not at its midpoint of -8.5.
		bc.Min = new Vector3(-12f, 0f, 12f);
		bc.Max = new Vector3(-5f, 0f, 12f);
		bc.Speed = 5f;
		
		
		// The cage starts at the origin with no rotation so that the block positions below can be
		// written as plain offsets. It is moved and turned only at the end of the method.
		GameObject g42 = (GameObject)Instantiate(this.m_Cage_1_0, Vector3.zero, Quaternion.identity);
		
		// There are 23 breakables: 4 BL, 13 BR and 6 TR. Unlike level 15, their depth z varies
		// between -0.5 and 2.5, so the blocks form layers instead of one flat wall.
		GameObject g43 = (GameObject)Instantiate(this.m_Breakable_bl, Vector3.zero, Quaternion.identity);
		g43.name = "Breakable_BL";
		g43.transform.parent = g42.transform;
		
		g43.transform.position = new Vector3(-2f, 7f, 1f);
		Breakable g43c = g43.GetComponent<Breakable>();
		g43c.BlockExplosion = this.m_Breakable_vfx_bl;
		
		
		GameObject g44 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		g44.name = "Breakable_BR";
		g44.transform.parent = g42.transform;
		
		g44.transform.position = new Vector3(-1.5f, 5f, 1.5f);
		Breakable g44c = g44.GetComponent<Breakable>();
		g44c.BlockExplosion = this.m_Breakable_vfx_br;
		
		
		GameObject g45 = (GameObject)Instantiate(this.m_Breakable_tr, Vector3.zero, Quaternion.identity);
		g45.name = "Breakable_TR";
		g45.transform.parent = g42.transform;
		
		// The six TR blocks all sit at x = 2.5. They fill a grid of rows y = 5, 7 and 9 against
		// depths z = 0.5 and 1.5.
		g45.transform.position = new Vector3(2.5f, 9f, 0.5f);
		Breakable g45c = g45.GetComponent<Breakable>();
		g45c.BlockExplosion = this.m_Breakable_vfx_tr;
		
		
		GameObject g46 = (GameObject)Instantiate(this.m_Breakable_bl, Vector3.zero, Quaternion.identity);
		g46.name = "Breakable_BL";
		g46.transform.parent = g42.transform;
		
		// The column at x = 1.5 is a second grid of that kind: BL blocks at z = 1.5 and BR blocks
		// at z = 0.5, each at y = 5, 7 and 9.
		g46.transform.position = new Vector3(1.5f, 9f, 1.5f);
		Breakable g46c = g46.GetComponent<Breakable>();
		g46c.BlockExplosion = this.m_Breakable_vfx_bl;
		
		
		GameObject g47 = (GameObject)Instantiate(this.m_Breakable_bl, Vector3.zero, Quaternion.identity);
		g47.name = "Breakable_BL";
		g47.transform.parent = g42.transform;
		
		g47.transform.position = new Vector3(1.5f, 7f, 1.5f);
		Breakable g47c = g47.GetComponent<Breakable>();
		g47c.BlockExplosion = this.m_Breakable_vfx_bl;
		
		
		GameObject g48 = (GameObject)Instantiate(this.m_Breakable_bl, Vector3.zero, Quaternion.identity);
		g48.name = "Breakable_BL";
		g48.transform.parent = g42.transform;
		
		g48.transform.position = new Vector3(1.5f, 5f, 1.5f);
		Breakable g48c = g48.GetComponent<Breakable>();
		g48c.BlockExplosion = this.m_Breakable_vfx_bl;
		
		
		GameObject g49 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		g49.name = "Breakable_BR";
		g49.transform.parent = g42.transform;
		
		g49.transform.position = new Vector3(-1.5f, 5f, 0.5f);
		Breakable g49c = g49.GetComponent<Breakable>();
		g49c.BlockExplosion = this.m_Breakable_vfx_br;
		
		
		GameObject g50 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		g50.name = "Breakable_BR";
		g50.transform.parent = g42.transform;
		
		g50.transform.position = new Vector3(-2.5f, 5f, 1.5f);
		Breakable g50c = g50.GetComponent<Breakable>();
		g50c.BlockExplosion = this.m_Breakable_vfx_br;
		
		
		GameObject g51 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		g51.name = "Breakable_BR";
		g51.transform.parent = g42.transform;
		
		// At x = 0 the BR blocks are spread over several depths: 1 at y = 9; -0.5, 1 and 2.5 at y
		// = 5; and 0.25 and 1.75 at y = 7.
		g51.transform.position = new Vector3(0f, 9f, 1f);
		Breakable g51c = g51.GetComponent<Breakable>();
		g51c.BlockExplosion = this.m_Breakable_vfx_br;
		
		
		GameObject g52 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		g52.name = "Breakable_BR";
		g52.transform.parent = g42.transform;
		
		g52.transform.position = new Vector3(1.5f, 9f, 0.5f);
		Breakable g52c = g52.GetComponent<Breakable>();
		g52c.BlockExplosion = this.m_Breakable_vfx_br;
		
		
		GameObject g53 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		g53.name = "Breakable_BR";
		g53.transform.parent = g42.transform;
		
		g53.transform.position = new Vector3(0f, 5f, 1f);
		Breakable g53c = g53.GetComponent<Breakable>();
		g53c.BlockExplosion = this.m_Breakable_vfx_br;
		
		
		GameObject g54 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		g54.name = "Breakable_BR";
		g54.transform.parent = g42.transform;
		
		g54.transform.position = new Vector3(-2.5f, 5f, 0.5f);
		Breakable g54c = g54.GetComponent<Breakable>();
		g54c.BlockExplosion = this.m_Breakable_vfx_br;
		
		
		GameObject g55 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		g55.name = "Breakable_BR";
		g55.transform.parent = g42.transform;
		
		// This is the only block placed at a negative depth, on the near side of the cage's
		// origin.
		g55.transform.position = new Vector3(0f, 5f, -0.5f);
		Breakable g55c = g55.GetComponent<Breakable>();
		g55c.BlockExplosion = this.m_Breakable_vfx_br;
		
		
		GameObject g56 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		g56.name = "Breakable_BR";
		g56.transform.parent = g42.transform;
		
		g56.transform.position = new Vector3(0f, 7f, 0.25f);
		Breakable g56c = g56.GetComponent<Breakable>();
		g56c.BlockExplosion = this.m_Breakable_vfx_br;
		
		
		GameObject g57 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		g57.name = "Breakable_BR";
		g57.transform.parent = g42.transform;
		
		g57.transform.position = new Vector3(0f, 5f, 2.5f);
		Breakable g57c = g57.GetComponent<Breakable>();
		g57c.BlockExplosion = this.m_Breakable_vfx_br;
		
		
		GameObject g58 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		g58.name = "Breakable_BR";
		g58.transform.parent = g42.transform;
		
		g58.transform.position = new Vector3(1.5f, 7f, 0.5f);
		Breakable g58c = g58.GetComponent<Breakable>();
		g58c.BlockExplosion = this.m_Breakable_vfx_br;
		
		
		GameObject g59 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		g59.name = "Breakable_BR";
		g59.transform.parent = g42.transform;
		
		g59.transform.position = new Vector3(1.5f, 5f, 0.5f);
		Breakable g59c = g59.GetComponent<Breakable>();
		g59c.BlockExplosion = this.m_Breakable_vfx_br;
		
		
		GameObject g60 = (GameObject)Instantiate(this.m_Breakable_br, Vector3.zero, Quaternion.identity);
		g60.name = "Breakable_BR";
		g60.transform.parent = g42.transform;
		
		g60.transform.position = new Vector3(0f, 7f, 1.75f);
		Breakable g60c = g60.GetComponent<Breakable>();
		g60c.BlockExplosion = this.m_Breakable_vfx_br;
		
		
		GameObject g61 = (GameObject)Instantiate(this.m_Breakable_tr, Vector3.zero, Quaternion.identity);
		g61.name = "Breakable_TR";
		g61.transform.parent = g42.transform;
		
		g61.transform.position = new Vector3(2.5f, 7f, 1.5f);
		Breakable g61c = g61.GetComponent<Breakable>();
		g61c.BlockExplosion = this.m_Breakable_vfx_tr;
		
		
		GameObject g62 = (GameObject)Instantiate(this.m_Breakable_tr, Vector3.zero, Quaternion.identity);
		g62.name = "Breakable_TR";
		g62.transform.parent = g42.transform;
		
		g62.transform.position = new Vector3(2.5f, 5f, 0.5f);
		Breakable g62c = g62.GetComponent<Breakable>();
		g62c.BlockExplosion = this.m_Breakable_vfx_tr;
		
		
		GameObject g63 = (GameObject)Instantiate(this.m_Breakable_tr, Vector3.zero, Quaternion.identity);
		g63.name = "Breakable_TR";
		g63.transform.parent = g42.transform;
		
		g63.transform.position = new Vector3(2.5f, 7f, 0.5f);
		Breakable g63c = g63.GetComponent<Breakable>();
		g63c.BlockExplosion = this.m_Breakable_vfx_tr;
		
		
		GameObject g64 = (GameObject)Instantiate(this.m_Breakable_tr, Vector3.zero, Quaternion.identity);
		g64.name = "Breakable_TR";
		g64.transform.parent = g42.transform;
		
		g64.transform.position = new Vector3(2.5f, 5f, 1.5f);
		Breakable g64c = g64.GetComponent<Breakable>();
		g64c.BlockExplosion = this.m_Breakable_vfx_tr;
		
		
		GameObject g65 = (GameObject)Instantiate(this.m_Breakable_tr, Vector3.zero, Quaternion.identity);
		g65.name = "Breakable_TR";
		g65.transform.parent = g42.transform;
		
		g65.transform.position = new Vector3(2.5f, 9f, 1.5f);
		Breakable g65c = g65.GetComponent<Breakable>();
		g65c.BlockExplosion = this.m_Breakable_vfx_tr;
		
		
		// The penguin gets the same offset inside the cage as in level 15.
		GameObject g66 = (GameObject)Instantiate(this.m_PenguinD, Vector3.zero, Quaternion.identity);
		g66.name = "CagedObject";
		g66.transform.parent = g42.transform;
		
		g66.transform.position = new Vector3(0f, 0.5f, 1.5f);
		
		g42.name = "Cage";
		g42.transform.parent = g37.transform;
		
		// The cage is moved and turned only after all its children are attached, so every block
		// and the penguin move with it. The rotation is close to a unit quaternion and turns the
		// cage about 30 degrees about Y. The Blockers group is a sibling of the cage, not its
		// child, so it does not follow this move.
		g42.transform.position = new Vector3(-15f, 0f, -3f);
		g42.transform.rotation = new Quaternion(0f, 0.26f, 0f, 0.97f);
		
		// The root stays at the origin with no rotation. The child placements above therefore hold
		// in world space as written.
		g37.transform.position = Vector3.zero;
		g37.transform.rotation = Quaternion.identity;
		
		return g37;
	}
}
