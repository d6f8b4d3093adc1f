using UnityEngine;
using RenderHeads.Media.AVProVideo;

/// <summary>
/// Plays a story video of the mail and the cameras with its subtitle track, and at its end moves
/// the story on: "firstmail" (the reply to the first mail, level 1 to 2), "mail" (a replayed
/// reply), "serkan" (Serkan's button, level 2 to 3), "serkans" (Serkan's interrogation, level 8
/// to 9) and "final" (the ending).
/// </summary>
public class videoStory : MonoBehaviour
{
	public MediaPlayer mp;
	public string story;
	public string track;
	private int ready;

	void Start()
	{
		mp.Events.AddListener(OnVideoEvent);
	}

	public void OnVideoEvent(MediaPlayer mp, MediaPlayerEvent.EventType et, ErrorCode errorCode)
	{
		switch (et)
		{
			case MediaPlayerEvent.EventType.ReadyToPlay:
				mp.Control.Play();
				break;
			case MediaPlayerEvent.EventType.FirstFrameReady:
				ready = 1;
				break;
			case MediaPlayerEvent.EventType.FinishedPlaying:
				OnEnd();
				break;
		}
		Debug.Log("Event: " + et.ToString());
	}

	void OnDisable()
	{
		ready = 0;
		mp.CloseVideo();
	}

	void Update()
	{
		if (ready == 1 && track != string.Empty)
		{
			vPlayer.Instance.CanvasSubtitles.SetActive(true);
			subtitles.Instance.updateWithVideoSeek(track, mp.Control.GetCurrentTimeMs());
		}
	}

	void OnEnd()
	{
		Debug.Log("OnEnd");
		vPlayer.Instance.CanvasSubtitles.SetActive(false);
		gameObject.SetActive(false);
		if (story == "final")
		{
			endGame();
			return;
		}
		if (story == "serkan")
		{
			if (vPlayer.Instance.gameLevel == 2)
				vPlayer.Instance.updateLevel(3);
			vPlayer.Instance.CanvasComputerMobese.SetActive(true);
			computermobese.Instance.updatePanels();
			return;
		}
		if (story == "mail")
			return;
		if (story == "firstmail" && vPlayer.Instance.gameLevel == 1)
		{
			vPlayer.Instance.updateLevel(2);
			PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "unreadMail", 1);
		}
		if (story == "serkans" && vPlayer.Instance.gameLevel == 8)
		{
			vPlayer.Instance.updateLevel(9);
			PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "unreadNotes", 1);
			PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "unreadMail", 1);
		}
		vPlayer.Instance.CanvasComputerMobese.SetActive(false);
		vPlayer.Instance.CanvasSense.SetActive(true);
		vPlayer.Instance.CanvasComputer.SetActive(true);
		computer.Instance.show();
		vPlayer.Instance.playBGAudio();
	}

	/// <summary>
	/// The ending: the figures that the main menu's star and the next game's carried sense read,
	/// then back to the main menu, with its star. _last is this game's sense lost, _final the
	/// least of all finished games.
	/// </summary>
	void endGame()
	{
		int lost = PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "_totalsensedown");
		bool first = PlayerPrefs.GetInt("game_final") != 1;
		PlayerPrefs.SetInt("game_totalsensedown_final", first ? lost : System.Math.Min(PlayerPrefs.GetInt("game_totalsensedown_final"), lost));
		PlayerPrefs.SetInt("game_totalsensedown_last", lost);
		PlayerPrefs.SetInt("game_sense_last", vPlayer.Instance.senseLevel);
		PlayerPrefs.SetInt("game_final", 1);
		vPlayer.Instance.CanvasSense.SetActive(false);
		vPlayer.Instance.CanvasMainMenu.SetActive(true);
		vPlayer.Instance.CanvasMenuVideo.SetActive(true);
		vPlayer.Instance.CanvasMainMenu.GetComponent<mainmenu>().btnStar.gameObject.SetActive(true);
	}
}
