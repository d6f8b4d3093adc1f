/*
 * Plays a subtitled video (key "kapicis"). At level 15 only, Update runs three five-second prompt
 * windows: cDown is called inside 31–36, 58–63 and 97–102 s, and cReset outside them. Update also
 * applies sDown(true, 5) for each window left unanswered and shows a one-time notification past
 * 258 s. checkSense scores the player's answers, and both methods share the trueClick flags so
 * each window is scored once. OnEnd sets the level to 16 and then either starts a waiting period
 * or returns to the computer canvas.
 */
using UnityEngine;
using RenderHeads.Media.AVProVideo;
using UnityEngine.UI;
using System;

public class videoRs : MonoBehaviour
{
	private int trueClick1;
	private int trueClick2;
	private int trueClick3;
	/// <summary>
	/// These flags are set either by checkSense on an answer or by Update when the window closes,
	/// so the timeout penalty runs at most once per window and never after an answer.
	/// </summary>
	private int trueClick1End;
	private int trueClick2End;
	private int trueClick3End;
	private int notif1;

	private int ready;
	public MediaPlayer mp;

	public static videoRs Instance = null;

	void Awake()
	{
		Instance = this;
		DontDestroyOnLoad(this);
	}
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
		vPlayer.Instance.sorguActive = 0;
		mp.CloseVideo();
	}
	void OnEnable()
	{
		vPlayer.Instance.sorguActive = 1;
		vPlayer.Instance.CanvasSense.SetActive (true);
	}
	void OnEnd(){
		vPlayer.Instance.CanvasSubtitles.SetActive (false);
		vPlayer.Instance.updateLevel (16);

		// With senseLevel 0, it stores a deadline of now plus waitTime minutes, serialized with
		// DateTime.ToBinary, hides the computer canvases and calls startWaiting. Otherwise it
		// shows CanvasComputer and resumes background audio.
		if (vPlayer.Instance.senseLevel == 0) {
			PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID+"hasWaiting",0);
			PlayerPrefs.SetString ("waitTime", DateTime.Now.AddMinutes (vPlayer.Instance.waitTime).ToBinary ().ToString ());
			vPlayer.Instance.CanvasComputerMobese.SetActive (false);
			vPlayer.Instance.CanvasComputer.SetActive (false);
			vPlayer.Instance.startWaiting ();
			vPlayer.Instance.CanvasMainVideoRs.SetActive (false);
		} else {
			vPlayer.Instance.CanvasComputerMobese.SetActive (false);
			vPlayer.Instance.CanvasComputer.SetActive (true);
			computer.Instance.show ();
			vPlayer.Instance.playBGAudio ();
			vPlayer.Instance.CanvasMainVideoRs.SetActive (false);
		}
	
	}
	// Update is called once per frame
	void Update () {


		if (ready==1) 
		{
			float timeNow = mp.Control.GetCurrentTimeMs (); //video timestamp

			vPlayer.Instance.CanvasSubtitles.SetActive(true);
			subtitles.Instance.updateWithVideoSeek("kapicis",timeNow);
			float timeNowSeconds = mp.Control.GetCurrentTimeMs () / 1000.0f; //video timestamp

			//sadece level 15
			if (vPlayer.Instance.gameLevel==15) {
				if (timeNowSeconds > 31.0f && timeNowSeconds < 36.0f) {
					vPlayer.Instance.cDown ();
				} else if (timeNowSeconds > 58.0f && timeNowSeconds < 63.0f) {
					vPlayer.Instance.cDown ();
				} else if (timeNowSeconds > 97.0f && timeNowSeconds < 102.0f) {
					vPlayer.Instance.cDown ();
				} else {
					vPlayer.Instance.cReset ();
				}


				// Example: playback reaches 36.02 s with no answer in the first window, so
				// trueClick1End goes from 0 to 1 and sDown(true, 5) runs once.
				if (timeNowSeconds > 36.0f && trueClick1End == 0) {
					trueClick1End = 1;
					vPlayer.Instance.sDown (true, 5);
				}
				if (timeNowSeconds > 63.0f && trueClick2End == 0) {
					trueClick2End = 1;
					vPlayer.Instance.sDown (true, 5);
				}
				if (timeNowSeconds > 102.0f && trueClick3End == 0) {
					trueClick3End = 1;
					vPlayer.Instance.sDown (true, 5);
				}

				if (timeNowSeconds > 258.0f && notif1 == 0) {
					notif1 = 1;
					vPlayer.Instance.showNotif("mobese", LocalizationManager.Instance.GetText("MOBESE_NEW"),0.0f,0.0f);
					PlayerPrefs.SetInt (vPlayer.Instance.selectedGameID + "unreadMobese", 1);
				}
				}

		}

	}

	/// <summary>
	/// Scores one click against the window the timestamp falls in, using inclusive bounds where
	/// Update uses exclusive ones. Windows one and three treat false as correct, and window two
	/// treats true as correct. A correct answer calls sUp only the first time per game, tracked by
	/// a PlayerPrefs key; a wrong answer calls sDown(status, 3). Example: status false at 33.5 s
	/// with _sorgu_r_1 at 0 stores 1 and calls sUp, and a click at 34 s is then ignored.
	/// </summary>
	public void checkSense(bool status){
		float timeNowSeconds = mp.Control.GetCurrentTimeMs () / 1000.0f; //video timestamp
		if (timeNowSeconds >= 31.0f && timeNowSeconds <= 36.0f && trueClick1 == 0) {
			if (!status) {
				if (PlayerPrefs.GetInt (vPlayer.Instance.selectedGameID + "_sorgu_r_1") == 0) {
					PlayerPrefs.SetInt (vPlayer.Instance.selectedGameID + "_sorgu_r_1", 1);
					vPlayer.Instance.sUp (status);
				}
			} else {
				vPlayer.Instance.sDown (status, 3);
			}
			trueClick1 = 1;
			trueClick1End = 1;
		} else if (timeNowSeconds >= 58.0f && timeNowSeconds <= 63.0f && trueClick2 == 0) {
			if (status) {
				if (PlayerPrefs.GetInt (vPlayer.Instance.selectedGameID + "_sorgu_r_2") == 0) {
					PlayerPrefs.SetInt (vPlayer.Instance.selectedGameID + "_sorgu_r_2", 1);
					vPlayer.Instance.sUp (status);
				}
			} else {
				vPlayer.Instance.sDown (status, 3);
			}
			trueClick2 = 1;
			trueClick2End = 1;
		} else if (timeNowSeconds >= 97.0f && timeNowSeconds <= 102.0f && trueClick3 == 0) {
			if (!status) {
				if (PlayerPrefs.GetInt (vPlayer.Instance.selectedGameID + "_sorgu_r_3") == 0) {
					PlayerPrefs.SetInt (vPlayer.Instance.selectedGameID + "_sorgu_r_3", 1);
					vPlayer.Instance.sUp (status);
				}
			} else {
				vPlayer.Instance.sDown (status, 3);
			}
			trueClick3 = 1;
			trueClick3End = 1;
		}
	}


}
