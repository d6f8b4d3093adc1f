using RenderHeads.Media.AVProVideo;
using UnityEngine;
using UnityEngine.UI;
using UnityHost;

public static partial class Scenes
{
	/// The camera game: the clip with its true spot and decoys, its titles and its end screen.
	static void Mobese(vPlayer vp)
	{
		vp.CanvasMainVideoMobese = Script<videoMobese>("CanvasMainVideoMobese", null, false, v =>
		{
			v.mp = Player(v.gameObject);
			v.imageMP = v.mp.GetComponent<DisplayUGUI>();
			v.btnTrue = Btn("btnTrue", v.gameObject);
			v.btnTrue.onClick.AddListener(v.pressedTrue);
			v.imageTrue = Add<Image>("imageTrue", v.gameObject);
			for (int i = 1; i <= 3; i++)
				Btn("ButtonFalse" + i, v.gameObject).onClick.AddListener(v.pressedFalse);
		}).gameObject;
		vp.CanvasMobeseTitle = Script<mobeseTitle>("CanvasMobeseTitle", null, false).gameObject;
		vp.CanvasMobeseEnd = Script<mobeseend>("CanvasMobeseEnd", null, false).gameObject;
	}
}
