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
		{ "firstmail.mp4", 82f }, { "serkans.mp4", 295f }, { "rs.mp4", 265f }, { "sk0.mp4", 17f },
		{ "sks.mp4", 455f }, { "rec.mp4", 90f }, { "webcam.mp4", 36f }, { "reddot.mp4", 26f }, { "final.mp4", 63f },
		{ "s1.mp4", 25f }, { "s2.mp4", 46f }, { "s3.mp4", 22f }, { "s4.mp4", 46f }, { "s5.mp4", 38f },
		{ "r1.mp4", 22f }, { "r2.mp4", 53f }, { "r3.mp4", 15f }, { "r4.mp4", 11f },
		{ "sk1.mp4", 25f }, { "sk2.mp4", 23f }, { "sk3.mp4", 41f }, { "sk4.mp4", 42f },
		{ "sk5.mp4", 26f }, { "sk6.mp4", 54f }, { "sk7.mp4", 23f }, { "sk8.mp4", 36f },
	};

	public static float Of(string path)
	{
		return seconds.TryGetValue(Path.GetFileName(path), out float s) ? s : DefaultSeconds;
	}
}
