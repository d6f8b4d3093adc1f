/*
 * Plays a subtitled video. When it finishes, OnEnd sets the level to 28, hides the subtitles and
 * the video canvas, and shows CanvasComputerWebcam. OnEnable hides CanvasSense, and OnDisable
 * closes the video.
 */
using UnityEngine;
using RenderHeads.Media.AVProVideo;
using UnityEngine.UI;

public class videoREC : MonoBehaviour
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
		vPlayer.Instance.CanvasSense.SetActive (false);
	}
	void OnDisable(){
		mp.CloseVideo();
	}

	void OnEnd(){
		Debug.Log ("OnEnd");
		vPlayer.Instance.CanvasSubtitles.SetActive (false);
		vPlayer.Instance.updateLevel (28);
		vPlayer.Instance.CanvasMainVideoREC.SetActive (false);
		vPlayer.Instance.CanvasComputerWebcam.SetActive (true);

	
	}
	// Update is called once per frame
	void Update () {


		// From the first frame on, every frame re-enables the subtitle canvas and passes the
		// current timestamp in milliseconds under the key "videoREC".
		if (ready==1) 
		{
			float timeNow = mp.Control.GetCurrentTimeMs (); //video timestamp

			vPlayer.Instance.CanvasSubtitles.SetActive(true);
			subtitles.Instance.updateWithVideoSeek("videoREC",timeNow);

		}

	}
}
