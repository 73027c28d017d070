/*
 * Start-up and the main menu are checked on fresh prefs files. A new Game is asserted on straight
 * away, and Restart or a second Game on the same file shows what was saved. The back key, the quit
 * prompt and the saving done on quit are covered too.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class StartTests
	{
		[Fact]
		public void FreshInstallStartsInPracticeOnTheFreeFamilyAndReloadsSavedProgress()
		{
			Game game = new Game();
			// A fresh install is in practice mode, unbought, on level 70, with the five free slots
			// from 70 open.
			Assert.True(game.Settings.GameModePracticePlay);
			Assert.False(game.Settings.IsGamePurchased);
			Assert.Equal(70, game.Settings.PlayerLevel);
			Assert.Equal(new[] { 1, 1, 1, 1, 1 }, Enumerable.Range(70, 5).Select(game.Settings.getLevelPlayedStatus));
			Assert.Equal(new[] { "Mainmenu" }, game.Screens());
			Assert.Contains("music: MainMenuMusic playing", game.Run("look"));

			game.Settings.setLevelPlayedStatus(71, 2);
			// After a restart GameStart is off, and the won status of 71 survives while 72 stays
			// open.
			game = game.Restart();
			Assert.False(game.Settings.GameStart);
			Assert.True(game.Settings.GameModePracticePlay);
			Assert.Equal(2, game.Settings.getLevelPlayedStatus(71));
			Assert.Equal(1, game.Settings.getLevelPlayedStatus(72));
		}

		[Fact]
		public void MainMenuButtonsOpenTheirScreensAndThePage()
		{
			Game game = new Game();
			// Tapping the page button records the page address as the last opened URL.
			game.Run("tap Facebook");
			Assert.Equal("http://www.facebook.com/examplegamepage", Application.OpenedURLs.Last());
			game.Run("tap Options");
			Assert.Equal(new[] { "Options" }, game.Screens());
			game.Run("tap Back", "tap Play");
			Assert.Equal(new[] { "LevelSelect" }, game.Screens());
		}

		[Fact]
		public void BackKeyShowsTheQuitPromptThatBlocksOtherScreensAndQuitSaves()
		{
			Game game = new Game();
			game.Run("key Escape");
			Assert.Equal(new[] { "AppQuit" }, game.Screens());
			// While the quit prompt is up, pushing Options leaves it as the only screen.
			game.States.PushState(GameState.Options);
			Assert.Equal(new[] { "AppQuit" }, game.Screens());

			game.Settings.setLevelPlayedStatus(70, 2);
			game.Run("tap Quit");
			Assert.True(game.Player.Quit);
			// Quitting writes the prefs file, and a new Game on that file reads level 70 as won.
			Assert.Contains("LevelPlayedStatusPracticeMode=s0|", System.IO.File.ReadAllText(game.Prefs));
			Assert.Equal(2, new Game(game.Prefs).Settings.getLevelPlayedStatus(70));
		}
	}
}
