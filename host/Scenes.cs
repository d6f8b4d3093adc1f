/*
 * Holds the building blocks every scene builder uses and registers the three builders by scene
 * name. Script adds a script on a new named object, runs an optional preset, then calls Wire. Wire
 * walks the class chain up to MonoBehaviour and fills each still-null public or SerializeField
 * field with an object chosen by the field's type. Obj, Add, Label, Btn and Player make named
 * objects with a parent and an active state. Intro and Sphere360 set their references by hand
 * instead.
 */
using System;
using System.Reflection;
using RenderHeads.Media.AVProVideo;
using UnityEngine;
using UnityEngine.UI;
using UnityHost;

/// Builds each scene's objects the way the scene holds them: the names the code looks up, each
/// script's references, inactive objects inactive.
public static partial class Scenes
{
	public static void Register()
	{
		Engine.Scenes["intro"] = Intro;
		Engine.Scenes["360"] = Sphere360;
		Engine.Scenes["main"] = MainScene;
	}

	/// An object holding the script T, each of whose unset references gets an object of its own
	/// named after the field: a panel (inactive), a Text, Image, Button (with its label), media
	/// player or audio source (active), a clip or sprite asset.
	static T Script<T>(string name, GameObject parent = null, bool active = true, Action<T> preset = null) where T : Component
	{
		// The preset runs before Wire, so whatever it sets is kept and only the gaps are filled.
		T script = Add<T>(name, parent, active);
		preset?.Invoke(script);
		Wire(script);
		return script;
	}

	static void Wire(Component script)
	{
		GameObject go = script.gameObject;
		// Reading each class with DeclaredOnly while walking the base types also reaches private
		// SerializeField fields of base classes.
		for (Type t = script.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
			foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
			{
				// Skips fields already set and private fields without SerializeField. Value-type
				// fields box to a non-null value, so they are always skipped.
				if (f.GetValue(script) != null || (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null)) continue;
				Type ft = f.FieldType;
				object v = null;
				// GameObject fields get inactive children, while Transform fields get active ones.
				if (ft == typeof(GameObject)) v = Obj(f.Name, go, false);
				else if (ft == typeof(Transform)) v = Obj(f.Name, go).transform;
				else if (ft == typeof(MediaPlayer)) v = Player(go);
				else if (ft == typeof(Button)) v = Btn(f.Name, go);
				else if (ft == typeof(AudioClip)) v = new AudioClip(f.Name.Replace("audioClip", ""));
				else if (ft == typeof(Sprite)) v = new Sprite { name = f.Name };
				else if (typeof(Component).IsAssignableFrom(ft) && ft.Namespace != null && ft.Namespace.StartsWith("UnityEngine"))
					v = typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(ft).Invoke(Obj(f.Name, go), null);
				if (v != null) f.SetValue(script, v);
			}
	}

	static Button Btn(string name, GameObject parent, bool active = true, string label = "Text")
	{
		Button b = Add<Button>(name, parent, active);
		// Each button also gets an Image and a label child, named Text unless another label is
		// given.
		b.gameObject.AddComponent<Image>();
		Label(label, b.gameObject);
		return b;
	}

	static GameObject Obj(string name, GameObject parent = null, bool active = true)
	{
		GameObject go = new GameObject(name);
		// Passing false to SetParent keeps the child's local position and scale instead of its
		// world ones.
		if (parent != null) go.transform.SetParent(parent.transform, false);
		go.SetActive(active);
		return go;
	}

	static T Add<T>(string name, GameObject parent = null, bool active = true) where T : Component
	{
		return Obj(name, parent, active).AddComponent<T>();
	}

	static Text Label(string name, GameObject parent, bool active = true)
	{
		return Add<Text>(name, parent, active);
	}

	static MediaPlayer Player(GameObject parent, string path = null)
	{
		MediaPlayer mp = Add<MediaPlayer>("MediaPlayer", parent);
		mp.m_VideoPath = path;
		// The display shows the player it sits beside.
		mp.gameObject.AddComponent<DisplayUGUI>().m_MediaPlayer = mp;
		return mp;
	}

	static void Intro()
	{
		introScene scene = Add<introScene>("IntroScene");
		// The canvas is built without Script, so none of its fields are wired automatically.
		GameObject canvas = Obj("CanvasIntro", null, false);
		intro i = canvas.AddComponent<intro>();
		i.CanvasText = Obj("CanvasText", canvas, false);
		Label("Text", i.CanvasText);
		i.CanvasLoading = Obj("CanvasLoading", canvas, false);
		i.mp = Player(canvas, "brivebex1.mp4");
		scene.CanvasIntro = canvas;
	}

	static void Sphere360()
	{
		Add<LocalizationManager>("GameLocal");
		GameObject canvas = Obj("Canvas360");
		MediaPlayerCtrl ctrl = Add<MediaPlayerCtrl>("VideoManager");
		ctrl.m_strFileName = "video360.mp4";
		MedaiPlayerSampleSphereGUI2 gui = Add<MedaiPlayerSampleSphereGUI2>("Sphere360");
		gui.scrMedia = ctrl;
		gui.image360 = Add<Image>("Image360", canvas);
		gui.imageGesture = Add<Image>("ImageGesture", canvas);
		gui.subText = Label("SubText", canvas);
	}
}
