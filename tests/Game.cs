// Test helper: a game started through the host's scene and player, on its own PlayerPrefs file.
using System.IO;
using System.Linq;
using Host;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	class Game
	{
		public readonly string Prefs;
		public Player Player;

		public Game(string prefs = null)
		{
			Prefs = prefs ?? Path.GetTempFileName();
			if (prefs == null) File.Delete(Prefs);
			Player = new Player(Prefs);
		}

		public PlayerStats Settings { get { return Scene.Settings; } }
		public GameStateController States { get { return Scene.States; } }

		public string Run(params string[] lines)
		{
			string output = string.Join("\n", lines.Select(l => Player.Run(l)).Where(o => o.Length > 0).ToArray());
			Assert.DoesNotContain("script error", output);
			Assert.DoesNotContain("no such", output);
			return output;
		}

		public string[] Screens()
		{
			return Engine.Objects().Where(g => g.active && g.transform.parent == null &&
				(g.GetComponent<BaseGameStateController>() != null || g.GetComponent<AppQuitController>() != null)).Select(g => g.name).ToArray();
		}

		public Game Restart()
		{
			Run("quit");
			return new Game(Prefs);
		}
	}
}
