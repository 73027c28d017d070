/*
 * LevelTargets and PlayerStats are called directly with chosen numbers, with no input or frames. A
 * Game is built only to get a PlayerStats bound to a fresh prefs file.
 */
using UnityEngine;
using Xunit;

namespace Tests
{
	// The rules the jobs rest on: the level slot maps and the prefs encoding.
	public class RulesTests
	{
		[Fact]
		public void LevelSlotsSkipTheGapsAndWrap()
		{
			Assert.True(LevelTargets.IsValidTarget(20));
			Assert.False(LevelTargets.IsValidTarget(25));
			Assert.False(LevelTargets.IsValidTarget(65));
			Assert.True(LevelTargets.IsValidTarget(74));
			Assert.False(LevelTargets.IsValidTarget(75));
			Assert.True(LevelTargets.IsValidFamilyTarget(60));
			Assert.False(LevelTargets.IsValidFamilyTarget(70));
			// A valid slot maps to itself, as 44 does. 21 jumps over the gap to 30, while 61 and
			// 75 wrap, to 0 and 70 respectively.
			Assert.Equal(30, LevelTargets.GetNextValidTarget(21));
			Assert.Equal(0, LevelTargets.GetNextValidTarget(61));
			Assert.Equal(70, LevelTargets.GetNextValidTarget(75));
			Assert.Equal(44, LevelTargets.GetNextValidTarget(44));
			// IndexToLevelNo and LevelNoToIndex undo each other: 30 maps to 21 and back. Slot 72
			// is level 2, and slot 3 is level 3.
			Assert.Equal(21, LevelTargets.IndexToLevelNo(30));
			Assert.Equal(2, LevelTargets.IndexToLevelNo(72));
			Assert.Equal(30, LevelTargets.LevelNoToIndex(21));
			Assert.Equal(3, LevelTargets.LevelNoToIndex(3));
		}

		[Fact]
		public void LevelPrefsRoundTripAndFallBackOnAWrongLength()
		{
			Game game = new Game();
			PlayerStats s = game.Settings;
			int[] ints = new int[Constants.kMaxLevels];
			ints[3] = 7; ints[74] = -2;
			s.SetLevelPrefsByName("Ints", ints);
			int[] back = null;
			// The array starts null and comes back equal to the saved one, including the negative
			// entry, so the default 5 is never used.
			s.GetLevelPrefsByName("Ints", ref back, 5);
			Assert.Equal(ints, back);

			PlayerPrefs.SetString("Short", "1|2|3|");
			// Three stored entries do not match the level count, so every entry falls back to 99.
			s.GetLevelPrefsByName("Short", ref back, 99);
			Assert.All(back, v => Assert.Equal(99, v));

			bool[] flags = { true, false, true };
			s.SetLevelPrefsByName("Flags", flags);
			bool[] flagsBack = new bool[3];
			s.GetLevelPrefsByName("Flags", ref flagsBack, false);
			Assert.Equal(flags, flagsBack);

			PlayerPrefs.SetString("Flags", "1");
			// A single entry for a three-flag array falls back to true in every place.
			s.GetLevelPrefsByName("Flags", ref flagsBack, true);
			Assert.Equal(new[] { true, true, true }, flagsBack);
		}
	}
}
