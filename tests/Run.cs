using System;
using System.IO;
using System.Linq;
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

	public Run Do(params string[] commands)
	{
		foreach (string c in commands) Host.Command(c);
		return this;
	}

	public bool Printed(string line) { return Engine.Output.Contains(line); }
	public int Count(string line) { return Engine.Output.Count(l => l == line); }
}
