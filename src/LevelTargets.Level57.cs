/*
 * Builds one level's target as a single object hierarchy. A root object holds a cage prefab filled
 * with five bouncing enemies, fifty-one breakable blocks and one caged prefab, plus six cannons
 * outside the cage, and a RollingController is added to the root. Each child is instantiated at
 * the origin, parented and then moved. The cage itself is moved only after all its contents are
 * placed, so the literal coordinates inside it act as offsets from the cage. The block, enemy and
 * cannon layout is mirror-symmetric about x = 0.
 */
using UnityEngine;

public partial class LevelTargets : MonoBehaviour
{
  /// <summary>
  /// Returns the root, left at the origin with identity rotation; the method registers it nowhere,
  /// so the caller owns it. Each call instantiates a complete new set of objects, so two calls give
  /// two full copies at identical positions. Prefab and effect references are read from
  /// LevelTargets members and never written here.
  /// </summary>
  GameObject InstantiateTarget_57()
  {
    //Proxy target
    GameObject target = new GameObject();
    // A plain new GameObject starts at the world origin with identity rotation. Until the root is
    // moved, world coordinates below equal coordinates relative to the root.
    target.name = "Target";
    // Assigning a tag requires "Target" to exist in the project's tag list; Unity throws at this
    // line otherwise.
    target.tag = "Target";

    //Cage
    GameObject cage = (GameObject)Instantiate( m_Cage_3_0, Vector3.zero, Quaternion.identity );

    //BouncingDevil target_1_0
    GameObject bouncing_devil = (GameObject)Instantiate( m_BouncingDevil, Vector3.zero, Quaternion.identity );
    // All five enemies get the same name, so a lookup by name cannot tell them apart; only their
    // positions differ.
    bouncing_devil.name = "BouncingDevil";
    // The Transform.parent setter keeps the world position. The child and the cage both sit at the
    // origin at this point, so nothing moves here.
    bouncing_devil.transform.parent = cage.transform;
    // Written while the cage is still at the origin. After the cage is shifted by (0, 0, -3)
    // below, this enemy ends at world (4.5, 8, 2).
    bouncing_devil.transform.position = new Vector3(4.5f,8.0f,5.0f);

    // GetComponent returns null if the prefab lacks a BouncingDevil, and the next assignment would
    // then throw a NullReferenceException. The prefab must keep that component.
    BouncingDevil bouncing_devil_script = bouncing_devil.GetComponent<BouncingDevil>();
    // All five enemies get the same three values: speed -4 and heights 1 to 13. This one starts at
    // height 8, inside that range.
    bouncing_devil_script.Speed = -4.0f;
    bouncing_devil_script.MinHeight = 1.0f;
    bouncing_devil_script.MaxHeight = 13.0f;

    //BouncingDevil target_1_1
    GameObject bouncing_devil2 = (GameObject)Instantiate( m_BouncingDevil, Vector3.zero, Quaternion.identity );
    bouncing_devil2.name = "BouncingDevil";
    bouncing_devil2.transform.parent = cage.transform;
    // Starts exactly at MinHeight 1. At x = 9 it sits one unit beyond the outermost block column
    // at x = 8, and it mirrors the enemy placed at x = -9.
    bouncing_devil2.transform.position = new Vector3(9.0f,1.0f,5.0f);

    BouncingDevil bouncing_devil2_script = bouncing_devil2.GetComponent<BouncingDevil>();
    bouncing_devil2_script.Speed = -4.0f;
    bouncing_devil2_script.MinHeight = 1.0f;
    bouncing_devil2_script.MaxHeight = 13.0f;

    //BouncingDevil target_1_2
    GameObject bouncing_devil3 = (GameObject)Instantiate( m_BouncingDevil, Vector3.zero, Quaternion.identity );
    bouncing_devil3.name = "BouncingDevil";
    bouncing_devil3.transform.parent = cage.transform;
    // Mirror of the previous enemy across x = 0, also starting at height 1.
    bouncing_devil3.transform.position = new Vector3(-9.0f,1.0f,5.0f);

    BouncingDevil bouncing_devil3_script = bouncing_devil3.GetComponent<BouncingDevil>();
    bouncing_devil3_script.Speed = -4.0f;
    bouncing_devil3_script.MinHeight = 1.0f;
    bouncing_devil3_script.MaxHeight = 13.0f;

    //BouncingDevil target_1_3
    GameObject bouncing_devil4 = (GameObject)Instantiate( m_BouncingDevil, Vector3.zero, Quaternion.identity );
    bouncing_devil4.name = "BouncingDevil";
    bouncing_devil4.transform.parent = cage.transform;
    // The centre enemy also starts at height 1. It is the only enemy on the x = 0 axis, the axis
    // the whole layout mirrors about.
    bouncing_devil4.transform.position = new Vector3(0.0f,1.0f,5.0f);

    BouncingDevil bouncing_devil4_script = bouncing_devil4.GetComponent<BouncingDevil>();
    bouncing_devil4_script.Speed = -4.0f;
    bouncing_devil4_script.MinHeight = 1.0f;
    bouncing_devil4_script.MaxHeight = 13.0f;

    //BouncingDevil target_1_4
    GameObject bouncing_devil5 = (GameObject)Instantiate( m_BouncingDevil, Vector3.zero, Quaternion.identity );
    bouncing_devil5.name = "BouncingDevil";
    bouncing_devil5.transform.parent = cage.transform;
    // Mirror of the first enemy at (4.5, 8, 5). The enemies thus form two pairs plus one centred
    // enemy.
    bouncing_devil5.transform.position = new Vector3(-4.5f,8.0f,5.0f);

    BouncingDevil bouncing_devil5_script = bouncing_devil5.GetComponent<BouncingDevil>();
    bouncing_devil5_script.Speed = -4.0f;
    bouncing_devil5_script.MinHeight = 1.0f;
    bouncing_devil5_script.MaxHeight = 13.0f;

    //Breakable breakable_0
    GameObject breakable_br = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    // The 51 blocks are created in no spatial order, but their coordinates form four rows, all at
    // z = 2. Row y = 5 has 17 blocks covering x = -8 to 8. Row y = 7 has 16 and skips x = 0. Row y
    // = 9 has 12, at x = ±2 and ±4 to ±8. Row y = 11 has 6, at x = ±5, ±7 and ±8. Blocks are 1
    // unit apart within a row and rows are 2 apart.
    breakable_br.name = "Breakable_BR";
    breakable_br.transform.parent = cage.transform;
    // Bottom-row block. After the cage shift it ends at world (-1, 5, -1).
    breakable_br.transform.position = new Vector3(-1.0f,5.0f,2.0f);

    Breakable breakable_br_script = breakable_br.GetComponent<Breakable>();
    // Every block receives the same m_Breakable_vfx_br reference, so replacing that member changes
    // the effect of all 51 blocks at once.
    breakable_br_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_1
    GameObject breakable_br2 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br2.name = "Breakable_BR";
    breakable_br2.transform.parent = cage.transform;
    // Second row (y = 7). Its mirror is the block at (4, 7), created much later in the list.
    breakable_br2.transform.position = new Vector3(-4.0f,7.0f,2.0f);

    Breakable breakable_br2_script = breakable_br2.GetComponent<Breakable>();
    breakable_br2_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_2
    GameObject breakable_br3 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br3.name = "Breakable_BR";
    breakable_br3.transform.parent = cage.transform;
    breakable_br3.transform.position = new Vector3(-4.0f,5.0f,2.0f);

    Breakable breakable_br3_script = breakable_br3.GetComponent<Breakable>();
    breakable_br3_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_3
    GameObject breakable_br4 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br4.name = "Breakable_BR";
    breakable_br4.transform.parent = cage.transform;
    breakable_br4.transform.position = new Vector3(6.0f,5.0f,2.0f);

    Breakable breakable_br4_script = breakable_br4.GetComponent<Breakable>();
    breakable_br4_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_4
    GameObject breakable_br5 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br5.name = "Breakable_BR";
    breakable_br5.transform.parent = cage.transform;
    // Top-row block (y = 11). Its mirror at (7, 11) appears further down.
    breakable_br5.transform.position = new Vector3(-7.0f,11.0f,2.0f);

    Breakable breakable_br5_script = breakable_br5.GetComponent<Breakable>();
    breakable_br5_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_5
    GameObject breakable_br6 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br6.name = "Breakable_BR";
    breakable_br6.transform.parent = cage.transform;
    breakable_br6.transform.position = new Vector3(3.0f,5.0f,2.0f);

    Breakable breakable_br6_script = breakable_br6.GetComponent<Breakable>();
    breakable_br6_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_6
    GameObject breakable_br7 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br7.name = "Breakable_BR";
    breakable_br7.transform.parent = cage.transform;
    breakable_br7.transform.position = new Vector3(3.0f,7.0f,2.0f);

    Breakable breakable_br7_script = breakable_br7.GetComponent<Breakable>();
    breakable_br7_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_7
    GameObject breakable_br8 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br8.name = "Breakable_BR";
    breakable_br8.transform.parent = cage.transform;
    // Third-row block. The y = 9 row has no blocks at x = -3, -1, 0, 1 or 3.
    breakable_br8.transform.position = new Vector3(-4.0f,9.0f,2.0f);

    Breakable breakable_br8_script = breakable_br8.GetComponent<Breakable>();
    breakable_br8_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_8
    GameObject breakable_br9 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br9.name = "Breakable_BR";
    breakable_br9.transform.parent = cage.transform;
    breakable_br9.transform.position = new Vector3(-2.0f,7.0f,2.0f);

    Breakable breakable_br9_script = breakable_br9.GetComponent<Breakable>();
    breakable_br9_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_9
    GameObject breakable_br10 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br10.name = "Breakable_BR";
    breakable_br10.transform.parent = cage.transform;
    breakable_br10.transform.position = new Vector3(-6.0f,9.0f,2.0f);

    Breakable breakable_br10_script = breakable_br10.GetComponent<Breakable>();
    breakable_br10_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_10
    GameObject breakable_br11 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br11.name = "Breakable_BR";
    breakable_br11.transform.parent = cage.transform;
    // Second-row block, mirrored by the one at (-7, 7).
    breakable_br11.transform.position = new Vector3(7.0f,7.0f,2.0f);

    Breakable breakable_br11_script = breakable_br11.GetComponent<Breakable>();
    breakable_br11_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_11
    GameObject breakable_br12 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br12.name = "Breakable_BR";
    breakable_br12.transform.parent = cage.transform;
    breakable_br12.transform.position = new Vector3(-8.0f,7.0f,2.0f);

    Breakable breakable_br12_script = breakable_br12.GetComponent<Breakable>();
    breakable_br12_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_12
    GameObject breakable_br13 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br13.name = "Breakable_BR";
    breakable_br13.transform.parent = cage.transform;
    breakable_br13.transform.position = new Vector3(7.0f,9.0f,2.0f);

    Breakable breakable_br13_script = breakable_br13.GetComponent<Breakable>();
    breakable_br13_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_13
    GameObject breakable_br14 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br14.name = "Breakable_BR";
    breakable_br14.transform.parent = cage.transform;
    // Top row. Its mirror at (5, 11) is created near the end of the list.
    breakable_br14.transform.position = new Vector3(-5.0f,11.0f,2.0f);

    Breakable breakable_br14_script = breakable_br14.GetComponent<Breakable>();
    breakable_br14_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_14
    GameObject breakable_br15 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br15.name = "Breakable_BR";
    breakable_br15.transform.parent = cage.transform;
    breakable_br15.transform.position = new Vector3(2.0f,7.0f,2.0f);

    Breakable breakable_br15_script = breakable_br15.GetComponent<Breakable>();
    breakable_br15_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_15
    GameObject breakable_br16 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br16.name = "Breakable_BR";
    breakable_br16.transform.parent = cage.transform;
    breakable_br16.transform.position = new Vector3(6.0f,9.0f,2.0f);

    Breakable breakable_br16_script = breakable_br16.GetComponent<Breakable>();
    breakable_br16_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_16
    GameObject breakable_br17 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br17.name = "Breakable_BR";
    breakable_br17.transform.parent = cage.transform;
    // Bottom row. Together with the blocks at (-5, 5) and (-7, 5) it fills the left part of the
    // full y = 5 row.
    breakable_br17.transform.position = new Vector3(-6.0f,5.0f,2.0f);

    Breakable breakable_br17_script = breakable_br17.GetComponent<Breakable>();
    breakable_br17_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_17
    GameObject breakable_br18 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br18.name = "Breakable_BR";
    breakable_br18.transform.parent = cage.transform;
    breakable_br18.transform.position = new Vector3(-5.0f,5.0f,2.0f);

    Breakable breakable_br18_script = breakable_br18.GetComponent<Breakable>();
    breakable_br18_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_18
    GameObject breakable_br19 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br19.name = "Breakable_BR";
    breakable_br19.transform.parent = cage.transform;
    breakable_br19.transform.position = new Vector3(-6.0f,7.0f,2.0f);

    Breakable breakable_br19_script = breakable_br19.GetComponent<Breakable>();
    breakable_br19_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_19
    GameObject breakable_br20 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br20.name = "Breakable_BR";
    breakable_br20.transform.parent = cage.transform;
    breakable_br20.transform.position = new Vector3(-5.0f,7.0f,2.0f);

    Breakable breakable_br20_script = breakable_br20.GetComponent<Breakable>();
    breakable_br20_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_20
    GameObject breakable_br21 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br21.name = "Breakable_BR";
    breakable_br21.transform.parent = cage.transform;
    breakable_br21.transform.position = new Vector3(7.0f,11.0f,2.0f);

    Breakable breakable_br21_script = breakable_br21.GetComponent<Breakable>();
    breakable_br21_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_21
    GameObject breakable_br22 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br22.name = "Breakable_BR";
    breakable_br22.transform.parent = cage.transform;
    // One of the two blocks closest to the centre of the y = 7 row. Its partner is at (-1, 7), and
    // nothing is placed at (0, 7).
    breakable_br22.transform.position = new Vector3(1.0f,7.0f,2.0f);

    Breakable breakable_br22_script = breakable_br22.GetComponent<Breakable>();
    breakable_br22_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_22
    GameObject breakable_br23 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br23.name = "Breakable_BR";
    breakable_br23.transform.parent = cage.transform;
    breakable_br23.transform.position = new Vector3(2.0f,5.0f,2.0f);

    Breakable breakable_br23_script = breakable_br23.GetComponent<Breakable>();
    breakable_br23_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_23
    GameObject breakable_br24 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br24.name = "Breakable_BR";
    breakable_br24.transform.parent = cage.transform;
    breakable_br24.transform.position = new Vector3(-3.0f,7.0f,2.0f);

    Breakable breakable_br24_script = breakable_br24.GetComponent<Breakable>();
    breakable_br24_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_24
    GameObject breakable_br25 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br25.name = "Breakable_BR";
    breakable_br25.transform.parent = cage.transform;
    breakable_br25.transform.position = new Vector3(-7.0f,5.0f,2.0f);

    Breakable breakable_br25_script = breakable_br25.GetComponent<Breakable>();
    breakable_br25_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_25
    GameObject breakable_br26 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br26.name = "Breakable_BR";
    breakable_br26.transform.parent = cage.transform;
    // Third-row block at the left end of that row's contiguous run from x = -8 to -4.
    breakable_br26.transform.position = new Vector3(-7.0f,9.0f,2.0f);

    Breakable breakable_br26_script = breakable_br26.GetComponent<Breakable>();
    breakable_br26_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_26
    GameObject breakable_br27 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br27.name = "Breakable_BR";
    breakable_br27.transform.parent = cage.transform;
    breakable_br27.transform.position = new Vector3(-7.0f,7.0f,2.0f);

    Breakable breakable_br27_script = breakable_br27.GetComponent<Breakable>();
    breakable_br27_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_27
    GameObject breakable_br28 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br28.name = "Breakable_BR";
    breakable_br28.transform.parent = cage.transform;
    // Left neighbour of the y = 7 gap, mirroring the block at (1, 7).
    breakable_br28.transform.position = new Vector3(-1.0f,7.0f,2.0f);

    Breakable breakable_br28_script = breakable_br28.GetComponent<Breakable>();
    breakable_br28_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_28
    GameObject breakable_br29 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br29.name = "Breakable_BR";
    breakable_br29.transform.parent = cage.transform;
    breakable_br29.transform.position = new Vector3(-8.0f,5.0f,2.0f);

    Breakable breakable_br29_script = breakable_br29.GetComponent<Breakable>();
    breakable_br29_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_29
    GameObject breakable_br30 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br30.name = "Breakable_BR";
    breakable_br30.transform.parent = cage.transform;
    breakable_br30.transform.position = new Vector3(6.0f,7.0f,2.0f);

    Breakable breakable_br30_script = breakable_br30.GetComponent<Breakable>();
    breakable_br30_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_30
    GameObject breakable_br31 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br31.name = "Breakable_BR";
    breakable_br31.transform.parent = cage.transform;
    // Left inner block of the y = 9 row, mirrored by the one at (2, 9).
    breakable_br31.transform.position = new Vector3(-2.0f,9.0f,2.0f);

    Breakable breakable_br31_script = breakable_br31.GetComponent<Breakable>();
    breakable_br31_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_31
    GameObject breakable_br32 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br32.name = "Breakable_BR";
    breakable_br32.transform.parent = cage.transform;
    breakable_br32.transform.position = new Vector3(7.0f,5.0f,2.0f);

    Breakable breakable_br32_script = breakable_br32.GetComponent<Breakable>();
    breakable_br32_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_32
    GameObject breakable_br33 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br33.name = "Breakable_BR";
    breakable_br33.transform.parent = cage.transform;
    breakable_br33.transform.position = new Vector3(-8.0f,9.0f,2.0f);

    Breakable breakable_br33_script = breakable_br33.GetComponent<Breakable>();
    breakable_br33_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_33
    GameObject breakable_br34 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br34.name = "Breakable_BR";
    breakable_br34.transform.parent = cage.transform;
    breakable_br34.transform.position = new Vector3(8.0f,7.0f,2.0f);

    Breakable breakable_br34_script = breakable_br34.GetComponent<Breakable>();
    breakable_br34_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_34
    GameObject breakable_br35 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br35.name = "Breakable_BR";
    breakable_br35.transform.parent = cage.transform;
    breakable_br35.transform.position = new Vector3(-8.0f,11.0f,2.0f);

    Breakable breakable_br35_script = breakable_br35.GetComponent<Breakable>();
    breakable_br35_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_35
    GameObject breakable_br36 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br36.name = "Breakable_BR";
    breakable_br36.transform.parent = cage.transform;
    // The only block on the x = 0 column. Rows y = 7, 9 and 11 all leave x = 0 empty.
    breakable_br36.transform.position = new Vector3(0.0f,5.0f,2.0f);

    Breakable breakable_br36_script = breakable_br36.GetComponent<Breakable>();
    breakable_br36_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_36
    GameObject breakable_br37 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br37.name = "Breakable_BR";
    breakable_br37.transform.parent = cage.transform;
    breakable_br37.transform.position = new Vector3(4.0f,9.0f,2.0f);

    Breakable breakable_br37_script = breakable_br37.GetComponent<Breakable>();
    breakable_br37_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_37
    GameObject breakable_br38 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br38.name = "Breakable_BR";
    breakable_br38.transform.parent = cage.transform;
    breakable_br38.transform.position = new Vector3(-2.0f,5.0f,2.0f);

    Breakable breakable_br38_script = breakable_br38.GetComponent<Breakable>();
    breakable_br38_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_38
    GameObject breakable_br39 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br39.name = "Breakable_BR";
    breakable_br39.transform.parent = cage.transform;
    breakable_br39.transform.position = new Vector3(4.0f,7.0f,2.0f);

    Breakable breakable_br39_script = breakable_br39.GetComponent<Breakable>();
    breakable_br39_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_39
    GameObject breakable_br40 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br40.name = "Breakable_BR";
    breakable_br40.transform.parent = cage.transform;
    breakable_br40.transform.position = new Vector3(5.0f,9.0f,2.0f);

    Breakable breakable_br40_script = breakable_br40.GetComponent<Breakable>();
    breakable_br40_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_40
    GameObject breakable_br41 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br41.name = "Breakable_BR";
    breakable_br41.transform.parent = cage.transform;
    breakable_br41.transform.position = new Vector3(-3.0f,5.0f,2.0f);

    Breakable breakable_br41_script = breakable_br41.GetComponent<Breakable>();
    breakable_br41_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_41
    GameObject breakable_br42 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br42.name = "Breakable_BR";
    breakable_br42.transform.parent = cage.transform;
    // Upper-right corner of the block layout, matching (-8, 11) on the left.
    breakable_br42.transform.position = new Vector3(8.0f,11.0f,2.0f);

    Breakable breakable_br42_script = breakable_br42.GetComponent<Breakable>();
    breakable_br42_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_42
    GameObject breakable_br43 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br43.name = "Breakable_BR";
    breakable_br43.transform.parent = cage.transform;
    // Right inner block of the y = 9 row, mirror of (-2, 9).
    breakable_br43.transform.position = new Vector3(2.0f,9.0f,2.0f);

    Breakable breakable_br43_script = breakable_br43.GetComponent<Breakable>();
    breakable_br43_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_43
    GameObject breakable_br44 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br44.name = "Breakable_BR";
    breakable_br44.transform.parent = cage.transform;
    breakable_br44.transform.position = new Vector3(5.0f,7.0f,2.0f);

    Breakable breakable_br44_script = breakable_br44.GetComponent<Breakable>();
    breakable_br44_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_44
    GameObject breakable_br45 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br45.name = "Breakable_BR";
    breakable_br45.transform.parent = cage.transform;
    breakable_br45.transform.position = new Vector3(5.0f,11.0f,2.0f);

    Breakable breakable_br45_script = breakable_br45.GetComponent<Breakable>();
    breakable_br45_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_45
    GameObject breakable_br46 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br46.name = "Breakable_BR";
    breakable_br46.transform.parent = cage.transform;
    breakable_br46.transform.position = new Vector3(4.0f,5.0f,2.0f);

    Breakable breakable_br46_script = breakable_br46.GetComponent<Breakable>();
    breakable_br46_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_46
    GameObject breakable_br47 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br47.name = "Breakable_BR";
    breakable_br47.transform.parent = cage.transform;
    breakable_br47.transform.position = new Vector3(1.0f,5.0f,2.0f);

    Breakable breakable_br47_script = breakable_br47.GetComponent<Breakable>();
    breakable_br47_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_47
    GameObject breakable_br48 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br48.name = "Breakable_BR";
    breakable_br48.transform.parent = cage.transform;
    // Lower-right corner. With (-8, 5) it bounds the bottom row.
    breakable_br48.transform.position = new Vector3(8.0f,5.0f,2.0f);

    Breakable breakable_br48_script = breakable_br48.GetComponent<Breakable>();
    breakable_br48_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_48
    GameObject breakable_br49 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br49.name = "Breakable_BR";
    breakable_br49.transform.parent = cage.transform;
    breakable_br49.transform.position = new Vector3(8.0f,9.0f,2.0f);

    Breakable breakable_br49_script = breakable_br49.GetComponent<Breakable>();
    breakable_br49_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_49
    GameObject breakable_br50 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br50.name = "Breakable_BR";
    breakable_br50.transform.parent = cage.transform;
    breakable_br50.transform.position = new Vector3(-5.0f,9.0f,2.0f);

    Breakable breakable_br50_script = breakable_br50.GetComponent<Breakable>();
    breakable_br50_script.BlockExplosion = m_Breakable_vfx_br;

    //Breakable breakable_br_50
    GameObject breakable_br51 = (GameObject)Instantiate( m_Breakable_br, Vector3.zero, Quaternion.identity );
    breakable_br51.name = "Breakable_BR";
    breakable_br51.transform.parent = cage.transform;
    // Last block created. With it the y = 5 row holds all 17 positions from -8 to 8.
    breakable_br51.transform.position = new Vector3(5.0f,5.0f,2.0f);

    Breakable breakable_br51_script = breakable_br51.GetComponent<Breakable>();
    breakable_br51_script.BlockExplosion = m_Breakable_vfx_br;

    //CagedObject target_1_15
    GameObject targetobject_penguin_j = (GameObject)Instantiate( m_PenguinJ, Vector3.zero, Quaternion.identity );
    // Named "CagedObject", unlike the prefab field it comes from, and it gets no component setup
    // here.
    targetobject_penguin_j.name = "CagedObject";
    targetobject_penguin_j.transform.parent = cage.transform;
    // Lower than every block (the lowest row is y = 5) and 0.5 units below the blocks' z = 2.
    // After the cage shift it ends at world (0, 0.5, -1.5).
    targetobject_penguin_j.transform.position = new Vector3(0.0f,0.5f,1.5f);

    // The cage is named and parented only after it is filled. Each child position above was
    // written while the cage sat at the origin, and that is what makes those coordinates work as
    // cage offsets.
    cage.name = "Cage";
    // Parenting keeps world position; the cage and the root are both at the origin, so the cage
    // does not move here.
    cage.transform.parent = target.transform;
    // Moving the cage now shifts all 57 of its children by (0, 0, -3); for example, the enemy at
    // (0, 1, 5) ends at (0, 1, 2). If this line came before the children were placed, their
    // literal world positions would stand unchanged, 3 units further along +z relative to the
    // cage.
    cage.transform.position = new Vector3(0.0f,0.0f,-3.0f);

    //Cannon cannon_1_16
    GameObject target_cannon_underv = (GameObject)Instantiate( m_Cannon, Vector3.zero, Quaternion.identity );
    target_cannon_underv.name = "Cannon";
    // Cannons are children of the root, not the cage, so the -3 shift does not touch them; their
    // coordinates are final world positions while the root stays at the origin.
    target_cannon_underv.transform.parent = target.transform;
    // The six cannons form two columns at x = +20 and x = -20, each at height 2 with z values -4,
    // 2 and 8.
    target_cannon_underv.transform.position = new Vector3(20.0f,2.0f,8.0f);
    // The squared components sum to about 1.0036, so this is close to a unit quaternion. Cannons
    // in the x = +20 column use -0.23 for y and z.
    target_cannon_underv.transform.rotation = new Quaternion(-0.67f, -0.23f, -0.23f, 0.67f);

    //Cannon cannon_1_17
    GameObject target_cannon_underv2 = (GameObject)Instantiate( m_Cannon, Vector3.zero, Quaternion.identity );
    target_cannon_underv2.name = "Cannon";
    target_cannon_underv2.transform.parent = target.transform;
    // Same rotation as the first cannon; only z differs, 2 instead of 8.
    target_cannon_underv2.transform.position = new Vector3(20.0f,2.0f,2.0f);
    target_cannon_underv2.transform.rotation = new Quaternion(-0.67f, -0.23f, -0.23f, 0.67f);

    //Cannon cannon_1_18
    GameObject target_cannon_underv3 = (GameObject)Instantiate( m_Cannon, Vector3.zero, Quaternion.identity );
    target_cannon_underv3.name = "Cannon";
    target_cannon_underv3.transform.parent = target.transform;
    // Cannons in the x = -20 column flip the signs of the y and z components. That is the mirror
    // of the right column's rotation across the x = 0 plane, matching the symmetric positions.
    target_cannon_underv3.transform.position = new Vector3(-20.0f,2.0f,-4.0f);
    target_cannon_underv3.transform.rotation = new Quaternion(-0.67f, 0.23f, 0.23f, 0.67f);

    //Cannon cannon_1_19
    GameObject target_cannon_underv4 = (GameObject)Instantiate( m_Cannon, Vector3.zero, Quaternion.identity );
    target_cannon_underv4.name = "Cannon";
    target_cannon_underv4.transform.parent = target.transform;
    // Left column, middle slot at z = 2, the mirror of the cannon at (20, 2, 2).
    target_cannon_underv4.transform.position = new Vector3(-20.0f,2.0f,2.0f);
    target_cannon_underv4.transform.rotation = new Quaternion(-0.67f, 0.23f, 0.23f, 0.67f);

    //Cannon cannon_1_20
    GameObject target_cannon_underv5 = (GameObject)Instantiate( m_Cannon, Vector3.zero, Quaternion.identity );
    target_cannon_underv5.name = "Cannon";
    target_cannon_underv5.transform.parent = target.transform;
    // Completes the right column at z = -4. The creation order is right 8, right 2, left -4, left
    // 2, right -4, left 8, so list position does not follow layout.
    target_cannon_underv5.transform.position = new Vector3(20.0f,2.0f,-4.0f);
    target_cannon_underv5.transform.rotation = new Quaternion(-0.67f, -0.23f, -0.23f, 0.67f);

    //Cannon cannon_1_21
    GameObject target_cannon_underv6 = (GameObject)Instantiate( m_Cannon, Vector3.zero, Quaternion.identity );
    target_cannon_underv6.name = "Cannon";
    target_cannon_underv6.transform.parent = target.transform;
    // Completes the left column at z = 8. With it every (±20, 2, z) slot for z in -4, 2 and 8 is
    // filled exactly once.
    target_cannon_underv6.transform.position = new Vector3(-20.0f,2.0f,8.0f);
    target_cannon_underv6.transform.rotation = new Quaternion(-0.67f, 0.23f, 0.23f, 0.67f);

    // On the active root, AddComponent runs the component's Awake immediately, before the three
    // assignments below. Code in Awake would see default values, while Start runs later and sees
    // these.
    RollingController rolling = target.AddComponent<RollingController>();
    // Offset 20 has the same magnitude as the cannon columns' x of ±20.
    rolling.SpawnOffset = 20.0f;
    // The speeds span 4 to 6, with the minimum set below the maximum.
    rolling.MinSpeed = 4.0f;
    rolling.MaxSpeed = 6.0f;

    // The root was created at the origin and never moved, so these two lines leave every child
    // where it was placed. The traced world positions (cage contents shifted to z - 3, cannons at
    // x = ±20) hold when the method returns. Moving the root afterwards carries the whole
    // hierarchy with it.
    target.transform.position = Vector3.zero;
    target.transform.rotation = Quaternion.identity;

    return target;
  }
}
