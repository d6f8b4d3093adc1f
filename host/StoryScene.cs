/*
 * Builds the story video canvases. Each is an inactive root whose script gets a media player with
 * its file. videoStory canvases also get a story name and an audio track, while the typed video
 * scripts receive their player through Engine.Set under the field name mp. The two answer buttons,
 * placed on the sense answer panel, send the answer to whichever interrogation canvas is showing.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityHost;

public static partial class Scenes
{
	/// The story videos, each with its player and the clip the scene sets on it.
	static void Story(vPlayer vp)
	{
		vp.CanvasMainVideo2 = StoryVideo("CanvasMainVideo2", "firstmail.mp4", "firstmail", "video_firstmail");
		// This plays the same file and track as the canvas above, but under a different story
		// name.
		vp.CanvasMainVideo2Mail = StoryVideo("CanvasMainVideo2Mail", "firstmail.mp4", "mail", "video_firstmail");
		vp.CanvasMainVideo3 = StoryVideo("CanvasMainVideo3", "serkan.mp4", "serkan", "");
		vp.CanvasMainVideo4 = StoryVideo("CanvasMainVideo4", "serkans.mp4", "serkans", "serkans");
		vp.CanvasMainVideoFinalMail = StoryVideo("CanvasMainVideoFinalMail", "final.mp4", "final", "final");
		vp.CanvasMainVideoR0 = Video<videoR0>("CanvasMainVideoR0", "r0.mp4");
		vp.CanvasEskal = Obj("CanvasEskal", null, false);
		vp.CanvasEskalText1 = Label("CanvasEskalText1", vp.CanvasEskal);
		vp.CanvasEskalText2 = Label("CanvasEskalText2", vp.CanvasEskal);
		vp.CanvasEskalText3 = Label("CanvasEskalText3", vp.CanvasEskal);
		vp.CanvasMainVideoRs = Video<videoRs>("CanvasMainVideoRs", "rs.mp4");
		vp.CanvasMainVideoSK0 = Video<videoSK0>("CanvasMainVideoSK0", "sk0.mp4");
		vp.CanvasMainVideoSK02 = Video<videoSK02>("CanvasMainVideoSK02", "sk02.mp4");
		vp.CanvasMainVideoSKs = Video<videoSKs>("CanvasMainVideoSKs", "sks.mp4");
		vp.CanvasMainVideoREC = Video<videoREC>("CanvasMainVideoREC", "rec.mp4");
		// These two have no file, so their player starts with a null path.
		vp.CanvasMainVideoREC0 = Video<videoREC0>("CanvasMainVideoREC0", null);
		vp.CanvasMainVideoReddot = Video<videoReddot>("CanvasMainVideoReddot", null);
		vp.CanvasMainVideoWebcam = Video<videoWebcam>("CanvasMainVideoWebcam", "webcam.mp4");
		// The answer buttons of the interrogations answer the one that plays.
		Btn("ButtonAnswerTrue", vp.CanvasSenseAnswer).onClick.AddListener(() => Answer(vp, true));
		// Both buttons close over vp, so each press reads the live state of the canvases at the
		// moment of the tap.
		Btn("ButtonAnswerFalse", vp.CanvasSenseAnswer).onClick.AddListener(() => Answer(vp, false));
	}

	static void Answer(vPlayer vp, bool status)
	{
		// Rs is checked before SKs. When neither canvas is active itself, the answer is dropped.
		if (vp.CanvasMainVideoRs.activeSelf) videoRs.Instance.checkSense(status);
		else if (vp.CanvasMainVideoSKs.activeSelf) videoSKs.Instance.checkSense(status);
	}

	static GameObject StoryVideo(string name, string path, string story, string track)
	{
		return Script<videoStory>(name, null, false, v =>
		{
			v.mp = Player(v.gameObject, path);
			v.story = story;
			v.track = track;
		}).gameObject;
	}

	static GameObject Video<T>(string name, string path) where T : Component
	{
		// The preset sets mp before Wire runs, so a MediaPlayer field named mp is not given a
		// second player.
		return Script<T>(name, null, false, v => Engine.Set(v, "mp", Player(v.gameObject, path))).gameObject;
	}
}
