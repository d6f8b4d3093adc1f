/*
 * Plays a video with CanvasSense shown and sorguActive set to 1, and OnDisable sets sorguActive
 * back to 0 after closing the video. When playback finishes, OnEnd shows CanvasComputer and
 * CanvasComputerMobese, refreshes the latter's panels and hides the video canvas, without changing
 * the level or showing subtitles.
 */
using UnityEngine;
using RenderHeads.Media.AVProVideo;
using UnityEngine.SceneManagement;

public class videoSK02 : MonoBehaviour
{
	private int ready;
	public MediaPlayer mp;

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
				Debug.Log("First frame ready");
				ready = 1;
				break;
			case MediaPlayerEvent.EventType.FinishedPlaying:
				OnEnd();
				break;
		}

		Debug.Log("Event: " + et.ToString());
	}
	
	void OnEnable()
	{
		vPlayer.Instance.sorguActive = 1;
		vPlayer.Instance.CanvasSense.SetActive (true);
	}
	void OnDisable(){
		mp.CloseVideo();
		vPlayer.Instance.sorguActive = 0;
	}

	void OnEnd(){
		Debug.Log ("OnEnd");
		vPlayer.Instance.CanvasComputer.SetActive (true);
		vPlayer.Instance.CanvasComputerMobese.SetActive (true);
		computermobese.Instance.updatePanels ();
		vPlayer.Instance.CanvasMainVideoSK02.SetActive (false);

	}
}
