using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine's state and the scripts' statics are shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the game on the host's scene from a saved game, plays it and reads the scene.
static class Play
{
	public static readonly string[] Runner = { "pervyVhod=1", "dostup=1", "firstRuner=1", "benzin=1", "gold=2565" };

	public static Host Launch(params string[] save)
	{
		Environment.SetEnvironmentVariable("LANG", "en_US.UTF-8");
		PlayerPrefs.DeleteAll();
		foreach (string pair in save) {
			PlayerPrefs.SetFloat(pair.Split('=')[0], float.Parse(pair.Split('=')[1], CultureInfo.InvariantCulture));
		}
		return new Host();
	}

	// A run started from the hangar of a saved game that has flown before.
	public static Host Run(params string[] save)
	{
		Host host = Launch(Runner.Concat(save).ToArray());
		host.Command("runon");
		return host;
	}

	public static string Text(this Host host, string name)
	{
		return host.Find(name).GetComponent<Text>().text;
	}

	public static bool Active(this Host host, string name)
	{
		return host.Find(name).activeInHierarchy;
	}

	public static GameObject[] Copies(string name)
	{
		return GameObject.scene.Where(o => o.name == name + "(Clone)").ToArray();
	}

	public static GameObject[] Obstacles()
	{
		return Copies("spacee").Where(o => o.GetComponent<trR>() != null).ToArray();
	}

	// Puts the ship in the lane of the obstacle due next and plays until it meets it.
	public static void Hit(this Host host)
	{
		Vector3 lane = Obstacles().OrderBy(o => o.transform.position.z).First().transform.position;
		host.ship.transform.position = new Vector3(lane.x, lane.y, host.ship.transform.position.z);
		for (int frame = 0; frame < 1200 && !host.Find("runerStop").GetComponent<Animator>().bools.Any(b => b.Value); frame++) {
			host.Frame();
		}
	}

	// What the stand-ins print while the action runs.
	public static string Output(Action action)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try {
			action();
		} finally {
			Console.SetOut(console);
		}
		return output.ToString();
	}
}
