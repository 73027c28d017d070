/*
 * Builds the target for place 39 as a new hierarchy: an empty root tagged "Target" holds one cage
 * instance, and the cage holds thirty breakable blocks, one caged penguin and eight revolving
 * angel and devil objects. Each child is instantiated at the origin, parented to the cage, and
 * then placed with a world-space position while the cage still sits at the origin, so those
 * coordinates act as offsets from the cage. Only after all children exist is the cage named,
 * parented to the root and moved four units back on z, which carries every child with it. The
 * method reads prefab fields of LevelTargets and returns the root to its caller.
 */
using UnityEngine;

public partial class LevelTargets : MonoBehaviour
{

    /**********************************/
    /* InstantiateTarget_39
    /* -- Target place 39 
    /* -- TARGET
    /**********************************/
    private GameObject InstantiateTarget_39()
    {
        // The root is a plain GameObject with only a Transform. A new GameObject starts at the
        // origin with identity rotation, so the cage's world position later equals its position
        // relative to the root. Both its name and its tag are "Target".
        GameObject g = new GameObject();
        g.name = "Target";
        g.tag = "Target";

        #region Cage

        // The cage is created first and stays at the origin with identity rotation until the end
        // of the method. Every child below sets transform.position in world space, and while the
        // cage is at the origin those world coordinates equal offsets from it. The final move of
        // the cage then shifts all of them together. If the cage were moved earlier, the children
        // would stay at the absolute coordinates written here.
        GameObject _Cage = (GameObject)GameObject.Instantiate(m_Cage_1_5, Vector3.zero, Quaternion.identity);
        #region Breakable_BR
        // The thirty blocks from here on differ only in position. Each is a fresh copy of
        // m_Breakable_br, parented to the cage before it is placed. Together they form four rows
        // on the plane z = 2. The rows at y = 7 and y = 11 hold seven blocks each, at x from -3.6
        // to 3.6 in steps of 1.2. The rows at y = 5 and y = 9 hold eight blocks each, at x from
        // -4.2 to 4.2, shifted half a step (0.6) so the rows alternate like brickwork. The regions
        // are listed out of row order, so a block's index says nothing about where it sits.
        GameObject _Breakable_BR = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        // Every block gets this same name, so a lookup by name under the cage cannot tell the
        // blocks apart.
        _Breakable_BR.name = "Breakable_BR";
        _Breakable_BR.transform.parent = _Cage.transform;
        // World position (0, 7, 2) is also the block's offset from the cage, because the cage is
        // still at the origin. The block ends at (0, 7, -2) once the cage moves to z = -4.
        _Breakable_BR.transform.position = new Vector3(0.0f, 7.0f, 2.0f);

        // GetComponent returns null when the instance has no Breakable component, and the
        // assignment below would then throw a NullReferenceException, so m_Breakable_br must carry
        // that component. Every block is given the same m_Breakable_vfx_br reference as its
        // BlockExplosion.
        Breakable _s_Breakable_BR_Breakable = _Breakable_BR.GetComponent<Breakable>();
        _s_Breakable_BR_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region Breakable_BR
        GameObject _Breakable_BR_1 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        _Breakable_BR_1.name = "Breakable_BR";
        _Breakable_BR_1.transform.parent = _Cage.transform;
        // This is the second block of the y = 7 row, 1.2 to the right of the first. 1.2 is the
        // spacing within every row.
        _Breakable_BR_1.transform.position = new Vector3(1.2f, 7.0f, 2.0f);

        Breakable _s_Breakable_BR_1_Breakable = _Breakable_BR_1.GetComponent<Breakable>();
        _s_Breakable_BR_1_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region Breakable_BR
        GameObject _Breakable_BR_2 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        _Breakable_BR_2.name = "Breakable_BR";
        _Breakable_BR_2.transform.parent = _Cage.transform;
        _Breakable_BR_2.transform.position = new Vector3(2.4f, 7.0f, 2.0f);

        Breakable _s_Breakable_BR_2_Breakable = _Breakable_BR_2.GetComponent<Breakable>();
        _s_Breakable_BR_2_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region Breakable_BR
        GameObject _Breakable_BR_3 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        _Breakable_BR_3.name = "Breakable_BR";
        _Breakable_BR_3.transform.parent = _Cage.transform;
        // This is the first block on the top row at y = 11, which repeats the seven x positions of
        // the y = 7 row. The y = 9 row between them is offset by 0.6.
        _Breakable_BR_3.transform.position = new Vector3(3.6f, 11.0f, 2.0f);

        Breakable _s_Breakable_BR_3_Breakable = _Breakable_BR_3.GetComponent<Breakable>();
        _s_Breakable_BR_3_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region Breakable_BR
        GameObject _Breakable_BR_4 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        _Breakable_BR_4.name = "Breakable_BR";
        _Breakable_BR_4.transform.parent = _Cage.transform;
        _Breakable_BR_4.transform.position = new Vector3(-1.2f, 11.0f, 2.0f);

        Breakable _s_Breakable_BR_4_Breakable = _Breakable_BR_4.GetComponent<Breakable>();
        _s_Breakable_BR_4_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region Breakable_BR
        GameObject _Breakable_BR_5 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        _Breakable_BR_5.name = "Breakable_BR";
        _Breakable_BR_5.transform.parent = _Cage.transform;
        _Breakable_BR_5.transform.position = new Vector3(-2.4f, 11.0f, 2.0f);

        Breakable _s_Breakable_BR_5_Breakable = _Breakable_BR_5.GetComponent<Breakable>();
        _s_Breakable_BR_5_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region Breakable_BR
        GameObject _Breakable_BR_6 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        _Breakable_BR_6.name = "Breakable_BR";
        _Breakable_BR_6.transform.parent = _Cage.transform;
        _Breakable_BR_6.transform.position = new Vector3(-3.6f, 7.0f, 2.0f);

        Breakable _s_Breakable_BR_6_Breakable = _Breakable_BR_6.GetComponent<Breakable>();
        _s_Breakable_BR_6_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region Breakable_BR
        GameObject _Breakable_BR_7 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        _Breakable_BR_7.name = "Breakable_BR";
        _Breakable_BR_7.transform.parent = _Cage.transform;
        // The y = 9 row starts here. Its x values (±0.6, ±1.8, ±3.0, ±4.2) sit halfway between
        // those of the rows above and below. For example, the block at 1.8 lies midway between the
        // blocks at 1.2 and 2.4 on rows 7 and 11.
        _Breakable_BR_7.transform.position = new Vector3(1.8f, 9.0f, 2.0f);

        Breakable _s_Breakable_BR_7_Breakable = _Breakable_BR_7.GetComponent<Breakable>();
        _s_Breakable_BR_7_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region Breakable_BR
        GameObject _Breakable_BR_8 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        _Breakable_BR_8.name = "Breakable_BR";
        _Breakable_BR_8.transform.parent = _Cage.transform;
        _Breakable_BR_8.transform.position = new Vector3(1.2f, 11.0f, 2.0f);

        Breakable _s_Breakable_BR_8_Breakable = _Breakable_BR_8.GetComponent<Breakable>();
        _s_Breakable_BR_8_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region Breakable_BR
        GameObject _Breakable_BR_9 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        _Breakable_BR_9.name = "Breakable_BR";
        _Breakable_BR_9.transform.parent = _Cage.transform;
        _Breakable_BR_9.transform.position = new Vector3(0.6f, 9.0f, 2.0f);

        Breakable _s_Breakable_BR_9_Breakable = _Breakable_BR_9.GetComponent<Breakable>();
        _s_Breakable_BR_9_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region Breakable_BR
        GameObject _Breakable_BR_10 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        _Breakable_BR_10.name = "Breakable_BR";
        _Breakable_BR_10.transform.parent = _Cage.transform;
        // At x = 4.2, this block and its mirror at -4.2 reach 0.6 beyond the ends of the
        // seven-block rows, which stop at ±3.6.
        _Breakable_BR_10.transform.position = new Vector3(4.2f, 9.0f, 2.0f);

        Breakable _s_Breakable_BR_10_Breakable = _Breakable_BR_10.GetComponent<Breakable>();
        _s_Breakable_BR_10_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region Breakable_BR
        GameObject _Breakable_BR_11 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        _Breakable_BR_11.name = "Breakable_BR";
        _Breakable_BR_11.transform.parent = _Cage.transform;
        _Breakable_BR_11.transform.position = new Vector3(3.0f, 9.0f, 2.0f);

        Breakable _s_Breakable_BR_11_Breakable = _Breakable_BR_11.GetComponent<Breakable>();
        _s_Breakable_BR_11_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region Breakable_BR
        GameObject _Breakable_BR_12 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        _Breakable_BR_12.name = "Breakable_BR";
        _Breakable_BR_12.transform.parent = _Cage.transform;
        // The bottom row at y = 5 starts here and uses the same eight offset x positions as the y
        // = 9 row. That gives 8 + 7 + 8 + 7 = 30 blocks from y = 5 up to y = 11.
        _Breakable_BR_12.transform.position = new Vector3(0.6f, 5.0f, 2.0f);

        Breakable _s_Breakable_BR_12_Breakable = _Breakable_BR_12.GetComponent<Breakable>();
        _s_Breakable_BR_12_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region Breakable_BR
        GameObject _Breakable_BR_13 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        _Breakable_BR_13.name = "Breakable_BR";
        _Breakable_BR_13.transform.parent = _Cage.transform;
        _Breakable_BR_13.transform.position = new Vector3(-0.6f, 5.0f, 2.0f);

        Breakable _s_Breakable_BR_13_Breakable = _Breakable_BR_13.GetComponent<Breakable>();
        _s_Breakable_BR_13_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region Breakable_BR
        GameObject _Breakable_BR_14 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        _Breakable_BR_14.name = "Breakable_BR";
        _Breakable_BR_14.transform.parent = _Cage.transform;
        _Breakable_BR_14.transform.position = new Vector3(-3.6f, 11.0f, 2.0f);

        Breakable _s_Breakable_BR_14_Breakable = _Breakable_BR_14.GetComponent<Breakable>();
        _s_Breakable_BR_14_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region Breakable_BR
        GameObject _Breakable_BR_15 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        _Breakable_BR_15.name = "Breakable_BR";
        _Breakable_BR_15.transform.parent = _Cage.transform;
        _Breakable_BR_15.transform.position = new Vector3(-2.4f, 7.0f, 2.0f);

        Breakable _s_Breakable_BR_15_Breakable = _Breakable_BR_15.GetComponent<Breakable>();
        _s_Breakable_BR_15_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region Breakable_BR
        GameObject _Breakable_BR_16 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        _Breakable_BR_16.name = "Breakable_BR";
        _Breakable_BR_16.transform.parent = _Cage.transform;
        _Breakable_BR_16.transform.position = new Vector3(0.0f, 11.0f, 2.0f);

        Breakable _s_Breakable_BR_16_Breakable = _Breakable_BR_16.GetComponent<Breakable>();
        _s_Breakable_BR_16_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region Breakable_BR
        GameObject _Breakable_BR_17 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        _Breakable_BR_17.name = "Breakable_BR";
        _Breakable_BR_17.transform.parent = _Cage.transform;
        _Breakable_BR_17.transform.position = new Vector3(-1.2f, 7.0f, 2.0f);

        Breakable _s_Breakable_BR_17_Breakable = _Breakable_BR_17.GetComponent<Breakable>();
        _s_Breakable_BR_17_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region Breakable_BR
        GameObject _Breakable_BR_18 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        _Breakable_BR_18.name = "Breakable_BR";
        _Breakable_BR_18.transform.parent = _Cage.transform;
        _Breakable_BR_18.transform.position = new Vector3(-0.6f, 9.0f, 2.0f);

        Breakable _s_Breakable_BR_18_Breakable = _Breakable_BR_18.GetComponent<Breakable>();
        _s_Breakable_BR_18_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region Breakable_BR
        GameObject _Breakable_BR_19 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        _Breakable_BR_19.name = "Breakable_BR";
        _Breakable_BR_19.transform.parent = _Cage.transform;
        _Breakable_BR_19.transform.position = new Vector3(-1.8f, 9.0f, 2.0f);

        Breakable _s_Breakable_BR_19_Breakable = _Breakable_BR_19.GetComponent<Breakable>();
        _s_Breakable_BR_19_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region Breakable_BR
        GameObject _Breakable_BR_20 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        _Breakable_BR_20.name = "Breakable_BR";
        _Breakable_BR_20.transform.parent = _Cage.transform;
        _Breakable_BR_20.transform.position = new Vector3(-3.0f, 5.0f, 2.0f);

        Breakable _s_Breakable_BR_20_Breakable = _Breakable_BR_20.GetComponent<Breakable>();
        _s_Breakable_BR_20_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region Breakable_BR
        GameObject _Breakable_BR_21 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        _Breakable_BR_21.name = "Breakable_BR";
        _Breakable_BR_21.transform.parent = _Cage.transform;
        _Breakable_BR_21.transform.position = new Vector3(2.4f, 11.0f, 2.0f);

        Breakable _s_Breakable_BR_21_Breakable = _Breakable_BR_21.GetComponent<Breakable>();
        _s_Breakable_BR_21_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region Breakable_BR
        GameObject _Breakable_BR_22 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        _Breakable_BR_22.name = "Breakable_BR";
        _Breakable_BR_22.transform.parent = _Cage.transform;
        _Breakable_BR_22.transform.position = new Vector3(-4.2f, 9.0f, 2.0f);

        Breakable _s_Breakable_BR_22_Breakable = _Breakable_BR_22.GetComponent<Breakable>();
        _s_Breakable_BR_22_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region Breakable_BR
        GameObject _Breakable_BR_23 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        _Breakable_BR_23.name = "Breakable_BR";
        _Breakable_BR_23.transform.parent = _Cage.transform;
        _Breakable_BR_23.transform.position = new Vector3(3.6f, 7.0f, 2.0f);

        Breakable _s_Breakable_BR_23_Breakable = _Breakable_BR_23.GetComponent<Breakable>();
        _s_Breakable_BR_23_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region Breakable_BR
        GameObject _Breakable_BR_24 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        _Breakable_BR_24.name = "Breakable_BR";
        _Breakable_BR_24.transform.parent = _Cage.transform;
        _Breakable_BR_24.transform.position = new Vector3(1.8f, 5.0f, 2.0f);

        Breakable _s_Breakable_BR_24_Breakable = _Breakable_BR_24.GetComponent<Breakable>();
        _s_Breakable_BR_24_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region Breakable_BR
        GameObject _Breakable_BR_25 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        _Breakable_BR_25.name = "Breakable_BR";
        _Breakable_BR_25.transform.parent = _Cage.transform;
        _Breakable_BR_25.transform.position = new Vector3(4.2f, 5.0f, 2.0f);

        Breakable _s_Breakable_BR_25_Breakable = _Breakable_BR_25.GetComponent<Breakable>();
        _s_Breakable_BR_25_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region Breakable_BR
        GameObject _Breakable_BR_26 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        _Breakable_BR_26.name = "Breakable_BR";
        _Breakable_BR_26.transform.parent = _Cage.transform;
        _Breakable_BR_26.transform.position = new Vector3(-4.2f, 5.0f, 2.0f);

        Breakable _s_Breakable_BR_26_Breakable = _Breakable_BR_26.GetComponent<Breakable>();
        _s_Breakable_BR_26_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region Breakable_BR
        GameObject _Breakable_BR_27 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        _Breakable_BR_27.name = "Breakable_BR";
        _Breakable_BR_27.transform.parent = _Cage.transform;
        _Breakable_BR_27.transform.position = new Vector3(-3.0f, 9.0f, 2.0f);

        Breakable _s_Breakable_BR_27_Breakable = _Breakable_BR_27.GetComponent<Breakable>();
        _s_Breakable_BR_27_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region Breakable_BR
        GameObject _Breakable_BR_28 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        _Breakable_BR_28.name = "Breakable_BR";
        _Breakable_BR_28.transform.parent = _Cage.transform;
        _Breakable_BR_28.transform.position = new Vector3(-1.8f, 5.0f, 2.0f);

        Breakable _s_Breakable_BR_28_Breakable = _Breakable_BR_28.GetComponent<Breakable>();
        _s_Breakable_BR_28_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region Breakable_BR
        GameObject _Breakable_BR_29 = (GameObject)GameObject.Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        _Breakable_BR_29.name = "Breakable_BR";
        _Breakable_BR_29.transform.parent = _Cage.transform;
        _Breakable_BR_29.transform.position = new Vector3(3.0f, 5.0f, 2.0f);

        Breakable _s_Breakable_BR_29_Breakable = _Breakable_BR_29.GetComponent<Breakable>();
        // After this assignment all thirty blocks are children of the cage. None of the local
        // references is used again in this method, so the blocks are reached only through the
        // cage's hierarchy.
        _s_Breakable_BR_29_Breakable.BlockExplosion = m_Breakable_vfx_br;

        #endregion

        #region PenguinF
        // The penguin is a copy of m_PenguinF. Its instance is renamed "CagedObject", replacing
        // the name Instantiate gives a copy (the prefab's name plus "(Clone)").
        GameObject _PenguinF = (GameObject)GameObject.Instantiate(m_PenguinF, Vector3.zero, Quaternion.identity);
        _PenguinF.name = "CagedObject";

        _PenguinF.transform.parent = _Cage.transform;
        // The penguin is placed at (0, 0.5, 1.5) relative to the cage, below the lowest block row
        // at y = 5 and 0.5 less on z than the blocks' z = 2. After the cage moves, it sits at (0,
        // 0.5, -2.5).
        _PenguinF.transform.position = new Vector3(0.0f, 0.5f, 1.5f);

        #endregion

        #region RevolvingAngel
        // Eight revolving objects follow: four copies of m_RevolvingAngel and four of
        // m_RevolvingDevil, all with Speed 100, Radii1 4.38 and Radii2 1.41. They share two Center
        // values, (0, 6, 2) and (0, 10, 2), with four objects per center. Around each center the
        // four Angle values are 0, 90, 180 and 270, alternating angel and devil. At y = 6 the
        // angels take 180 and 0 and the devils 270 and 90; at y = 10 the angels take 90 and 270
        // and the devils 0 and 180.
        GameObject _RevolvingAngel = (GameObject)GameObject.Instantiate(m_RevolvingAngel, Vector3.zero, Quaternion.identity);
        _RevolvingAngel.name = "RevolvingAngel";

        _RevolvingAngel.transform.parent = _Cage.transform;
        // The starting position shares Center's x and y but uses z = 0 rather than Center's z = 2.
        _RevolvingAngel.transform.position = new Vector3(0.0f, 6.0f, 0.0f);

        RevolvingAngel _s_RevolvingAngel = _RevolvingAngel.GetComponent<RevolvingAngel>();
        // This angel takes Angle 180 on the y = 6 center. The other angel on this center,
        // RevolvingAngel_2, takes the opposite value 0.
        _s_RevolvingAngel.Angle = 180.0f;
        _s_RevolvingAngel.Speed = 100.0f;
        _s_RevolvingAngel.Radii1 = 4.38f;
        _s_RevolvingAngel.Radii2 = 1.41f;
        // Center is a Vector3 struct value copied into the component, so the later move of the
        // cage to z = -4 does not change it. It stays (0, 6, 2) while this object's transform
        // moves with the cage.
        _s_RevolvingAngel.Center = new Vector3(0.0f, 6.0f, 2.0f);

        #endregion

        #region RevolvingAngel_1
        GameObject _RevolvingAngel_1 = (GameObject)GameObject.Instantiate(m_RevolvingAngel, Vector3.zero, Quaternion.identity);
        _RevolvingAngel_1.name = "RevolvingAngel";

        _RevolvingAngel_1.transform.parent = _Cage.transform;
        _RevolvingAngel_1.transform.position = new Vector3(0.0f, 10.0f, 0.0f);

        RevolvingAngel _s_RevolvingAngel_1 = _RevolvingAngel_1.GetComponent<RevolvingAngel>();
        // This angel takes Angle 90 on the y = 10 center. RevolvingAngel_3 takes 270 on the same
        // center, half of 360 away.
        _s_RevolvingAngel_1.Angle = 90.0f;
        _s_RevolvingAngel_1.Speed = 100.0f;
        _s_RevolvingAngel_1.Radii1 = 4.38f;
        _s_RevolvingAngel_1.Radii2 = 1.41f;
        _s_RevolvingAngel_1.Center = new Vector3(0.0f, 10.0f, 2.0f);

        #endregion

        #region RevolvingAngel_2
        GameObject _RevolvingAngel_2 = (GameObject)GameObject.Instantiate(m_RevolvingAngel, Vector3.zero, Quaternion.identity);
        _RevolvingAngel_2.name = "RevolvingAngel";

        _RevolvingAngel_2.transform.parent = _Cage.transform;
        _RevolvingAngel_2.transform.position = new Vector3(0.0f, 6.0f, 0.0f);

        RevolvingAngel _s_RevolvingAngel_2 = _RevolvingAngel_2.GetComponent<RevolvingAngel>();
        // Angle 0 pairs with the 180 of the first angel on the y = 6 center, between the two
        // devils there at 90 and 270.
        _s_RevolvingAngel_2.Angle = 0.0f;
        _s_RevolvingAngel_2.Speed = 100.0f;
        _s_RevolvingAngel_2.Radii1 = 4.38f;
        _s_RevolvingAngel_2.Radii2 = 1.41f;
        _s_RevolvingAngel_2.Center = new Vector3(0.0f, 6.0f, 2.0f);

        #endregion

        #region RevolvingAngel_3
        GameObject _RevolvingAngel_3 = (GameObject)GameObject.Instantiate(m_RevolvingAngel, Vector3.zero, Quaternion.identity);
        _RevolvingAngel_3.name = "RevolvingAngel";

        _RevolvingAngel_3.transform.parent = _Cage.transform;
        _RevolvingAngel_3.transform.position = new Vector3(0.0f, 10.0f, 0.0f);

        RevolvingAngel _s_RevolvingAngel_3 = _RevolvingAngel_3.GetComponent<RevolvingAngel>();
        // Angle 270 completes the angel pair on the y = 10 center, opposite the 90 of
        // RevolvingAngel_1.
        _s_RevolvingAngel_3.Angle = 270.0f;
        _s_RevolvingAngel_3.Speed = 100.0f;
        _s_RevolvingAngel_3.Radii1 = 4.38f;
        _s_RevolvingAngel_3.Radii2 = 1.41f;
        _s_RevolvingAngel_3.Center = new Vector3(0.0f, 10.0f, 2.0f);

        #endregion

        #region RevolvingDevil
        GameObject _RevolvingDevil = (GameObject)GameObject.Instantiate(m_RevolvingDevil, Vector3.zero, Quaternion.identity);
        _RevolvingDevil.name = "RevolvingDevil";

        _RevolvingDevil.transform.parent = _Cage.transform;
        _RevolvingDevil.transform.position = new Vector3(0.0f, 10.0f, 0.0f);

        RevolvingDevil _s_RevolvingDevil = _RevolvingDevil.GetComponent<RevolvingDevil>();
        // The devils use the same Speed, Radii1, Radii2 and Center values as the angels. This one
        // takes Angle 0 on the y = 10 center, between the angels' 270 and 90.
        _s_RevolvingDevil.Angle = 0.0f;
        _s_RevolvingDevil.Speed = 100.0f;
        _s_RevolvingDevil.Radii1 = 4.38f;
        _s_RevolvingDevil.Radii2 = 1.41f;
        _s_RevolvingDevil.Center = new Vector3(0.0f, 10.0f, 2.0f);

        #endregion

        #region RevolvingDevil_1
        GameObject _RevolvingDevil_1 = (GameObject)GameObject.Instantiate(m_RevolvingDevil, Vector3.zero, Quaternion.identity);
        _RevolvingDevil_1.name = "RevolvingDevil";

        _RevolvingDevil_1.transform.parent = _Cage.transform;
        _RevolvingDevil_1.transform.position = new Vector3(0.0f, 6.0f, 0.0f);

        RevolvingDevil _s_RevolvingDevil_1 = _RevolvingDevil_1.GetComponent<RevolvingDevil>();
        // Angle 270 on the y = 6 center lies between the angels at 180 and 0.
        _s_RevolvingDevil_1.Angle = 270.0f;
        _s_RevolvingDevil_1.Speed = 100.0f;
        _s_RevolvingDevil_1.Radii1 = 4.38f;
        _s_RevolvingDevil_1.Radii2 = 1.41f;
        _s_RevolvingDevil_1.Center = new Vector3(0.0f, 6.0f, 2.0f);

        #endregion

        #region RevolvingDevil_2
        GameObject _RevolvingDevil_2 = (GameObject)GameObject.Instantiate(m_RevolvingDevil, Vector3.zero, Quaternion.identity);
        _RevolvingDevil_2.name = "RevolvingDevil";

        _RevolvingDevil_2.transform.parent = _Cage.transform;
        _RevolvingDevil_2.transform.position = new Vector3(0.0f, 10.0f, 0.0f);

        RevolvingDevil _s_RevolvingDevil_2 = _RevolvingDevil_2.GetComponent<RevolvingDevil>();
        // Angle 180 on the y = 10 center is opposite the devil at 0 there.
        _s_RevolvingDevil_2.Angle = 180.0f;
        _s_RevolvingDevil_2.Speed = 100.0f;
        _s_RevolvingDevil_2.Radii1 = 4.38f;
        _s_RevolvingDevil_2.Radii2 = 1.41f;
        _s_RevolvingDevil_2.Center = new Vector3(0.0f, 10.0f, 2.0f);

        #endregion

        #region RevolvingDevil_3
        GameObject _RevolvingDevil_3 = (GameObject)GameObject.Instantiate(m_RevolvingDevil, Vector3.zero, Quaternion.identity);
        _RevolvingDevil_3.name = "RevolvingDevil";

        _RevolvingDevil_3.transform.parent = _Cage.transform;
        _RevolvingDevil_3.transform.position = new Vector3(0.0f, 6.0f, 0.0f);

        RevolvingDevil _s_RevolvingDevil_3 = _RevolvingDevil_3.GetComponent<RevolvingDevil>();
        // Angle 90 on the y = 6 center is opposite the devil at 270. It fills the last of the four
        // quarter positions around that center.
        _s_RevolvingDevil_3.Angle = 90.0f;
        _s_RevolvingDevil_3.Speed = 100.0f;
        _s_RevolvingDevil_3.Radii1 = 4.38f;
        _s_RevolvingDevil_3.Radii2 = 1.41f;
        _s_RevolvingDevil_3.Center = new Vector3(0.0f, 6.0f, 2.0f);

        #endregion

        // The cage is named only now, after all children are attached. Until here it carries the
        // name Instantiate assigned.
        _Cage.name = "Cage";
        // Setting transform.parent keeps the cage's current world position, the origin. The root
        // is also at the origin with identity rotation, so the cage's local and world coordinates
        // agree.
        _Cage.transform.parent = g.transform;
        // Moving the cage by -4 on z carries every child with it. A block placed at (1.2, 7, 2)
        // ends at (1.2, 7, -2), the penguin at (0, 0.5, -2.5), and the revolving objects'
        // transforms at z = -4. Their Center fields are left as assigned.
        _Cage.transform.position = new Vector3(0.0f, 0.0f, -4.0f);
        #endregion
        // The root is set to the origin with identity rotation, where it already was, so the
        // cage's world position stays (0, 0, -4).
        g.transform.position = Vector3.zero;
        g.transform.rotation = Quaternion.identity;




        // The caller receives the root, and reaches the cage and all its children through the
        // root's Transform.
        return g;
    }
}
