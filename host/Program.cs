using System;
using UnityEngine;

namespace Host
{
	public static class Program
	{
		// dotnet run --project host -- --data DIR, then one command a line on standard input
		public static int Main(string[] args)
		{
			string data = "save";
			for (int i = 0; i < args.Length - 1; i++) {
				if (args[i] == "--data") data = args[i + 1];
			}
			var game = new Game(System.IO.Path.GetFullPath(data));
			Console.WriteLine(game.Screen(false, null));
			string line;
			while (!game.Over && (line = Console.ReadLine()) != null) {
				if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#")) continue;
				Console.WriteLine("> " + line.Trim());
				Console.WriteLine(game.Do(line));
			}
			PlayerPrefs.Save();
			return 0;
		}
	}
}
