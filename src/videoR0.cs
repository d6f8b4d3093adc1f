/*
 * Plays a video scene whose end sets the level to 11 and swaps the video canvas for
 * CanvasComputerMobese. Start subscribes OnVideoEvent, which calls Play once the player reports
 * ReadyToPlay and calls OnEnd on FinishedPlaying. OnEnable shows CanvasEskal with only its second
 * text enabled and nearly transparent. The coroutine fades that text in after five seconds, and
 * Update fades it back out once playback passes 6.5 seconds.
 */
using UnityEngine;
using System.Collections;
using RenderHeads.Media.AVProVideo;
using UnityEngine.UI;

public class videoR0 : MonoBehaviour
{

	public Text eskal;
	/// <summary>
	/// Set to 1 when the fade-out starts, so Update calls CrossFadeAlpha once instead of on every
	/// frame past 6500 ms.
	/// </summary>
	private int fade;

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

	void OnDisable(){
		mp.CloseVideo();
	}
	
	void OnEnable(){
		vPlayer.Instance.CanvasEskal.SetActive (true);
		vPlayer.Instance.CanvasEskalText1.canvasRenderer.SetAlpha(0.01f);
		vPlayer.Instance.CanvasEskalText2.canvasRenderer.SetAlpha(0.01f);
		vPlayer.Instance.CanvasEskalText3.canvasRenderer.SetAlpha(0.01f);
		vPlayer.Instance.CanvasEskalText1.enabled = false;
		vPlayer.Instance.CanvasEskalText2.enabled = true;
		vPlayer.Instance.CanvasEskalText3.enabled = false;
		StartCoroutine (showingText());
	}

	IEnumerator showingText()
	{
		yield return new WaitForSeconds (5);
		vPlayer.Instance.CanvasEskalText2.CrossFadeAlpha (1, 1, false);
	}

	void OnEnd(){
		Debug.Log ("OnEnd");
		vPlayer.Instance.updateLevel (11);
		vPlayer.Instance.CanvasEskal.SetActive (false);
		vPlayer.Instance.CanvasMainVideoR0.SetActive (false);
		vPlayer.Instance.CanvasComputerMobese.SetActive (true);
		computermobese.Instance.updatePanels ();
	}


	// Update is called once per frame
	void Update () {


		// ready is set on FirstFrameReady, so the timestamp is only read once the video has
		// produced a frame.
		if (ready==1) 
		{
			float timeNow = mp.Control.GetCurrentTimeMs (); //video timestamp

			if (timeNow > 6500 && fade==0)
			{
				fade=1;
				vPlayer.Instance.CanvasEskalText2.CrossFadeAlpha(0.01f, 1, false);
			}

		}

	}
	

}
