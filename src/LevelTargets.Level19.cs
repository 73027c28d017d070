/*
 * Builds a target hierarchy at runtime and returns it. The root is an empty object tagged Target
 * with two groups under it: four candy sticks and four chains that receive a BlockerController,
 * and a cage prefab holding 51 breakable blocks and one caged object. Each child is parented and
 * positioned while its parent still sits at the world origin with no rotation, so every position
 * written is in effect a local offset. Each group parent is moved only after its children are
 * placed, which carries the children along rigidly. Every breakable instance is given the
 * explosion effect that matches its prefab variant.
 */
using UnityEngine;

public partial class LevelTargets : MonoBehaviour
{
/// <summary>
/// Creates every object in one pass and returns the root, with no checks. Assigned positions are
/// world positions at the moment they are set, so the order of the steps below decides where
/// everything ends up. Moving a group's placement line above its children would turn their
/// coordinates into true world positions and shift the whole layout.
/// </summary>
private GameObject InstantiateTarget_19()
{
   // new GameObject() starts at the world origin with identity rotation. That is why the later
   // parenting of both groups under this root leaves their world positions unchanged.
   GameObject Target = new GameObject();
   Target.name ="Target";
   // Assigning a tag that is not defined in the project's tag list throws a UnityException, so the
   // "Target" tag must exist before this runs.
   Target.tag = "Target";

   //Childs
   GameObject ChainsCandys = new GameObject();
   //CandySticks
   GameObject CandyStick_1_1 = (GameObject)Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity);
   // All four sticks share the name "CandyStick", and later blocks share names too, so a lookup by
   // name cannot tell instances apart.
   CandyStick_1_1.name = "CandyStick";
   // The group object was just created at the origin with identity rotation, so the world position
   // set on the next line equals the stick's local offset inside the group.
   CandyStick_1_1.transform.parent = ChainsCandys.transform;  
   // Stored as local (6, 75, 0). After the group is moved to (-5, 0, 15), this stick ends at world
   // (1, 75, 15), and its mirror at x = -6 ends at (-11, 75, 15).
   CandyStick_1_1.transform.position=new Vector3(6, 75, 0);
   
