/*
 * Builds the playfield objects for levels 40 and 41 by hand, with one method per level. Each
 * method creates an empty root named and tagged "Target" and parents every piece under it. The
 * pieces are a swinging lifebuoy, a cage that holds breakable blocks, a caged penguin and
 * revolving devils, and a row of six cannons. A RollingController is added to the root at the end.
 * Every position is assigned while the relevant parent sits at the origin, so the order of
 * parenting, placing and moving controls where things end up.
 */
using UnityEngine;

public partial class LevelTargets : MonoBehaviour
{

    /// <summary>
    /// Returns the fully assembled level 40 root. The caller owns it and is responsible for placing
    /// or destroying it. Each Instantiate result is cast to GameObject, so a prefab field that is
    /// unassigned or not a GameObject makes this method throw before the root is returned.
    /// </summary>
    private GameObject InstantiateTarget_40()
    {
		GameObject obj = new GameObject();
		obj.name = "Target";
		// Assigning a tag that is not defined in the project's tag list throws a UnityException,
		// so the "Target" tag must exist.
		obj.tag = "Target";

		//target
		GameObject target = (GameObject)Instantiate(m_Lifebuoy, Vector3.zero, Quaternion.identity);
		target.name = "Lifebuoy";
		target.transform.parent = obj.transform;
		// The root was just created at the origin with no rotation, so this world position equals
		// the lifebuoy's local offset under the root.
		target.transform.position = new Vector3(-20.0f, 133.0f, 15.0f);
		// A rotation of about 30 degrees around Y, since 2 × atan2(0.26, 0.97) ≈ 30°. Level 41
		// uses the opposite sign on Y.
		target.transform.rotation = new Quaternion(0.0f, 0.26f, 0.0f, 0.97f);
		// If the lifebuoy prefab has no PendulumController, GetComponent returns null and the next
		// line throws. The component's Awake has already run inside Instantiate, so only later
		// callbacks see the values set below.
		PendulumController pendulum = target.GetComponent<PendulumController>();
		// The swing runs from -0.25 to 6.0, which is a span of 6.25, and one cycle takes 3
		// seconds.
		pendulum.MinAngle = -0.25f;
		pendulum.MaxAngle = 6.0f;
		pendulum.CycleTime = 3.0f;

		// The cage stays at the origin until it is moved at the end of this block. Every child
		// position set before then is effectively an offset from the cage.
		GameObject cage1 = (GameObject)Instantiate(m_Cage_1_5, Vector3.zero, Quaternion.identity);
		//Breakables
		GameObject bl1br = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		bl1br.name = "Breakable_BR";
		bl1br.transform.parent = cage1.transform;
		// The ten blocks in the z = 2 plane form a pyramid. Rows sit at y = 5, 7, 9 and 11, blocks
		// are 1.5 apart in x, and each row is shifted half a step. The bottom row is -2.25, -0.75,
		// 0.75 and 2.25, then -1.5, 0 and 1.5, then ±0.75, then 0.
		bl1br.transform.position = new Vector3(0.75f, 9f, 2f);
		Breakable bl1brB = bl1br.GetComponent<Breakable>();
		bl1brB.BlockExplosion = m_Breakable_vfx_br;

		GameObject bl2br = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		bl2br.name = "Breakable_BR";
		bl2br.transform.parent = cage1.transform;
		bl2br.transform.position = new Vector3(-1.5f, 7f, 2f);
		Breakable bl2brB = bl2br.GetComponent<Breakable>();
		bl2brB.BlockExplosion = m_Breakable_vfx_br;

		GameObject bl3br = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		bl3br.name = "Breakable_BR";
		bl3br.transform.parent = cage1.transform;
		bl3br.transform.position = new Vector3(2.25f, 5f, 2f);
		Breakable bl3brB = bl3br.GetComponent<Breakable>();
		bl3brB.BlockExplosion = m_Breakable_vfx_br;
        //PenguinG
        GameObject p = (GameObject)Instantiate(m_PenguinG, Vector3.zero, Quaternion.identity);
        // The penguin sits low inside the cage at offset (0, 0.5, 1.5), which is below and
        // slightly in front of the block pyramid.
        p.name = "CagedObject";
        p.transform.parent = cage1.transform;
        p.transform.position = new Vector3(0.0f, 0.5f, 1.5f);
        

		// A BL-type block takes the centre of the y = 7 row, between the BR blocks at x = ±1.5.
		GameObject bl2bl = (GameObject)Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
		bl2bl.name = "Breakable_BL";
		bl2bl.transform.parent = cage1.transform;
		bl2bl.transform.position = new Vector3(0.0f, 7f, 2f);
		Breakable bl2blB = bl2bl.GetComponent<Breakable>();
		bl2blB.BlockExplosion = m_Breakable_vfx_bl;

		GameObject bl5br = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		bl5br.name = "Breakable_BR";
		bl5br.transform.parent = cage1.transform;
		bl5br.transform.position = new Vector3(-0.75f, 9f, 2f);
		Breakable bl5brB = bl5br.GetComponent<Breakable>();
		bl5brB.BlockExplosion = m_Breakable_vfx_br;

		GameObject bl6br = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		bl6br.name = "Breakable_BR";
		bl6br.transform.parent = cage1.transform;
		bl6br.transform.position = new Vector3(0.0f, 11f, 2f);
		Breakable bl6brB = bl6br.GetComponent<Breakable>();
		bl6brB.BlockExplosion = m_Breakable_vfx_br;

		GameObject bl7br = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		bl7br.name = "Breakable_BR";
		bl7br.transform.parent = cage1.transform;
		bl7br.transform.position = new Vector3(-2.25f, 5f, 2f);
		Breakable bl7brB = bl7br.GetComponent<Breakable>();
		bl7brB.BlockExplosion = m_Breakable_vfx_br;

		GameObject bl8br = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		bl8br.name = "Breakable_BR";
		bl8br.transform.parent = cage1.transform;
		bl8br.transform.position = new Vector3(1.5f, 7f, 2f);
		Breakable bl8brB = bl8br.GetComponent<Breakable>();
		bl8brB.BlockExplosion = m_Breakable_vfx_br;


		// Two TL-type blocks fill the centre of the bottom row at x = ±0.75, flanked by BR blocks
		// at ±2.25.
		GameObject bl7 = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		bl7.name = "Breakable_TL";
		bl7.transform.parent = cage1.transform;
		bl7.transform.position = new Vector3(-0.75f, 5f, 2f);
		Breakable bl7B = bl7.GetComponent<Breakable>();
		bl7B.BlockExplosion = m_Breakable_vfx_tl;


		GameObject bl8 = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		bl8.name = "Breakable_TL";
		bl8.transform.parent = cage1.transform;
		bl8.transform.position = new Vector3(0.75f, 5f, 2f);
		Breakable bl8B = bl8.GetComponent<Breakable>();
		bl8B.BlockExplosion = m_Breakable_vfx_tl;


		//Revolving Devil
		GameObject revolvingDevil = (GameObject)Instantiate(m_RevolvingDevil, Vector3.zero, Quaternion.identity);
		// Parented to the cage, so the devil's placement moves with the cage when the cage is
		// repositioned below.
		revolvingDevil.name = "RevolvingDevil";
		revolvingDevil.transform.parent = cage1.transform; 
		revolvingDevil.transform.position = new Vector3(0, 6.5f, 0);
		RevolvingDevil revolvingDevilBehaviour = revolvingDevil.GetComponent<RevolvingDevil>();
		// These are plain field assignments made after Instantiate, so the devil's Awake has
		// already run with the prefab's values. Center is given as a separate vector (0, 6.5, 2),
		// which differs in z from the transform position.
		revolvingDevilBehaviour.Angle = 0.0f;
		revolvingDevilBehaviour.Speed = 100.0f;
		// The two radii differ (3.01 and 1.41). Level 41 uses equal radii of 2.83.
		revolvingDevilBehaviour.Radii1 = 3.01f;
		revolvingDevilBehaviour.Radii2 = 1.41f;
		revolvingDevilBehaviour.Center = new Vector3(0.0f, 6.5f, 2.0f);

		cage1.name = "Cage";
		cage1.transform.parent = obj.transform;
		// Moving the cage now carries every child set above. For example, the first BR block
		// placed at (0.75, 9, 2) ends at world (-19.25, 9, -1). The cage's x matches the
		// lifebuoy's x of -20.
		cage1.transform.position = new Vector3(-20, 0, -3); 


		//cannons
		GameObject cannon1 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
        // Six cannons sit in one row at y = 2 and z = -20, spaced 4 apart in x from -9 to 11. They
        // are created out of x order, and each new parent assignment appends the cannon as the
        // root's last child.
        cannon1.name = "Cannon";
        cannon1.transform.parent = obj.transform;
        cannon1.transform.position = new Vector3(3f, 2f, -20f);
        // Roughly a -90 degree turn around X, since 2 × atan2(0.71, 0.71) = 90°. All six cannons
        // use the same rotation.
        cannon1.transform.rotation = new Quaternion(-.71f, 0.0f, 0.0f, .71f);

		GameObject cannon2 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		cannon2.name = "Cannon";
		cannon2.transform.parent = obj.transform;
		cannon2.transform.position = new Vector3(-5f, 2f, -20f);
		cannon2.transform.rotation = new Quaternion(-.71f, 0.0f, 0.0f, .71f);
        
		GameObject cannon3 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		cannon3.name = "Cannon";
        cannon3.transform.parent = obj.transform;
		cannon3.transform.position = new Vector3(11, 2f, -20f);
		cannon3.transform.rotation = new Quaternion(-.71f, 0.0f, 0.0f, .71f);
        
		GameObject cannon4 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		cannon4.name = "Cannon";
		cannon4.transform.parent = obj.transform;
		cannon4.transform.position = new Vector3(-1f, 2f, -20f);
		cannon4.transform.rotation = new Quaternion(-.71f, 0.0f, 0.0f, .71f);

		GameObject cannon5 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		cannon5.name = "Cannon";
		cannon5.transform.parent = obj.transform;
		cannon5.transform.position = new Vector3(7, 2f, -20f);
		cannon5.transform.rotation = new Quaternion(-.71f, 0.0f, 0.0f, .71f);

		GameObject cannon6 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		cannon6.name = "Cannon";
		cannon6.transform.parent = obj.transform;
		cannon6.transform.position = new Vector3(-9f, 2f, -20f);
		cannon6.transform.rotation = new Quaternion(-.71f, 0.0f, 0.0f, .71f);

		// AddComponent runs the controller's Awake immediately, before these three values are
		// assigned. Only code that reads them later sees the level's spawn offset and speed range
		// of 2 to 4.
		RollingController rollCon = obj.AddComponent<RollingController>();
		rollCon.SpawnOffset = 44.0f;
		rollCon.MinSpeed = 2.0f;
		rollCon.MaxSpeed = 4.0f;

		// Re-asserts the identity pose the root already had. This keeps the world positions
		// assigned to its children equal to their offsets from the root.
		obj.transform.position = Vector3.zero;
		obj.transform.rotation = Quaternion.identity;
        return obj;
	}

