/*
 * Level select and families are checked through taps on the named objects. A test starts from a
 * fresh or bought game, opens the list with "tap Play" and then reads look text or asks the Player
 * whether a path resolves. The fresh-install tests also check store requests, and the bought ones
 * check the reset dialog, tabs and family lights.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class LevelSelectTests
	{
		/// <summary>
		/// A path counts as shown when the Player resolves it to a tappable object.
		/// </summary>
		static bool Shown(Game game, string path) { return game.Player.Where(path) != null; }

		[Fact]
		public void OpensOnThePlayersTabShowingEachLevelsStateAndChallengeTotals()
		{
			Game game = Game.Bought(7, false);
			// Level 6 gets a shot score of 3 and a block count of 9, and both appear under its
			// icons on the tab. The tab total shows 9.
			game.Settings.setLevelPlayedShotScore(6, 3);
			game.Settings.BreakableCount[6] = 9;
			game.Run("tap Play");
			string look = game.Run("look");
			Assert.Contains("text LevelSelect/Screen_02/Level_6/Scores/PufferIcon/BestScore: 3", look);
			Assert.Contains("text LevelSelect/Screen_02/Level_6/Scores/BreakableIcon/BestScore: 9", look);
			Assert.Contains("text LevelSelect/Screen_02/TotalTarget/BestScore: 9", look);
			// Level 7 is open but unplayed, so it shows neither a lock nor score icons.
			Assert.False(Shown(game, "LevelSelect/Screen_02/Level_7/Scores/LevelLock"));
			Assert.False(Shown(game, "LevelSelect/Screen_02/Level_7/Scores/PufferIcon"));
			// Level 10 is either shown locked or not present on any shown tab.
			Assert.True(Shown(game, "LevelSelect/Screen_03/Level_10/Scores/LevelLock") || !Shown(game, "LevelSelect/Screen_03/Level_10"));

			// Switching to practice mode through Options removes the tab totals.
			game.Run("tap LevelSelect/Screen_02/Back", "tap Options", "tap Practice Mode", "tap Yes", "tap Play");
			Assert.DoesNotContain("TotalTarget", game.Run("look"));
		}

		[Fact]
		public void TabsMapToLevelsBothWays()
		{
			Game game = Game.Bought(31, true);
			game.Run("tap Play");
			// The list opens on the tab of the saved level 31, so Screen_06 resolves and Screen_05
			// slots do not.
			Assert.True(Shown(game, "LevelSelect/Screen_06/Level_30"));
			Assert.Equal("Character_33", GameObject.Find("LevelSelect/Screen_06/Level_33/Character").renderer.material.name);
			Assert.False(Shown(game, "LevelSelect/Screen_05/Level_20"));
			game.Run("tap LevelSelect/Screen_06/Level_32");
			Assert.Equal(32, game.Settings.PlayerLevel);
			// The slot number in the path, the material name and PlayerLevel all agree, both in
			// the list and in the built level.
			Assert.Equal("Character_32", GameObject.Find("Gameplay/Target/Cage/CagedObject").renderer.material.name);
			Assert.NotNull(GameObject.Find("Gameplay/Target"));
		}

		[Fact]
		public void FirstPlayShowsTheStoryThenTheFirstHowToThenPlays()
		{
			Game game = new Game();
			game.Run("tap Play", "tap LevelSelect/Screen_00/Level_70");
			// The first tap on a free level shows the story with no Back on its first page, then
			// the first how-to tab, then the level.
			Assert.Equal(new[] { "Story" }, game.Screens());
			Assert.False(Shown(game, "Story/Page_0/Back"));
			game.Run("tap Play");
			Assert.Equal(new[] { "HowToPlay" }, game.Screens());
			Assert.Contains("HowToPlay/Tab_0", game.Run("look"));
			game.Run("tap Play");
			Assert.Contains("Gameplay", game.Screens());
			Assert.Equal(70, game.Settings.PlayerLevel);

			game.Run("tap Pause", "tap Main Menu", "tap Play");
			game.Settings.setLevelPlayedStatus(73, 1);
			game.Run("tap LevelSelect/Screen_00/Level_73");
			// Opening level 73 later shows how-to tab 2 instead.
			Assert.Contains("HowToPlay/Tab_2", game.Run("look"));
		}

		[Fact]
		public void LockedLevelsBuyAndRestoreAskTheStoreAndAWonChallengeLevelAsksToReset()
		{
			Game game = new Game();
			// A locked slot on the next tab starts a store request rather than a level.
			game.Run("tap Play", "tap LevelSelect/Screen_00/RightArrow", "frames 60", "tap LevelSelect/Screen_01/Level_0");
			Assert.True(StoreController.Instance.IsInProgress);
			game.Run("frames 60", "tap LevelSelect/Screen_01/LeftArrow", "frames 60");
			// Buy and Restore each start a request, and each ends after 60 frames with the game
			// still unbought.
			foreach (string button in new[] { "BuyButton", "RestoreButton" })
			{
				game.Run("tap LevelSelect/Screen_00/" + button);
				Assert.True(StoreController.Instance.IsInProgress);
				game.Run("frames 60");
				Assert.False(game.Settings.IsGamePurchased);
			}

			game = Game.Bought(7, false);
			game.Run("tap Play", "tap LevelSelect/Screen_02/Level_5");
			// Level 5 is won in this challenge game, so tapping it opens the reset dialog with the
			// level select text.
			Assert.Equal(new[] { "ResetDialog" }, game.Screens());
			Assert.Equal(TextType.ResetTextForLevelSelect, game.States.ResetDialogGO.GetComponent<ResetController>().Type);
		}

		[Fact]
		public void ArrowsAndDragSnapToTabsBackAndLogo()
		{
			Game game = Game.Bought(7, true);
			// The right arrow moves from tab 2 to tab 3, and a leftward 600-pixel drag snaps on to
			// tab 4.
			game.Run("tap Play", "tap LevelSelect/Screen_02/RightArrow", "frames 60");
			Assert.True(Shown(game, "LevelSelect/Screen_03/Level_10"));
			game.Run("drag 800 300 200 300");
			Assert.True(Shown(game, "LevelSelect/Screen_04/Level_15"));
			game.Run("tap LevelSelect/Screen_04/Logo");
			Assert.Equal(Constants.kXnOUrl, Application.OpenedURLs.Last());
			game.Run("tap LevelSelect/Screen_04/Back");
			Assert.Equal(new[] { "Mainmenu" }, game.Screens());
		}

		[Fact]
		public void FamiliesLightWonLevelsAndLimitTheArrowsToTheFamiliesReached()
		{
			Game game = Game.Bought(7, true);
			game.Run("tap Options", "tap Trophy");
			Transform families = GameObject.Find("Families").transform;
			// Family 1 is reached: member 6 is won and lit bright, while member 7 is not won and
			// stays dark.
			Assert.Equal(LayerMask.NameToLayer("FamilyLight_Bright"), families.Find("Family_01/Member_6").gameObject.layer);
			Assert.Equal(LayerMask.NameToLayer("FamilyLight_Dark"), families.Find("Family_01/Member_7").gameObject.layer);
			// Family 2 is not reached, so it is inactive and family 1 has no right arrow.
			Assert.False(families.Find("Family_02").gameObject.active);
			Assert.True(Shown(game, "Families/Family_01/Back"));
			Assert.Null(game.Player.Where("Families/Family_01/RightArrow"));
			// After moving left to family 0, Back returns to Options, which opened the families
			// screen.
			game.Run("tap Families/Family_01/LeftArrow", "frames 60", "tap Families/Family_00/Back");
			Assert.Equal(new[] { "Options" }, game.Screens());
		}
	}
}
