/*
 * Builds the target layouts for levels 33 and 34 as plain object trees under one tagged "Target"
 * root, using the prefab and effect fields of LevelTargets. Both methods follow the same order:
 * create each child from a prefab at the origin, rename it, parent it, then assign its world
 * position and any script settings. Once a group is filled, its parent is attached to the root and
 * positioned, which moves all of its children with it. Level 33 adds a moving row of seven candy
 * sticks, two bouncing devils and 21 breakables around a caged penguin. Level 34 uses three
 * devils, 18 breakables and four reflectors placed as two mirrored pairs.
 */
using UnityEngine;

public partial class LevelTargets : MonoBehaviour
{
    /// <summary>
    /// Returns the level 33 root. It has two groups: "Blockers", which is shifted to z 8, and
    /// "Cage", which is shifted to z -2. Every child position below is written while its group is
    /// still at the origin, so each child's final world z is its written z plus that group's shift.
    /// </summary>
    private GameObject InstantiateTarget_33()
    {
        // A new GameObject starts at the world origin. That is why the world positions assigned to
        // children before any group is moved are also their offsets from the root.
        var target = new GameObject();
        target.name = "Target";
        // Assigning a tag that is not defined in the project's Tag Manager makes Unity throw. The
        // "Target" tag therefore has to exist before this runs.
        target.tag = "Target";

        // Holds the candy sticks so that one position change and one BlockerController act on all
        // seven of them together. It stays at the origin until the group is positioned further
        // down.
        var blockers = new GameObject();
        // Instantiate names the copy with a "(Clone)" suffix. Each copy is renamed right away, so
        // all seven sticks share the plain name "CandyStick".
        var candy1 = (GameObject)Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity);
        candy1.name = "CandyStick";
        candy1.transform.parent = blockers.transform;
        // This is a world position, and it also equals the stick's offset inside Blockers, because
        // the group is still at the origin. After the group moves to z 8, this stick ends up at
        // (-8, 75, 8).
        candy1.transform.position = new Vector3(-8.0f, 75, 0f);

