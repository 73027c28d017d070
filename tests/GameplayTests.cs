/*
 * Gameplay is driven through the Game helper. Each test builds a game from a fresh or prepared
 * prefs file, then either pushes the Gameplay state or taps through the menus. It feeds input
 * commands and frame counts to the Player and asserts on the active screens, HUD text and
 * PlayerStats. Play, BreakAll and Hud are shared steps, and HazardTests and StoreTests also call
 * BreakAll. The assembly attribute in Game.cs turns off parallel test runs, so the static engine
 * state is used by one test at a time.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class GameplayTests
	{
		/// <summary>
		/// PlayerLevel is set before the push so that the pushed state builds this level. Two
		/// frames then let it start.
		/// </summary>
		static void Play(Game game, int level)
		{
			game.Settings.PlayerLevel = level;
			game.States.PushState(GameState.Gameplay, true);
			game.Run("frames 2");
		}

		static readonly string[] kBlocks = { "Breakable_BR", "Breakable_BL", "Breakable_TR", "Breakable_TL" };

		// Every block of the level hits the floor.
		internal static void BreakAll(Game game)
		{
			// Only blocks still active are collided, so a level with fewer of these names never
			// sends a collide for a missing name, which would print "no such" and fail Run.
			foreach (string block in kBlocks)
				if (Engine.Objects().Any(g => g.active && g.name == block))
					game.Run("collide " + block + " Floor");
		}

		static string Hud(Game game, string field)
		{
			// Single throws unless exactly one look line names the field. The value is the last
			// space-separated word, so "text Gameplay/HUD/Lives: 2" gives "2".
			return game.Run("look").Split('\n').Single(l => l.StartsWith("text Gameplay/HUD/" + field + ": ")).Split(' ').Last();
		}

		[Fact]
		public void FreeLevelIsAimedFiredAndWonThenContinues()
		{
			Game game = new Game();
			// Taps run from a fresh install to free level 70 and into play.
			game.Run("tap Play", "tap LevelSelect/Screen_00/Level_70", "tap Play", "tap Play", "frames 1");
			Assert.Equal(new[] { "Gameplay", "HUD" }, game.Screens().OrderBy(n => n));
			Assert.Equal("0", Hud(game, "Lives"));
			Assert.Equal("56", Hud(game, "Heading"));
			game.Run("drag 480 300 480 250");
			Assert.NotEqual("56", Hud(game, "Heading"));

			// Each shot is two taps at one point. On this level the Lives field reads 0, 1 and
			// then 2 as shots go out. A second pair of taps while the first shot is still live
			// leaves it at 1, and after 60 frames a new shot is taken.
			game.Run("tap 480 400", "tap 480 400");
			Assert.Equal(1, Projectile.ActiveProjectiles);
			Assert.Equal("1", Hud(game, "Lives"));
			game.Run("tap 480 400", "tap 480 400");
			Assert.Equal("1", Hud(game, "Lives"));
			game.Run("frames 60", "tap 480 400", "tap 480 400");
			Assert.Equal("2", Hud(game, "Lives"));

			// Blocks are counted before breaking, so the count can be checked against the result
			// screen.
			int blocks = Object.FindObjectsOfType(typeof(Breakable)).Length;
			BreakAll(game);
			// Breaking every block starts the cage's "open" clip within the same Run.
			Assert.True(GameObject.FindGameObjectWithTag("Cage").animation.IsPlaying("open"));
			game.Run("frames 200");
			Assert.Contains("SuccessFailure", game.Screens());
			string look = game.Run("look");
			Assert.Contains("text Gameplay/SuccessFailure/Breakable/text: " + blocks, look);
			Assert.Contains("text Gameplay/SuccessFailure/Projectile/text: 2", look);
			// Status 2 marks the level won, and the shot score equals the two shots fired.
			Assert.Equal(2, game.Settings.getLevelPlayedStatus(70));
			Assert.Equal(2, game.Settings.getLevelPlayedShotScore(70));

			game.Run("tap Continue");
			Assert.Equal(71, game.Settings.PlayerLevel);
			Assert.Contains("Gameplay", game.Screens());
		}

		[Fact]
		public void ResultScreenButtonsGoWhereTheySay()
		{
			foreach (string button in new[] { "Replay", "Families", "Options", "Main Menu" })
			{
				// Each button gets a new game, because every tap leaves the result screen.
				Game game = Game.Bought(7, true);
				Play(game, 2);
				BreakAll(game);
				game.Run("frames 200", "tap " + button);
				string[] screens = game.Screens();
				switch (button)
				{
					case "Replay": Assert.Contains("Gameplay", screens); Assert.Equal(2, game.Settings.PlayerLevel); break;
					case "Families": Assert.Contains("LevelSelect", screens); break;
					case "Options": Assert.Contains("Options", screens); break;
					// Leaving to the main menu after winning level 2 has already moved PlayerLevel
					// on to 3, while Replay keeps 2.
					default: Assert.Equal(new[] { "Mainmenu" }, screens); Assert.Equal(3, game.Settings.PlayerLevel); break;
				}
			}
		}

		[Fact]
		public void ChallengeLevelIsLostWhenShotsRunOutAndReplayRestartsTheFamily()
		{
			Game game = Game.Bought(2, false);
			game.Settings.PlayerLivesLastRecorded = 1;
			// The lives stored for family 0 (levels 0 to 4) become PlayerLives when level 2
			// starts, so play begins with 4.
			game.Settings.PlayerLivesTillLastFamilyPlayedChallengeMode[0] = 4;
			Play(game, 2);
			Assert.Equal(4, game.Settings.PlayerLives);
			// Four shots, each given 60 frames, use up the 4 lives, and a fifth pair of taps then
			// ends the level lost.
			for (int shot = 0; shot < 4; shot++)
				game.Run("tap 480 400", "tap 480 400", "frames 60");
			Assert.Equal(0, game.Settings.PlayerLives);
			game.Run("tap 480 400", "tap 480 400", "frames 200");
			Assert.Contains("SuccessFailure", game.Screens());
			Assert.False(game.Settings.LevelWon);
			Assert.Contains("\"Reset Family\"", game.Run("look"));
			game.Run("tap Reset Family");
			// Reset Family goes back to level 0, marks level 1 open but not won (1), and leaves 7
			// lives.
			Assert.Equal(0, game.Settings.PlayerLevel);
			Assert.Equal(1, game.Settings.getLevelPlayedStatus(1));
			Assert.Equal(3 + 4, game.Settings.PlayerLives);
		}

		[Fact]
		public void PauseMenuResumesRestartsOpensOptionsAndLeaves()
		{
			Game game = Game.Bought(2, true);
			Play(game, 2);
			game.Run("tap Pause");
			Assert.True(game.Settings.IsGamePaused);
			Assert.DoesNotContain("HUD", game.Screens());
			game.Run("tap Resume");
			Assert.False(game.Settings.IsGamePaused);
			Assert.Contains("HUD", game.Screens());
			GameObject target = GameObject.Find("Gameplay/Target");
			game.Run("tap Pause", "tap Restart Level");
			// A destroyed Unity object compares as false, so the old Target is gone after Restart
			// Level and a new one is found.
			Assert.False(target);
			Assert.NotNull(GameObject.Find("Gameplay/Target"));
			game.Run("tap Pause", "tap Options");
			Assert.Equal(new[] { "Options" }, game.Screens());
			game.Run("tap Back", "tap Main Menu");
			Assert.Equal(new[] { "Mainmenu" }, game.Screens());
		}

		[Fact]
		public void SizeButtonTwoBarrelsPinchAndTiltFromTheirLevels()
		{
			Game game = Game.Bought(60, true);
			Play(game, 14);
			// Level 14 shows no size button, while level 15 does; tapping it switches the label to
			// SizeBig and the shot's collider width to 1.5.
			Assert.DoesNotContain("[SizeNormal]", game.Run("look"));
			Play(game, 15);
			game.Run("tap SizeNormal");
			Assert.Contains("[SizeBig]", game.Run("look"));
			game.Run("tap 480 400", "tap 480 400");
			Assert.Equal(1.5f, ((Projectile)Object.FindObjectOfType(typeof(Projectile))).collider.size.x);

			Play(game, 30);
			game.Run("tap 480 400", "tap 480 400");
			// Level 30 fires two projectiles at once. A pinch of 300 raises the Angle field from
			// 10 to 20, and -300 lowers it to 0.
			Assert.Equal(2, Projectile.ActiveProjectiles);
			Assert.Equal("10", Hud(game, "Angle"));
			game.Run("pinch 300");
			Assert.Equal("20", Hud(game, "Angle"));
			game.Run("pinch -300");
			Assert.Equal("0", Hud(game, "Angle"));

			float x = GameObject.Find("Gameplay/Player").transform.position.x;
			game.Run("tilt 0 1");
			// Tilting leaves the turret in place on level 30, but on level 40 it moves more than
			// one unit along x.
			Assert.Equal(x, GameObject.Find("Gameplay/Player").transform.position.x);
			Play(game, 40);
			x = GameObject.Find("Gameplay/Player").transform.position.x;
			game.Run("tilt 0 1");
			Assert.True(GameObject.Find("Gameplay/Player").transform.position.x > x + 1);
		}

		[Fact]
		public void HintShowsOnAnOpenLevelThatHasOne()
		{
			Game game = Game.Bought(5, true);
			Play(game, 5);
			// Look output shows the dialog text on one line, so the newlines of the message become
			// spaces.
			Assert.Contains("text Gameplay/ModalDialog: " + Constants.kDevilMessage.Replace("\n", " "), game.Run("look"));
			game.Run("frames 200");
			// After 200 frames the hint is gone, and level 6 shows none at all.
			Assert.DoesNotContain("ModalDialog", game.Run("look"));
			Play(game, 6);
			Assert.DoesNotContain("ModalDialog", game.Run("look"));
		}

		[Fact]
		public void WinningAFamilysLastChallengeLevelOpensTheNextFamilyAndShowsTheFamily()
		{
			// Level 4 is the last of family 0 in challenge mode. Winning it shows the Families
			// screen with only family 0 active and no right arrow.
			Game game = Game.Bought(4, false);
			Play(game, 4);
			int lives = game.Settings.PlayerLives;
			BreakAll(game);
			game.Run("frames 200");
			Assert.Contains("Families", game.Screens());
			Transform families = GameObject.Find("Families").transform;
			Assert.True(families.Find("Family_00").gameObject.active);
			Assert.False(families.Find("Family_01").gameObject.active);
			Assert.Null(game.Player.Where("Families/Family_00/RightArrow"));
			Assert.Equal(5, game.Settings.NextUnlockedPlayerLevel);
			Assert.Equal(lives, game.Settings.PlayerLivesTillLastFamilyPlayedChallengeMode[5]);
			// Next level 5 gets the lives held at the win, and levels 5 to 9 become open (1).
			Assert.Equal(new[] { 1, 1, 1, 1, 1 }, Enumerable.Range(5, 5).Select(game.Settings.getLevelPlayedStatus));
		}

		[Fact]
		public void NextLevelRulesOfBothModes()
		{
			// challenge, family not complete: the first level not won, lives carried, the furthest level kept
			Game game = Game.Bought(7, false);
			// Level 3 is set back to open, so it is the first level of the family not yet won.
			game.Settings.setLevelPlayedStatus(3, 1);
			Play(game, 2);
			BreakAll(game);
			game.Run("frames 200");
			Assert.Equal(3, game.Settings.NextUnlockedPlayerLevel);
			Assert.Equal(7, game.Settings.MaxLevelPlayed);
			Assert.Equal(game.Settings.PlayerLives, game.Settings.PlayerLivesLastRecorded);

			// practice, bought: the next valid level below the furthest one, else back to 0
			game = Game.Bought(7, true);
			Play(game, 6);
			BreakAll(game);
			game.Run("frames 200");
			// MaxLevelPlayed is 7 and the level after 6 is 7, which is not below 7, so the next
			// level wraps to 0.
			Assert.Equal(0, game.Settings.NextUnlockedPlayerLevel);

			// practice, free family: 70-73 lead on, 74 back to 70; every free level won asks the store
			game = new Game();
			// GameStart is cleared before play.
			game.Settings.GameStart = false;
			for (int level = 70; level < 74; level++) game.Settings.setLevelPlayedStatus(level, 2);
			Play(game, 74);
			BreakAll(game);
			System.IO.StringWriter printed = new System.IO.StringWriter();
			// Console output is captured for the frames in which the level ends, then routed back
			// to a new auto-flushing stdout writer.
			System.Console.SetOut(printed);
			game.Run("frames 200");
			System.Console.SetOut(new System.IO.StreamWriter(System.Console.OpenStandardOutput()) { AutoFlush = true });
			Assert.Equal(70, game.Settings.NextUnlockedPlayerLevel);
			Assert.Contains("store: purchase of FullGame asked", printed.ToString());
			// The store is asked, but the request is left unpaid, so the game stays unbought.
			Assert.False(game.Settings.IsGamePurchased);
		}

		[Fact]
		public void ACanisterOpensWhenItsOwnBlocksAreGoneAndTheCageWaitsForItsOwn()
		{
			Game game = Game.Bought(50, true);
			Play(game, 45);
			GameObject canister = GameObject.FindGameObjectWithTag("Canister");
			Breakable[] blocks = canister.GetComponentsInChildren<Breakable>();
			Collision floor = new Collision(GameObject.Find("Gameplay/Environment/Floor").collider);
			// Every canister block but the first gets a floor collision, delivered straight to its
			// object through Engine.SendTo.
			foreach (Breakable block in blocks.Skip(1)) Engine.SendTo(block.gameObject, "OnCollisionEnter", floor);
			game.Run("frames 5");
			Assert.False(canister.animation.isPlaying);
			Engine.SendTo(blocks[0].gameObject, "OnCollisionEnter", floor);
			game.Run("frames 5");
			// Only the last of the canister's own blocks starts its "open" clip.
			Assert.True(canister.animation.IsPlaying("open"));
			game.Run("frames 60");
			// Sixty frames later the canister is destroyed, but the level is not won while the
			// cage's blocks remain.
			Assert.False(canister);
			Assert.False(game.Settings.LevelWon);
		}

		[Fact]
		public void TurretTurnsOnlyWithinItsLimits()
		{
			Game game = Game.Bought(7, true);
			Play(game, 2);
			Transform turret = GameObject.Find("Gameplay/Player").transform;
			// Two long downward drags bring the heading to 0 with the turret pitched 5 degrees,
			// and three upward drags stop at 90.
			game.Run("drag 480 600 480 20", "drag 480 600 480 20");
			Assert.Equal("0", Hud(game, "Heading"));
			Assert.Equal(5f, turret.localEulerAngles.x, 1);
			game.Run("drag 480 20 480 600", "drag 480 20 480 600", "drag 480 20 480 600");
			Assert.Equal("90", Hud(game, "Heading"));
			game.Run("drag 20 300 940 300", "drag 20 300 940 300", "drag 20 300 940 300", "drag 20 300 940 300", "drag 20 300 940 300");
			// Drags to the right stop the yaw at 235 degrees, and drags to the left stop it at
			// 125. Both are compared to one decimal place.
			Assert.Equal(235f, turret.localEulerAngles.y, 1);
			for (int i = 0; i < 10; i++) game.Run("drag 940 300 20 300");
			Assert.Equal(125f, turret.localEulerAngles.y, 1);
		}

		[Fact]
		public void EveryLevelSlotBuildsInItsEnvironment()
		{
			Game game = Game.Bought(60, true);
			for (int level = 0; level < Constants.kMaxLevels; level++)
			{
				// Gap slots are skipped, and each valid slot is built in the same game one after
				// another.
				if (!LevelTargets.IsValidTarget(level)) continue;
				Play(game, level);
				GameObject target = GameObject.Find("Gameplay/Target");
				Assert.NotNull(target);
				Assert.NotNull(GameObject.Find("Gameplay/Target/Cage/CagedObject"));
				Environment env = game.States.GameplayGO.GetComponents<Environment>().Single(e => e.enabled);
				// For example, 15 is in Warehouse, 45 in Garage and 72 in Magic, because 70 and up
				// share the range below 10.
				string expected = level < 10 || level >= 70 ? "Magic" : level < 21 ? "Warehouse" : level < 40 ? "Music" : level < 50 ? "Garage" : "Lab";
				Assert.Equal(expected, env.GetType().Name);
				Assert.Equal(level, game.Settings.PlayerLevel);
				Assert.Empty(Engine.Errors);
			}
		}
	}
}
