using System;
using System.IO;

/// The start: builds the intro scene, then runs the typed commands of standard input, one a line.
public static class Program
{
	public static int Main()
	{
		string data = Environment.GetEnvironmentVariable("MOBESE_DATA");
		if (string.IsNullOrEmpty(data)) data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".mobese");
		Host.Start(data);
		string line;
		while ((line = Console.ReadLine()) != null)
			if (!Host.Command(line)) break;
		return 0;
	}
}
