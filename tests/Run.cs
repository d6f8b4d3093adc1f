using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityHost;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// A run of the host on a fresh data folder (or the folder of an earlier run), output kept quiet.
public class Run
{
	public readonly string Data;

	public Run(string data = null)
	{
		Data = data ?? Path.Combine(Path.GetTempPath(), "mobese-test-" + Guid.NewGuid().ToString("N"));
		Engine.Echo = false;
		Host.Start(Data);
	}

	/// The main scene, as the intro loads it.
	public Run Main()
	{
		Engine.LoadScene("main");
		Engine.Run(1);
		return this;
	}

	/// A save written as the game writes it, selected for Continue.
	public static void Save(string data, string id, int level, int sense, int max)
	{
		string dir = Path.Combine(data, "user", id);
		Directory.CreateDirectory(dir);
		File.WriteAllText(Path.Combine(dir, "level"), level.ToString());
		File.WriteAllText(Path.Combine(dir, "sense"), sense.ToString());
		File.WriteAllText(Path.Combine(dir, "max"), max.ToString());
	}

	/// A save "1000" of that level and sense, selected and continued from the main menu.
	public static Run Continue(int level, int sense = 5)
	{
		Run run = new Run();
		Save(run.Data, "1000", level, sense, 100);
		PlayerPrefs.SetString("selectedGameID", "1000");
		return run.Main().Do("press mainmenu.pressContButton");
	}

	public static GameObject Find(string name) { return GameObject.Find(name); }
	public static string TextOf(string name) { return GameObject.Find(name).GetComponent<Text>().text; }

	public Run Do(params string[] commands)
	{
		foreach (string c in commands) Host.Command(c);
		return this;
	}

	public bool Printed(string line) { return Engine.Output.Contains(line); }
	public int Count(string line) { return Engine.Output.Count(l => l == line); }
}