        var candy2 = (GameObject)Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity);
        candy2.name = "CandyStick";
        candy2.transform.parent = blockers.transform;
        candy2.transform.position = new Vector3(4, 2.0f, 0f);

        var candy3 = (GameObject)Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity);
        candy3.name = "CandyStick";
        candy3.transform.parent = blockers.transform;
        candy3.transform.position = new Vector3(-4, 2.0f, 0f);

        var candy4 = (GameObject)Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity);
        candy4.name = "CandyStick";
        candy4.transform.parent = blockers.transform;
        // The sticks are placed in pairs at y 2, 75 and 187.5, with one extra stick at (0, 75).
        // Only the group's z shift changes these values, so y and x stay exactly as written.
        candy4.transform.position = new Vector3(-4, 187.5f, 0f);

        var candy5 = (GameObject)Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity);
        candy5.name = "CandyStick";
        candy5.transform.parent = blockers.transform;
        candy5.transform.position = new Vector3(0, 75, 0f);

        var candy6 = (GameObject)Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity);
        candy6.name = "CandyStick";
        candy6.transform.parent = blockers.transform;
        candy6.transform.position = new Vector3(8.0f, 75f, 0f);

        var candy7 = (GameObject)Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity);
        candy7.name = "CandyStick";
        candy7.transform.parent = blockers.transform;
        candy7.transform.position = new Vector3(4, 187.5f, 0f);

        // Blockers is renamed and moved only after all seven sticks are parented. The move shifts
        // each stick by +8 on z while keeping its offset inside the group.
        blockers.name = "Blockers";
        blockers.transform.parent = target.transform;
        blockers.transform.position = new Vector3(0.0f, 0.0f, 8.0f);
        // The controller is added at run time rather than taken from a prefab, so every setting it
        // gets comes from the three assignments below. Min and Max span x -3 to 3 at z 8, which is
        // the same z the group was just given.
        BlockerController blockerController = blockers.AddComponent<BlockerController>();
        blockerController.Min = new Vector3(-3.0f, 0f, 8.0f);
        blockerController.Max = new Vector3(3.0f, 0f, 8.0f);
        blockerController.Speed = 3;


        // The cage prefab is created at the origin, so every position given to its children below
        // is also their offset inside the cage. All of them move by -2 on z when the cage is
        // positioned further down.
        var cage = (GameObject)Instantiate(m_Cage_1_5, Vector3.zero, Quaternion.identity);
        var bouncingDevil = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
        bouncingDevil.name = "BouncingDevil";
        bouncingDevil.transform.parent = cage.transform;
        bouncingDevil.transform.position = new Vector3(-3.0f, 1.0f, 5.0f);
        // GetComponent returns null when the prefab has no BouncingDevil script, and the next
        // assignment would then throw. The devil prefab must therefore carry that script.
        BouncingDevil bouncingDevilScript = bouncingDevil.GetComponent<BouncingDevil>();
        // The two devils in this level get identical settings, a speed of 3 and heights from 2 to
        // 8. The first starts at y 1, which is below that height range.
        bouncingDevilScript.Speed = 3;
        bouncingDevilScript.MinHeight = 2;
        bouncingDevilScript.MaxHeight = 8;

        // Each breakable is paired with the effect field that matches its variant: the bl prefab
        // takes the bl effect, br takes br, and tl takes tl. Every breakable in both methods
        // follows this pairing.
        var breakable1 = (GameObject)Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
        breakable1.name = "Breakable_BL";
        breakable1.transform.parent = cage.transform;
        breakable1.transform.position = new Vector3(0.0f, 11, 0.0f);
        // The prefab must carry a Breakable script, or this lookup returns null and the next line
        // throws.
        var breakable1Script = breakable1.GetComponent<Breakable>();
        breakable1Script.BlockExplosion = m_Breakable_vfx_bl;

        var breakable2 = (GameObject)Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
        breakable2.name = "Breakable_BL";
        breakable2.transform.parent = cage.transform;
        breakable2.transform.position = new Vector3(2.25f, 7, 0.0f);
        var breakable2Script = breakable2.GetComponent<Breakable>();
        breakable2Script.BlockExplosion = m_Breakable_vfx_bl;

        // The br pieces mostly sit at heights 5, 7 and 9 and form the bulk of the layout. Twelve
        // of this level's breakables use this variant.
        var breakable3 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable3.name = "Breakable_BR";
        breakable3.transform.parent = cage.transform;
        breakable3.transform.position = new Vector3(0.5f, 9.0f, -0.5f);
        var breakable3Script = breakable3.GetComponent<Breakable>();
        breakable3Script.BlockExplosion = m_Breakable_vfx_br;

        var breakable4 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable4.name = "Breakable_BR";
        breakable4.transform.parent = cage.transform;
        breakable4.transform.position = new Vector3(-0.5f, 5, -0.5f);
        var breakable4Script = breakable4.GetComponent<Breakable>();
        breakable4Script.BlockExplosion = m_Breakable_vfx_br;

        var breakable5 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable5.name = "Breakable_BR";
        breakable5.transform.parent = cage.transform;
        breakable5.transform.position = new Vector3(0.0f, 5, 1.75f);
        var breakable5Script = breakable5.GetComponent<Breakable>();
        breakable5Script.BlockExplosion = m_Breakable_vfx_br;

        var breakable6 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable6.name = "Breakable_BR";
        breakable6.transform.parent = cage.transform;
        breakable6.transform.position = new Vector3(-1.5f, 5, 0f);
        var breakable6Script = breakable6.GetComponent<Breakable>();
        breakable6Script.BlockExplosion = m_Breakable_vfx_br;

        var breakable7 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable7.name = "Breakable_BR";
        breakable7.transform.parent = cage.transform;
        breakable7.transform.position = new Vector3(0.0f, 7, -1.0f);
        var breakable7Script = breakable7.GetComponent<Breakable>();
        breakable7Script.BlockExplosion = m_Breakable_vfx_br;

        var breakable8 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable8.name = "Breakable_BR";
        breakable8.transform.parent = cage.transform;
        breakable8.transform.position = new Vector3(3, 5, 0.0f);
        var breakable8Script = breakable8.GetComponent<Breakable>();
        breakable8Script.BlockExplosion = m_Breakable_vfx_br;

        var breakable9 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable9.name = "Breakable_BR";
        breakable9.transform.parent = cage.transform;
        breakable9.transform.position = new Vector3(0, 5, -1.75f);
        var breakable9Script = breakable9.GetComponent<Breakable>();
        breakable9Script.BlockExplosion = m_Breakable_vfx_br;

        var breakable10 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable10.name = "Breakable_BR";
        breakable10.transform.parent = cage.transform;
        breakable10.transform.position = new Vector3(-0.5f, 9, -0.5f);
        var breakable10Script = breakable10.GetComponent<Breakable>();
        breakable10Script.BlockExplosion = m_Breakable_vfx_br;

        var breakable11 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable11.name = "Breakable_BR";
        breakable11.transform.parent = cage.transform;
        breakable11.transform.position = new Vector3(-3, 5, 0);
        var breakable11Script = breakable11.GetComponent<Breakable>();
        breakable11Script.BlockExplosion = m_Breakable_vfx_br;

        var breakable12 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable12.name = "Breakable_BR";
        breakable12.transform.parent = cage.transform;
        breakable12.transform.position = new Vector3(0.5f, 5, -0.5f);
        var breakable12Script = breakable12.GetComponent<Breakable>();
        breakable12Script.BlockExplosion = m_Breakable_vfx_br;

        var breakable13 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable13.name = "Breakable_BR";
        breakable13.transform.parent = cage.transform;
        breakable13.transform.position = new Vector3(1.5f, 5, 0);
        var breakable13Script = breakable13.GetComponent<Breakable>();
        breakable13Script.BlockExplosion = m_Breakable_vfx_br;

        // Six pieces in this level use the tl variant, and each gets the tl effect. This one sits
        // just in front of breakable12, offset by one unit on z.
        var breakable14 = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
        breakable14.name = "Breakable_TL";
        breakable14.transform.parent = cage.transform;
        breakable14.transform.position = new Vector3(-0.5f, 5, 0.5f);
        var breakable14Script = breakable14.GetComponent<Breakable>();
        breakable14Script.BlockExplosion = m_Breakable_vfx_tl;

        var breakable15 = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
        breakable15.name = "Breakable_TL";
        breakable15.transform.parent = cage.transform;
        breakable15.transform.position = new Vector3(-0.5f, 9, 0.5f);
        var breakable15Script = breakable15.GetComponent<Breakable>();
        breakable15Script.BlockExplosion = m_Breakable_vfx_tl;

        var breakable16 = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
        breakable16.name = "Breakable_TL";
        breakable16.transform.parent = cage.transform;
        breakable16.transform.position = new Vector3(-0.75f, 7, 0);
        var breakable16Script = breakable16.GetComponent<Breakable>();
        breakable16Script.BlockExplosion = m_Breakable_vfx_tl;

        var breakable17 = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
        breakable17.name = "Breakable_TL";
        breakable17.transform.parent = cage.transform;
        breakable17.transform.position = new Vector3(0.5f, 5, 0.5f);
        var breakable17Script = breakable17.GetComponent<Breakable>();
        breakable17Script.BlockExplosion = m_Breakable_vfx_tl;

        var breakable18 = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
        breakable18.name = "Breakable_TL";
        breakable18.transform.parent = cage.transform;
        breakable18.transform.position = new Vector3(0.75f, 7, 0);
        var breakable18Script = breakable18.GetComponent<Breakable>();
        breakable18Script.BlockExplosion = m_Breakable_vfx_tl;

        // The prefab is renamed to "CagedObject" in place of its clone name. After the cage shifts
        // by -2 on z, it ends up at world (0, 0.5, -0.5).
        var penguin = (GameObject)Instantiate(m_PenguinE, Vector3.zero, Quaternion.identity);
        penguin.name = "CagedObject";
        penguin.transform.parent = cage.transform;
        penguin.transform.position = new Vector3(0.0f, 0.5f, 1.5f);

        // Mirrors the first devil across x 0: it uses x 3 instead of -3, with the same y, z, speed
        // and heights.
        var bouncingDevil2 = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
        bouncingDevil2.name = "BouncingDevil";
        bouncingDevil2.transform.parent = cage.transform;
        bouncingDevil2.transform.position = new Vector3(3.0f, 1.0f, 5.0f);
        BouncingDevil bouncingDevilScript2 = bouncingDevil2.GetComponent<BouncingDevil>();
        bouncingDevilScript2.Speed = 3;
        bouncingDevilScript2.MinHeight = 2;
        bouncingDevilScript2.MaxHeight = 8;

        var breakable20 = (GameObject)Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
        breakable20.name = "Breakable_BL";
        breakable20.transform.parent = cage.transform;
        breakable20.transform.position = new Vector3(-2.25f, 7, 0.0f);
        var breakable20Script = breakable20.GetComponent<Breakable>();
        breakable20Script.BlockExplosion = m_Breakable_vfx_bl;

        var breakable21 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable21.name = "Breakable_BR";
        breakable21.transform.parent = cage.transform;
        breakable21.transform.position = new Vector3(0.0f, 7.0f, 1.0f);
        var breakable21Script = breakable21.GetComponent<Breakable>();
        breakable21Script.BlockExplosion = m_Breakable_vfx_br;

        var breakable22 = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
        breakable22.name = "Breakable_TL";
        breakable22.transform.parent = cage.transform;
        breakable22.transform.position = new Vector3(0.5f, 9.0f, 0.5f);
        var breakable22Script = breakable22.GetComponent<Breakable>();
        breakable22Script.BlockExplosion = m_Breakable_vfx_tl;

        // The cage is named and attached only after all its children are in place. Attaching keeps
        // each child's world position, since both the root and the cage are at the origin.
        cage.name = "Cage";
        cage.transform.parent = target.transform;
        // Moves the whole cage, and with it every devil, breakable and the penguin, by -2 on z.
        // For example, breakable1 goes from (0, 11, 0) to (0, 11, -2).
        cage.transform.position = new Vector3(0.0f, 0.0f, -2);

        // The root is still at the origin here. These two lines leave every child's world
        // placement as computed above.
        target.transform.position = Vector3.zero;
        target.transform.rotation = Quaternion.identity;
        return target;
    }

    /// <summary>
    /// Returns the level 34 root. The cage here is never repositioned, so every child's written
    /// position is also its final world position. The four reflectors are attached straight to the
    /// root rather than to the cage.
    /// </summary>
    private GameObject InstantiateTarget_34()
    {
        var target = new GameObject();
        target.name = "Target";
        target.tag = "Target";

        // Unlike level 33, this cage stays at the origin after it is parented, so none of the
        // written child positions are shifted.
        var cage = (GameObject)Instantiate(m_Cage_1_5, Vector3.zero, Quaternion.identity);
        var bouncingDevil1a = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
        bouncingDevil1a.name = "BouncingDevil";
        bouncingDevil1a.transform.parent = cage.transform;
        bouncingDevil1a.transform.position = new Vector3(3.0f, 7, 5.0f);
        BouncingDevil bouncingDevilScript1a = bouncingDevil1a.GetComponent<BouncingDevil>();
        // All three devils in this level share a speed of -5 and heights from 4 to 7. Each one
        // starts at y 7, which equals its MaxHeight. The negative sign is passed to the
        // BouncingDevil script unchanged.
        bouncingDevilScript1a.Speed = -5;
        bouncingDevilScript1a.MinHeight = 4;
        bouncingDevilScript1a.MaxHeight = 7;

        var bouncingDevil1b = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
        bouncingDevil1b.name = "BouncingDevil";
        bouncingDevil1b.transform.parent = cage.transform;
        bouncingDevil1b.transform.position = new Vector3(0.0f, 7, 5.0f);
        BouncingDevil bouncingDevilScript1b = bouncingDevil1b.GetComponent<BouncingDevil>();
        bouncingDevilScript1b.Speed = -5;
        bouncingDevilScript1b.MinHeight = 4;
        bouncingDevilScript1b.MaxHeight = 7;

        // Every breakable in this level sits on the plane z 2. Their heights are 5, 7 or 9 and
        // their x values run from -4 to 4, so together they form a single flat wall between the
        // devils at z 5 and the penguin at z 1.5.
        var breakable1 = (GameObject)Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
        breakable1.name = "Breakable_BL";
        breakable1.transform.parent = cage.transform;
        breakable1.transform.position = new Vector3(0.0f, 9, 2.0f);
        // As in level 33, the lookup needs a Breakable script on the prefab. The effect assigned
        // next matches the bl variant.
        var breakable1Script = breakable1.GetComponent<Breakable>();
        breakable1Script.BlockExplosion = m_Breakable_vfx_bl;

        var breakable2 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable2.name = "Breakable_BR";
        breakable2.transform.parent = cage.transform;
        breakable2.transform.position = new Vector3(3, 5, 2.0f);
        var breakable2Script = breakable2.GetComponent<Breakable>();
        breakable2Script.BlockExplosion = m_Breakable_vfx_br;

        var breakable3 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable3.name = "Breakable_BR";
        breakable3.transform.parent = cage.transform;
        breakable3.transform.position = new Vector3(-2.5f, 7.0f, 2.0f);
        var breakable3Script = breakable3.GetComponent<Breakable>();
        breakable3Script.BlockExplosion = m_Breakable_vfx_br;

        var breakable4 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable4.name = "Breakable_BR";
        breakable4.transform.parent = cage.transform;
        breakable4.transform.position = new Vector3(-3.0f, 5, 2.0f);
        var breakable4Script = breakable4.GetComponent<Breakable>();
        breakable4Script.BlockExplosion = m_Breakable_vfx_br;

        var breakable5 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable5.name = "Breakable_BR";
        breakable5.transform.parent = cage.transform;
        breakable5.transform.position = new Vector3(2, 5, 2.0f);
        var breakable5Script = breakable5.GetComponent<Breakable>();
        breakable5Script.BlockExplosion = m_Breakable_vfx_br;

        var breakable6 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable6.name = "Breakable_BR";
        breakable6.transform.parent = cage.transform;
        breakable6.transform.position = new Vector3(-1, 5, 2.0f);
        var breakable6Script = breakable6.GetComponent<Breakable>();
        breakable6Script.BlockExplosion = m_Breakable_vfx_br;

        var breakable7 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable7.name = "Breakable_BR";
        breakable7.transform.parent = cage.transform;
        breakable7.transform.position = new Vector3(-2, 5, 2.0f);
        var breakable7Script = breakable7.GetComponent<Breakable>();
        breakable7Script.BlockExplosion = m_Breakable_vfx_br;

        var breakable8 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable8.name = "Breakable_BR";
        breakable8.transform.parent = cage.transform;
        breakable8.transform.position = new Vector3(-0.5f, 7, 2.0f);
        var breakable8Script = breakable8.GetComponent<Breakable>();
        breakable8Script.BlockExplosion = m_Breakable_vfx_br;

        var breakable9 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable9.name = "Breakable_BR";
        breakable9.transform.parent = cage.transform;
        breakable9.transform.position = new Vector3(0, 5, 2.0f);
        var breakable9Script = breakable9.GetComponent<Breakable>();
        breakable9Script.BlockExplosion = m_Breakable_vfx_br;

        var breakable10 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable10.name = "Breakable_BR";
        breakable10.transform.parent = cage.transform;
        breakable10.transform.position = new Vector3(2.5f, 7, 2);
        var breakable10Script = breakable10.GetComponent<Breakable>();
        breakable10Script.BlockExplosion = m_Breakable_vfx_br;

        // Five of the six tl pieces are created here in a row. Four of them form mirrored pairs
        // around x 0: (-3, 9) with (3, 9), and (-3.5, 7) with (3.5, 7).
        var breakable11 = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
        breakable11.name = "Breakable_TL";
        breakable11.transform.parent = cage.transform;
        breakable11.transform.position = new Vector3(-4, 5, 2.0f);
        var breakable11Script = breakable11.GetComponent<Breakable>();
        breakable11Script.BlockExplosion = m_Breakable_vfx_tl;

        var breakable12 = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
        breakable12.name = "Breakable_TL";
        breakable12.transform.parent = cage.transform;
        breakable12.transform.position = new Vector3(-3, 9, 2.0f);
        var breakable12Script = breakable12.GetComponent<Breakable>();
        breakable12Script.BlockExplosion = m_Breakable_vfx_tl;

        var breakable13 = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
        breakable13.name = "Breakable_TL";
        breakable13.transform.parent = cage.transform;
        breakable13.transform.position = new Vector3(3, 9, 2.0f);
        var breakable13Script = breakable13.GetComponent<Breakable>();
        breakable13Script.BlockExplosion = m_Breakable_vfx_tl;

        var breakable14 = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
        breakable14.name = "Breakable_TL";
        breakable14.transform.parent = cage.transform;
        breakable14.transform.position = new Vector3(-3.5f, 7, 2.0f);
        var breakable14Script = breakable14.GetComponent<Breakable>();
        breakable14Script.BlockExplosion = m_Breakable_vfx_tl;

        var breakable15 = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
        breakable15.name = "Breakable_TL";
        breakable15.transform.parent = cage.transform;
        breakable15.transform.position = new Vector3(3.5f, 7, 2.0f);
        var breakable15Script = breakable15.GetComponent<Breakable>();
        breakable15Script.BlockExplosion = m_Breakable_vfx_tl;

        // The penguin uses the same written position as in level 33. Because this cage is not
        // shifted, its world z stays at 1.5 instead of -0.5.
        var penguin = (GameObject)Instantiate(m_PenguinE, Vector3.zero, Quaternion.identity);
        penguin.name = "CagedObject";
        penguin.transform.parent = cage.transform;
        penguin.transform.position = new Vector3(0.0f, 0.5f, 1.5f);

        // The third devil completes a row at x -3, 0 and 3, all at y 7 and z 5.
        var bouncingDevil2a = (GameObject)Instantiate(m_BouncingDevil, Vector3.zero, Quaternion.identity);
        bouncingDevil2a.name = "BouncingDevil";
        bouncingDevil2a.transform.parent = cage.transform;
        bouncingDevil2a.transform.position = new Vector3(-3.0f, 7, 5.0f);
        BouncingDevil bouncingDevilScript2a = bouncingDevil2a.GetComponent<BouncingDevil>();
        bouncingDevilScript2a.Speed = -5;
        bouncingDevilScript2a.MinHeight = 4;
        bouncingDevilScript2a.MaxHeight = 7;

        // Together with breakable5 at x 2, this fills the y 5 row. That row has a br piece at each
        // whole x from -3 to 3, with tl pieces at -4 and 4 on its ends.
        var breakable18 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable18.name = "Breakable_BR";
        breakable18.transform.parent = cage.transform;
        breakable18.transform.position = new Vector3(1, 5, 2.0f);
        var breakable18Script = breakable18.GetComponent<Breakable>();
        breakable18Script.BlockExplosion = m_Breakable_vfx_br;

        var breakable19 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
        breakable19.name = "Breakable_BR";
        breakable19.transform.parent = cage.transform;
        breakable19.transform.position = new Vector3(0.5f, 7, 2.0f);
        var breakable19Script = breakable19.GetComponent<Breakable>();
        breakable19Script.BlockExplosion = m_Breakable_vfx_br;

        // The sixth tl piece sits at x 4. It mirrors breakable11 at x -4.
        var breakable20 = (GameObject)Instantiate(m_Breakable_tl, Vector3.zero, Quaternion.identity);
        breakable20.name = "Breakable_TL";
        breakable20.transform.parent = cage.transform;
        breakable20.transform.position = new Vector3(4, 5, 2.0f);
        var breakable20Script = breakable20.GetComponent<Breakable>();
        breakable20Script.BlockExplosion = m_Breakable_vfx_tl;

        // The cage is attached to the root without being given a position. It keeps the origin,
        // and with it all child offsets stay equal to the world positions set above.
        cage.name = "Cage";
        cage.transform.parent = target.transform;

        // The reflectors belong to the root, not the cage, so moving the cage would not move them.
        // They are placed as two mirrored pairs: reflector1 with reflector4, and reflector2 with
        // reflector3.
        var reflector1 = (GameObject)Instantiate(m_Reflector, Vector3.zero, Quaternion.identity);
        reflector1.name = "Reflector";
        reflector1.transform.parent = target.transform;
        reflector1.transform.position = new Vector3(12, 15, -6);
        // The Quaternion constructor stores the four components exactly as given and does not
        // normalize them. Their squares sum to about 0.998 here (0.0196 + 0.7225 + 0.0961 + 0.16),
        // so any edit should keep that sum close to 1.
        reflector1.transform.rotation = new Quaternion(0.14f, -0.85f, -0.31f, -0.4f);

        var reflector2 = (GameObject)Instantiate(m_Reflector, Vector3.zero, Quaternion.identity);
        reflector2.name = "Reflector";
        reflector2.transform.parent = target.transform;
        reflector2.transform.position = new Vector3(-3, 15, -7);
        // Reflecting (x, y, z, w) across the x 0 plane gives (x, -y, -z, w), which is the same
        // rotation as (-x, y, z, -w). Applied to this value, that gives reflector3's (0.02, -0.91,
        // -0.42, -0.04), which matches the mirrored position at x 3.
        reflector2.transform.rotation = new Quaternion(-0.02f, -0.91f, -0.42f, 0.04f);

        var reflector3 = (GameObject)Instantiate(m_Reflector, Vector3.zero, Quaternion.identity);
        reflector3.name = "Reflector";
        reflector3.transform.parent = target.transform;
        reflector3.transform.position = new Vector3(3.0f, 15, -7);
        reflector3.transform.rotation = new Quaternion(0.02f, -0.91f, -0.42f, -0.04f);

        var reflector4 = (GameObject)Instantiate(m_Reflector, Vector3.zero, Quaternion.identity);
        reflector4.name = "Reflector";
        reflector4.transform.parent = target.transform;
        reflector4.transform.position = new Vector3(-12, 15, -6);
        // This is the mirror of reflector1 under the same rule: (0.14, -0.85, -0.31, -0.4) maps to
        // (-0.14, -0.85, -0.31, 0.4), which pairs with the move from x 12 to x -12. If one
        // rotation in a pair changes, its partner needs the matching change to keep the layout
        // symmetric.
        reflector4.transform.rotation = new Quaternion(-0.14f, -0.85f, -0.31f, 0.4f);

        // The root is already at the origin, so this keeps the cage, its children and the
        // reflectors exactly at the world positions assigned above.
        target.transform.position = Vector3.zero;
        target.transform.rotation = Quaternion.identity;
        return target;
    }
}