   GameObject CandyStick_2_1 = (GameObject)Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity);
   CandyStick_2_1.name = "CandyStick";
   CandyStick_2_1.transform.parent = ChainsCandys.transform;  
   CandyStick_2_1.transform.position=new Vector3(-6, 75, 0);
   
   GameObject CandyStick_3_1 = (GameObject)Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity);
   CandyStick_3_1.name = "CandyStick";
   CandyStick_3_1.transform.parent = ChainsCandys.transform;  
   // This is the highest stick. Its local (0, 189, 0) becomes world (-5, 189, 15) once the group
   // moves.
   CandyStick_3_1.transform.position=new Vector3(0, 189, 0);

   GameObject CandyStick_4_1 = (GameObject)Instantiate(m_CandyStick, Vector3.zero, Quaternion.identity);
   CandyStick_4_1.name = "CandyStick";
   CandyStick_4_1.transform.parent = ChainsCandys.transform;  
   // This is the lowest stick, at local (0, 5, 0), which becomes world (-5, 5, 15).
   CandyStick_4_1.transform.position=new Vector3(0, 5, 0);
      
   //Chains
   GameObject Chain_1 = (GameObject)Instantiate(m_Chain, Vector3.zero, Quaternion.identity);
   Chain_1.name = "Chain";
   Chain_1.transform.parent = ChainsCandys.transform;  
   // The chains sit at local x = -9, -3, 3 and 9 on the group's baseline (y = 0, z = 0), placed
   // symmetrically about x = 0. After the group moves they end at world x = -14, -8, -2 and 4, all
   // at z = 15.
   Chain_1.transform.position=new Vector3(-9, 0, 0);
   // A quaternion of the form (0, y, 0, w) is a turn about the Y axis by 2·atan2(y, w). Here that
   // is 2·atan(0.09) ≈ 10.3°, negative for this chain on the left side.
   Chain_1.transform.rotation = new Quaternion(0, -0.090f, 0, 1);
      
   GameObject Chain_2 = (GameObject)Instantiate(m_Chain, Vector3.zero, Quaternion.identity);
   Chain_2.name = "Chain";
   Chain_2.transform.parent = ChainsCandys.transform;  
   Chain_2.transform.position=new Vector3(-3, 0, 0);
   // The turn is 2·atan(0.04) ≈ 4.6°, negative, so the inner chains lean less than the outer ones.
   Chain_2.transform.rotation = new Quaternion(0, -0.040f, 0, 1);

   GameObject Chain_3 = (GameObject)Instantiate(m_Chain, Vector3.zero, Quaternion.identity);
   Chain_3.name = "Chain";
   Chain_3.transform.parent = ChainsCandys.transform;  
   Chain_3.transform.position=new Vector3(9, 0, 0);
   // This mirrors Chain_1: position x = +9 and a +10.3° turn. If one side of a mirrored pair is
   // edited, the other must be edited the same way to keep the fan symmetric.
   Chain_3.transform.rotation = new Quaternion(0, 0.090f, 0, 1);
      
   GameObject Chain_4 = (GameObject)Instantiate(m_Chain, Vector3.zero, Quaternion.identity);
   Chain_4.name = "Chain";
   Chain_4.transform.parent = ChainsCandys.transform;  
   Chain_4.transform.position=new Vector3(3, 0, 0);
   // This mirrors Chain_2: position x = +3 and a +4.6° turn.
   Chain_4.transform.rotation = new Quaternion(0, 0.040f, 0, 1);

   //Assemble
   ChainsCandys.name="Blockers";
   // The root is still at the origin with no rotation, so parenting here does not move the group.
   // Its world position set next is also its local offset under the root.
   ChainsCandys.transform.parent = Target.transform;

   // The group's local offsets are kept, so every stick and chain shifts by (-5, 0, 15). For
   // example, Chain_1 moves from (-9, 0, 0) to (-14, 0, 15).
   ChainsCandys.transform.position = new Vector3(-5,0,15);
   BlockerController ChainController = null;
   // The controller is added after the group has reached its start position, so anything it reads
   // from the transform when added already sees (-5, 0, 15).
   ChainController = ChainsCandys.AddComponent<BlockerController>() as BlockerController;
   // Min and Max share y = 0 and z = 15 with the group's start position. Their x values (-12 and
   // -2) bracket the start x of -5, so they differ from the start position only in x.
   ChainController.Min = new Vector3(-12,0,15);
   ChainController.Max = new Vector3(-2,0,15);
   // The value is passed straight to the controller. Nothing in this method scales or checks it.
   ChainController.Speed = 5;
                           
   //Childs
   GameObject Cage = (GameObject)Instantiate(m_Cage_1_0, Vector3.zero, Quaternion.identity);
   
   //Breakables_BL
   GameObject Breakable_BL_1 = (GameObject)Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
   // Cage children are named only by their variant, so the many blocks of one variant share one
   // name.
   Breakable_BL_1.name = "Breakable_BL";
   // The cage was instantiated at Vector3.zero with Quaternion.identity. Until it is moved at the
   // end, the world positions written to its children are their local offsets inside the cage.
   Breakable_BL_1.transform.parent = Cage.transform;  
   // Block coordinates use a grid: x and z take the values -1.5, -0.5, 0.5 and 1.5 and -0.5, 0.5,
   // 1.5 and 2.5 (one unit apart), and y takes 5, 7, 9 and 11 (two units apart). New blocks should
   // follow the same grid.
   Breakable_BL_1.transform.position=new Vector3(-1.50f, 5.00f, 1.50f);
   // GetComponent returns null when the prefab carries no Breakable component. The assignment on
   // the next line would then throw, so each breakable prefab must carry that component.
   Breakable Breakable_BL_1_Script = Breakable_BL_1.GetComponent<Breakable>();
   // The effect follows the prefab variant: the bl prefab gets the bl effect, the br prefab the br
   // effect, and the tr prefab the tr effect. Copying a block without changing both parts breaks
   // that pairing.
   Breakable_BL_1_Script.BlockExplosion = m_Breakable_vfx_bl;
   
   GameObject Breakable_BL_2 = (GameObject)Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
   Breakable_BL_2.name = "Breakable_BL";
   Breakable_BL_2.transform.parent = Cage.transform;  
   Breakable_BL_2.transform.position=new Vector3(-1.50f, 7.00f, 1.50f);
   Breakable Breakable_BL_2_Script = Breakable_BL_2.GetComponent<Breakable>();
   Breakable_BL_2_Script.BlockExplosion = m_Breakable_vfx_bl;

   //Breakables_BR
   GameObject Breakable_BR_1 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_1.name = "Breakable_BR";
   Breakable_BR_1.transform.parent = Cage.transform;  
   Breakable_BR_1.transform.position=new Vector3(1.50f, 5.00f, 0.50f);
   Breakable Breakable_BR_1_Script = Breakable_BR_1.GetComponent<Breakable>();
   Breakable_BR_1_Script.BlockExplosion = m_Breakable_vfx_br;
      
   GameObject Breakable_BR_2 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_2.name = "Breakable_BR";
   Breakable_BR_2.transform.parent = Cage.transform;  
   // This block sits one layer up, at y = 9. The y value alone picks the layer, whatever order the
   // blocks are created in.
   Breakable_BR_2.transform.position=new Vector3(-0.50f, 9.00f, -0.50f);
   Breakable Breakable_BR_2_Script = Breakable_BR_2.GetComponent<Breakable>();
   Breakable_BR_2_Script.BlockExplosion = m_Breakable_vfx_br;
      
   GameObject Breakable_BR_3 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_3.name = "Breakable_BR";
   Breakable_BR_3.transform.parent = Cage.transform;  
   Breakable_BR_3.transform.position=new Vector3(0.50f, 9.00f, 1.50f);
   Breakable Breakable_BR_3_Script = Breakable_BR_3.GetComponent<Breakable>();
   Breakable_BR_3_Script.BlockExplosion = m_Breakable_vfx_br;

   GameObject Breakable_BR_4 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_4.name = "Breakable_BR";
   Breakable_BR_4.transform.parent = Cage.transform;  
   Breakable_BR_4.transform.position=new Vector3(0.50f, 7.00f, 1.50f);
   Breakable Breakable_BR_4_Script = Breakable_BR_4.GetComponent<Breakable>();
   Breakable_BR_4_Script.BlockExplosion = m_Breakable_vfx_br;
   
   GameObject Breakable_BR_5 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_5.name = "Breakable_BR";
   Breakable_BR_5.transform.parent = Cage.transform;  
   Breakable_BR_5.transform.position=new Vector3(1.50f, 11.00f, -0.50f);
   Breakable Breakable_BR_5_Script = Breakable_BR_5.GetComponent<Breakable>();
   Breakable_BR_5_Script.BlockExplosion = m_Breakable_vfx_br;
   
   GameObject Breakable_BR_6 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_6.name = "Breakable_BR";
   Breakable_BR_6.transform.parent = Cage.transform;  
   Breakable_BR_6.transform.position=new Vector3(1.50f, 7.00f, 1.50f);
   Breakable Breakable_BR_6_Script = Breakable_BR_6.GetComponent<Breakable>();
   Breakable_BR_6_Script.BlockExplosion = m_Breakable_vfx_br;
   
   GameObject Breakable_BR_7 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_7.name = "Breakable_BR";
   Breakable_BR_7.transform.parent = Cage.transform;  
   Breakable_BR_7.transform.position=new Vector3(-0.50f, 9.00f, 0.50f);
   Breakable Breakable_BR_7_Script = Breakable_BR_7.GetComponent<Breakable>();
   Breakable_BR_7_Script.BlockExplosion = m_Breakable_vfx_br;
   
   GameObject Breakable_BR_8 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_8.name = "Breakable_BR";
   Breakable_BR_8.transform.parent = Cage.transform;  
   Breakable_BR_8.transform.position=new Vector3(1.50f, 9.00f, 2.50f);
   Breakable Breakable_BR_8_Script = Breakable_BR_8.GetComponent<Breakable>();
   Breakable_BR_8_Script.BlockExplosion = m_Breakable_vfx_br;
      
   GameObject Breakable_BR_9 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_9.name = "Breakable_BR";
   Breakable_BR_9.transform.parent = Cage.transform;  
   Breakable_BR_9.transform.position=new Vector3(-0.50f, 7.00f, 0.50f);
   Breakable Breakable_BR_9_Script = Breakable_BR_9.GetComponent<Breakable>();
   Breakable_BR_9_Script.BlockExplosion = m_Breakable_vfx_br;

   GameObject Breakable_BR_10 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_10.name = "Breakable_BR";
   Breakable_BR_10.transform.parent = Cage.transform;  
   Breakable_BR_10.transform.position=new Vector3(1.50f, 9.00f, 1.50f);
   Breakable Breakable_BR_10_Script = Breakable_BR_10.GetComponent<Breakable>();
   Breakable_BR_10_Script.BlockExplosion = m_Breakable_vfx_br;

   // The number in a variable name has no effect on the scene. This block is created between BR_10
   // and BR_11, and only creation order shows up, as its sibling position under the cage.
   GameObject Breakable_BR_23 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_23.name = "Breakable_BR";
   Breakable_BR_23.transform.parent = Cage.transform;  
   Breakable_BR_23.transform.position=new Vector3(1.50f, 9.00f, -0.50f);
   Breakable Breakable_BR_23_Script = Breakable_BR_23.GetComponent<Breakable>();
   Breakable_BR_23_Script.BlockExplosion = m_Breakable_vfx_br;
   
   GameObject Breakable_BR_11 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_11.name = "Breakable_BR";
   Breakable_BR_11.transform.parent = Cage.transform;  
   // y = 5 is the lowest block layer, four units above the caged object's y of 0.5.
   Breakable_BR_11.transform.position=new Vector3(1.50f, 5.00f, -0.50f);
   Breakable Breakable_BR_11_Script = Breakable_BR_11.GetComponent<Breakable>();
   Breakable_BR_11_Script.BlockExplosion = m_Breakable_vfx_br;
   
   GameObject Breakable_BR_12 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_12.name = "Breakable_BR";
   Breakable_BR_12.transform.parent = Cage.transform;  
   Breakable_BR_12.transform.position=new Vector3(1.50f, 9.00f, 0.50f);
   Breakable Breakable_BR_12_Script = Breakable_BR_12.GetComponent<Breakable>();
   Breakable_BR_12_Script.BlockExplosion = m_Breakable_vfx_br;
   
   GameObject Breakable_BR_13 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_13.name = "Breakable_BR";
   Breakable_BR_13.transform.parent = Cage.transform;  
   // y = 11 is the top layer. This block is at the cage's low x and z edge (-1.5, -0.5).
   Breakable_BR_13.transform.position=new Vector3(-1.50f, 11.00f, -0.50f);
   Breakable Breakable_BR_13_Script = Breakable_BR_13.GetComponent<Breakable>();
   Breakable_BR_13_Script.BlockExplosion = m_Breakable_vfx_br;
   
   GameObject Breakable_BR_14 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_14.name = "Breakable_BR";
   Breakable_BR_14.transform.parent = Cage.transform;  
   Breakable_BR_14.transform.position=new Vector3(0.50f, 11.00f, -0.50f);
   Breakable Breakable_BR_14_Script = Breakable_BR_14.GetComponent<Breakable>();
   Breakable_BR_14_Script.BlockExplosion = m_Breakable_vfx_br;

   GameObject Breakable_BR_15 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_15.name = "Breakable_BR";
   Breakable_BR_15.transform.parent = Cage.transform;  
   Breakable_BR_15.transform.position=new Vector3(0.50f, 5.00f, 1.50f);
   Breakable Breakable_BR_15_Script = Breakable_BR_15.GetComponent<Breakable>();
   Breakable_BR_15_Script.BlockExplosion = m_Breakable_vfx_br;
   
   GameObject Breakable_BR_16 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_16.name = "Breakable_BR";
   Breakable_BR_16.transform.parent = Cage.transform;  
   Breakable_BR_16.transform.position=new Vector3(-1.50f, 7.00f, -0.50f);
   Breakable Breakable_BR_16_Script = Breakable_BR_16.GetComponent<Breakable>();
   Breakable_BR_16_Script.BlockExplosion = m_Breakable_vfx_br;

   GameObject Breakable_BR_17 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_17.name = "Breakable_BR";
   Breakable_BR_17.transform.parent = Cage.transform;  
   Breakable_BR_17.transform.position=new Vector3(1.50f, 7.00f, 2.50f);
   Breakable Breakable_BR_17_Script = Breakable_BR_17.GetComponent<Breakable>();
   Breakable_BR_17_Script.BlockExplosion = m_Breakable_vfx_br;
   
   GameObject Breakable_BR_18 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_18.name = "Breakable_BR";
   Breakable_BR_18.transform.parent = Cage.transform;  
   Breakable_BR_18.transform.position=new Vector3(-0.50f, 5.00f, 1.50f);
   Breakable Breakable_BR_18_Script = Breakable_BR_18.GetComponent<Breakable>();
   Breakable_BR_18_Script.BlockExplosion = m_Breakable_vfx_br;
   
   GameObject Breakable_BR_19 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_19.name = "Breakable_BR";
   Breakable_BR_19.transform.parent = Cage.transform;  
   Breakable_BR_19.transform.position=new Vector3(1.50f, 11.00f, 2.50f);
   Breakable Breakable_BR_19_Script = Breakable_BR_19.GetComponent<Breakable>();
   Breakable_BR_19_Script.BlockExplosion = m_Breakable_vfx_br;
   
   GameObject Breakable_BR_20 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_20.name = "Breakable_BR";
   Breakable_BR_20.transform.parent = Cage.transform;  
   Breakable_BR_20.transform.position=new Vector3(0.50f, 5.00f, 0.50f);
   Breakable Breakable_BR_20_Script = Breakable_BR_20.GetComponent<Breakable>();
   Breakable_BR_20_Script.BlockExplosion = m_Breakable_vfx_br;
   
   GameObject Breakable_BR_21 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_21.name = "Breakable_BR";
   Breakable_BR_21.transform.parent = Cage.transform;  
   Breakable_BR_21.transform.position=new Vector3(0.50f, 7.00f, -0.50f);
   Breakable Breakable_BR_21_Script = Breakable_BR_21.GetComponent<Breakable>();
   Breakable_BR_21_Script.BlockExplosion = m_Breakable_vfx_br;
   
   GameObject Breakable_BR_22 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_22.name = "Breakable_BR";
   Breakable_BR_22.transform.parent = Cage.transform;  
   Breakable_BR_22.transform.position=new Vector3(0.50f, 9.00f, -0.50f);
   Breakable Breakable_BR_22_Script = Breakable_BR_22.GetComponent<Breakable>();
   Breakable_BR_22_Script.BlockExplosion = m_Breakable_vfx_br;

   //Breakables_TR
   GameObject Breakable_TR_1 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
   Breakable_TR_1.name = "Breakable_TR";
   Breakable_TR_1.transform.parent = Cage.transform;  
   // The tr variant uses the same grid as the others. This one is at the back edge, z = 2.5, on
   // the lowest layer.
   Breakable_TR_1.transform.position=new Vector3(0.50f, 5.00f, 2.50f);
   Breakable Breakable_TR_1_Script = Breakable_TR_1.GetComponent<Breakable>();
   Breakable_TR_1_Script.BlockExplosion = m_Breakable_vfx_tr;
   
   GameObject Breakable_TR_2 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
   Breakable_TR_2.name = "Breakable_TR";
   Breakable_TR_2.transform.parent = Cage.transform;  
   Breakable_TR_2.transform.position=new Vector3(-1.50f, 9.00f, 0.50f);
   Breakable Breakable_TR_2_Script = Breakable_TR_2.GetComponent<Breakable>();
   Breakable_TR_2_Script.BlockExplosion = m_Breakable_vfx_tr;

   GameObject Breakable_TR_3 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
   Breakable_TR_3.name = "Breakable_TR";
   Breakable_TR_3.transform.parent = Cage.transform;  
   Breakable_TR_3.transform.position=new Vector3(-1.50f, 7.00f, 0.50f);
   Breakable Breakable_TR_3_Script = Breakable_TR_3.GetComponent<Breakable>();
   Breakable_TR_3_Script.BlockExplosion = m_Breakable_vfx_tr;
   
   GameObject Breakable_TR_4 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
   Breakable_TR_4.name = "Breakable_TR";
   Breakable_TR_4.transform.parent = Cage.transform;  
   Breakable_TR_4.transform.position=new Vector3(-1.50f, 5.00f, 2.50f);
   Breakable Breakable_TR_4_Script = Breakable_TR_4.GetComponent<Breakable>();
   Breakable_TR_4_Script.BlockExplosion = m_Breakable_vfx_tr;
   
   GameObject Breakable_TR_5 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
   Breakable_TR_5.name = "Breakable_TR";
   Breakable_TR_5.transform.parent = Cage.transform;  
   Breakable_TR_5.transform.position=new Vector3(0.50f, 7.00f, 2.50f);
   Breakable Breakable_TR_5_Script = Breakable_TR_5.GetComponent<Breakable>();
   Breakable_TR_5_Script.BlockExplosion = m_Breakable_vfx_tr;

   //CagedObject
   GameObject CagedObject = (GameObject)Instantiate(m_PenguinD, Vector3.zero, Quaternion.identity);
   // Unlike the blocks, this object gets no Breakable lookup and no explosion effect. It is only
   // parented and placed.
   CagedObject.name = "CagedObject";
   CagedObject.transform.parent = Cage.transform;
   // This lies below the lowest block layer. With the cage's final move and turn of about 19.7°,
   // local (0, 0.5, 1.5) ends near world (-14.5, 0.5, -1.6): z = 1.5 rotates to about (0.51, 0,
   // 1.41) and is then offset by (-15, 0, -3).
   CagedObject.transform.position=new Vector3(0, 0.50f, 1.50f);

   //Breakables_BL
   GameObject Breakable_BL_3 = (GameObject)Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
   // Setting a parent appends the child after its existing siblings, so this second bl group
   // follows the caged object in the cage's child order instead of joining the first bl group.
   Breakable_BL_3.name = "Breakable_BL";
   Breakable_BL_3.transform.parent = Cage.transform;  
   Breakable_BL_3.transform.position=new Vector3(-0.50f, 9.00f, 1.50f);
   Breakable Breakable_BL_3_Script = Breakable_BL_3.GetComponent<Breakable>();
   Breakable_BL_3_Script.BlockExplosion = m_Breakable_vfx_bl;

   GameObject Breakable_BL_4 = (GameObject)Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
   Breakable_BL_4.name = "Breakable_BL";
   Breakable_BL_4.transform.parent = Cage.transform;  
   Breakable_BL_4.transform.position=new Vector3(-0.50f, 5.00f, 2.50f);
   Breakable Breakable_BL_4_Script = Breakable_BL_4.GetComponent<Breakable>();
   Breakable_BL_4_Script.BlockExplosion = m_Breakable_vfx_bl;

   GameObject Breakable_BL_5 = (GameObject)Instantiate(m_Breakable_bl, Vector3.zero, Quaternion.identity);
   Breakable_BL_5.name = "Breakable_BL";
   Breakable_BL_5.transform.parent = Cage.transform;  
   Breakable_BL_5.transform.position=new Vector3(-0.50f, 7.00f, 2.50f);
   Breakable Breakable_BL_5_Script = Breakable_BL_5.GetComponent<Breakable>();
   Breakable_BL_5_Script.BlockExplosion = m_Breakable_vfx_bl;

   //Breakables_BR
   GameObject Breakable_BR_24 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_24.name = "Breakable_BR";
   Breakable_BR_24.transform.parent = Cage.transform;  
   // Another br block on the second layer. Like every cage child, it is placed before the cage
   // moves, so the value is its local offset.
   Breakable_BR_24.transform.position=new Vector3(-0.50f, 7.00f, -0.50f);
   Breakable Breakable_BR_24_Script = Breakable_BR_24.GetComponent<Breakable>();
   Breakable_BR_24_Script.BlockExplosion = m_Breakable_vfx_br;

   GameObject Breakable_BR_25 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_25.name = "Breakable_BR";
   Breakable_BR_25.transform.parent = Cage.transform;  
   Breakable_BR_25.transform.position=new Vector3(-1.50f, 9.00f, -0.50f);
   Breakable Breakable_BR_25_Script = Breakable_BR_25.GetComponent<Breakable>();
   Breakable_BR_25_Script.BlockExplosion = m_Breakable_vfx_br;

   GameObject Breakable_BR_26 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_26.name = "Breakable_BR";
   Breakable_BR_26.transform.parent = Cage.transform;  
   // This block is on the top layer, at the high x edge.
   Breakable_BR_26.transform.position=new Vector3(1.50f, 11.00f, 1.50f);
   Breakable Breakable_BR_26_Script = Breakable_BR_26.GetComponent<Breakable>();
   Breakable_BR_26_Script.BlockExplosion = m_Breakable_vfx_br;

   GameObject Breakable_BR_27 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_27.name = "Breakable_BR";
   Breakable_BR_27.transform.parent = Cage.transform;  
   Breakable_BR_27.transform.position=new Vector3(1.50f, 7.00f, 0.50f);
   Breakable Breakable_BR_27_Script = Breakable_BR_27.GetComponent<Breakable>();
   Breakable_BR_27_Script.BlockExplosion = m_Breakable_vfx_br;

   GameObject Breakable_BR_28 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_28.name = "Breakable_BR";
   Breakable_BR_28.transform.parent = Cage.transform;  
   Breakable_BR_28.transform.position=new Vector3(1.50f, 5.00f, 2.50f);
   Breakable Breakable_BR_28_Script = Breakable_BR_28.GetComponent<Breakable>();
   Breakable_BR_28_Script.BlockExplosion = m_Breakable_vfx_br;

   GameObject Breakable_BR_29 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_29.name = "Breakable_BR";
   Breakable_BR_29.transform.parent = Cage.transform;  
   Breakable_BR_29.transform.position=new Vector3(-0.50f, 7.00f, 1.50f);
   Breakable Breakable_BR_29_Script = Breakable_BR_29.GetComponent<Breakable>();
   Breakable_BR_29_Script.BlockExplosion = m_Breakable_vfx_br;

   GameObject Breakable_BR_30 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_30.name = "Breakable_BR";
   Breakable_BR_30.transform.parent = Cage.transform;  
   Breakable_BR_30.transform.position=new Vector3(-0.50f, 11.00f, -0.50f);
   Breakable Breakable_BR_30_Script = Breakable_BR_30.GetComponent<Breakable>();
   Breakable_BR_30_Script.BlockExplosion = m_Breakable_vfx_br;

   GameObject Breakable_BR_31 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_31.name = "Breakable_BR";
   Breakable_BR_31.transform.parent = Cage.transform;  
   Breakable_BR_31.transform.position=new Vector3(0.50f, 7.00f, 0.50f);
   Breakable Breakable_BR_31_Script = Breakable_BR_31.GetComponent<Breakable>();
   Breakable_BR_31_Script.BlockExplosion = m_Breakable_vfx_br;

   GameObject Breakable_BR_32 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_32.name = "Breakable_BR";
   Breakable_BR_32.transform.parent = Cage.transform;  
   Breakable_BR_32.transform.position=new Vector3(1.50f, 11.00f, 0.50f);
   Breakable Breakable_BR_32_Script = Breakable_BR_32.GetComponent<Breakable>();
   Breakable_BR_32_Script.BlockExplosion = m_Breakable_vfx_br;

   GameObject Breakable_BR_33 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_33.name = "Breakable_BR";
   Breakable_BR_33.transform.parent = Cage.transform;  
   Breakable_BR_33.transform.position=new Vector3(-0.50f, 5.00f, 0.50f);
   Breakable Breakable_BR_33_Script = Breakable_BR_33.GetComponent<Breakable>();
   Breakable_BR_33_Script.BlockExplosion = m_Breakable_vfx_br;

   GameObject Breakable_BR_34 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_34.name = "Breakable_BR";
   Breakable_BR_34.transform.parent = Cage.transform;  
   Breakable_BR_34.transform.position=new Vector3(1.50f, 5.00f, 1.50f);
   Breakable Breakable_BR_34_Script = Breakable_BR_34.GetComponent<Breakable>();
   Breakable_BR_34_Script.BlockExplosion = m_Breakable_vfx_br;

   GameObject Breakable_BR_35 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_35.name = "Breakable_BR";
   Breakable_BR_35.transform.parent = Cage.transform;  
   Breakable_BR_35.transform.position=new Vector3(0.50f, 9.00f, 0.50f);
   Breakable Breakable_BR_35_Script = Breakable_BR_35.GetComponent<Breakable>();
   Breakable_BR_35_Script.BlockExplosion = m_Breakable_vfx_br;

   GameObject Breakable_BR_36 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_36.name = "Breakable_BR";
   Breakable_BR_36.transform.parent = Cage.transform;  
   // On the lowest layer, at the front edge (z = -0.5).
   Breakable_BR_36.transform.position=new Vector3(0.50f, 5.00f, -0.50f);
   Breakable Breakable_BR_36_Script = Breakable_BR_36.GetComponent<Breakable>();
   Breakable_BR_36_Script.BlockExplosion = m_Breakable_vfx_br;

   GameObject Breakable_BR_37 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_37.name = "Breakable_BR";
   Breakable_BR_37.transform.parent = Cage.transform;  
   Breakable_BR_37.transform.position=new Vector3(-0.50f, 5.00f, -0.50f);
   Breakable Breakable_BR_37_Script = Breakable_BR_37.GetComponent<Breakable>();
   Breakable_BR_37_Script.BlockExplosion = m_Breakable_vfx_br;

   GameObject Breakable_BR_38 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_38.name = "Breakable_BR";
   Breakable_BR_38.transform.parent = Cage.transform;  
   Breakable_BR_38.transform.position=new Vector3(1.50f, 7.00f, -0.50f);
   Breakable Breakable_BR_38_Script = Breakable_BR_38.GetComponent<Breakable>();
   Breakable_BR_38_Script.BlockExplosion = m_Breakable_vfx_br;

   GameObject Breakable_BR_39 = (GameObject)Instantiate(m_Breakable_br, Vector3.zero, Quaternion.identity);
   Breakable_BR_39.name = "Breakable_BR";
   Breakable_BR_39.transform.parent = Cage.transform;  
   Breakable_BR_39.transform.position=new Vector3(-1.50f, 5.00f, -0.50f);
   Breakable Breakable_BR_39_Script = Breakable_BR_39.GetComponent<Breakable>();
   Breakable_BR_39_Script.BlockExplosion = m_Breakable_vfx_br;

   //Breakables_TR
   GameObject Breakable_TR_6 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
   Breakable_TR_6.name = "Breakable_TR";
   Breakable_TR_6.transform.parent = Cage.transform;  
   // The second tr group again follows the br blocks in child order. Its positions use the same
   // grid as every other block.
   Breakable_TR_6.transform.position=new Vector3(-1.50f, 5.00f, 0.50f);
   Breakable Breakable_TR_6_Script = Breakable_TR_6.GetComponent<Breakable>();
   Breakable_TR_6_Script.BlockExplosion = m_Breakable_vfx_tr;

   GameObject Breakable_TR_7 = (GameObject)Instantiate(m_Breakable_tr, Vector3.zero, Quaternion.identity);
   Breakable_TR_7.name = "Breakable_TR";
   Breakable_TR_7.transform.parent = Cage.transform;  
   Breakable_TR_7.transform.position=new Vector3(0.50f, 9.00f, 2.50f);
   Breakable Breakable_TR_7_Script = Breakable_TR_7.GetComponent<Breakable>();
   // Last block created, on layer y = 9 at the back edge (z = 2.5).
   Breakable_TR_7_Script.BlockExplosion = m_Breakable_vfx_tr;
      
   //Cage
   Cage.name = "Cage";
   // The cage is parented while the root is still at the origin, so this does not move it. The
   // next two lines give its final pose under the root.
   Cage.transform.parent = Target.transform; 
   // Moving the cage now carries all of its children, which keep their local offsets. For example,
   // a block at local (-1.5, 5, -0.5), before rotation, shifts to about (-16.5, 5, -3.5).
   Cage.transform.position=new Vector3(-15, 0, -3);
   // By the (0, y, 0, w) rule this is a turn of 2·atan2(0.17, 0.98) ≈ 19.7° about Y. Each child's
   // offset rotates by it about the cage origin before the translation applies.
   Cage.transform.rotation = new Quaternion(0, 0.170f, 0, 0.98f);
   
   //Target
   Target.transform.position = Vector3.zero;
   // The root has stayed at the origin with identity rotation since it was created, so these two
   // lines leave everything where it is. Because they run last, changing them would move both
   // groups together as one rigid piece.
   Target.transform.rotation = Quaternion.identity;
   
   // The returned root owns every object created here. Destroying it removes the whole assembly.
   return Target;
}
}
