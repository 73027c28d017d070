/*
 * Builds the scene hierarchies for four level targets. Each method creates an empty root named and
 * tagged "Target", instantiates a cage prefab, and fills it with breakable blocks stacked around a
 * caged character. Level 71 adds moving chain blockers and reflectors, and level 72 adds a
 * pendulum anchor and bouncing devils. Every child gets a world-space position while its parent
 * still sits at the origin, and only then is the parent moved or rotated, so the layout offsets
 * carry over unchanged. The class's prefab and effect fields are only read here, and each call
 * returns a new root at the origin with identity rotation.
 */
using UnityEngine;


public partial class LevelTargets : MonoBehaviour
{
    /// <summary>
    /// Level 60 is a cage holding a 3-2-1 pyramid of six breakable blocks above the caged object,
    /// all at z 1.75: three at y 5 (x -1.5, 0 and 1.5), two at y 7 (x -0.75 and 0.75) and one at y
    /// 9 (x 0).
    /// </summary>
    GameObject InstantiateTarget_60()
    {
        // A new GameObject starts at the origin with identity rotation, which is what lets the
        // children below be placed in world coordinates as if they were local offsets.
        GameObject targetParent = new GameObject();
        targetParent.name = "Target";
        // Unity throws when a tag is assigned that is not defined in the project's tag settings,
        // so "Target" must exist there.
        targetParent.tag = "Target";

        // create target components
        GameObject cage = (GameObject)Instantiate(m_Cage_1_0, Vector3.zero, Quaternion.identity);

        // The explicit cast throws if the prefab field holds something other than a GameObject.
        // The instance is created at the origin and only moved after it has been parented.
        GameObject col0 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col0.name = "Breakable_BR";
        col0.transform.parent = cage.transform;
        // transform.position is a world position. It equals the offset from the cage here only
        // because the cage is still at the origin with no rotation.
        col0.transform.position = new Vector3(-1.5f, 5f, 1.75f);
        // GetComponent returns null if the prefab has no Breakable, and the next line would then
        // throw.
        Breakable b0 = col0.GetComponent<Breakable>();
        // Every block gets the same effect reference. All blocks also share one name, so a lookup
        // by name cannot tell them apart.
        b0.BlockExplosion = m_Breakable_vfx_br;

        GameObject col1 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col1.name = "Breakable_BR";
        col1.transform.parent = cage.transform;
        col1.transform.position = new Vector3(0f, 9f, 1.75f);
        Breakable b1 = col1.GetComponent<Breakable>();
        b1.BlockExplosion = m_Breakable_vfx_br;

        GameObject col2 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col2.name = "Breakable_BR";
        col2.transform.parent = cage.transform;
        col2.transform.position = new Vector3(1.5f, 5f, 1.75f);
        Breakable b2 = col2.GetComponent<Breakable>();
        b2.BlockExplosion = m_Breakable_vfx_br;


        GameObject col3 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col3.name = "Breakable_BR";
        col3.transform.parent = cage.transform;
        col3.transform.position = new Vector3(0f, 5f, 1.75f);
        Breakable b3 = col3.GetComponent<Breakable>();
        b3.BlockExplosion = m_Breakable_vfx_br;

        GameObject col4 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col4.name = "Breakable_BR";
        col4.transform.parent = cage.transform;
        col4.transform.position = new Vector3(-0.75f, 7f, 1.75f);
        Breakable b4 = col4.GetComponent<Breakable>();
        b4.BlockExplosion = m_Breakable_vfx_br;

        GameObject col5 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col5.name = "Breakable_BR";
        col5.transform.parent = cage.transform;
        col5.transform.position = new Vector3(0.75f, 7f, 1.75f);
        Breakable b5 = col5.GetComponent<Breakable>();
        b5.BlockExplosion = m_Breakable_vfx_br;


        // The caged object is parented to the cage like the blocks, so it moves with them when the
        // cage is placed; it sits at y 0.75, below the lowest row of blocks at y 5.
        GameObject data = (GameObject)Instantiate(m_MrO, Vector3.zero, Quaternion.identity);
        data.name = "CagedObject";
        data.transform.parent = cage.transform;
        data.transform.position = new Vector3(0f, 0.75f, 1.5f);
        cage.name = "Cage";

        // parent to target – set position relative to parent
        cage.transform.parent = targetParent.transform;
        // Moving the cage after all children are placed shifts every child by the same offset, so
        // the top block at (0, 9, 1.75) ends at (-0.75, 9, 1.5). If the cage were moved first, the
        // world positions assigned to the children would put them at their raw coordinates instead
        // of relative to the cage.
        cage.transform.position = new Vector3(-0.75f, 0f, -0.25f);

        // finalize target
        targetParent.transform.position = Vector3.zero;
        // The root is already at the origin, so these assignments move nothing. They make the
        // returned pose explicit before the caller positions it.
        targetParent.transform.rotation = Quaternion.identity;
        return targetParent;
    }


