/*
 * Opens rec0.mp4 from StreamingAssets when enabled, with the last argument asking it to start
 * playing, and closes it when disabled. CanvasSense is hidden while the object is enabled. On
 * FinishedPlaying, OnEnd hides CanvasMainVideoREC0 and shows CanvasComputerDriveArasSecured
 * without changing the level.
 */
using UnityEngine;
using RenderHeads.Media.AVProVideo;
using UnityEngine.UI;

public class videoREC0 : MonoBehaviour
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
		mp.OpenVideoFromFile(MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder, "rec0.mp4", true);
	}
	/// <summary>
	/// CanvasSense is restored here rather than in OnEnd, so it returns whenever the object is
	/// disabled, whether or not the video finished.
	/// </summary>
	void OnDisable(){
		mp.CloseVideo();
		vPlayer.Instance.CanvasSense.SetActive (true);
	}

	void OnEnd(){
		Debug.Log ("OnEnd");
		vPlayer.Instance.CanvasMainVideoREC0.SetActive (false);
		vPlayer.Instance.CanvasComputerDriveArasSecured.SetActive (true);

	
	}
	// Update is called once per frame
	void Update () {


		if (ready==1) 
		{

		}

	}
}