	/// <summary>
	/// Builds level 41 the same way as level 40, with a mirrored lifebuoy, a different block layout
	/// and two devils. The returned root has the same shape: a lifebuoy, a cage and six cannons
	/// under a "Target" root that carries a RollingController.
	/// </summary>
	private GameObject InstantiateTarget_41()
	{
		GameObject obj = new GameObject();
		obj.name = "Target";
		obj.tag = "Target";

		//target
		GameObject target = (GameObject)Instantiate(m_Lifebuoy, Vector3.zero, Quaternion.identity);
		target.name = "Lifebuoy";
		target.transform.parent = obj.transform;
		// The lifebuoy moves to x = 16 to sit above this level's cage, which is also at x = 16.
		// The Y rotation sign is flipped relative to level 40.
		target.transform.position = new Vector3(16.0f, 133.0f, 15.0f);
		target.transform.rotation = new Quaternion(0.0f, -0.26f, 0.0f, 0.97f);
		PendulumController pendulum = target.GetComponent<PendulumController>();
		// This swing range of -4.75 to 1.0 spans 5.75, compared with 6.25 in level 40. The cycle
		// time stays at 3 seconds.
		pendulum.MinAngle = -4.75f;
		pendulum.MaxAngle = 1.0f;
		pendulum.CycleTime = 3.0f;

		// Children are again positioned while the cage is at the origin, then the whole cage is
		// moved at the end of the block.
		GameObject cage1 = (GameObject)Instantiate(m_Cage_1_5, Vector3.zero, Quaternion.identity);
		GameObject bl1br = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		bl1br.name = "Breakable_BR";
		bl1br.transform.parent = cage1.transform;
		// Four BR-type blocks sit at the corners (±2, 5, ±2) of the bottom layer.
		bl1br.transform.position = new Vector3(-2.0f, 5f, -2f);
		Breakable bl1brB = bl1br.GetComponent<Breakable>();
		bl1brB.BlockExplosion = m_Breakable_vfx_br;

		GameObject bl2tl = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		bl2tl.name = "Breakable_TL";
		bl2tl.transform.parent = cage1.transform;
		// The nine TL-type blocks in this method fill a 3×3 grid at y = 5 with x and z each in
		// {-1, 0, 1}. Each grid cell is used once.
		bl2tl.transform.position = new Vector3(-1.0f, 5f, 0f);
		Breakable bl2tlB = bl2tl.GetComponent<Breakable>();
		bl2tlB.BlockExplosion = m_Breakable_vfx_tl;

		GameObject bl3bl = (GameObject)Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
		bl3bl.name = "Breakable_BL";
		bl3bl.transform.parent = cage1.transform;
		// A single BL-type block sits above the grid centre at (0, 7, 0).
		bl3bl.transform.position = new Vector3(0.0f, 7f, 0f);
		Breakable bl3blB = bl3bl.GetComponent<Breakable>();
		bl3blB.BlockExplosion = m_Breakable_vfx_bl;

		// Another corner of the (±2, 5, ±2) square, built from the BR prefab and named to match.
		GameObject bl4bl = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		bl4bl.name = "Breakable_BR";
		bl4bl.transform.parent = cage1.transform;
		bl4bl.transform.position = new Vector3(2.0f, 5f, 2f);
		Breakable bl4brB = bl4bl.GetComponent<Breakable>();
		bl4brB.BlockExplosion = m_Breakable_vfx_br;

        
		GameObject bl5br = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		bl5br.name = "Breakable_BR";
		bl5br.transform.parent = cage1.transform;
		bl5br.transform.position = new Vector3(-2.0f, 5f, 2f);
		Breakable bl5brB = bl5br.GetComponent<Breakable>();
		bl5brB.BlockExplosion = m_Breakable_vfx_br;

		GameObject bl6br = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
		bl6br.name = "Breakable_BR";
		bl6br.transform.parent = cage1.transform;
		bl6br.transform.position = new Vector3(2.0f, 5f, -2f);
		Breakable bl6brB = bl6br.GetComponent<Breakable>();
		bl6brB.BlockExplosion = m_Breakable_vfx_br;

		GameObject bl9tl = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		bl9tl.name = "Breakable_TL";
		bl9tl.transform.parent = cage1.transform;
		bl9tl.transform.position = new Vector3(0.0f, 5f, -1f);
		Breakable bl9tlB = bl9tl.GetComponent<Breakable>();
		bl9tlB.BlockExplosion = m_Breakable_vfx_tl;

		GameObject cb10tl = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		cb10tl.name = "Breakable_TL";
		cb10tl.transform.parent = cage1.transform;
		cb10tl.transform.position = new Vector3(1.0f, 5f, -1f);
		Breakable cb10tlB = cb10tl.GetComponent<Breakable>();
		cb10tlB.BlockExplosion = m_Breakable_vfx_tl;

		GameObject cc10tl = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		cc10tl.name = "Breakable_TL";
		cc10tl.transform.parent = cage1.transform;
		cc10tl.transform.position = new Vector3(0.0f, 5f, 0.0f);
		Breakable cc10tlB = cc10tl.GetComponent<Breakable>();
		cc10tlB.BlockExplosion = m_Breakable_vfx_tl;


		GameObject cd10tl = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		cd10tl.name = "Breakable_TL";
		cd10tl.transform.parent = cage1.transform;
		cd10tl.transform.position = new Vector3(-1.0f, 5f, -1f);
		Breakable cd10tlB = cd10tl.GetComponent<Breakable>();
		cd10tlB.BlockExplosion = m_Breakable_vfx_tl;
		GameObject ce10tl = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		ce10tl.name = "Breakable_TL";
		ce10tl.transform.parent = cage1.transform;
		ce10tl.transform.position = new Vector3(0.0f, 5f, 1.0f);
		Breakable ce10tlB = ce10tl.GetComponent<Breakable>();
		ce10tlB.BlockExplosion = m_Breakable_vfx_tl;

		GameObject cf10tl = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		cf10tl.name = "Breakable_TL";
		cf10tl.transform.parent = cage1.transform;
		cf10tl.transform.position = new Vector3(1.0f, 5f, 1.0f);
		Breakable cf10tlB = cf10tl.GetComponent<Breakable>();
		cf10tlB.BlockExplosion = m_Breakable_vfx_tl;
		GameObject cg10tl = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
		cg10tl.name = "Breakable_TL";
		cg10tl.transform.parent = cage1.transform;
		cg10tl.transform.position = new Vector3(-1.0f, 5f, 1.0f);
		Breakable cg10tlB = cg10tl.GetComponent<Breakable>();
		cg10tlB.BlockExplosion = m_Breakable_vfx_tl;
        GameObject ch10tl = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
        ch10tl.name = "Breakable_TL";
        ch10tl.transform.parent = cage1.transform;
        ch10tl.transform.position = new Vector3(1.0f, 5f, 0.0f);
        Breakable ch10tlB = ch10tl.GetComponent<Breakable>();
        ch10tlB.BlockExplosion = m_Breakable_vfx_tl;

        //PenguinG
        GameObject p = (GameObject)Instantiate(m_PenguinG, Vector3.zero, Quaternion.identity);
        // The penguin uses the same offset inside the cage as in level 40.
        p.name = "CagedObject";
        p.transform.parent = cage1.transform;
        p.transform.position = new Vector3(0.0f, 0.5f, 1.5f);
        
		//Revolving Devil 1
		GameObject rd1 = (GameObject)Instantiate(m_RevolvingDevil, Vector3.zero, Quaternion.identity);
		rd1.name = "RevolvingDevil";
		rd1.transform.parent = cage1.transform;
		rd1.transform.position = new Vector3(0.0f, 6.5f, 0.0f);
		RevolvingDevil rd1B = rd1.GetComponent<RevolvingDevil>();
		// Both devils share the speed, radii and centre, but their starting Angle values differ by
		// 180. Changing one without the other alters their spacing around the orbit.
		rd1B.Angle = 0.0f;
		rd1B.Speed = 125.0f;
		rd1B.Radii1 = 2.83f;
		rd1B.Radii2 = 2.83f;
		rd1B.Center = new Vector3(0.0f, 6.5f, 0.0f);


		//Revolving Devil 2
		GameObject rd2 = (GameObject)Instantiate(m_RevolvingDevil, Vector3.zero, Quaternion.identity);
		rd2.name = "RevolvingDevil";
		rd2.transform.parent = cage1.transform;
		rd2.transform.position = new Vector3(0, 6.5f, 0);
		RevolvingDevil rd2B = rd2.GetComponent<RevolvingDevil>();
		rd2B.Angle = 180.0f;
		rd2B.Speed = 125.0f;
		rd2B.Radii1 = 2.83f;
		rd2B.Radii2 = 2.83f;
		rd2B.Center = new Vector3(0.0f, 6.5f, 0.0f);

		cage1.name = "Cage";
		cage1.transform.parent = obj.transform;
		// For example, the TL block at (0, 5, 1) ends at world (16, 5, 4) after this move.
		cage1.transform.position = new Vector3(16.0f, 0.0f, 3.0f);


		//cannons
  
		GameObject cannon3 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		// These are the same six cannon positions as level 40, created in a different order. Only
		// the order of the root's children changes, not the layout.
		cannon3.name = "Cannon";
		cannon3.transform.parent = obj.transform;
		cannon3.transform.position = new Vector3(11.0f, 2.0f, -20.0f);
		cannon3.transform.rotation = new Quaternion(-.71f, 0.0f, 0.0f, .71f);

		GameObject cannon2 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		cannon2.name = "Cannon";
		cannon2.transform.parent = obj.transform;
		cannon2.transform.position = new Vector3(-5f, 2f, -20f);
		cannon2.transform.rotation = new Quaternion(-.71f, 0.0f, 0.0f, .71f);

		GameObject cannon4 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		cannon4.name = "Cannon";
		cannon4.transform.parent = obj.transform;
		cannon4.transform.position = new Vector3(-1f, 2f, -20f);
		cannon4.transform.rotation = new Quaternion(-.71f, 0.0f, 0.0f, .71f);

		GameObject cannon6 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		cannon6.name = "Cannon";
		cannon6.transform.parent = obj.transform;
		cannon6.transform.position = new Vector3(-9f, 2f, -20f);
		cannon6.transform.rotation = new Quaternion(-.71f, 0.0f, 0.0f, .71f);

		GameObject cannon5 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		cannon5.name = "Cannon";
		cannon5.transform.parent = obj.transform;
		cannon5.transform.position = new Vector3(7f, 2f, -20f);
		cannon5.transform.rotation = new Quaternion(-.71f, 0.0f, 0.0f, .71f);

		GameObject cannon1 = (GameObject)Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
		cannon1.name = "Cannon";
		cannon1.transform.parent = obj.transform;
		cannon1.transform.position = new Vector3(3f, 2f, -20f);
		cannon1.transform.rotation = new Quaternion(-.71f, 0.0f, 0.0f, .71f);

		// The RollingController settings are the same as in level 40, and its Awake again runs
		// before the values are set.
		RollingController rollCon = obj.AddComponent<RollingController>();
		rollCon.SpawnOffset = 44.0f;
		rollCon.MinSpeed = 2.0f;
		rollCon.MaxSpeed = 4.0f;

		// The root is left at the identity pose, so children keep the world positions assigned
		// above.
		obj.transform.position = Vector3.zero;
		obj.transform.rotation = Quaternion.identity;
		return obj;
	}
}