    /// <summary>
    /// Level 70 uses the same six-block pyramid and cage offset as level 60, only created in a
    /// different order, with a different caged character set 0.25 lower at y 0.5.
    /// </summary>
    GameObject InstantiateTarget_70()
    {
        GameObject targetParent = new GameObject();
        targetParent.name = "Target";
        targetParent.tag = "Target";

        // create target components
        GameObject cage = (GameObject)Instantiate(m_Cage_1_0, Vector3.zero, Quaternion.identity);

        GameObject col0 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col0.name = "Breakable_BR";
        col0.transform.parent = cage.transform;
        col0.transform.position = new Vector3(0f, 9f, 1.75f);
        Breakable b0 = col0.GetComponent<Breakable>();
        b0.BlockExplosion = m_Breakable_vfx_br;

        GameObject col1 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col1.name = "Breakable_BR";
        col1.transform.parent = cage.transform;
        col1.transform.position = new Vector3(0f, 5f, 1.75f);
        Breakable b1 = col1.GetComponent<Breakable>();
        b1.BlockExplosion = m_Breakable_vfx_br;

        GameObject col2 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col2.name = "Breakable_BR";
        col2.transform.parent = cage.transform;
        col2.transform.position = new Vector3(-1.5f, 5f, 1.75f);
        Breakable b2 = col2.GetComponent<Breakable>();
        b2.BlockExplosion = m_Breakable_vfx_br;

        GameObject col3 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col3.name = "Breakable_BR";
        col3.transform.parent = cage.transform;
        col3.transform.position = new Vector3(1.5f, 5f, 1.75f);
        Breakable b3 = col3.GetComponent<Breakable>();
        b3.BlockExplosion = m_Breakable_vfx_br;

        GameObject col4 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col4.name = "Breakable_BR";
        col4.transform.parent = cage.transform;
        col4.transform.position = new Vector3(0.75f, 7f, 1.75f);
        Breakable b4 = col4.GetComponent<Breakable>();
        b4.BlockExplosion = m_Breakable_vfx_br;

        GameObject col5 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col5.name = "Breakable_BR";
        col5.transform.parent = cage.transform;
        col5.transform.position = new Vector3(-0.75f, 7f, 1.75f);
        Breakable b5 = col5.GetComponent<Breakable>();
        b5.BlockExplosion = m_Breakable_vfx_br;

        GameObject data = (GameObject)Instantiate(m_PenguinA, Vector3.zero, Quaternion.identity);
        data.name = "CagedObject";
        data.transform.parent = cage.transform;
        data.transform.position = new Vector3(0f, 0.5f, 1.5f);
        cage.name = "Cage";

        // parent to target – set position relative to parent
        cage.transform.parent = targetParent.transform;
        // This is the same offset as in level 60, so the pyramid ends at identical world
        // positions; for example, the y 5 row lands at x -2.25, -0.75 and 0.75.
        cage.transform.position = new Vector3(-0.75f, 0f, -0.25f);

        // finalize target
        targetParent.transform.position = Vector3.zero;
        targetParent.transform.rotation = Quaternion.identity;
        return targetParent;
    }


