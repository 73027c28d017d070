using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class GameplayTests
	{
		static void Play(Game game, int level)
		{
			game.Settings.PlayerLevel = level;
			game.States.PushState(GameState.Gameplay, true);
			game.Run("frames 2");
		}

		[Fact]
		public void EveryLevelSlotBuildsInItsEnvironment()
		{
			Game game = Game.Bought(60, true);
			for (int level = 0; level < Constants.kMaxLevels; level++)
			{
				if (!LevelTargets.IsValidTarget(level)) continue;
				Play(game, level);
				GameObject target = GameObject.Find("Gameplay/Target");
				Assert.NotNull(target);
				Assert.NotNull(GameObject.Find("Gameplay/Target/Cage/CagedObject"));
				Environment env = game.States.GameplayGO.GetComponents<Environment>().Single(e => e.enabled);
				string expected = level < 10 || level >= 70 ? "Magic" : level < 21 ? "Warehouse" : level < 40 ? "Music" : level < 50 ? "Garage" : "Lab";
				Assert.Equal(expected, env.GetType().Name);
				Assert.Equal(level, game.Settings.PlayerLevel);
				Assert.Empty(Engine.Errors);
			}
		}
	}
}
