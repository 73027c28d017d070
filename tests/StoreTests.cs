/*
 * Store purchases, leaving and returning to the app, Game Center and RSA key parsing are checked.
 * Purchase tests tap Buy and give the store 60 frames to answer, and only a PayNextRequest call
 * makes that answer paid. Pause and resume save prefs and reload them. The last test reads its key
 * and the expected modulus from files in the Data folder next to the test binaries.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class StoreTests
	{
		[Fact]
		public void TheStoreAnswersUnpaidAndNothingChanges()
		{
			Game game = new Game();
			game.Run("tap Play", "tap LevelSelect/Screen_00/BuyButton");
			// The request is in progress right after the tap and over after 60 frames.
			Assert.True(StoreController.Instance.IsInProgress);
			game.Run("frames 60");
			Assert.False(StoreController.Instance.IsInProgress);
			Assert.False(game.Settings.IsGamePurchased);
			Assert.True(game.Settings.GameModePracticePlay);
			Assert.Equal(70, game.Settings.PlayerLevel);
			Assert.Equal(new[] { "LevelSelect" }, game.Screens());
		}

		[Fact]
		public void APaidPurchaseUnlocksTheFullGameAndIsStored()
		{
			Game game = new Game();
			game.Run("tap Play");
			// The next store request is marked to be paid before Buy is tapped.
			game.Settings.GetComponent<AppStoreBilling>().PayNextRequest();
			game.Run("tap LevelSelect/Screen_00/BuyButton", "frames 60");
			Assert.True(game.Settings.IsGamePurchased);
			Assert.False(game.Settings.GameModePracticePlay);
			// A purchase switches to challenge mode on level 0, opens level 4 and returns to the
			// main menu. The switch is also written to the prefs file and read back by a new Game.
			Assert.Equal(0, game.Settings.PlayerLevel);
			Assert.Equal(1, game.Settings.getLevelPlayedStatus(4));
			Assert.Equal(new[] { "Mainmenu" }, game.Screens());
			Assert.Contains("GameModePracticePlay=i0", File.ReadAllText(game.Prefs));

			game = new Game(game.Prefs);
			Assert.True(game.Settings.IsGamePurchased);
			Assert.False(game.Settings.GameModePracticePlay);
		}

		[Fact]
		public void LeavingSavesAndReturningReloadsToTheMainMenuUnlessTheStoreIsBusy()
		{
			Game game = Game.Bought(7, true);
			game.Settings.PlayerLevel = 2;
			game.States.PushState(GameState.Gameplay, true);
			game.Run("frames 2");
			game.Settings.setLevelPlayedStatus(7, 2);
			game.Run("pause");
			// Pausing writes the prefs, so the file shows levels 0 to 7 as won after level 7 was
			// set in memory.
			Assert.Contains("LevelPlayedStatusPracticeMode=s2|2|2|2|2|2|2|2|", File.ReadAllText(game.Prefs));
			game.Settings.setLevelPlayedStatus(7, 0);
			// The in-memory change back to 0 is discarded on resume, which reloads the saved prefs
			// and opens the main menu.
			game.Run("resume");
			Assert.Equal(new[] { "Mainmenu" }, game.Screens());
			Assert.Equal(2, game.Settings.getLevelPlayedStatus(7));

			game.Run("tap Options");
			StoreController.Instance.StartPurchasing();
			// While a purchase is in progress, pause and resume keep the Options screen, and the
			// 60 frames let that purchase end.
			game.Run("pause", "resume");
			Assert.Equal(new[] { "Options" }, game.Screens());
			game.Run("frames 60");
		}

		[Fact]
		public void GameCenterSendsNothingWithoutASignedInPlayer()
		{
			Game game = Game.Bought(60, false);
			Assert.False(GameCenterSingleton.Instance.IsUserAuthenticated());
			game.Settings.PlayerLevel = 60;
			game.States.PushState(GameState.Gameplay, true);
			game.Run("frames 2");
			GameplayTests.BreakAll(game);
			game.Run("frames 200");
			// Winning level 60 gives next level 0 and the Families screen, with no player signed
			// in.
			Assert.Equal(0, game.Settings.NextUnlockedPlayerLevel);
			Assert.Contains("Families", game.Screens());
			// Back on family 12 returns to the result screen, and Main Menu leads from there to
			// the main menu.
			game.Run("tap Families/Family_12/Back");
			Assert.Contains("SuccessFailure", game.Screens());
			game.Run("tap Main Menu");
			Assert.Equal(new[] { "Mainmenu" }, game.Screens());
		}

		[Fact]
		public void RsaReadsModulusAndExponentOfAnOpensslKey()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			string key = File.ReadAllText(Path.Combine(dir, "Data", "rsa_public.b64")).Trim();
			string expected = File.ReadAllText(Path.Combine(dir, "Data", "rsa_modulus.hex")).Trim();
			byte[] modulus = null, exponent = null;
			global::RSA.SimpleParseASN1(key, ref modulus, ref exponent);
			// Leading zero bytes are dropped before the modulus is compared as uppercase hex with
			// no dashes, since an ASN.1 integer can carry a leading zero byte.
			Assert.Equal(expected, BitConverter.ToString(modulus.SkipWhile(b => b == 0).ToArray()).Replace("-", ""));
			Assert.Equal(new byte[] { 1, 0, 1 }, exponent);
		}
	}
}
