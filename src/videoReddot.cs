/*
 * Opens reddot.mp4 from StreamingAssets on enable. Once the first frame is ready, it drives
 * subtitles from the playback time under the key "reddot". CanvasSense is hidden while the object
 * is enabled and shown again when it is disabled.
 */
using UnityEngine;
using RenderHeads.Media.AVProVideo;
using UnityEngine.UI;

public class videoReddot : MonoBehaviour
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
		mp.OpenVideoFromFile(MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder, "reddot.mp4", true);
	}
	void OnDisable(){
		mp.CloseVideo();
		vPlayer.Instance.CanvasSense.SetActive (true);
	}

	/// <summary>
	/// Sets the level to 31 and shows CanvasComputerDriveArasSecured before calling updatePanels on
	/// it. It then resumes background audio and finally hides the video canvas.
	/// </summary>
	void OnEnd(){
		Debug.Log ("OnEnd");
		vPlayer.Instance.updateLevel (31);
		vPlayer.Instance.CanvasComputerDriveArasSecured.SetActive (true);
		computerdrivearassecured.Instance.updatePanels ();
		vPlayer.Instance.playBGAudio ();
		vPlayer.Instance.CanvasMainVideoReddot.SetActive (false);

	
	}
	// Update is called once per frame
	void Update () {


		if (ready==1) 
		{
			float timeNow = mp.Control.GetCurrentTimeMs (); //video timestamp

			vPlayer.Instance.CanvasSubtitles.SetActive(true);
			subtitles.Instance.updateWithVideoSeek("reddot",timeNow);

		}

	}
}