    // cage with moving chain blockers and two reflectors
    GameObject InstantiateTarget_71()
    {
        // create target container
        GameObject targetParent = new GameObject();
        targetParent.name = "Target";
        targetParent.tag = "Target";

        // create blockers
        GameObject blockers = new GameObject();

        // The chains are spawned under an empty holder. The first keeps the holder's origin and
        // the other two sit 3 units to either side, so moving the holder moves all three as one
        // row.
        GameObject blocker0 = (GameObject)Instantiate(m_Chain, Vector3.zero, Quaternion.identity);
        blocker0.name = "Chain";
        blocker0.transform.parent = blockers.transform;

        GameObject blocker1 = (GameObject)Instantiate(m_Chain, Vector3.zero, Quaternion.identity);
        blocker1.name = "Chain";
        blocker1.transform.parent = blockers.transform;
        blocker1.transform.position = new Vector3(-3f, 0f, 0f);

        GameObject blocker2 = (GameObject)Instantiate(m_Chain, Vector3.zero, Quaternion.identity);
        blocker2.name = "Chain";
        blocker2.transform.parent = blockers.transform;
        blocker2.transform.position = new Vector3(3f, 0f, 0f);

        blockers.name = "Blockers";
        blockers.transform.parent = targetParent.transform;
        // After this move the chains sit at world x -3, 0 and 3, all at z 10.
        blockers.transform.position = new Vector3(0f, 0f, 10f);

        // The controller is added to the holder, not to each chain. Its Min and Max z of 5 and 15
        // lie 5 units on either side of the holder's starting z of 10, so the chains start at the
        // midpoint of that span.
        BlockerController bctr = blockers.AddComponent<BlockerController>();
        bctr.Min = new Vector3(0f, 0f, 5f);
        bctr.Max = new Vector3(0f, 0f, 15f);
        bctr.Speed = 3f;

        // create target components
        GameObject cage = (GameObject)Instantiate(m_Cage_1_0, Vector3.zero, Quaternion.identity);

        // Level 71 uses twelve blocks in a stepped cross. At y 5 there are seven: a row along x at
        // z 1 (x -2.5, -1, 0, 1 and 2.5) crossed by blocks along z at x 0 (z -0.5 and 2.5). At y 7
        // there are four, at (x, z) = (0, 0.25), (0, 1.75), (1.75, 1) and (-1.75, 1). One more
        // sits on top at y 9, giving 7 + 4 + 1 = 12.
        GameObject col0 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col0.name = "Breakable_BR";
        col0.transform.parent = cage.transform;
        col0.transform.position = new Vector3(0f, 7f, 0.25f);
        Breakable b0 = col0.GetComponent<Breakable>();
        b0.BlockExplosion = m_Breakable_vfx_br;

        GameObject col1 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col1.name = "Breakable_BR";
        col1.transform.parent = cage.transform;
        col1.transform.position = new Vector3(1f, 5f, 1f);
        Breakable b1 = col1.GetComponent<Breakable>();
        b1.BlockExplosion = m_Breakable_vfx_br;

        GameObject col2 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col2.name = "Breakable_BR";
        col2.transform.parent = cage.transform;
        col2.transform.position = new Vector3(2.5f, 5f, 1f);
        Breakable b2 = col2.GetComponent<Breakable>();
        b2.BlockExplosion = m_Breakable_vfx_br;

        GameObject col3 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col3.name = "Breakable_BR";
        col3.transform.parent = cage.transform;
        col3.transform.position = new Vector3(0f, 7f, 1.75f);
        Breakable b3 = col3.GetComponent<Breakable>();
        b3.BlockExplosion = m_Breakable_vfx_br;

        GameObject col4 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col4.name = "Breakable_BR";
        col4.transform.parent = cage.transform;
        col4.transform.position = new Vector3(0f, 5f, -0.5f);
        Breakable b4 = col4.GetComponent<Breakable>();
        b4.BlockExplosion = m_Breakable_vfx_br;

        GameObject col5 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col5.name = "Breakable_BR";
        col5.transform.parent = cage.transform;
        col5.transform.position = new Vector3(-1f, 5f, 1f);
        Breakable b5 = col5.GetComponent<Breakable>();
        b5.BlockExplosion = m_Breakable_vfx_br;

        GameObject col6 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col6.name = "Breakable_BR";
        col6.transform.parent = cage.transform;
        col6.transform.position = new Vector3(1.75f, 7f, 1f);
        Breakable b6 = col6.GetComponent<Breakable>();
        b6.BlockExplosion = m_Breakable_vfx_br;

        GameObject col7 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col7.name = "Breakable_BR";
        col7.transform.parent = cage.transform;
        col7.transform.position = new Vector3(-2.5f, 5f, 1f);
        Breakable b7 = col7.GetComponent<Breakable>();
        b7.BlockExplosion = m_Breakable_vfx_br;

        GameObject col8 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col8.name = "Breakable_BR";
        col8.transform.parent = cage.transform;
        col8.transform.position = new Vector3(0f, 9f, 1f);
        Breakable b8 = col8.GetComponent<Breakable>();
        b8.BlockExplosion = m_Breakable_vfx_br;

        GameObject col9 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col9.name = "Breakable_BR";
        col9.transform.parent = cage.transform;
        col9.transform.position = new Vector3(0f, 5f, 2.5f);
        Breakable b9 = col9.GetComponent<Breakable>();
        b9.BlockExplosion = m_Breakable_vfx_br;

        GameObject col10 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col10.name = "Breakable_BR";
        col10.transform.parent = cage.transform;
        col10.transform.position = new Vector3(0f, 5f, 1f);
        Breakable b10 = col10.GetComponent<Breakable>();
        b10.BlockExplosion = m_Breakable_vfx_br;

        GameObject col11 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col11.name = "Breakable_BR";
        col11.transform.parent = cage.transform;
        col11.transform.position = new Vector3(-1.75f, 7f, 1f);
        Breakable b11 = col11.GetComponent<Breakable>();
        b11.BlockExplosion = m_Breakable_vfx_br;


        // The caged object is placed at y 0.5 and z 1.5, under the centre column of the cross,
        // which sits at x 0.
        GameObject data = (GameObject)Instantiate(m_PenguinC, Vector3.zero, Quaternion.identity);
        data.name = "CagedObject";
        data.transform.parent = cage.transform;
        data.transform.position = new Vector3(0f, 0.5f, 1.5f);
        cage.name = "Cage";

        // parent to target – set position relative to parent
        cage.transform.parent = targetParent.transform;
        // Unlike levels 60 and 70, the cage is offset by (1, 0, -3), so the centre block at (0, 5,
        // 1) ends at (1, 5, -2).
        cage.transform.position = new Vector3(1f, 0f, -3f);
        // The rotation is applied after the move, so it turns the cage and all its children about
        // the cage's own pivot. With y -0.13 and w 0.99 it is a turn of about 15 degrees about the
        // vertical axis (2 × asin 0.13 ≈ 14.9).
        cage.transform.rotation = new Quaternion(0f, -0.13f, 0f, 0.99f);

        // reflectors
        GameObject reflector = (GameObject)Instantiate(m_Reflector, Vector3.zero, Quaternion.identity);
        // The reflectors are children of the root, not of the cage, so the cage's rotation and
        // offset do not affect them. Each gets its own fixed world position and orientation.
        reflector.name = "Reflector";
        reflector.transform.parent = targetParent.transform;
        reflector.transform.position = new Vector3(12.08f, 4.23f, -1.97f);
        reflector.transform.rotation = new Quaternion(0.34f, 0.75f, 0.1f, 0.55f);

        GameObject reflector1 = (GameObject)Instantiate(m_Reflector, Vector3.zero, Quaternion.identity);
        reflector1.name = "Reflector";
        reflector1.transform.parent = targetParent.transform;
        // This reflector sits on the opposite side in x from the first one (-8.24 against 12.08),
        // higher up and farther along z.
        reflector1.transform.position = new Vector3(-8.24f, 8.94f, 7.53f);
        reflector1.transform.rotation = new Quaternion(-0.06f, -0.37f, -0.08f, 0.93f);

        // finalize target
        targetParent.transform.position = Vector3.zero;
        targetParent.transform.rotation = Quaternion.identity;
        return targetParent;
    }

