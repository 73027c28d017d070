/*
 * Builds the level 10 and level 11 targets as Unity object trees under a new root tagged "Target".
 * Each tree holds a row of candy-stick blockers with a BlockerController, a cage of breakable
 * blocks around a penguin, and two reflectors. Each method instantiates prefabs from the class's
 * m_ fields and parents them. It places children by world position while their parent still sits
 * at the origin with no rotation, so the coordinates act as local offsets. Only then is the parent
 * moved or turned, carrying its children along. The finished root is returned and nothing is kept
 * on the component.
 */
using UnityEngine;

public partial class LevelTargets : MonoBehaviour
{
  #region Level_10
  /// <summary>
  /// Returns a new level 10 target: three blockers, a cage of twelve breakables around one penguin,
  /// and two reflectors. Every call creates a fresh set of scene objects, so calling it twice
  /// leaves two targets in the scene.
  /// </summary>
  GameObject InstantiateTarget_10()
  {
    var t = new GameObject();
    t.name = "Target";
    // Assigning a tag that is not defined in the project's tag list throws, so "Target" must exist
    // in the tag settings.
    t.tag = "Target";

    // A new GameObject starts at the origin with identity rotation, so each stick below lands
    // exactly where written and then moves with this group.
    var blockers = new GameObject();
    var blocker0 = Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity) as GameObject;
    blocker0.name = "CandyStick";
    blocker0.transform.parent = blockers.transform;
    // The sticks stand 3 apart at x = -3, 0 and 3, all at height 90.
    blocker0.transform.position = new Vector3(-3.0f, 90.0f, 0.0f);
    var blocker1 = Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity) as GameObject;
    blocker1.name = "CandyStick";
    blocker1.transform.parent = blockers.transform;
    blocker1.transform.position = new Vector3(0.0f, 90.0f, 0.0f);
    var blocker2 = Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity) as GameObject;
    blocker2.name = "CandyStick";
    blocker2.transform.parent = blockers.transform;
    blocker2.transform.position = new Vector3(3.0f, 90.0f, 0.0f);

    blockers.name = "Blockers";
    blockers.transform.parent = t.transform;
    // Moving the group only after its sticks are placed shifts all of them by (0, 0, 10), so the
    // first stick ends at (-3, 90, 10). Setting this before placing them would leave the sticks at
    // their written coordinates instead.
    blockers.transform.position = new Vector3(0.0f, 0.0f, 10.0f);

    // The group's starting position (0, 0, 10) lies between Min and Max, whose only difference is
    // z, from 5 to 15.
    var blockercontroller = blockers.AddComponent<BlockerController>();
    blockercontroller.Min = new Vector3(0.0f, 0.0f, 5.0f);
    blockercontroller.Max = new Vector3(0.0f, 0.0f, 15.0f);
    blockercontroller.Speed = 3.0f;

    // The cage is instantiated at the origin with no rotation, so the breakables and penguin
    // positioned below keep their coordinates as offsets inside it.
    var cage = Instantiate(m_Cage_1_0, Vector3.zero, Quaternion.identity) as GameObject;
    var breakable0 = Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity) as GameObject;
    breakable0.name = "Breakable_BL";
    breakable0.transform.parent = cage.transform;
    breakable0.transform.position = new Vector3(1.0f, 5.0f, 1.0f);
    // GetComponent returns null when the prefab lacks a Breakable, and the next assignment would
    // then throw, so every breakable prefab must carry the component. Each block gets the
    // explosion effect matching its own variant (bl, br or tr).
    var break_comp0 = breakable0.GetComponent<Breakable>();
    break_comp0.BlockExplosion = m_Breakable_vfx_bl;

    var breakable1 = Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
    breakable1.name = "Breakable_BR";
    breakable1.transform.parent = cage.transform;
    breakable1.transform.position = new Vector3(0.0f, 5.0f, 2.5f);
    var break_comp1 = breakable1.GetComponent<Breakable>();
    break_comp1.BlockExplosion = m_Breakable_vfx_br;

    var breakable2 = Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
    breakable2.name = "Breakable_BR";
    breakable2.transform.parent = cage.transform;
    breakable2.transform.position = new Vector3(0.0f, 5.0f, 1.0f);
    var break_comp2 = breakable2.GetComponent<Breakable>();
    break_comp2.BlockExplosion = m_Breakable_vfx_br;

    var breakable3 = Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
    breakable3.name = "Breakable_BR";
    breakable3.transform.parent = cage.transform;
    breakable3.transform.position = new Vector3(2.5f, 5.0f, 1.0f);
    var break_comp3 = breakable3.GetComponent<Breakable>();
    break_comp3.BlockExplosion = m_Breakable_vfx_br;

    var breakable4 = Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity) as GameObject;
    breakable4.name = "Breakable_TR";
    breakable4.transform.parent = cage.transform;
    breakable4.transform.position = new Vector3(-1.75f, 7.0f, 1.0f);
    var break_comp4 = breakable4.GetComponent<Breakable>();
    break_comp4.BlockExplosion = m_Breakable_vfx_tr;

    var penguinc = Instantiate(m_PenguinC, Vector3.zero, Quaternion.identity) as GameObject;
    penguinc.name = "CagedObject";
    penguinc.transform.parent = cage.transform;
    // The penguin sits low, at height 0.5, inside the ring of blocks that are placed at heights 5,
    // 7 and 9.
    penguinc.transform.position = new Vector3(0.0f, 0.5f, 1.5f);

    var breakable5 = Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity) as GameObject;
    breakable5.name = "Breakable_BL";
    breakable5.transform.parent = cage.transform;
    breakable5.transform.position = new Vector3(-1.0f, 5.0f, 1.0f);
    var break_comp5 = breakable5.GetComponent<Breakable>();
    break_comp5.BlockExplosion = m_Breakable_vfx_bl;

    var breakable6 = Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity) as GameObject;
    breakable6.name = "Breakable_BL";
    breakable6.transform.parent = cage.transform;
    breakable6.transform.position = new Vector3(0.0f, 9.0f, 1.0f);
    var break_comp6 = breakable6.GetComponent<Breakable>();
    break_comp6.BlockExplosion = m_Breakable_vfx_bl;

    var breakable7 = Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
    breakable7.name = "Breakable_BR";
    breakable7.transform.parent = cage.transform;
    breakable7.transform.position = new Vector3(-2.5f, 5.0f, 1.0f);
    var break_comp7 = breakable7.GetComponent<Breakable>();
    break_comp7.BlockExplosion = m_Breakable_vfx_br;

    var breakable8 = Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
    breakable8.name = "Breakable_BR";
    breakable8.transform.parent = cage.transform;
    breakable8.transform.position = new Vector3(0.0f, 5.0f, -0.5f);
    var break_comp8 = breakable8.GetComponent<Breakable>();
    break_comp8.BlockExplosion = m_Breakable_vfx_br;

    var breakable9 = Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity) as GameObject;
    breakable9.name = "Breakable_TR";
    breakable9.transform.parent = cage.transform;
    breakable9.transform.position = new Vector3(1.75f, 7.0f, 1.0f);
    var break_comp9 = breakable9.GetComponent<Breakable>();
    break_comp9.BlockExplosion = m_Breakable_vfx_tr;

    var breakable10 = Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity) as GameObject;
    breakable10.name = "Breakable_TR";
    breakable10.transform.parent = cage.transform;
    breakable10.transform.position = new Vector3(0.0f, 7.0f, 1.75f);
    var break_comp10 = breakable10.GetComponent<Breakable>();
    break_comp10.BlockExplosion = m_Breakable_vfx_tr;

    var breakable11 = Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity) as GameObject;
    breakable11.name = "Breakable_TR";
    breakable11.transform.parent = cage.transform;
    breakable11.transform.position = new Vector3(0.0f, 7.0f, 0.25f);
    var break_comp11 = breakable11.GetComponent<Breakable>();
    break_comp11.BlockExplosion = m_Breakable_vfx_tr;

    // The cage is moved last so that every child placed above turns and shifts with it. Rotation
    // (0, -0.5, 0, 0.87) has a half angle of about 30 degrees, since sin 30° ≈ 0.5 and cos 30° ≈
    // 0.87. That gives a turn of about 60 degrees about the negative Y axis, after which the whole
    // cage is offset by (1, 0, -3).
    cage.name = "Cage";
    cage.transform.parent = t.transform;
    cage.transform.position = new Vector3(1.0f, 0.0f, -3.0f);
    cage.transform.rotation = new Quaternion(0.0f, -0.5f, 0.0f, 0.87f);

    // Reflectors are parented straight to the root, which is still at the origin with no rotation,
    // so these positions and rotations are also their world values.
    var reflector0 = Instantiate(m_Reflector, Vector3.zero, Quaternion.identity) as GameObject;
    reflector0.name = "Reflector";
    reflector0.transform.parent = t.transform;
    reflector0.transform.position = new Vector3(9.3f, 11.9f, -3.26f);
    reflector0.transform.rotation = new Quaternion(-0.04f, 0.83f, 0.2f, 0.52f);

    var reflector1 = Instantiate(m_Reflector, Vector3.zero, Quaternion.identity) as GameObject;
    reflector1.name = "Reflector";
    reflector1.transform.parent = t.transform;
    reflector1.transform.position = new Vector3(-11.24f, 7.93f, -7.31f);
    reflector1.transform.rotation = new Quaternion(0.03f, 0.83f, 0.01f, -0.56f);

    // Pins the root at the origin with no rotation, keeping each child's world coordinates equal
    // to its offsets from the root.
    t.transform.position = Vector3.zero;
    t.transform.rotation = Quaternion.identity;

    return t;
  }
  #endregion

  #region Level_11
  /// <summary>
  /// Returns a new level 10-style target laid out for level 11. It has four blockers, a cage of ten
  /// breakables, several of them turned, around one penguin, and two reflectors. The blocker group
  /// and cage are shifted toward negative x.
  /// </summary>
  GameObject InstantiateTarget_11()
  {
    var t = new GameObject();
    t.name = "Target";
    t.tag = "Target";

    var blockers = new GameObject();
    var blocker0 = Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity) as GameObject;
    blocker0.name = "CandyStick";
    blocker0.transform.parent = blockers.transform;
    // Four sticks spaced 2.5 apart at x = -3.75, -1.25, 1.25 and 3.75, symmetric about the group's
    // own x.
    blocker0.transform.position = new Vector3(-1.25f, 90.0f, 0.0f);
    var blocker1 = Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity) as GameObject;
    blocker1.name = "CandyStick";
    blocker1.transform.parent = blockers.transform;
    blocker1.transform.position = new Vector3(1.25f, 90.0f, 0.0f);
    var blocker2 = Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity) as GameObject;
    blocker2.name = "CandyStick";
    blocker2.transform.parent = blockers.transform;
    blocker2.transform.position = new Vector3(-3.75f, 90.0f, 0.0f);
    var blocker3 = Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity) as GameObject;
    blocker3.name = "CandyStick";
    blocker3.transform.parent = blockers.transform;
    blocker3.transform.position = new Vector3(3.75f, 90.0f, 0.0f);

    blockers.name = "Blockers";
    blockers.transform.parent = t.transform;
    // After this move the first stick ends at (-6.25, 90, 10), since its x offset of -1.25 adds to
    // the group's -5.
    blockers.transform.position = new Vector3(-5.0f, 0.0f, 10.0f);

    var blockercontroller = blockers.AddComponent<BlockerController>();
    // The starting position (-5, 0, 10) lies inside the box. It sits at the upper x edge, with x
    // running from -9 to -5, and z runs from 8 to 20.
    blockercontroller.Min = new Vector3(-9.0f, 0.0f, 8.0f);
    blockercontroller.Max = new Vector3(-5.0f, 0.0f, 20.0f);
    blockercontroller.Speed = 3.0f;

    var cage = Instantiate(m_Cage_1_0, Vector3.zero, Quaternion.identity) as GameObject;
    var breakable0 = Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
    breakable0.name = "Breakable_BR";
    breakable0.transform.parent = cage.transform;
    breakable0.transform.position = new Vector3(-1.25f, 5.0f, 0.5f);
    var break_comp0 = breakable0.GetComponent<Breakable>();
    break_comp0.BlockExplosion = m_Breakable_vfx_br;

    var breakable1 = Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
    breakable1.name = "Breakable_BR";
    breakable1.transform.parent = cage.transform;
    breakable1.transform.position = new Vector3(0.0f, 7.0f, 2.0f);
    // (0, 0.38, 0, 0.92) is about a 45 degree turn about Y, since sin 22.5° ≈ 0.38. It is set
    // while the cage is still unrotated, so it stays relative to the cage and adds to the cage's
    // own turn.
    breakable1.transform.rotation = new Quaternion(0.0f, 0.38f, 0.0f, 0.92f);
    var break_comp1 = breakable1.GetComponent<Breakable>();
    break_comp1.BlockExplosion = m_Breakable_vfx_br;

    var breakable2 = Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity) as GameObject;
    breakable2.name = "Breakable_TR";
    breakable2.transform.parent = cage.transform;
    breakable2.transform.position = new Vector3(0.75f, 7.0f, 1.0f);
    breakable2.transform.rotation = new Quaternion(0.0f, 0.38f, 0.0f, 0.92f);
    var break_comp2 = breakable2.GetComponent<Breakable>();
    break_comp2.BlockExplosion = m_Breakable_vfx_tr;

    var breakable3 = Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity) as GameObject;
    breakable3.name = "Breakable_TR";
    breakable3.transform.parent = cage.transform;
    breakable3.transform.position = new Vector3(-0.75f, 7.0f, 1.0f);
    breakable3.transform.rotation = new Quaternion(0.0f, 0.38f, 0.0f, 0.92f);
    var break_comp3 = breakable3.GetComponent<Breakable>();
    break_comp3.BlockExplosion = m_Breakable_vfx_tr;

    var breakable4 = Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity) as GameObject;
    breakable4.name = "Breakable_BL";
    breakable4.transform.parent = cage.transform;
    breakable4.transform.position = new Vector3(0.0f, 9.0f, 1.25f);
    var break_comp4 = breakable4.GetComponent<Breakable>();
    break_comp4.BlockExplosion = m_Breakable_vfx_bl;

    var breakable5 = Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
    breakable5.name = "Breakable_BR";
    breakable5.transform.parent = cage.transform;
    breakable5.transform.position = new Vector3(0.0f, 5.0f, 0.5f);
    var break_comp5 = breakable5.GetComponent<Breakable>();
    break_comp5.BlockExplosion = m_Breakable_vfx_br;

    var breakable6 = Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
    breakable6.name = "Breakable_BR";
    breakable6.transform.parent = cage.transform;
    breakable6.transform.position = new Vector3(0.0f, 5.0f, 2.5f);
    var break_comp6 = breakable6.GetComponent<Breakable>();
    break_comp6.BlockExplosion = m_Breakable_vfx_br;

    var breakable7 = Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity) as GameObject;
    breakable7.name = "Breakable_BR";
    breakable7.transform.parent = cage.transform;
    breakable7.transform.position = new Vector3(1.25f, 5.0f, 0.5f);
    var break_comp7 = breakable7.GetComponent<Breakable>();
    break_comp7.BlockExplosion = m_Breakable_vfx_br;

    var breakable8 = Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity) as GameObject;
    breakable8.name = "Breakable_TR";
    breakable8.transform.parent = cage.transform;
    breakable8.transform.position = new Vector3(0.75f, 5.0f, 1.5f);
    var break_comp8 = breakable8.GetComponent<Breakable>();
    break_comp8.BlockExplosion = m_Breakable_vfx_tr;

    var breakable9 = Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity) as GameObject;
    breakable9.name = "Breakable_TR";
    breakable9.transform.parent = cage.transform;
    breakable9.transform.position = new Vector3(-0.75f, 5.0f, 1.5f);
    var break_comp9 = breakable9.GetComponent<Breakable>();
    break_comp9.BlockExplosion = m_Breakable_vfx_tr;

    // The penguin is placed after the blocks here but at the same cage offset, (0, 0.5, 1.5), as
    // in level 10.
    var penguinc = Instantiate(m_PenguinC, Vector3.zero, Quaternion.identity) as GameObject;
    penguinc.name = "CagedObject";
    penguinc.transform.parent = cage.transform;
    penguinc.transform.position = new Vector3(0.0f, 0.5f, 1.5f);

    cage.name = "Cage";
    cage.transform.parent = t.transform;
    cage.transform.position = new Vector3(-11.5f, 0.0f, 1.0f);
    // (0, 0.26, 0, 0.97) is about a 30 degree turn about Y, with half angle 15° and sin ≈ 0.26.
    // The three blocks turned by 45 degrees therefore end up at about 75 degrees about Y.
    cage.transform.rotation = new Quaternion(0.0f, 0.26f, 0.0f, 0.97f);

    var reflector0 = Instantiate(m_Reflector, Vector3.zero, Quaternion.identity) as GameObject;
    reflector0.name = "Reflector";
    reflector0.transform.parent = t.transform;
    reflector0.transform.position = new Vector3(5.0f, 13.0f, -6.0f);
    reflector0.transform.rotation = new Quaternion(0.09f, -0.85f, -0.13f, -0.51f);

    var reflector1 = Instantiate(m_Reflector, Vector3.zero, Quaternion.identity) as GameObject;
    reflector1.name = "Reflector";
    reflector1.transform.parent = t.transform;
    // The two reflectors sit 33 apart in x, both at height 13 and z = -6.
    reflector1.transform.position = new Vector3(-28.0f, 13.0f, -6.0f);
    reflector1.transform.rotation = new Quaternion(0.07f, 0.84f, 0.11f, -0.53f);

    // As in level 10, this pins the root at the origin so that all child positions set above
    // remain world coordinates.
    t.transform.position = Vector3.zero;
    t.transform.rotation = Quaternion.identity;

    return t;
  }
  #endregion
}
