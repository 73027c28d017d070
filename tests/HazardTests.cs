/*
 * Hazards and moving parts are checked on chosen levels. Level starts play on any slot of a game
 * bought up to 60, and Fire shoots with two taps. WaitForClip steps single frames while polling
 * for an animation clip. The asserts follow lives, the PlayerControlsEnabled lock and motion
 * measured over many frames.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class HazardTests
	{
		static Game Level(int level, bool practice = false, bool twoBarrels = false)
		{
			Game game = Game.Bought(60, practice);
			// The turret choice is set before the push, so the level is built with it.
			game.Settings.UseTwoBarrelTurret = twoBarrels;
			game.Settings.PlayerLevel = level;
			game.States.PushState(GameState.Gameplay, true);
			game.Run("frames 2");
			return game;
		}

		static void Fire(Game game) { game.Run("tap 480 400", "tap 480 400"); }

		// Runs frames until the named clip plays on an object of that name; false if it never does.
		static bool WaitForClip(Game game, string name, string clip)
		{
			// The check comes before each step, so a clip that is already playing returns at once
			// without running a frame, and at most 150 frames are stepped.
			for (int i = 0; i < 150; i++)
			{
				if (Engine.Objects().Any(g => g.name == name && g.animation.IsPlaying(clip))) return true;
				game.Player.Frames(1);
			}
			return false;
		}

		[Fact]
		public void AnAngelHitByAFreshShotGivesTwoLivesOncePerShot()
		{
			Game game = Level(37, false, true);
			Fire(game);
			int lives = game.Settings.PlayerLives;
			// Both barrels hit the angel, one collision in each name order. Lives rise by 2, one
			// per projectile, and a single angel is left afterwards.
			game.Run("collide ProjectileLeft BouncingAngel", "collide BouncingAngel ProjectileRight");
			Assert.False(game.Settings.PlayerControlsEnabled);
			game.Run("frames 300");
			Assert.Equal(lives + 2, game.Settings.PlayerLives);
			Assert.Equal(1, game.Settings.localAngelCount);
			Assert.True(game.Settings.PlayerControlsEnabled);
			Assert.Single(Engine.Objects(), g => g.name == "BouncingAngel");
		}

		[Fact]
		public void DevilsHitByAShotRunTheirSequenceAndGiveTheControlsBack()
		{
			foreach (int level in new[] { 5, 74 })
			{
				Game game = Level(level);
				// Level 5 uses the bouncing devil and level 74 the revolving one. Both lock the
				// controls, play "explode" and then unlock without changing lives.
				string devil = level == 5 ? "BouncingDevil" : "RevolvingDevil";
				Fire(game);
				int lives = game.Settings.PlayerLives;
				game.Run("collide Projectile " + devil, "frames 5");
				Assert.False(game.Settings.PlayerControlsEnabled);
				Assert.True(WaitForClip(game, devil, "explode"));
				game.Run("frames 200");
				Assert.True(game.Settings.PlayerControlsEnabled);
				Assert.Equal(lives, game.Settings.PlayerLives);
			}
		}

		[Fact]
		public void ADevilTouchingTheTurretKnocksItDownForALife()
		{
			Game game = Level(5);
			int lives = game.Settings.PlayerLives;
			// Contact between the turret and the devil costs one life, locks the controls and
			// plays "knockdown", and the controls come back within 70 frames.
			game.Run("collide Player BouncingDevil");
			Assert.Equal(lives - 1, game.Settings.PlayerLives);
			Assert.False(game.Settings.PlayerControlsEnabled);
			Assert.True(GameObject.Find("Gameplay/Player/chr_xA").animation.IsPlaying("knockdown"));
			game.Run("frames 70");
			Assert.True(game.Settings.PlayerControlsEnabled);
		}

		[Fact]
		public void ControlsComeBackWhenADevilIsDestroyedMidSequenceAndKnockdownsDoNotStack()
		{
			Game game = Level(5);
			Fire(game);
			game.Run("collide Projectile BouncingDevil", "frames 5");
			Assert.False(game.Settings.PlayerControlsEnabled);
			// a knockdown while another lock holds the controls takes no second lock
			GameObject.Find("Gameplay/Player").GetComponent<PlayerController>().KnockDown();
			Assert.True(WaitForClip(game, "BouncingDevil", "explode"));
			GameObject devil = Engine.Objects().First(g => g.name == "BouncingDevil" && g.animation.IsPlaying("explode"));
			// Destroying the exploding devil mid-sequence must release the lock at once. The
			// knockdown clip not playing shows the extra KnockDown took no effect.
			Object.DestroyImmediate(devil);
			Assert.True(game.Settings.PlayerControlsEnabled);
			Assert.False(GameObject.Find("Gameplay/Player/chr_xA").animation.IsPlaying("knockdown"));
		}

		[Fact]
		public void AShotThroughTheRingGivesALifeButNotOneThatTurnsBack()
		{
			Game game = Level(73);
			Transform ring = GameObject.Find("Gameplay/Target/Lifebuoy/Ring").transform;
			for (int pass = 0; pass < 2; pass++)
			{
				Fire(game);
				GameObject shot = GameObject.Find("Projectile");
				int lives = game.Settings.PlayerLives;
				// The shot is placed at the ring's centre before both events, so the passes differ
				// only in the direction of travel. The first keeps its heading and gains a life,
				// while the second is reversed between enter and exit and gains none.
				shot.transform.position = ring.position;
				game.Run("trigger enter Projectile Ring");
				if (pass == 1) shot.rigidbody.velocity = -shot.rigidbody.velocity;
				shot.transform.position = ring.position;
				game.Run("trigger exit Projectile Ring");
				Assert.Equal(pass == 0 ? lives + 1 : lives, game.Settings.PlayerLives);
				game.Run("frames 60");
			}
		}

		[Fact]
		public void RollingGroupsBlockersAndPendulumsMove()
		{
			Game game = Level(73, true);
			Transform target = GameObject.Find("Gameplay/Target").transform;
			RollingController roller = target.GetComponent<RollingController>();
			float x = target.localPosition.x, lowest = x;
			for (int i = 0; i < 600; i++) { game.Player.Frames(1); lowest = Mathf.Min(lowest, target.localPosition.x); }
			Assert.True(target.localPosition.x != x);
			// Over 600 frames the target leaves its start, and its lowest x comes within one unit
			// of the start minus SpawnOffset. Breaking all blocks disables the roller.
			Assert.True(lowest < x - roller.SpawnOffset + 1);
			GameplayTests.BreakAll(game);
			Assert.False(roller.enabled);

			game = Level(71, true);
			Transform blockers = GameObject.Find("Gameplay/Target/Blockers").transform;
			float minZ = 100, maxZ = -100;
			for (int i = 0; i < 300; i++) { game.Player.Frames(1); minZ = Mathf.Min(minZ, blockers.position.z); maxZ = Mathf.Max(maxZ, blockers.position.z); }
			// On level 71 the blockers' z swings between about 5 and 15 over 300 frames.
			Assert.InRange(minZ, 4.5f, 5.5f);
			Assert.InRange(maxZ, 14.5f, 15.5f);

			game = Level(2, true);
			Transform anchor = GameObject.Find("Gameplay/Target/Anchor").transform;
			float low = 100, high = -100;
			// Mathf.DeltaAngle(0, a) maps the angle into -180 to 180, so 354 becomes -6. This lets
			// the swing either side of zero be compared.
			for (int i = 0; i < 150; i++) { game.Player.Frames(1); float z = Mathf.DeltaAngle(0, anchor.eulerAngles.z); low = Mathf.Min(low, z); high = Mathf.Max(high, z); }
			Assert.InRange(low, -7f, -5f);
			Assert.InRange(high, 7.5f, 9.5f);
		}

		[Fact]
		public void EffectsFaceTheCamera()
		{
			Game game = Level(5, true);
			game.Run("collide Breakable_BR Floor");
			// Breaking a block spawns a particle effect parented to the Cage.
			GameObject effect = Engine.Objects().First(g => g.GetComponent<ParticleSystem>() != null && g.transform.parent != null && g.transform.parent.name == "Cage");
			game.Run("frames 1");
			Vector3 away = effect.transform.position - Camera.main.transform.position;
			// Height is zeroed, so after a frame only the horizontal direction from the camera is
			// compared with the effect's forward axis, within 1 degree.
			away.y = 0;
			Assert.True(Vector3.Angle(effect.transform.forward, away) < 1f);
		}
	}
}
