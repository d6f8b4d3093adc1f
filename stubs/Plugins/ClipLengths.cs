// Stand-in data: the length in seconds of each placeholder clip, covering the last time that the
// code reads for it. Other clips last DefaultSeconds.
using System.Collections.Generic;
using System.IO;

public static class ClipLengths
{
	public const float DefaultSeconds = 10f;

	static readonly Dictionary<string, float> seconds = new Dictionary<string, float>
	{
		{ "video360.mp4", 60f },
		{ "intro.mp4", 90f },
		{ "sezgibitis.mp4", 6f },
	};

	public static float Of(string path)
	{
		return seconds.TryGetValue(Path.GetFileName(path), out float s) ? s : DefaultSeconds;
	}
}
