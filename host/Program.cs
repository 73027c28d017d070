// The start: builds the scene, runs its first frame and reads commands from standard input, one a
// line, printing what they produce (see README.md for the commands).
using System;
using System.IO;

namespace Host
{
	static class Program
	{
		static int Main(string[] args)
		{
			// the PlayerPrefs file sits beside the host unless --prefs FILE or GAME_PREFS moves it
			string prefs = System.Environment.GetEnvironmentVariable("GAME_PREFS")
				?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PlayerPrefs.prefs");
			for (int i = 0; i + 1 < args.Length; i++)
				if (args[i] == "--prefs") prefs = args[i + 1];

			Player player = new Player(prefs);
			Console.WriteLine(player.Look());
			string line;
			while (!player.Quit && (line = Console.ReadLine()) != null)
			{
				string output = player.Run(line);
				if (output.Length > 0) Console.WriteLine(output);
			}
			return 0;
		}
	}
}
