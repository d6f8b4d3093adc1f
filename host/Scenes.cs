using System;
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
	}

	static GameObject Obj(string name, GameObject parent = null, bool active = true)
	{
		GameObject go = new GameObject(name);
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
		mp.gameObject.AddComponent<DisplayUGUI>().m_MediaPlayer = mp;
		return mp;
	}

	static void Intro()
	{
		introScene scene = Add<introScene>("IntroScene");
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
		GameObject canvas = Obj("Canvas360");
		MediaPlayerCtrl ctrl = Add<MediaPlayerCtrl>("VideoManager");
		ctrl.m_strFileName = "video360.mp4";
		MedaiPlayerSampleSphereGUI gui = Add<MedaiPlayerSampleSphereGUI>("Sphere360");
		gui.scrMedia = ctrl;
		gui.image360 = Add<Image>("Image360", canvas);
		gui.imageGesture = Add<Image>("ImageGesture", canvas);
	}
}
