/*
 * Runs the game without a player at the screen. Start resets the engine and the ad SDK on a data
 * folder, registers the scene builders and loads the intro scene. Command then parses one typed
 * line at a time. press and click call game code through reflection or a button's onClick inside
 * Engine.Guard and then step a frame. tap and swipe inject a touch for one frame, wait advances
 * time, and show prints the active hierarchy with a summary of known scripts' state.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityHost;

/// The Unity player's part: starts a run on a data folder and carries out the typed commands.
public static class Host
{
	/// <summary>
	/// Register runs before LoadScene, so the intro builder is already in Engine.Scenes when the
	/// scene is looked up.
	/// </summary>
	public static void Start(string dataPath)
	{
		Engine.Reset(dataPath);
		AMR.AMRSDK.Reset();
		Scenes.Register();
		Engine.LoadScene("intro");
	}

	/// Carries out one command; false for quit.
	public static bool Command(string line)
	{
		string[] w = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return true;
		// Counts the required arguments: tap and swipe need two, and wait, press and click need
		// one. So "tap 5" has two words, which is not more than two, and prints the
		// missing-argument message. Any other word needs none and falls through to the switch.
		int args = w[0] == "tap" || w[0] == "swipe" ? 2 : w[0] == "wait" || w[0] == "press" || w[0] == "click" ? 1 : 0;
		if (w.Length <= args)
		{
			Engine.Print("missing argument: " + w[0] + Usage);
			return true;
		}
		switch (w[0])
		{
			case "quit": return false;
			// The number is parsed with the invariant culture, so 1.5 reads the same on any
			// locale.
			case "wait": Engine.Run(double.Parse(w[1], CultureInfo.InvariantCulture)); break;
			case "show": Show(); break;
			// An optional third word becomes the single argument of the pressed method.
			case "press": Press(w[1], w.Length > 2 ? w[2] : null); Engine.Frame(); break;
			case "click": Click(w[1]); Engine.Frame(); break;
			case "tap": Touch(TouchPhase.Began, new Vector2(F(w[1]), F(w[2])), Vector2.zero); break;
			// A swipe is a moved touch at the screen's centre, and its delta is the two numbers
			// given.
			case "swipe": Touch(TouchPhase.Moved, new Vector2(Screen.width / 2, Screen.height / 2), new Vector2(F(w[1]), F(w[2]))); break;
			default: Engine.Print("unknown command: " + w[0] + Usage); break;
		}
		return true;
	}

	const string Usage = " (press, click, tap, swipe, wait, show, quit)";

	static float F(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

	static void Touch(TouchPhase phase, Vector2 position, Vector2 delta)
	{
		// The touch array holds this one touch for a single frame and is then emptied, so the game
		// sees one event and no held finger.
		Input.touches = new[] { new UnityEngine.Touch { phase = phase, position = position, deltaPosition = delta } };
		Engine.Frame();
		Input.touches = new UnityEngine.Touch[0];
	}

	/// Calls a public method on the active component of that class, as a button's onClick does.
	public static void Press(string target, string arg)
	{
		// The target must be Class.method. Any other shape leaves c null and prints; with no dot,
		// cm[0] is the whole target.
		string[] cm = target.Split('.');
		Component c = cm.Length == 2 ? Engine.FindActive(cm[0]) : null;
		if (c == null)
		{
			Engine.Print("no active " + cm[0]);
			return;
		}
		// Takes the first public instance method of that name with no parameter when no argument
		// was given, or with exactly one when one was.
		MethodInfo m = c.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public)
			.FirstOrDefault(x => x.Name == cm[1] && x.GetParameters().Length == (arg == null ? 0 : 1));
		if (m == null)
		{
			Engine.Print("no method " + target);
			return;
		}
		// The argument text is converted to the parameter's type, so for a method taking an int,
		// "3" becomes 3.
		object[] args = arg == null ? null : new[] { Convert.ChangeType(arg, m.GetParameters()[0].ParameterType, CultureInfo.InvariantCulture) };
		Engine.Guard(() => m.Invoke(c, args));
	}

	/// Invokes the onClick of the active Button with that object name.
	public static void Click(string name)
	{
		// FindObjectsOfType returns only active buttons, and when several share the name, the
		// first one found is used.
		Button b = UnityEngine.Object.FindObjectsOfType<Button>().FirstOrDefault(x => x.gameObject.name == name);
		if (b == null) Engine.Print("no active button " + name);
		else if (!b.interactable) Engine.Print("button " + name + " is not interactable");
		else Engine.Guard(() => b.onClick.Invoke());
	}

	/// Prints the active objects that hold a script or a Text or are a canvas (a panel that opens),
	/// and each active Text's text.
	public static void Show()
	{
		Engine.Print("-- " + Engine.CurrentScene + " at " + Time.time.ToString("F2", CultureInfo.InvariantCulture) + " s");
		foreach (GameObject root in Engine.Roots) Show(root, "");
	}

	static string Describe(MonoBehaviour c)
	{
		string name = c.GetType().Name;
		// A player with a path reports whether it plays and its position, converted from
		// milliseconds to seconds with one decimal.
		if (c is RenderHeads.Media.AVProVideo.MediaPlayer mp && mp.VideoPath != null)
			return name + " " + mp.VideoPath + (mp.IsPlaying() ? " playing " : " at ") + (mp.GetCurrentTimeMs() / 1000).ToString("F1", CultureInfo.InvariantCulture) + " s";
		// The manager reports its save (none for an empty id), its level and its sense against the
		// maximum.
		if (c is vPlayer vp)
			return name + " save " + (vp.selectedGameID == "" ? "none" : vp.selectedGameID) + " level " + vp.gameLevel + " sense " + vp.senseLevel + "/" + vp.maxSense;
		if (c is Selectable s)
		{
			Vector3 p = s.transform.position;
			// A selectable at the origin leaves out its position; anywhere else, x and y print as
			// whole numbers.
			return name + (s.interactable ? "" : " (not interactable)") + (p.x == 0 && p.y == 0 ? "" : " at " + p.x.ToString("F0", CultureInfo.InvariantCulture) + " " + p.y.ToString("F0", CultureInfo.InvariantCulture));
		}
		return name;
	}

	static void Show(GameObject go, string indent)
	{
		// An inactive object hides its whole subtree, so nothing under it prints.
		if (!go.activeInHierarchy) return;
		// Text is left out of the script list because its content prints separately in quotes,
		// with newlines escaped so each object stays on one line.
		string scripts = string.Join(", ", go.GetComponents<MonoBehaviour>().Where(c => !(c is Text)).Select(Describe));
		Text text = go.GetComponent<Text>();
		// An object prints only if it has a script, a Text, no parent, or a Canvas name. Its
		// children are walked either way, so plain containers drop out while their contents keep
		// the deeper indent.
		if (scripts != "" || text != null || go.transform.parent == null || go.name.StartsWith("Canvas"))
			Engine.Print(indent + go.name + (scripts != "" ? " [" + scripts + "]" : "") + (text != null ? " \"" + text.text.Replace("\n", "\\n") + "\"" : ""));
		foreach (Transform child in go.transform) Show(child.gameObject, indent + "  ");
	}
}