    // anchored pendulum and cage
    GameObject InstantiateTarget_72()
    {
        // create target container
        GameObject targetParent = new GameObject();
        targetParent.name = "Target";
        targetParent.tag = "Target";

        // create anchor
        GameObject anchor = (GameObject)Instantiate(m_Anchor, Vector3.zero, Quaternion.identity);
        // The anchor is a direct child of the root, placed high above the cage at y 72 and 8 units
        // along z.
        anchor.name = "Anchor";
        anchor.transform.parent = targetParent.transform;
        anchor.transform.position = new Vector3(0f, 72f, 8f);

        // The pendulum controller must already be on the anchor prefab, because GetComponent
        // returns null otherwise and the next line would throw.
        PendulumController pCtrl = anchor.GetComponent<PendulumController>();
        // The swing limits are symmetric about zero and span 14 degrees in total, from -7 to 7,
        // with a cycle time of 1.
        pCtrl.MinAngle = -7f;
        pCtrl.MaxAngle = 7f;
        pCtrl.CycleTime = 1f;

        // create target components
        GameObject cage = (GameObject)Instantiate(m_Cage_1_5, Vector3.zero, Quaternion.identity);

        // Level 72 uses the m_Cage_1_5 prefab instead of m_Cage_1_0. It adds two BouncingDevil
        // instances at x -3 and 3 and z 5, both with speed 5 and a height range from 3 to 7.
        GameObject device0 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
        device0.name = "BouncingDevil";
        device0.transform.parent = cage.transform;
        device0.transform.position = new Vector3(-3f, 0f, 5f);
        BouncingDevil d0 = device0.GetComponent<BouncingDevil>();
        d0.Speed = 5f;
        d0.MinHeight = 3f;
        d0.MaxHeight = 7f;

        GameObject device1 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
        device1.name = "BouncingDevil";
        device1.transform.parent = cage.transform;
        device1.transform.position = new Vector3(3f, 0f, 5f);
        BouncingDevil d1 = device1.GetComponent<BouncingDevil>();
        d1.Speed = 5f;
        d1.MinHeight = 3f;
        d1.MaxHeight = 7f;

        // The six blocks form two columns of three, at x -3 and x 3 with heights 5, 7 and 9, all
        // at z 2. Each column lines up in x with one of the devils, which sit 3 units farther
        // along z.
        GameObject col0 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col0.name = "Breakable_BR";
        col0.transform.parent = cage.transform;
        col0.transform.position = new Vector3(-3f, 9f, 2f);
        Breakable b0 = col0.GetComponent<Breakable>();
        b0.BlockExplosion = m_Breakable_vfx_br;

        GameObject col1 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col1.name = "Breakable_BR";
        col1.transform.parent = cage.transform;
        col1.transform.position = new Vector3(3f, 7f, 2f);
        Breakable b1 = col1.GetComponent<Breakable>();
        b1.BlockExplosion = m_Breakable_vfx_br;

        GameObject col2 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col2.name = "Breakable_BR";
        col2.transform.parent = cage.transform;
        col2.transform.position = new Vector3(3f, 9f, 2f);
        Breakable b2 = col2.GetComponent<Breakable>();
        b2.BlockExplosion = m_Breakable_vfx_br;


        GameObject col3 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col3.name = "Breakable_BR";
        col3.transform.parent = cage.transform;
        col3.transform.position = new Vector3(-3f, 7f, 2f);
        Breakable b3 = col3.GetComponent<Breakable>();
        b3.BlockExplosion = m_Breakable_vfx_br;

        GameObject col4 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col4.name = "Breakable_BR";
        col4.transform.parent = cage.transform;
        col4.transform.position = new Vector3(3f, 5f, 2f);
        Breakable b4 = col4.GetComponent<Breakable>();
        b4.BlockExplosion = m_Breakable_vfx_br;

        GameObject col5 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        col5.name = "Breakable_BR";
        col5.transform.parent = cage.transform;
        col5.transform.position = new Vector3(-3f, 5f, 2f);
        Breakable b5 = col5.GetComponent<Breakable>();
        b5.BlockExplosion = m_Breakable_vfx_br;


        // The caged object is placed at y 0.5 and z 1.5, between the two block columns.
        GameObject data = (GameObject)Instantiate(m_PenguinE, Vector3.zero, Quaternion.identity);
        data.name = "CagedObject";
        data.transform.parent = cage.transform;
        data.transform.position = new Vector3(0f, 0.5f, 1.5f);
        cage.name = "Cage";

        // parent to target – set position relative to parent
        cage.transform.parent = targetParent.transform;

        // finalize target
        targetParent.transform.position = Vector3.zero;
        // The cage is never moved after being parented, so it stays at the origin and its children
        // keep exactly the coordinates given above. It is a child of the root rather than of the
        // anchor, so the anchor's controller does not carry it.
        targetParent.transform.rotation = Quaternion.identity;
        return targetParent;
    }
}
