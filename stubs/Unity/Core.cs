// Stand-in for UnityEngine's value types, time, input, screen, logging, application, player
// preferences, assets, coroutine instructions, audio and the Android bridge.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityHost;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public static Vector2 zero => new Vector2(0, 0);
		public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
		public override string ToString() { return "(" + x.ToString("F1") + ", " + y.ToString("F1") + ")"; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public Vector3(float x, float y) : this(x, y, 0) { }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static float Distance(Vector3 a, Vector3 b)
		{
			Vector3 d = a - b;
			return (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
		}
		public override string ToString() { return "(" + x.ToString("F1") + ", " + y.ToString("F1") + ", " + z.ToString("F1") + ")"; }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
	}

	public struct Color32
	{
		public byte r, g, b, a;
		public Color32(byte r, byte g, byte b, byte a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static implicit operator Color(Color32 c) { return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f); }
	}

	public struct Rect
	{
		public float x, y;
		public float width { get; set; }
		public float height { get; set; }
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public class RectOffset
	{
		public int left { get; set; }
		public int right { get; set; }
		public int top { get; set; }
		public int bottom { get; set; }
	}

	public static class Mathf
	{
		public static float PingPong(float t, float length)
		{
			float r = t % (length * 2);
			if (r < 0) r += length * 2;
			return length - Math.Abs(r - length);
		}
	}

	public static class Random
	{
		static readonly System.Random rng = new System.Random();
		public static int Range(int min, int max) { return max <= min ? min : rng.Next(min, max); }
	}

	public static class Time
	{
		public static float time => (float)Engine.GameTime;
		public static float deltaTime => Engine.FrameTime;
	}

	public static class SleepTimeout { public const int NeverSleep = -1; }

	public static class Screen
	{
		public static int width { get; set; } = 1920;
		public static int height { get; set; } = 1080;
		public static int sleepTimeout { get; set; }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
		public TouchPhase phase { get; set; }
	}

	public static class Input
	{
		public static Touch[] touches { get; set; } = new Touch[0];
		public static int touchCount => touches.Length;
		public static Touch GetTouch(int index) { return touches[index]; }
	}

	public interface ILogger { bool logEnabled { get; set; } }

	public static class Debug
	{
		class Logger : ILogger { public bool logEnabled { get; set; } = true; }
		public static ILogger logger { get; } = new Logger();
		public static void Log(object message)
		{
			if (logger.logEnabled) Engine.Print("log: " + message);
		}
	}

	public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

	public static class Application
	{
		public static string persistentDataPath => Engine.DataPath;
		public static string streamingAssetsPath => Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
		public static string dataPath => AppContext.BaseDirectory;
		public static bool isEditor => false;
		public static int targetFrameRate { get; set; }
		public static NetworkReachability internetReachability => NetworkReachability.ReachableViaLocalAreaNetwork;
		public static void OpenURL(string url) { Engine.Print("url: " + url); }
		public static void CaptureScreenshot(string filename)
		{
			File.WriteAllBytes(Path.Combine(persistentDataPath, filename), new byte[0]);
			Engine.Print("screenshot: " + filename);
		}
	}

	/// Player preferences, kept in the data folder (playerprefs.txt) so that they outlive a run.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, string> values = new Dictionary<string, string>();
		static string File => Path.Combine(Engine.DataPath, "playerprefs.txt");

		internal static void Load()
		{
			values.Clear();
			if (!System.IO.File.Exists(File)) return;
			foreach (string line in System.IO.File.ReadAllLines(File))
			{
				string[] kv = line.Split('\t');
				if (kv.Length == 2) values[Unescape(kv[0])] = Unescape(kv[1]);
			}
		}

		static void Save()
		{
			System.IO.File.WriteAllLines(File, values.Select(kv => Escape(kv.Key) + "\t" + Escape(kv.Value)));
		}

		static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n"); }
		static string Unescape(string s) { return s.Replace("\\n", "\n").Replace("\\t", "\t").Replace("\\\\", "\\"); }

		public static int GetInt(string key) { return values.TryGetValue(key, out string v) && int.TryParse(v, out int i) ? i : 0; }
		public static string GetString(string key) { return values.TryGetValue(key, out string v) ? v : ""; }
		public static void SetInt(string key, int value) { values[key] = value.ToString(); Save(); }
		public static void SetString(string key, string value) { values[key] = value ?? ""; Save(); }
	}

	public class YieldInstruction { }

	public sealed class Coroutine : YieldInstruction
	{
		internal System.Collections.IEnumerator routine;
		internal MonoBehaviour owner;
		internal object wait;
		internal bool done;
		internal int lastFrame;
		internal double resumeAt;
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class WaitForEndOfFrame : YieldInstruction { }

	public class AsyncOperation : YieldInstruction
	{
		public bool isDone { get; internal set; }
		public float progress => isDone ? 1f : 0.9f;
		public bool allowSceneActivation { get; set; } = true;
	}

	/// Loads a file from a plain path at once; its texture has the image's size.
	public class WWW : IDisposable
	{
		public Texture2D texture { get; }
		public string error { get; }
		public bool isDone => true;

		public WWW(string url)
		{
			string path = url.StartsWith("file://") ? url.Substring(7) : url;
			if (File.Exists(path)) texture = Texture2D.FromBytes(File.ReadAllBytes(path));
			else
			{
				error = "file not found: " + path;
				texture = new Texture2D(8, 8);
			}
		}

		public void Dispose() { }
	}

	public class Texture : Object
	{
		public int width { get; protected set; }
		public int height { get; protected set; }
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { this.width = width; this.height = height; }

		/// The size read from a PNG or JPEG header (1 x 1 when it has none).
		internal static Texture2D FromBytes(byte[] b)
		{
			if (b.Length > 24 && b[0] == 0x89 && b[1] == (byte)'P')
				return new Texture2D(b[16] << 24 | b[17] << 16 | b[18] << 8 | b[19], b[20] << 24 | b[21] << 16 | b[22] << 8 | b[23]);
			for (int i = 2; i + 8 < b.Length && b[0] == 0xFF && b[1] == 0xD8;)
			{
				if (b[i] != 0xFF) break;
				byte marker = b[i + 1];
				if (marker >= 0xC0 && marker <= 0xC2)
					return new Texture2D(b[i + 7] << 8 | b[i + 8], b[i + 5] << 8 | b[i + 6]);
				i += 2 + (b[i + 2] << 8 | b[i + 3]);
			}
			return new Texture2D(1, 1);
		}
	}

	public class Sprite : Object
	{
		public Texture2D texture { get; private set; }
		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return new Sprite { texture = texture }; }
	}

	public class Font : Object { }

	public class AudioClip : Object
	{
		public AudioClip() { }
		public AudioClip(string name) { this.name = name; }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public bool playOnAwake { get; set; }
		public bool isPlaying { get; private set; }
		public bool mute { get; set; }
		void OnEnable() { if (playOnAwake) Play(); }
		public void Play() { isPlaying = true; if (clip != null) Engine.Print("sound: " + clip.name); }
		public void PlayOneShot(AudioClip clip, float volumeScale) { Engine.Print("sound: " + clip?.name); }
		public void Stop() { isPlaying = false; }
		public void Pause() { isPlaying = false; }
	}

	public static class Resources
	{
		public static T Load<T>(string path) where T : Object, new() { return new T { name = path }; }
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation { isDone = true }; }
	}

	public class SerializeField : Attribute { }
	public class ExecuteInEditMode : Attribute { }
	public class RequireComponent : Attribute { public RequireComponent(Type type) { } }

	/// Stand-in for the Android device bridge: prints each call.
	public class AndroidJavaObject
	{
		protected readonly string className;
		public AndroidJavaObject(string className, params object[] args)
		{
			this.className = className;
			Engine.Print("android: new " + className + Args(args));
		}
		protected static string Args(object[] args) { return "(" + string.Join(", ", args.Select(a => a?.ToString())) + ")"; }
		public void Call(string method, params object[] args) { Engine.Print("android: " + className + "." + method + Args(args)); }
		public T Call<T>(string method, params object[] args)
		{
			Call(method, args);
			return Result<T>(className + "." + method);
		}
		public T GetStatic<T>(string field)
		{
			Engine.Print("android: " + className + "." + field);
			return Result<T>(className + "." + field);
		}
		public T CallStatic<T>(string method, params object[] args)
		{
			Engine.Print("android: " + className + "." + method + Args(args));
			return Result<T>(className + "." + method);
		}
		static T Result<T>(string what) { return typeof(T) == typeof(string) ? (T)(object)what : (T)(object)new AndroidJavaObject(what); }
		public override string ToString() { return className; }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}
}
