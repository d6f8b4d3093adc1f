using System.Collections;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Reads the entries of a drive folder for the drive browsers; getLatestContent gives the names
/// that the last LoadDirectory found.
/// </summary>
public class browserloadfolder
{
	public static browserloadfolder Instance = new browserloadfolder();
	private List<string> latestContent = new List<string>();

	public static IEnumerator LoadDirectory(string path)
	{
		List<string> content = new List<string>();
		if (Directory.Exists(path))
			foreach (string entry in Directory.GetFileSystemEntries(path))
				content.Add(Path.GetFileName(entry));
		content.Sort();
		Instance.latestContent = content;
		yield break;
	}

	public List<string> getLatestContent()
	{
		return latestContent;
	}
}
