/*
 * Drives the options screen and its sub-screens end to end through scripted taps, drags and frame
 * steps. Each test then checks the screen stack, the audio sources, the saved settings or the
 * prefs file. Each test builds its own Game, either fresh or bought through Game.Bought. Restart
 * returns a new Game over the same saved state, so any check made after it shows what was
 * persisted. Run takes its commands in order and returns the text that "look" produces, which the
 * asserts search for button names and dialog wording.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class OptionsTests
	{
		[Fact]
		public void MusicToggleMutesStopsAndIsSaved()
		{
			Game game = new Game();
			// Tapping MusicOn_On swaps the button to MusicOff_On and both mutes and stops the
			// music source. After a restart the muted state is read back from settings, and
			// MusicOff_On unmutes the source and starts it playing again.
			game.Run("tap Options", "tap MusicOn_On");
			Assert.Contains("button [MusicOff_On]", game.Run("look"));
			Assert.True(game.Settings.musicAudioSource.mute);
			Assert.False(game.Settings.musicAudioSource.isPlaying);

			game = game.Restart();
			Assert.True(game.Settings.MusicOff);
			Assert.True(game.Settings.musicAudioSource.mute);
			game.Run("tap Options", "tap MusicOff_On");
			Assert.True(game.Settings.musicAudioSource.isPlaying);
			Assert.False(game.Settings.musicAudioSource.mute);
		}

		[Fact]
		public void SoundToggleClicksOnlyWhenTurnedOn()
		{
			Game game = new Game();
			game.Run("tap Options");
			AudioSource sound = game.Settings.soundAudioSource;
			// The click count is taken after Options opens, so only the toggles' own sounds are
			// compared: turning sound off plays nothing, and turning it back on plays exactly one
			// ButtonClicked.
			int heard = sound.Heard.Count;
			game.Run("tap SoundOn_On");
			Assert.True(sound.mute);
			Assert.Equal(heard, sound.Heard.Count);
			game.Run("tap SoundOff_On");
			Assert.False(sound.mute);
			Assert.Equal("ButtonClicked", sound.Heard.Last());
			Assert.Equal(heard + 1, sound.Heard.Count);
		}

		[Fact]
		public void ResetDialogNoReturnsAndYesResetsToAFreshGame()
		{
			Game game = new Game();
			game.Settings.setLevelPlayedStatus(70, 2);
			game.Run("tap Options", "tap Reset");
			Assert.Equal(new[] { "ResetDialog" }, game.Screens());
			Assert.Contains("Reset all your progress?", game.Run("look"));
			// Level 70 was given status 2 beforehand so the reset shows: No leaves Options as the
			// only screen, while Yes lands on Mainmenu with that status back at 1.
			game.Run("tap No");
			Assert.Equal(new[] { "Options" }, game.Screens());
			game.Run("tap Reset", "tap Yes");
			Assert.Equal(new[] { "Mainmenu" }, game.Screens());
			Assert.Equal(1, game.Settings.getLevelPlayedStatus(70));
			Assert.Equal(70, game.Settings.PlayerLevel);
		}

		[Fact]
		public void ModeSwitchKeepsEachModesProgressApart()
		{
			Game game = Game.Bought(10, true);
			Assert.True(game.Settings.IsGamePurchased);
			game.Settings.setLevelPlayedStatus(10, 2);
			// Progress is kept per mode: level 10 marked 2 in practice reads 1 in challenge, and
			// switching back restores it. The status of 11 and the 7 lives set in challenge don't
			// carry over, and lives read 0.
			game.Run("tap Options", "tap Challenge Mode");
			Assert.Contains("Switch to challenge mode?", game.Run("look"));
			game.Run("tap Yes");
			Assert.False(game.Settings.GameModePracticePlay);
			Assert.Equal(1, game.Settings.getLevelPlayedStatus(10));
			game.Settings.setLevelPlayedStatus(11, 2);
			game.Settings.PlayerLivesLastRecorded = 7;

			game.Run("tap Options", "tap Practice Mode", "tap Yes");
			Assert.True(game.Settings.GameModePracticePlay);
			Assert.Equal(0, game.Settings.PlayerLivesLastRecorded);
			Assert.Equal(2, game.Settings.getLevelPlayedStatus(10));
			Assert.Equal(1, game.Settings.getLevelPlayedStatus(11));

			// a restart keeps both modes' saved levels: the mode entered opens on its own
			game = game.Restart();
			game.Settings.PlayerLivesLastRecorded = 5;
			game.Run("tap Options", "tap Challenge Mode", "tap Yes", "tap Play");
			// Entering challenge after the restart opens level select on Screen_03 at Level_10,
			// and level 11 still holds the 2 set there earlier.
			Assert.NotNull(game.Player.Where("LevelSelect/Screen_03/Level_10"));
			Assert.Equal(2, game.Settings.getLevelPlayedStatus(11));
			game = game.Restart().Restart();
			// The prefs file is read as raw text, so these checks pin the practice-mode key names
			// and their i-prefixed values.
			string prefs = System.IO.File.ReadAllText(game.Prefs);
			Assert.Contains("PlayerLevelPracticeMode=i10", prefs);
			Assert.Contains("PlayerLivesPracticeMode=i5", prefs);
		}

		[Fact]
		public void ModeButtonOfAnUnboughtGameAsksTheStore()
		{
			Game game = new Game();
			game.Run("tap Options", "tap Challenge Mode");
			// Without a purchase the mode button starts a store request and opens no dialog; 60
			// frames let the request end with practice mode unchanged.
			Assert.True(StoreController.Instance.IsInProgress);
			Assert.Equal(new[] { "Options" }, game.Screens());
			game.Run("frames 60");
			Assert.False(StoreController.Instance.IsInProgress);
			Assert.True(game.Settings.GameModePracticePlay);
		}

		[Fact]
		public void HowToPlayPagesAndGoesBack()
		{
			Game game = new Game();
			game.Run("tap Options", "tap HowToPlay");
			string look = game.Run("look");
			Assert.Contains("HowToPlay/Tab_0", look);
			Assert.DoesNotContain("\"Play\"", look);
			// Two Next taps move from Tab_0 to Tab_2, and Back from that middle tab, after
			// Previous, still returns to Options.
			game.Run("tap Next", "tap Next");
			Assert.Contains("HowToPlay/Tab_2", game.Run("look"));
			game.Run("tap Previous", "tap Back");
			Assert.Equal(new[] { "Options" }, game.Screens());
		}

		[Fact]
		public void StoryFromOptionsPagesByArrowAndDragAndGoesBack()
		{
			Game game = new Game();
			// The left arrow moves forward a page, a left-to-right drag moves forward again, and
			// the right arrow moves back; 40 frames let each arrow's move finish.
			game.Run("tap Options", "tap Story", "tap Story/Page_0/LeftArrow", "frames 40");
			Assert.Contains("Story page 2 of 5", game.Run("look"));
			game.Run("drag 100 300 800 300");
			Assert.Contains("Story page 3 of 5", game.Run("look"));
			game.Run("tap Story/Page_2/RightArrow", "frames 40");
			Assert.Contains("Story page 2 of 5", game.Run("look"));
			game.Run("tap Story/Page_1/Back");
			Assert.Equal(new[] { "Options" }, game.Screens());
		}

		[Fact]
		public void CreditsTrophyLogoAndBack()
		{
			Game game = new Game();
			game.Run("tap Options", "tap Credits");
			Assert.Equal(new[] { "Credits" }, game.Screens());
			// The Options logo opens the constant URL that Application.OpenedURLs records; Trophy
			// opens Families, from which two Backs end on Mainmenu.
			game.Run("tap Back", "tap Options/Logo");
			Assert.Equal(Constants.kJalteLixUrl, Application.OpenedURLs.Last());
			game.Run("tap Trophy");
			Assert.Equal(new[] { "Families" }, game.Screens());
			game.Run("tap Families/Family_00/Back", "tap Back");
			Assert.Equal(new[] { "Mainmenu" }, game.Screens());
		}

		[Fact]
		public void ResetDialogFromLevelSelectResetsAndEachModeTypeSwitchesBothWays()
		{
			Game game = Game.Bought(10, false);
			// The dialog's Type decides what Yes does, so it is set before each push. The single
			// frame lets the pushed state show before the tap.
			ResetController dialog = game.States.ResetDialogGO.GetComponent<ResetController>();
			game.Run("tap Play");
			dialog.Type = TextType.ResetTextForLevelSelect;
			game.States.PushState(GameState.ResetDialog);
			game.Run("frames 1", "tap Yes");
			Assert.Equal(new[] { "Mainmenu" }, game.Screens());
			// A level-select reset clears PlayerLevel and level 5's status to 0.
			Assert.Equal(0, game.Settings.PlayerLevel);
			Assert.Equal(0, game.Settings.getLevelPlayedStatus(5));

			dialog.Type = TextType.PracticeMode;
			game.States.PushState(GameState.ResetDialog);
			// With the PracticeMode type, No keeps challenge play and Yes switches to practice.
			game.Run("frames 1", "tap No");
			Assert.False(game.Settings.GameModePracticePlay);
			game.States.PushState(GameState.ResetDialog);
			game.Run("frames 1", "tap Yes");
			Assert.True(game.Settings.GameModePracticePlay);
		}
	}
}
