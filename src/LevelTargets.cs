/*
 * Builds the target object for a level and converts between level indices and level numbers. Valid
 * indices fall in three ranges: 0–20, 30–60 and 70–74. InstantiateTarget picks a numbered builder
 * by index and returns null for anything else. The static helpers check whether an index is in
 * range, move a gap index to a valid one, and shift indices around the 21–29 gap so that level
 * numbers run on without a jump.
 */
using UnityEngine;
using System.Xml.Serialization;

public partial class LevelTargets : MonoBehaviour
{
	/// <summary>
	/// Public GameObject fields on a MonoBehaviour are serialized, so these references are set in
	/// the Unity inspector.
	/// </summary>
	public GameObject m_Cage_1_0;
	public GameObject m_Cage_1_5;
	public GameObject m_Cage_2_0;
	public GameObject m_Cage_2_5;
	public GameObject m_Cage_3_0;
	public GameObject m_Canister_1_0;
	public GameObject m_Canister_1_5;
	public GameObject m_Canister_2_0;
	
	public GameObject m_Canister_2_5;
	public GameObject m_Canister_3_0;
	public GameObject m_BouncingAngel;
	public GameObject m_BouncingDevil;
	public GameObject m_RevolvingAngel;
	public GameObject m_RevolvingDevil;
	public GameObject m_Cannon;
	public GameObject m_Reflector;
	public GameObject m_Anchor;
	public GameObject m_CandyStick;
	public GameObject m_Chain;
	
	public GameObject m_Lifebuoy;
	public GameObject m_Breakable_bl;
	public GameObject m_Breakable_br;
	public GameObject m_Breakable_tl;
	public GameObject m_Breakable_tr;
	public GameObject m_Breakable_vfx_bl;
	public GameObject m_Breakable_vfx_br;
	public GameObject m_Breakable_vfx_tl;
	public GameObject m_Breakable_vfx_tr;
	public GameObject m_MrO;
	public GameObject m_Turtle;
	public GameObject m_PenguinA;
	public GameObject m_PenguinB;
	public GameObject m_PenguinC;
	public GameObject m_PenguinD;
	public GameObject m_PenguinE;
	public GameObject m_PenguinF;
	public GameObject m_PenguinG;
	public GameObject m_PenguinH;
	public GameObject m_PenguinI;
	public GameObject m_PenguinJ;
	
	public GameObject InstantiateTarget( int level ) 
	{
		// Each case in 0–20, 30–60 and 70–74 calls the builder with the matching two-digit suffix,
		// so adding a level needs both a builder and a case here.
		switch( level )
		{
			case 0: return InstantiateTarget_00();
			case 1: return InstantiateTarget_01();
			case 2: return InstantiateTarget_02();
			case 3: return InstantiateTarget_03();
			case 4: return InstantiateTarget_04();
			case 5: return InstantiateTarget_05();
			case 6: return InstantiateTarget_06();
			case 7: return InstantiateTarget_07();
			case 8: return InstantiateTarget_08();
			case 9: return InstantiateTarget_09();
			case 10: return InstantiateTarget_10();
			case 11: return InstantiateTarget_11();
			case 12: return InstantiateTarget_12();
			case 13: return InstantiateTarget_13();
			case 14: return InstantiateTarget_14();
			case 15: return InstantiateTarget_15();
			case 16: return InstantiateTarget_16();
			case 17: return InstantiateTarget_17();
			case 18: return InstantiateTarget_18();
			case 19: return InstantiateTarget_19();
			case 20: return InstantiateTarget_20();

			case 30: return InstantiateTarget_30();
			case 31: return InstantiateTarget_31();
			case 32: return InstantiateTarget_32();
			case 33: return InstantiateTarget_33();
			case 34: return InstantiateTarget_34();
			case 35: return InstantiateTarget_35();
			case 36: return InstantiateTarget_36();
			case 37: return InstantiateTarget_37();
			case 38: return InstantiateTarget_38();
			case 39: return InstantiateTarget_39();
			case 40: return InstantiateTarget_40();
			case 41: return InstantiateTarget_41();
			case 42: return InstantiateTarget_42();
			case 43: return InstantiateTarget_43();
			case 44: return InstantiateTarget_44();
			case 45: return InstantiateTarget_45();
			case 46: return InstantiateTarget_46();
			case 47: return InstantiateTarget_47();
			case 48: return InstantiateTarget_48();
			case 49: return InstantiateTarget_49();
			case 50: return InstantiateTarget_50();
			case 51: return InstantiateTarget_51();
			case 52: return InstantiateTarget_52();
			case 53: return InstantiateTarget_53();
			case 54: return InstantiateTarget_54();
			case 55: return InstantiateTarget_55();
			case 56: return InstantiateTarget_56();
			case 57: return InstantiateTarget_57();
			case 58: return InstantiateTarget_58();
			case 59: return InstantiateTarget_59();
			case 60: return InstantiateTarget_60();

			case 70: return InstantiateTarget_70();
			case 71: return InstantiateTarget_71();
			case 72: return InstantiateTarget_72();
			case 73: return InstantiateTarget_73();
			case 74: return InstantiateTarget_74();
			
			// Indices in the gaps 21–29 and 61–69, and indices above 74, reach this branch and
			// produce no target.
			default: return null;
		}
	}
	
	/// <summary>
	/// Accepts the same indices that InstantiateTarget has cases for, judged by the upper bounds of
	/// each gap and of the last range.
	/// </summary>
	public static bool IsValidTarget( int index )
	{
		if ( index > 20 && index < 30 )
			return false;

		if ( index > 60 && index < 70 )
			return false;
			
		if ( index > 74 )
			return false;
		
		return true;
	}
	
	public static bool IsValidFamilyTarget( int index )
	{
		if ( index > 20 && index < 30 )
			return false;

		// Unlike IsValidTarget, this also rejects 70–74, so only the first two ranges count.
		if ( index > 60 )
			return false;
			
		return true;
	}
	
	/// <summary>
	/// Moves an index out of a gap. For example, 25 becomes 30, 65 wraps to 0, and 80 becomes 70.
	/// Indices that are already valid come back unchanged.
	/// </summary>
	public static int GetNextValidTarget( int index )
	{
		if ( index > 20 && index < 30 )
			return 30;

		if ( index > 60 && index < 70 )
			return 0;
			
		if ( index > 74 )
			return 70;
		
		return index;
	}
	
	//	Level numbers don't account for jump between chapter sets.
	public static int IndexToLevelNo( int index )
	{
		// Closes the nine-index gap so that 30 becomes level 21 and 60 becomes level 51. The 70–74
		// range restarts its numbering at 0, so 72 becomes level 2.
		if ( index > 20 && index < 70 )
			index -= 9;
		else if ( index >= 70 )
			index -= 70;
		return index;
	}
	public static int LevelNoToIndex( int levelNo )
	{
		// Reverses the first shift only, so level 21 becomes index 30. Levels 0–20 map to
		// themselves, so this never returns an index in 70–74.
		if ( levelNo > 20 )
			levelNo += 9;
		return levelNo;
	}
}
