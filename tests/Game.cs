// Test helper: a game started through the host's scene and player, on its own PlayerPrefs file.
using System.IO;
using System.Linq;
using Host;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// Holds one prefs file path and the Player built on it. Settings and States are read from
	/// Scene, not from this Player.
	/// </summary>
	class Game
	{
		public readonly string Prefs;
		public Player Player;

		public Game(string prefs = null)
		{
			// Path.GetTempFileName creates an empty file to reserve a unique name. When no path
			// was given, that file is deleted again, so nothing exists under the name when the
			// Player is built.
			Prefs = prefs ?? Path.GetTempFileName();
			if (prefs == null) File.Delete(Prefs);
			Player = new Player(Prefs);
		}

		/// <summary>A saved, bought game on the given level (a practice level at or below 60 means bought).</summary>
		public static Game Bought(int level, bool practice)
		{
			string prefs = Path.GetTempFileName();
			File.Delete(prefs);
			// PlayerPrefs.Path points at the new file before the Set calls. The path is then
			// handed to the constructor, which only deletes a file it picked itself.
			PlayerPrefs.Path = prefs;
			PlayerPrefs.SetInt("GameStart", 1);
			PlayerPrefs.SetInt("GameModePracticePlay", practice ? 1 : 0);
			PlayerPrefs.SetInt("PlayerLevelPracticeMode", level);
			PlayerPrefs.SetInt("PlayerLevelChallengeMode", level);
			PlayerPrefs.SetInt("MaxLevelPlayedPracticeMode", level);
			PlayerPrefs.SetInt("MaxLevelPlayedChallengeMode", level);
			// One entry per level slot, each followed by '|'. With level 7, slots 0 to 6 get 2,
			// slots 7 to 9 get 1 because 7 / 5 * 5 + 5 is 10, and the rest get 0.
			string status = string.Join("|", Enumerable.Range(0, Constants.kMaxLevels).Select(i => i < level ? "2" : i < level / 5 * 5 + 5 ? "1" : "0").ToArray()) + "|";
			PlayerPrefs.SetString("LevelPlayedStatusPracticeMode", status);
			PlayerPrefs.SetString("LevelPlayedStatusChallengeMode", status);
			PlayerPrefs.SetString("HowToScreensShown", "111");
			return new Game(prefs);
		}

		public PlayerStats Settings { get { return Scene.Settings; } }
		public GameStateController States { get { return Scene.States; } }

		public string Run(params string[] lines)
		{
			// Lines with empty output are dropped, and the asserts fail the calling test on any
			// "script error" or "no such" text.
			string output = string.Join("\n", lines.Select(l => Player.Run(l)).Where(o => o.Length > 0).ToArray());
			Assert.DoesNotContain("script error", output);
			Assert.DoesNotContain("no such", output);
			return output;
		}

		public string[] Screens()
		{
			return Engine.Objects().Where(g => g.active &&
				(g.GetComponent<BaseGameStateController>() != null || g.GetComponent<AppQuitController>() != null)).Select(g => g.name).ToArray();
		}

		public Game Restart()
		{
			// The quit command runs through the old Player first, and then a new Game opens the
			// same prefs file.
			Run("quit");
			return new Game(Prefs);
		}
	}
}
