/*
 * Builds the main scene. It starts with a GameManager root holding vPlayer, analytics and the two
 * background audio sources, plus the audio and localization roots. Then it builds every canvas
 * vPlayer refers to, inactive, through Script or Obj, and assigns each to its vPlayer field. The
 * computer, camera-game and story canvases come from their own builders. Story reads the sense
 * answer panel made here, so the sense block must come before it.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityHost;

public static partial class Scenes
{
	/// The main scene: the managers, then every canvas of vPlayer as a root with its script,
	/// inactive until the game shows it.
	static void MainScene()
	{
		GameObject gm = Obj("GameManager");
		vPlayer vp = gm.AddComponent<vPlayer>();
		vp.googleAnalytics = gm.AddComponent<GoogleAnalyticsV4>();
		vp.audioSourceMainMenu = Add<AudioSource>("AudioMainMenu", gm);
		vp.audioSourceMainMenu.clip = new AudioClip("mainmenu");
		// Only the menu music plays on awake; the back track waits for playBGAudio.
		vp.audioSourceMainMenu.playOnAwake = true;
		vp.audioSourceMainBack = Add<AudioSource>("AudioMainBack", gm);
		vp.audioSourceMainBack.clip = new AudioClip("mainback");
		Script<gameAudio>("GameAudio", null, true, a =>
		{
			a.CanvasAudio = Obj("CanvasAudio", a.gameObject, false);
			a.audioText = Label("audioText", a.CanvasAudio);
		});
		Add<LocalizationManager>("GameLocal");

		vp.CanvasMainMenu = Script<mainmenu>("CanvasMainMenu", null, false, m =>
		{
			m.CanvasTransferFinal = Obj("CanvasTransferFinal", m.gameObject, false);
			Label("TextFinalSense", m.CanvasTransferFinal);
			m.CanvasStar = Obj("CanvasStar", m.gameObject, false);
			Label("FinalSense", m.CanvasStar);
			Label("FinalSenseLast", m.CanvasStar);
		}).gameObject;
		mainmenu menu = vp.CanvasMainMenu.GetComponent<mainmenu>();
		// Wire has filled every Button field of mainmenu with an active button, and each one is
		// switched off here, so the menu starts with all its buttons hidden.
		foreach (FieldInfo f in typeof(mainmenu).GetFields().Where(f => f.FieldType == typeof(Button)))
			((Button)f.GetValue(menu)).gameObject.SetActive(false);
		// settings shares the menu's object and two of its buttons. They are set before Wire, so
		// Wire makes no new buttons for those fields.
		settings st = vp.CanvasMainMenu.AddComponent<settings>();
		st.btnSub = menu.btnSub;
		st.btnMenu = menu.btnMenuSettings;
		Wire(st);
		vp.CanvasMenuGames = Script<menusavedgames>("CanvasMenuGames", null, false, g =>
		{
			// The save button is a root prefab given to Engine.Asset, not a child of the saves
			// list.
			Button save = Btn("btnSave", null);
			Engine.Asset(save.gameObject);
			Engine.Set(g, "btnSave", save.gameObject);
		}).gameObject;
		vp.CanvasMenuVideo = Script<videoMenuVideo>("CanvasMenuVideo", null, false).gameObject;
		vp.CanvasSubtitles = Script<subtitles>("CanvasSubtitles", null, false).gameObject;

		vp.CanvasSense = Script<sense>("CanvasSense", null, false).gameObject;
		// These parts go into vPlayer's fields. The answer panel starts inactive and holds the
		// countdown label that cDown writes.
		vp.CanvasSenseBar = Obj("CanvasSenseBar", vp.CanvasSense);
		vp.CanvasSenseText = Label("CanvasSenseText", vp.CanvasSense);
		vp.CanvasSenseImage = Add<Image>("CanvasSenseImage", vp.CanvasSense);
		vp.CanvasSenseAnswer = Obj("CanvasSenseAnswer", vp.CanvasSense, false);
		vp.CanvasSenseCount = Label("CanvasSenseCount", vp.CanvasSenseAnswer);

		// Story attaches the answer buttons to CanvasSenseAnswer, so the sense block above must
		// already exist.
		Computer(vp);
		Mobese(vp);
		Story(vp);
		vp.CanvasNotif = Obj("CanvasNotif", null, false);
		vp.NotifText = Label("NotifText", vp.CanvasNotif);
		vp.NotifTextCont = Label("NotifTextCont", vp.CanvasNotif, false);

		vp.CanvasMainWait = Script<menuwait>("CanvasMainWait", null, false).gameObject;
		vp.CanvasPacks = Script<packs>("CanvasPacks", null, false, p =>
		{
			// The ad button's label is named TextWAD instead of the default Text.
			p.btnAds = Btn("btnAds", p.gameObject, true, "TextWAD");
			Label("Pack1", p.gameObject);
			Label("Pack2", p.gameObject);
			Label("Pack3", p.gameObject);
		}).gameObject;
		vp.CanvasMainVideoPreWait = Script<videoprewait>("CanvasMainVideoPreWait", null, false).gameObject;
	}
}
