/*
 * Plays a menu video through an AVPro MediaPlayer. Enabling opens a looping wait clip when
 * senseLevel is 0, or else the intro clip, and player events then start playback and catch its
 * end. For the intro, Update repeats the first 2160 ms muted while firstloop is set; otherwise it
 * plays with sound and feeds the time to the subtitles. When the intro finishes, control passes to
 * the computer screen.
 */
using UnityEngine;
using UnityEngine.UI;
using RenderHeads.Media.AVProVideo;

public class videoMenuVideo : MonoBehaviour {

	public MediaPlayer mp;
	/// <summary>
	/// Set to 1 on FirstFrameReady, so Update reads the player time only once a frame exists.
	/// </summary>
	private int ready = 0;
	private string vname = string.Empty;

	void Start () {
		mp.Events.AddListener (OnVideoEvent);
	}


	public void OnVideoEvent(MediaPlayer mp, MediaPlayerEvent.EventType et, ErrorCode errorCode)
	{
		switch (et)
		{
		case MediaPlayerEvent.EventType.ReadyToPlay:
			mp.Control.Play();
			break;
		case MediaPlayerEvent.EventType.FirstFrameReady:
			UnityEngine.Debug.Log("First frame ready");
			ready = 1;
			break;
		case MediaPlayerEvent.EventType.FinishedPlaying:
			OnEnd ();
			break;
		}

		UnityEngine.Debug.Log("Event: " + et.ToString());
	}


	void OnEnable () {

		vPlayer.Instance.CanvasSubtitles.SetActive (true);
		vPlayer.Instance.firstloop = true;
		if (vPlayer.Instance.senseLevel == 0) {

			vname = "wait";
			mp.OpenVideoFromFile (MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder, "bekleme.mp4", true);
			mp.m_Loop = true;
		} else {
			vname = "intro";
			mp.OpenVideoFromFile (MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder, "intro.mp4", true);
			mp.m_Loop = false;
			mp.Control.SetVolume (1);

		}
	}

	void OnDisable () {
		mp.CloseVideo ();
	}
		
	void OnEnd () {
		
		UnityEngine.Debug.Log ("OnEnd");
		UnityEngine.Debug.Log ("BİTTİ ******");

	
		// Only the intro's end advances the level and opens the computer canvas; the wait clip's
		// end changes nothing.
		if (vname == "intro") {
			vPlayer.Instance.updateLevel(1);
			PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "unreadMail", 1);
			vPlayer.Instance.CanvasComputer.SetActive (true);
			computer.Instance.show ();
			vPlayer.Instance.showNotif("hint", LocalizationManager.Instance.GetText("HINT_PC"), 1, 0);
			vPlayer.Instance.CanvasMenuVideo.SetActive (false);
		}
	}
	
	// Update is called once per frame
	void Update () {

		if (ready == 1 && vname == "intro") {

			float currentVideoTimeCodeNow = mp.Control.GetCurrentTimeMs();
			UnityEngine.Debug.Log (currentVideoTimeCodeNow);
			if (vPlayer.Instance.firstloop) {


				// At 2200 ms with firstloop still true, playback jumps back to 0 and is muted, so
				// only the first 2160 ms repeat until firstloop turns false.
				if (currentVideoTimeCodeNow > 2160) {
					mp.Control.Seek (0);
					mp.Control.SetVolume (0);
				}
			} else {
				mp.Control.SetVolume (1);
				subtitles.Instance.updateWithVideoSeek ("video1", currentVideoTimeCodeNow);

			}
				
		} 
			
	}

}
