// Starts the game in the console host: dotnet run --project example [-- PLAYERPREFS-FILE]
// Commands come one a line on standard input; at its end the prefs are saved, as Unity does on quit.
using System;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		if (args.Length > 0) {
			PlayerPrefs.path = args[0];
		}
		Host host = new Host();
		string line;
		while (!Application.quit && (line = Console.ReadLine()) != null) {
			try {
				host.Command(line);
			} catch (Exception e) {
				Console.WriteLine("error: " + e.Message);
			}
		}
		PlayerPrefs.Save();
	}
}
