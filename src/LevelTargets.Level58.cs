/*
 * Builds one level's target as a new scene hierarchy and returns its root. The root is an empty
 * object tagged "Target" that holds a cage instance and six cannons, and a RollingController is
 * added to it last. The cage receives 96 breakable blocks, three bouncing devils and a penguin.
 * Each object is instantiated at the origin, parented, given a world position (and for some a
 * rotation), and then has fields of its component written. Cage children are placed while the cage
 * still sits at the origin, so their coordinates act as offsets inside the cage, which is shifted
 * by (0.25, 0, -2) only afterwards. Prefabs and the block effect come from the m_ fields of
 * LevelTargets.
 */
using UnityEngine;

public partial class LevelTargets : MonoBehaviour
{
    /// <summary>
    /// Each call builds a complete new target, and nothing here reuses or removes objects from an
    /// earlier call, so two calls leave two full targets in the scene. Every m_ field read below
    /// must refer to an assigned prefab. Instantiate throws when given null, and the build then
    /// stops part way, leaving the objects created so far in the scene.
    /// </summary>
    GameObject InstantiateTarget_58()
    {
        // Create the target root
        GameObject root = new GameObject();
        root.name = "Target";
        // Unity throws when a tag is assigned that is not defined in the project's tag list, so
        // "Target" must exist there. Name and tag are both set, so a search by either can reach
        // the root.
        root.tag = "Target";

        // Instantiate returns a UnityEngine.Object, and the cast succeeds only when the prefab is
        // a GameObject. The cage is created at the origin with identity rotation and stays there
        // until it is named and moved near the end. Every block, devil and penguin is placed in
        // that window, so the world coordinates written for them become offsets from the cage.
        GameObject nestedCage = (GameObject) Instantiate(m_Cage_2_0, Vector3.zero, Quaternion.identity);
        // Placing Bouncing Devil
        GameObject bouncingDevil = (GameObject) Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
        // Three objects in this method share the name "BouncingDevil", so a lookup by name cannot
        // tell the devils apart.
        bouncingDevil.name = "BouncingDevil";
        // Setting Transform.parent keeps the object's world position and rotation, so the next
        // line sets a world coordinate. Because the cage is still at the origin with identity
        // rotation, that coordinate is also the devil's offset inside the cage.
        bouncingDevil.transform.parent = nestedCage.transform;
        // Worked through: once the cage moves by (0.25, 0, -2) near the end, this devil ends up at
        // world (2.75, 1, 3).
        bouncingDevil.transform.position = new Vector3(2.5f, 1, 5);
        // GetComponent returns null when the instance has no BouncingDevil, and the next
        // assignment would then throw NullReferenceException. The m_BouncingDevil prefab must
        // carry this component on its root object.
        BouncingDevil bouncingDevilScript = bouncingDevil.GetComponent<BouncingDevil>();
        // Instantiate has already run the component's Awake, so only code that runs later, such as
        // Start or per-frame updates, sees the Speed, MinHeight and MaxHeight written here. All
        // three devils get Speed -5.
        bouncingDevilScript.Speed = -5;
        bouncingDevilScript.MinHeight = 1;
        // The devil starts at y = 1, which equals MinHeight. MaxHeight 13 lies above the top block
        // layer at y = 11.
        bouncingDevilScript.MaxHeight = 13;
        // Placing Breakable
        GameObject breakable_br_1 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        // All 96 blocks share the name "Breakable_BR", so a name alone cannot pick out a single
        // block.
        breakable_br_1.name = "Breakable_BR";
        breakable_br_1.transform.parent = nestedCage.transform;
        // Worked through: (-6, 7, 2.25) plus the later cage shift of (0.25, 0, -2) gives a final
        // world position of (-5.75, 7, 0.25).
        breakable_br_1.transform.position = new Vector3(-6f, 7f, 2.25f);
        // (0, 0.38, 0, 0.92) is a turn of about 45 degrees about the Y axis, since 2 × atan(0.38 /
        // 0.92) ≈ 44.9. Only 16 of the 96 blocks get it, all on the y = 7 and y = 11 layers at x =
        // ±6 or ±5.25. The rest keep the identity world rotation given by Instantiate.
        breakable_br_1.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
        // The same rule applies as for the devils: the prefab must carry a Breakable on its root,
        // or GetComponent returns null and the next line throws.
        Breakable breakable_br_1_script = breakable_br_1.GetComponent<Breakable>();
        // Every block receives the same m_Breakable_vfx_br value. Breakable's Awake has already
        // run by this point, so only its later code can see the assignment.
        breakable_br_1_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_2 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_2.name = "Breakable_BR";
        breakable_br_2.transform.parent = nestedCage.transform;
        // This block mirrors the first across z = 0 in cage coordinates (2.25 versus -2.25), with
        // the same rotation. After the cage shift the pair ends at world z = 0.25 and z = -4.25.
        breakable_br_2.transform.position = new Vector3(-6f, 7f, -2.25f);
        breakable_br_2.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
        Breakable breakable_br_2_script = breakable_br_2.GetComponent<Breakable>();
        breakable_br_2_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_3 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_3.name = "Breakable_BR";
        breakable_br_3.transform.parent = nestedCage.transform;
        // On the z planes, the y = 5 and y = 9 layers use x values that are multiples of 1.5, from
        // -4.5 to 4.5. The y = 7 and y = 11 layers use odd multiples of 0.75, so alternate layers
        // are offset from each other by half a step of 0.75.
        breakable_br_3.transform.position = new Vector3(4.5f, 9f, -2.5f);
        Breakable breakable_br_3_script = breakable_br_3.GetComponent<Breakable>();
        breakable_br_3_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_4 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_4.name = "Breakable_BR";
        breakable_br_4.transform.parent = nestedCage.transform;
        breakable_br_4.transform.position = new Vector3(3.75f, 11f, 3f);
        Breakable breakable_br_4_script = breakable_br_4.GetComponent<Breakable>();
        breakable_br_4_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_5 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_5.name = "Breakable_BR";
        breakable_br_5.transform.parent = nestedCage.transform;
        // Blocks on the z = 3 plane end at world z = 1, and blocks on the z = -2.5 plane end at
        // world z = -4.5, once the cage moves.
        breakable_br_5.transform.position = new Vector3(0f, 5f, 3f);
        Breakable breakable_br_5_script = breakable_br_5.GetComponent<Breakable>();
        breakable_br_5_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_6 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_6.name = "Breakable_BR";
        breakable_br_6.transform.parent = nestedCage.transform;
        // On the back plane, the y = 7 layer runs from -3.75 to 3.75 in steps of 1.5, with rotated
        // pieces at both ends. (3.75, 7, -2.5) ends at world (4, 7, -4.5).
        breakable_br_6.transform.position = new Vector3(3.75f, 7f, -2.5f);
        Breakable breakable_br_6_script = breakable_br_6.GetComponent<Breakable>();
        breakable_br_6_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_7 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_7.name = "Breakable_BR";
        breakable_br_7.transform.parent = nestedCage.transform;
        breakable_br_7.transform.position = new Vector3(0f, 9f, 3f);
        Breakable breakable_br_7_script = breakable_br_7.GetComponent<Breakable>();
        breakable_br_7_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_8 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_8.name = "Breakable_BR";
        breakable_br_8.transform.parent = nestedCage.transform;
        // Unrotated corner pieces at x = ±5.75 close the corners of the y = 5 and y = 9 layers.
        // This one ends at world (-5.5, 5, -4.75).
        breakable_br_8.transform.position = new Vector3(-5.75f, 5f, -2.75f);
        Breakable breakable_br_8_script = breakable_br_8.GetComponent<Breakable>();
        breakable_br_8_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_9 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_9.name = "Breakable_BR";
        breakable_br_9.transform.parent = nestedCage.transform;
        breakable_br_9.transform.position = new Vector3(-3.75f, 7f, 3f);
        Breakable breakable_br_9_script = breakable_br_9.GetComponent<Breakable>();
        breakable_br_9_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_10 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_10.name = "Breakable_BR";
        breakable_br_10.transform.parent = nestedCage.transform;
        breakable_br_10.transform.position = new Vector3(-5.25f, 11f, 3f);
        // On the y = 7 and y = 11 layers, each corner holds a rotated piece at x = ±5.25. At the
        // front they sit at z = 3; at the back they sit at z = -3 on the left and z = -2.5 on the
        // right.
        breakable_br_10.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
        Breakable breakable_br_10_script = breakable_br_10.GetComponent<Breakable>();
        breakable_br_10_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_11 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_11.name = "Breakable_BR";
        breakable_br_11.transform.parent = nestedCage.transform;
        // Rotated side piece at (-6, 11, -2.25). It ends at world (-5.75, 11, -4.25).
        breakable_br_11.transform.position = new Vector3(-6f, 11f, -2.25f);
        breakable_br_11.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
        Breakable breakable_br_11_script = breakable_br_11.GetComponent<Breakable>();
        breakable_br_11_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_12 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_12.name = "Breakable_BR";
        breakable_br_12.transform.parent = nestedCage.transform;
        // Many blocks come in front-and-back pairs with the same x and y, here (-3, 9) at z = -2.5
        // with its partner at z = 3 in the next block. Editing one plane's entry does not move its
        // partner on the other plane.
        breakable_br_12.transform.position = new Vector3(-3f, 9f, -2.5f);
        Breakable breakable_br_12_script = breakable_br_12.GetComponent<Breakable>();
        breakable_br_12_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_13 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_13.name = "Breakable_BR";
        breakable_br_13.transform.parent = nestedCage.transform;
        breakable_br_13.transform.position = new Vector3(-3f, 9f, 3f);
        Breakable breakable_br_13_script = breakable_br_13.GetComponent<Breakable>();
        breakable_br_13_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_14 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_14.name = "Breakable_BR";
        breakable_br_14.transform.parent = nestedCage.transform;
        breakable_br_14.transform.position = new Vector3(3f, 5f, 3f);
        Breakable breakable_br_14_script = breakable_br_14.GetComponent<Breakable>();
        breakable_br_14_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_15 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_15.name = "Breakable_BR";
        breakable_br_15.transform.parent = nestedCage.transform;
        breakable_br_15.transform.position = new Vector3(6f, 7f, 2.25f);
        breakable_br_15.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
        Breakable breakable_br_15_script = breakable_br_15.GetComponent<Breakable>();
        breakable_br_15_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_16 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_16.name = "Breakable_BR";
        breakable_br_16.transform.parent = nestedCage.transform;
        // The x = -6 side uses z = 0 and ±1.5 on the y = 5 and y = 9 layers. It uses ±0.75 plus
        // the rotated ±2.25 on the y = 7 and y = 11 layers, so it is symmetric about z = 0 in cage
        // coordinates.
        breakable_br_16.transform.position = new Vector3(-6f, 5f, -1.5f);
        Breakable breakable_br_16_script = breakable_br_16.GetComponent<Breakable>();
        breakable_br_16_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_17 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_17.name = "Breakable_BR";
        breakable_br_17.transform.parent = nestedCage.transform;
        // (-6, 7, 0.75) pairs with (-6, 7, -0.75), which is created much later. With the cage
        // shift they end at world z = -1.25 and z = -2.75, both at world x = -5.75.
        breakable_br_17.transform.position = new Vector3(-6f, 7f, 0.75f);
        Breakable breakable_br_17_script = breakable_br_17.GetComponent<Breakable>();
        breakable_br_17_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_18 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_18.name = "Breakable_BR";
        breakable_br_18.transform.parent = nestedCage.transform;
        breakable_br_18.transform.position = new Vector3(-2.25f, 11f, 3f);
        Breakable breakable_br_18_script = breakable_br_18.GetComponent<Breakable>();
        breakable_br_18_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_19 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_19.name = "Breakable_BR";
        breakable_br_19.transform.parent = nestedCage.transform;
        breakable_br_19.transform.position = new Vector3(6f, 11f, 2.25f);
        breakable_br_19.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
        Breakable breakable_br_19_script = breakable_br_19.GetComponent<Breakable>();
        breakable_br_19_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_20 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_20.name = "Breakable_BR";
        breakable_br_20.transform.parent = nestedCage.transform;
        // The x = 6 side is not a mirror of the x = -6 side. It uses z = 1.5, 0.25 and -1 on the y
        // = 5 and y = 9 layers, and z = 2.25, 1, -0.25 and -1.75 (the outer two rotated) on the y
        // = 7 and y = 11 layers. A change to one side has to be worked out separately for the
        // other.
        breakable_br_20.transform.position = new Vector3(6f, 9f, 1.5f);
        Breakable breakable_br_20_script = breakable_br_20.GetComponent<Breakable>();
        breakable_br_20_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_21 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_21.name = "Breakable_BR";
        breakable_br_21.transform.parent = nestedCage.transform;
        breakable_br_21.transform.position = new Vector3(3.75f, 7f, 3f);
        Breakable breakable_br_21_script = breakable_br_21.GetComponent<Breakable>();
        breakable_br_21_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_22 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_22.name = "Breakable_BR";
        breakable_br_22.transform.parent = nestedCage.transform;
        breakable_br_22.transform.position = new Vector3(-1.5f, 5f, -2.5f);
        Breakable breakable_br_22_script = breakable_br_22.GetComponent<Breakable>();
        breakable_br_22_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_23 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_23.name = "Breakable_BR";
        breakable_br_23.transform.parent = nestedCage.transform;
        breakable_br_23.transform.position = new Vector3(-1.5f, 5f, 3f);
        Breakable breakable_br_23_script = breakable_br_23.GetComponent<Breakable>();
        breakable_br_23_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_24 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_24.name = "Breakable_BR";
        breakable_br_24.transform.parent = nestedCage.transform;
        // Worked through: (5.75, 5, 2.75) ends at world (6, 5, 0.75).
        breakable_br_24.transform.position = new Vector3(5.75f, 5f, 2.75f);
        Breakable breakable_br_24_script = breakable_br_24.GetComponent<Breakable>();
        breakable_br_24_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_25 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_25.name = "Breakable_BR";
        breakable_br_25.transform.parent = nestedCage.transform;
        breakable_br_25.transform.position = new Vector3(-2.25f, 7f, 3f);
        Breakable breakable_br_25_script = breakable_br_25.GetComponent<Breakable>();
        breakable_br_25_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_26 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_26.name = "Breakable_BR";
        breakable_br_26.transform.parent = nestedCage.transform;
        breakable_br_26.transform.position = new Vector3(5.25f, 7f, -2.5f);
        breakable_br_26.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
        Breakable breakable_br_26_script = breakable_br_26.GetComponent<Breakable>();
        breakable_br_26_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_27 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_27.name = "Breakable_BR";
        breakable_br_27.transform.parent = nestedCage.transform;
        breakable_br_27.transform.position = new Vector3(-1.5f, 9f, 3f);
        Breakable breakable_br_27_script = breakable_br_27.GetComponent<Breakable>();
        breakable_br_27_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_28 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_28.name = "Breakable_BR";
        breakable_br_28.transform.parent = nestedCage.transform;
        breakable_br_28.transform.position = new Vector3(-0.75f, 11f, -2.5f);
        Breakable breakable_br_28_script = breakable_br_28.GetComponent<Breakable>();
        breakable_br_28_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_29 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_29.name = "Breakable_BR";
        breakable_br_29.transform.parent = nestedCage.transform;
        // (6, 11, 1) ends at world (6.25, 11, -1). After the shift, the x = 6 side stands at world
        // x = 6.25 and the x = -6 side at world x = -5.75.
        breakable_br_29.transform.position = new Vector3(6f, 11f, 1f);
        Breakable breakable_br_29_script = breakable_br_29.GetComponent<Breakable>();
        breakable_br_29_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_30 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_30.name = "Breakable_BR";
        breakable_br_30.transform.parent = nestedCage.transform;
        breakable_br_30.transform.position = new Vector3(-5.75f, 9f, 2.75f);
        Breakable breakable_br_30_script = breakable_br_30.GetComponent<Breakable>();
        breakable_br_30_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Bouncing Devil
        GameObject bouncingDevil_1 = (GameObject) Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
        bouncingDevil_1.name = "BouncingDevil";
        bouncingDevil_1.transform.parent = nestedCage.transform;
        // The three devils stand 2.5 apart at x = -2.5, 0 and 2.5, all at y = 1 and z = 5 in cage
        // coordinates, which is 2 beyond the z = 3 block plane. This one ends at world (-2.25, 1,
        // 3).
        bouncingDevil_1.transform.position = new Vector3(-2.5f, 1, 5);
        BouncingDevil bouncingDevil_1_script = bouncingDevil_1.GetComponent<BouncingDevil>();
        // Each devil's settings are written separately, so retuning one leaves the others at Speed
        // -5 and heights 1 to 13.
        bouncingDevil_1_script.Speed = -5;
        bouncingDevil_1_script.MinHeight = 1;
        bouncingDevil_1_script.MaxHeight = 13;
        // Placing Bouncing Devil
        GameObject bouncingDevil_2 = (GameObject) Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
        bouncingDevil_2.name = "BouncingDevil";
        bouncingDevil_2.transform.parent = nestedCage.transform;
        // The middle devil at (0, 1, 5) ends at world (0.25, 1, 3).
        bouncingDevil_2.transform.position = new Vector3(0f, 1, 5);
        BouncingDevil bouncingDevil_2_script = bouncingDevil_2.GetComponent<BouncingDevil>();
        bouncingDevil_2_script.Speed = -5;
        bouncingDevil_2_script.MinHeight = 1;
        bouncingDevil_2_script.MaxHeight = 13;
        // Placing Breakable
        GameObject breakable_br_31 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_31.name = "Breakable_BR";
        breakable_br_31.transform.parent = nestedCage.transform;
        breakable_br_31.transform.position = new Vector3(5.75f, 9f, 2.75f);
        Breakable breakable_br_31_script = breakable_br_31.GetComponent<Breakable>();
        breakable_br_31_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_32 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_32.name = "Breakable_BR";
        breakable_br_32.transform.parent = nestedCage.transform;
        breakable_br_32.transform.position = new Vector3(-6f, 5f, 1.5f);
        Breakable breakable_br_32_script = breakable_br_32.GetComponent<Breakable>();
        breakable_br_32_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_33 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_33.name = "Breakable_BR";
        breakable_br_33.transform.parent = nestedCage.transform;
        breakable_br_33.transform.position = new Vector3(-3f, 5f, -2.5f);
        Breakable breakable_br_33_script = breakable_br_33.GetComponent<Breakable>();
        breakable_br_33_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_34 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_34.name = "Breakable_BR";
        breakable_br_34.transform.parent = nestedCage.transform;
        breakable_br_34.transform.position = new Vector3(3f, 9f, 3f);
        Breakable breakable_br_34_script = breakable_br_34.GetComponent<Breakable>();
        breakable_br_34_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_35 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_35.name = "Breakable_BR";
        breakable_br_35.transform.parent = nestedCage.transform;
        breakable_br_35.transform.position = new Vector3(-6f, 11f, 0.75f);
        Breakable breakable_br_35_script = breakable_br_35.GetComponent<Breakable>();
        breakable_br_35_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_36 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_36.name = "Breakable_BR";
        breakable_br_36.transform.parent = nestedCage.transform;
        breakable_br_36.transform.position = new Vector3(6f, 11f, -1.75f);
        breakable_br_36.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
        Breakable breakable_br_36_script = breakable_br_36.GetComponent<Breakable>();
        breakable_br_36_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_37 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_37.name = "Breakable_BR";
        breakable_br_37.transform.parent = nestedCage.transform;
        breakable_br_37.transform.position = new Vector3(1.5f, 5f, 3f);
        Breakable breakable_br_37_script = breakable_br_37.GetComponent<Breakable>();
        breakable_br_37_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_38 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_38.name = "Breakable_BR";
        breakable_br_38.transform.parent = nestedCage.transform;
        breakable_br_38.transform.position = new Vector3(0.75f, 7f, 3f);
        Breakable breakable_br_38_script = breakable_br_38.GetComponent<Breakable>();
        breakable_br_38_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_39 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_39.name = "Breakable_BR";
        breakable_br_39.transform.parent = nestedCage.transform;
        breakable_br_39.transform.position = new Vector3(3.75f, 11f, -2.5f);
        Breakable breakable_br_39_script = breakable_br_39.GetComponent<Breakable>();
        breakable_br_39_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_40 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_40.name = "Breakable_BR";
        breakable_br_40.transform.parent = nestedCage.transform;
        breakable_br_40.transform.position = new Vector3(-6f, 9f, 1.5f);
        Breakable breakable_br_40_script = breakable_br_40.GetComponent<Breakable>();
        breakable_br_40_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_41 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_41.name = "Breakable_BR";
        breakable_br_41.transform.parent = nestedCage.transform;
        breakable_br_41.transform.position = new Vector3(-3.75f, 11f, 3f);
        Breakable breakable_br_41_script = breakable_br_41.GetComponent<Breakable>();
        breakable_br_41_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_42 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_42.name = "Breakable_BR";
        breakable_br_42.transform.parent = nestedCage.transform;
        breakable_br_42.transform.position = new Vector3(5.25f, 11f, 3f);
        breakable_br_42.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
        Breakable breakable_br_42_script = breakable_br_42.GetComponent<Breakable>();
        breakable_br_42_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_43 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_43.name = "Breakable_BR";
        breakable_br_43.transform.parent = nestedCage.transform;
        breakable_br_43.transform.position = new Vector3(6f, 5f, 1.5f);
        Breakable breakable_br_43_script = breakable_br_43.GetComponent<Breakable>();
        breakable_br_43_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_44 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_44.name = "Breakable_BR";
        breakable_br_44.transform.parent = nestedCage.transform;
        breakable_br_44.transform.position = new Vector3(6f, 7f, -1.75f);
        breakable_br_44.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
        Breakable breakable_br_44_script = breakable_br_44.GetComponent<Breakable>();
        breakable_br_44_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_45 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_45.name = "Breakable_BR";
        breakable_br_45.transform.parent = nestedCage.transform;
        // This rotated back corner on the left sits at z = -3, not on the back plane at -2.5. It
        // ends at world (-5, 7, -5).
        breakable_br_45.transform.position = new Vector3(-5.25f, 7f, -3f);
        breakable_br_45.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
        Breakable breakable_br_45_script = breakable_br_45.GetComponent<Breakable>();
        breakable_br_45_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_46 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_46.name = "Breakable_BR";
        breakable_br_46.transform.parent = nestedCage.transform;
        breakable_br_46.transform.position = new Vector3(2.25f, 7f, 3f);
        Breakable breakable_br_46_script = breakable_br_46.GetComponent<Breakable>();
        breakable_br_46_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_47 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_47.name = "Breakable_BR";
        breakable_br_47.transform.parent = nestedCage.transform;
        breakable_br_47.transform.position = new Vector3(-5.25f, 11f, -3f);
        breakable_br_47.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
        Breakable breakable_br_47_script = breakable_br_47.GetComponent<Breakable>();
        breakable_br_47_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_48 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_48.name = "Breakable_BR";
        breakable_br_48.transform.parent = nestedCage.transform;
        breakable_br_48.transform.position = new Vector3(-0.75f, 7f, 3f);
        Breakable breakable_br_48_script = breakable_br_48.GetComponent<Breakable>();
        breakable_br_48_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_49 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_49.name = "Breakable_BR";
        breakable_br_49.transform.parent = nestedCage.transform;
        // On the x = 5.75 side, the back corner pieces sit at z = -2.25, while the left ones sit
        // at -2.75. This one ends at world (6, 5, -4.25).
        breakable_br_49.transform.position = new Vector3(5.75f, 5f, -2.25f);
        Breakable breakable_br_49_script = breakable_br_49.GetComponent<Breakable>();
        breakable_br_49_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_50 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_50.name = "Breakable_BR";
        breakable_br_50.transform.parent = nestedCage.transform;
        breakable_br_50.transform.position = new Vector3(-1.5f, 9f, -2.5f);
        Breakable breakable_br_50_script = breakable_br_50.GetComponent<Breakable>();
        breakable_br_50_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_51 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_51.name = "Breakable_BR";
        breakable_br_51.transform.parent = nestedCage.transform;
        breakable_br_51.transform.position = new Vector3(0f, 5f, -2.5f);
        Breakable breakable_br_51_script = breakable_br_51.GetComponent<Breakable>();
        breakable_br_51_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_52 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_52.name = "Breakable_BR";
        breakable_br_52.transform.parent = nestedCage.transform;
        breakable_br_52.transform.position = new Vector3(0.75f, 11f, 3f);
        Breakable breakable_br_52_script = breakable_br_52.GetComponent<Breakable>();
        breakable_br_52_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_53 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_53.name = "Breakable_BR";
        breakable_br_53.transform.parent = nestedCage.transform;
        breakable_br_53.transform.position = new Vector3(6f, 9f, -1f);
        Breakable breakable_br_53_script = breakable_br_53.GetComponent<Breakable>();
        breakable_br_53_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_54 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_54.name = "Breakable_BR";
        breakable_br_54.transform.parent = nestedCage.transform;
        breakable_br_54.transform.position = new Vector3(-3.75f, 7f, -2.5f);
        Breakable breakable_br_54_script = breakable_br_54.GetComponent<Breakable>();
        breakable_br_54_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_55 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_55.name = "Breakable_BR";
        breakable_br_55.transform.parent = nestedCage.transform;
        breakable_br_55.transform.position = new Vector3(5.75f, 9f, -2.25f);
        Breakable breakable_br_55_script = breakable_br_55.GetComponent<Breakable>();
        breakable_br_55_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_56 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_56.name = "Breakable_BR";
        breakable_br_56.transform.parent = nestedCage.transform;
        breakable_br_56.transform.position = new Vector3(1.5f, 9f, 3f);
        Breakable breakable_br_56_script = breakable_br_56.GetComponent<Breakable>();
        breakable_br_56_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_57 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_57.name = "Breakable_BR";
        breakable_br_57.transform.parent = nestedCage.transform;
        breakable_br_57.transform.position = new Vector3(6f, 7f, 1f);
        Breakable breakable_br_57_script = breakable_br_57.GetComponent<Breakable>();
        breakable_br_57_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_58 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_58.name = "Breakable_BR";
        breakable_br_58.transform.parent = nestedCage.transform;
        breakable_br_58.transform.position = new Vector3(2.25f, 11f, -2.5f);
        Breakable breakable_br_58_script = breakable_br_58.GetComponent<Breakable>();
        breakable_br_58_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_59 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_59.name = "Breakable_BR";
        breakable_br_59.transform.parent = nestedCage.transform;
        breakable_br_59.transform.position = new Vector3(1.5f, 5f, -2.5f);
        Breakable breakable_br_59_script = breakable_br_59.GetComponent<Breakable>();
        breakable_br_59_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_60 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_60.name = "Breakable_BR";
        breakable_br_60.transform.parent = nestedCage.transform;
        breakable_br_60.transform.position = new Vector3(-4.5f, 5f, -2.5f);
        Breakable breakable_br_60_script = breakable_br_60.GetComponent<Breakable>();
        breakable_br_60_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_61 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_61.name = "Breakable_BR";
        breakable_br_61.transform.parent = nestedCage.transform;
        breakable_br_61.transform.position = new Vector3(1.5f, 9f, -2.5f);
        Breakable breakable_br_61_script = breakable_br_61.GetComponent<Breakable>();
        breakable_br_61_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_62 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_62.name = "Breakable_BR";
        breakable_br_62.transform.parent = nestedCage.transform;
        breakable_br_62.transform.position = new Vector3(0.75f, 11f, -2.5f);
        Breakable breakable_br_62_script = breakable_br_62.GetComponent<Breakable>();
        breakable_br_62_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_63 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_63.name = "Breakable_BR";
        breakable_br_63.transform.parent = nestedCage.transform;
        breakable_br_63.transform.position = new Vector3(5.25f, 7f, 3f);
        breakable_br_63.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
        Breakable breakable_br_63_script = breakable_br_63.GetComponent<Breakable>();
        breakable_br_63_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_64 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_64.name = "Breakable_BR";
        breakable_br_64.transform.parent = nestedCage.transform;
        breakable_br_64.transform.position = new Vector3(3f, 9f, -2.5f);
        Breakable breakable_br_64_script = breakable_br_64.GetComponent<Breakable>();
        breakable_br_64_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_65 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_65.name = "Breakable_BR";
        breakable_br_65.transform.parent = nestedCage.transform;
        breakable_br_65.transform.position = new Vector3(4.5f, 5f, 3f);
        Breakable breakable_br_65_script = breakable_br_65.GetComponent<Breakable>();
        breakable_br_65_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_66 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_66.name = "Breakable_BR";
        breakable_br_66.transform.parent = nestedCage.transform;
        breakable_br_66.transform.position = new Vector3(-5.75f, 5f, 2.75f);
        Breakable breakable_br_66_script = breakable_br_66.GetComponent<Breakable>();
        breakable_br_66_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_67 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_67.name = "Breakable_BR";
        breakable_br_67.transform.parent = nestedCage.transform;
        breakable_br_67.transform.position = new Vector3(2.25f, 11f, 3f);
        Breakable breakable_br_67_script = breakable_br_67.GetComponent<Breakable>();
        breakable_br_67_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_68 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_68.name = "Breakable_BR";
        breakable_br_68.transform.parent = nestedCage.transform;
        breakable_br_68.transform.position = new Vector3(-3.75f, 11f, -2.5f);
        Breakable breakable_br_68_script = breakable_br_68.GetComponent<Breakable>();
        breakable_br_68_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_69 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_69.name = "Breakable_BR";
        breakable_br_69.transform.parent = nestedCage.transform;
        breakable_br_69.transform.position = new Vector3(-4.5f, 9f, -2.5f);
        Breakable breakable_br_69_script = breakable_br_69.GetComponent<Breakable>();
        breakable_br_69_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_70 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_70.name = "Breakable_BR";
        breakable_br_70.transform.parent = nestedCage.transform;
        breakable_br_70.transform.position = new Vector3(6f, 7f, -0.25f);
        Breakable breakable_br_70_script = breakable_br_70.GetComponent<Breakable>();
        breakable_br_70_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_71 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_71.name = "Breakable_BR";
        breakable_br_71.transform.parent = nestedCage.transform;
        breakable_br_71.transform.position = new Vector3(-5.25f, 7f, 3f);
        breakable_br_71.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
        Breakable breakable_br_71_script = breakable_br_71.GetComponent<Breakable>();
        breakable_br_71_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_72 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_72.name = "Breakable_BR";
        breakable_br_72.transform.parent = nestedCage.transform;
        breakable_br_72.transform.position = new Vector3(6f, 9f, 0.25f);
        Breakable breakable_br_72_script = breakable_br_72.GetComponent<Breakable>();
        breakable_br_72_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_73 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_73.name = "Breakable_BR";
        breakable_br_73.transform.parent = nestedCage.transform;
        // z = 0 in cage coordinates maps to world z = -2, so (-6, 9, 0) ends at (-5.75, 9, -2).
        breakable_br_73.transform.position = new Vector3(-6f, 9f, 0f);
        Breakable breakable_br_73_script = breakable_br_73.GetComponent<Breakable>();
        breakable_br_73_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_74 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_74.name = "Breakable_BR";
        breakable_br_74.transform.parent = nestedCage.transform;
        breakable_br_74.transform.position = new Vector3(-0.75f, 7f, -2.5f);
        Breakable breakable_br_74_script = breakable_br_74.GetComponent<Breakable>();
        breakable_br_74_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_75 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_75.name = "Breakable_BR";
        breakable_br_75.transform.parent = nestedCage.transform;
        breakable_br_75.transform.position = new Vector3(-6f, 7f, -0.75f);
        Breakable breakable_br_75_script = breakable_br_75.GetComponent<Breakable>();
        breakable_br_75_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_76 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_76.name = "Breakable_BR";
        breakable_br_76.transform.parent = nestedCage.transform;
        breakable_br_76.transform.position = new Vector3(-2.25f, 11f, -2.5f);
        Breakable breakable_br_76_script = breakable_br_76.GetComponent<Breakable>();
        breakable_br_76_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_77 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_77.name = "Breakable_BR";
        breakable_br_77.transform.parent = nestedCage.transform;
        breakable_br_77.transform.position = new Vector3(-4.5f, 9f, 3f);
        Breakable breakable_br_77_script = breakable_br_77.GetComponent<Breakable>();
        breakable_br_77_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_78 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_78.name = "Breakable_BR";
        breakable_br_78.transform.parent = nestedCage.transform;
        breakable_br_78.transform.position = new Vector3(-2.25f, 7f, -2.5f);
        Breakable breakable_br_78_script = breakable_br_78.GetComponent<Breakable>();
        breakable_br_78_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_79 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_79.name = "Breakable_BR";
        breakable_br_79.transform.parent = nestedCage.transform;
        breakable_br_79.transform.position = new Vector3(-6f, 11f, 2.25f);
        breakable_br_79.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
        Breakable breakable_br_79_script = breakable_br_79.GetComponent<Breakable>();
        breakable_br_79_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_80 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_80.name = "Breakable_BR";
        breakable_br_80.transform.parent = nestedCage.transform;
        breakable_br_80.transform.position = new Vector3(-4.5f, 5f, 3f);
        Breakable breakable_br_80_script = breakable_br_80.GetComponent<Breakable>();
        breakable_br_80_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_81 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_81.name = "Breakable_BR";
        breakable_br_81.transform.parent = nestedCage.transform;
        breakable_br_81.transform.position = new Vector3(0f, 9f, -2.5f);
        Breakable breakable_br_81_script = breakable_br_81.GetComponent<Breakable>();
        breakable_br_81_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_82 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_82.name = "Breakable_BR";
        breakable_br_82.transform.parent = nestedCage.transform;
        breakable_br_82.transform.position = new Vector3(6f, 11f, -0.25f);
        Breakable breakable_br_82_script = breakable_br_82.GetComponent<Breakable>();
        breakable_br_82_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_83 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_83.name = "Breakable_BR";
        breakable_br_83.transform.parent = nestedCage.transform;
        breakable_br_83.transform.position = new Vector3(2.25f, 7f, -2.5f);
        Breakable breakable_br_83_script = breakable_br_83.GetComponent<Breakable>();
        breakable_br_83_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_84 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_84.name = "Breakable_BR";
        breakable_br_84.transform.parent = nestedCage.transform;
        breakable_br_84.transform.position = new Vector3(-6f, 11f, -0.75f);
        Breakable breakable_br_84_script = breakable_br_84.GetComponent<Breakable>();
        breakable_br_84_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_85 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_85.name = "Breakable_BR";
        breakable_br_85.transform.parent = nestedCage.transform;
        // This rotated back corner on the right sits on the back plane itself at z = -2.5. It ends
        // at world (5.5, 11, -4.5).
        breakable_br_85.transform.position = new Vector3(5.25f, 11f, -2.5f);
        breakable_br_85.transform.rotation = new Quaternion(0f, 0.38f, 0f, 0.92f);
        Breakable breakable_br_85_script = breakable_br_85.GetComponent<Breakable>();
        breakable_br_85_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_86 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_86.name = "Breakable_BR";
        breakable_br_86.transform.parent = nestedCage.transform;
        breakable_br_86.transform.position = new Vector3(4.5f, 5f, -2.5f);
        Breakable breakable_br_86_script = breakable_br_86.GetComponent<Breakable>();
        breakable_br_86_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_87 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_87.name = "Breakable_BR";
        breakable_br_87.transform.parent = nestedCage.transform;
        breakable_br_87.transform.position = new Vector3(-0.75f, 11f, 3f);
        Breakable breakable_br_87_script = breakable_br_87.GetComponent<Breakable>();
        breakable_br_87_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_88 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_88.name = "Breakable_BR";
        breakable_br_88.transform.parent = nestedCage.transform;
        breakable_br_88.transform.position = new Vector3(6f, 5f, 0.25f);
        Breakable breakable_br_88_script = breakable_br_88.GetComponent<Breakable>();
        breakable_br_88_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_89 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_89.name = "Breakable_BR";
        breakable_br_89.transform.parent = nestedCage.transform;
        breakable_br_89.transform.position = new Vector3(4.5f, 9f, 3f);
        Breakable breakable_br_89_script = breakable_br_89.GetComponent<Breakable>();
        breakable_br_89_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_90 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_90.name = "Breakable_BR";
        breakable_br_90.transform.parent = nestedCage.transform;
        breakable_br_90.transform.position = new Vector3(0.75f, 7f, -2.5f);
        Breakable breakable_br_90_script = breakable_br_90.GetComponent<Breakable>();
        breakable_br_90_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_91 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_91.name = "Breakable_BR";
        breakable_br_91.transform.parent = nestedCage.transform;
        breakable_br_91.transform.position = new Vector3(-6f, 5f, 0f);
        Breakable breakable_br_91_script = breakable_br_91.GetComponent<Breakable>();
        breakable_br_91_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_92 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_92.name = "Breakable_BR";
        breakable_br_92.transform.parent = nestedCage.transform;
        breakable_br_92.transform.position = new Vector3(3f, 5f, -2.5f);
        Breakable breakable_br_92_script = breakable_br_92.GetComponent<Breakable>();
        breakable_br_92_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_93 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_93.name = "Breakable_BR";
        breakable_br_93.transform.parent = nestedCage.transform;
        breakable_br_93.transform.position = new Vector3(-3f, 5f, 3f);
        Breakable breakable_br_93_script = breakable_br_93.GetComponent<Breakable>();
        breakable_br_93_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_94 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_94.name = "Breakable_BR";
        breakable_br_94.transform.parent = nestedCage.transform;
        // This unrotated back corner on the left at (-5.75, 9, -2.75) ends at world (-5.5, 9,
        // -4.75).
        breakable_br_94.transform.position = new Vector3(-5.75f, 9f, -2.75f);
        Breakable breakable_br_94_script = breakable_br_94.GetComponent<Breakable>();
        breakable_br_94_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_95 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_95.name = "Breakable_BR";
        breakable_br_95.transform.parent = nestedCage.transform;
        breakable_br_95.transform.position = new Vector3(-6f, 9f, -1.5f);
        Breakable breakable_br_95_script = breakable_br_95.GetComponent<Breakable>();
        breakable_br_95_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Breakable
        GameObject breakable_br_96 = (GameObject) Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable_br_96.name = "Breakable_BR";
        breakable_br_96.transform.parent = nestedCage.transform;
        // This is the last of the 96 blocks. The y = 5 layer now holds its 24 pieces: 7 on each z
        // plane and 5 on each side, corner pieces included.
        breakable_br_96.transform.position = new Vector3(6f, 5f, -1f);
        Breakable breakable_br_96_script = breakable_br_96.GetComponent<Breakable>();
        breakable_br_96_script.BlockExplosion = m_Breakable_vfx_br;
        // Placing Penguin
        GameObject powerUpBox_10 = (GameObject) Instantiate(m_PenguinJ, Vector3.zero, Quaternion.identity);
        // Only one object in this method receives the name "CagedObject", unlike the shared names
        // given to blocks and devils.
        powerUpBox_10.name = "CagedObject";
        powerUpBox_10.transform.parent = nestedCage.transform;
        // Worked through: (0, 0.5, 1.5) ends at world (0.25, 0.5, -0.5). That lies between the z =
        // 3 and z = -2.5 planes and below the lowest block layer at y = 5.
        powerUpBox_10.transform.position = new Vector3(0f, 0.5f, 1.5f);
        // Instantiate named the cage after its prefab with a "(Clone)" suffix; that name is
        // replaced only now, after all of its children are in place.
        nestedCage.name = "Cage";
        // Parenting keeps the cage's world pose, and the root is still at the origin, so the
        // cage's local position under the root will equal the world position set next.
        nestedCage.transform.parent = root.transform;
        // This move must come after every child of the cage is placed, because it shifts all of
        // them by (0.25, 0, -2). If the cage were moved first, the coordinates above would act as
        // absolute world positions. The first block, for example, would then sit at (-6, 7, 2.25)
        // instead of (-5.75, 7, 0.25).
        nestedCage.transform.position = new Vector3(0.25f, 0f, -2f);
        // Cannons are parented to the root, not the cage, so the cage shift does not apply to
        // them. The positions written here are their final world positions.
        GameObject cannon_1 = (GameObject) Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
        cannon_1.name = "Cannon";
        cannon_1.transform.parent = root.transform;
        // The six cannons stand in mirrored pairs at x = -20 and x = 20, all at y = 2, with z = 8,
        // -4 and 2.
        cannon_1.transform.position = new Vector3(-20f, 2f, 8f);
        // The three x = -20 cannons share this rotation. The root has identity rotation, so the
        // value written is each cannon's world rotation as given.
        cannon_1.transform.rotation = new Quaternion(-0.67f, 0.23f, 0.23f, 0.67f);
        GameObject cannon_2 = (GameObject) Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
        cannon_2.name = "Cannon";
        cannon_2.transform.parent = root.transform;
        cannon_2.transform.position = new Vector3(20f, 2f, 8f);
        // Negating the y and z parts of (-0.67, 0.23, 0.23, 0.67) gives the mirror image of that
        // rotation across the plane x = 0. This matches the mirrored position at x = 20.
        cannon_2.transform.rotation = new Quaternion(-0.67f, -0.23f, -0.23f, 0.67f);
        GameObject cannon_3 = (GameObject) Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
        cannon_3.name = "Cannon";
        cannon_3.transform.parent = root.transform;
        cannon_3.transform.position = new Vector3(-20f, 2f, -4f);
        cannon_3.transform.rotation = new Quaternion(-0.67f, 0.23f, 0.23f, 0.67f);
        GameObject cannon_4 = (GameObject) Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
        cannon_4.name = "Cannon";
        cannon_4.transform.parent = root.transform;
        cannon_4.transform.position = new Vector3(20f, 2f, -4f);
        cannon_4.transform.rotation = new Quaternion(-0.67f, -0.23f, -0.23f, 0.67f);
        // Child order under the root is the cage first, then the cannons in creation order: z = 8,
        // 8, -4, -4, 2, 2, alternating left and right.
        GameObject cannon_5 = (GameObject) Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
        cannon_5.name = "Cannon";
        cannon_5.transform.parent = root.transform;
        cannon_5.transform.position = new Vector3(-20f, 2f, 2f);
        cannon_5.transform.rotation = new Quaternion(-0.67f, 0.23f, 0.23f, 0.67f);
        GameObject cannon_6 = (GameObject) Instantiate(m_Cannon, Vector3.zero, Quaternion.identity);
        cannon_6.name = "Cannon";
        cannon_6.transform.parent = root.transform;
        cannon_6.transform.position = new Vector3(20f, 2f, 2f);
        cannon_6.transform.rotation = new Quaternion(-0.67f, -0.23f, -0.23f, 0.67f);
        // A new GameObject is active, so AddComponent runs RollingController's Awake and OnEnable,
        // if it defines them, before the three fields below are written. Only code that runs from
        // Start onward sees 20, 4 and 6. All children are already attached when the component is
        // added.
        RollingController rt = root.AddComponent<RollingController>();
        // These values are written after AddComponent, so they replace whatever defaults the
        // component starts with. MinSpeed 4 stays below MaxSpeed 6.
        rt.SpawnOffset = 20;
        rt.MinSpeed = 4;
        rt.MaxSpeed = 6;
        // The root is left at the origin with identity rotation, so each child's world position
        // above is also its position relative to the root. Moving the returned root later carries
        // the whole target with it.
        root.transform.position = Vector3.zero;
        root.transform.rotation = Quaternion.identity;
        // The caller receives the root of the whole hierarchy. Destroying it with Object.Destroy
        // also destroys the cage, blocks, devils, penguin and cannons beneath it.
        return root;
    }
}
