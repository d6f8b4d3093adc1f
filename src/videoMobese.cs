/*
 * Runs one timed video round. Enabling the object resets the answer buttons and opens a clip
 * chosen by vPlayer.Instance.videoToPlayMobese; AVPro player events then start playback and mark
 * the first frame, and Update passes each new touch to checkClick while tracking playStatus.
 * Rewinding, skipping forward and reaching the end each call senseDown(1) and add one to a
 * per-game, per-level PlayerPrefs counter. Each ending goes through FadeImage, or FadeImageReddot
 * on levels 32 to 36, which records fail counts or a star score, fades the video out and then
 * calls terminateMobese or successLevel.
 */
using System;
using System.Collections;
using Fabric.Answers;
using RenderHeads.Media.AVProVideo;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public partial class videoMobese : MonoBehaviour
{
	/// <summary>
	/// Fades together with imageMP in both fade coroutines; startVideo resets its scale and
	/// position on each round.
	/// </summary>
	public RawImage image;

	/// <summary>
	/// Its alpha falls to zero during the end fades, so startVideo restores it to 1 before the next
	/// clip.
	/// </summary>
	public DisplayUGUI imageMP;

	/// <summary>
	/// Set to 1 on the first decoded frame; until then Update returns at once and no touch is read.
	/// </summary>
	private int ready;

	/// <summary>
	/// Its events reach OnVideoEvent through the listener added in Start.
	/// </summary>
	public MediaPlayer mp;

	public Button btnPlay;

	public Button btnPause;

	public Button btnRewind;

	public Button btnForward;

	/// <summary>
	/// Hidden when playback resumes in playpauseVideo and when a failed round starts fading.
	/// </summary>
	public GameObject panelButtons;

	public GameObject panelZoom;

	/// <summary>
	/// The correct answer target. startVideo parks it at (-40000, -40000), transparent and not
	/// interactable, and Update shows it in red on level 3 or when asist is "OK".
	/// </summary>
	public Button btnTrue;

	/// <summary>
	/// Follows btnTrue's position and becomes visible only in FadeImage's status-1 branch.
	/// </summary>
	public Image imageTrue;

	/// <summary>
	/// Set by playpauseVideo and by the level-3 first-frame pause; Update checks taps made while
	/// paused only when this is true.
	/// </summary>
	public bool playerPaused;

	/// <summary>
	/// Set to -1 by startVideo and OnDisable, then moved to 0 by Update.
	/// </summary>
	private int playStatus;

	private Vector3 posV;

	/// <summary>
	/// Points at whichever instance ran Awake last.
	/// </summary>
	public static videoMobese Instance;

	private string tracklog;

	/// <summary>
	/// Together with videoOutTime this is the window that FadeImage splits into thirds to grade
	/// statClickTime.
	/// </summary>
	private float videoInTime;

	private float videoOutTime;

	private float videoInTime2;

	private float videoOutTime2;

	/// <summary>
	/// Sense level recorded at the start of each round.
	/// </summary>
	private int statStartSense;

	private int statEndSense;

	private float statClickTime;

	/// <summary>
	/// FadeImage sets a score from 1 to 3 on success; FadeImageReddot always sets 0.
	/// </summary>
	private int statStar;

	private bool mobesehint3;

	/// <summary>
	/// Read in startVideo from the key &lt;gameID&gt;_asistactive_&lt;level&gt;; the value "OK"
	/// makes Update reveal btnTrue on any level.
	/// </summary>
	private string asist = string.Empty;

	private void Awake()
	{
		videoMobese.Instance = this;
	}

	private void Start()
	{
		// The listener is added once here, while startVideo runs on every enable, so replayed
		// rounds reuse the same handler.
		mp.Events.AddListener(OnVideoEvent);
	}

	public void OnVideoEvent(MediaPlayer mp, MediaPlayerEvent.EventType et, ErrorCode errorCode)
	{
		switch (et)
		{
		// Playback starts only after the file opened in playMP reports it can play, not straight
		// after the open call.
		case MediaPlayerEvent.EventType.ReadyToPlay:
			mp.Control.Play();
			break;
		case MediaPlayerEvent.EventType.FirstFrameReady:
			Debug.Log("First frame ready");
			// Level 3 stops on the first frame and shows a hint; Update resumes it on a tap while
			// the time is still zero and playStatus is -1.
			ready = 1;
			if (vPlayer.Instance.gameLevel == 3)
			{
				playerPaused = true;
				vPlayer.Instance.showNotif("hint", LocalizationManager.Instance.GetText("HINT_FIRSTMOBESE"), 1f, 0f);
				mp.Control.Pause();
				vPlayer.Instance.NotifTextCont.gameObject.SetActive(true);
			}
			break;
		case MediaPlayerEvent.EventType.FinishedPlaying:
			// Reaching the end of the clip is handled as a failed attempt.
			OnEnd();
			break;
		}
		Debug.Log("Event: " + et.ToString());
	}

	private void OnEnd()
	{
		Debug.Log("OnEnd");
		// OnEnd charges one sense through vPlayer and in the stored counter, then runs the
		// status-0 fade. Levels 32 to 36 use the reddot variant.
		vPlayer.Instance.senseDown(1);
		countSenseDown(1);
		if (vPlayer.Instance.gameLevel == 32 || vPlayer.Instance.gameLevel == 33 || vPlayer.Instance.gameLevel == 34 || vPlayer.Instance.gameLevel == 35 || vPlayer.Instance.gameLevel == 36)
		{
			StartCoroutine(FadeImageReddot(true, 0));
		}
		else
		{
			StartCoroutine(FadeImage(true, 0));
		}
	}

	public void startVideo()
	{
		// Logs a Fabric Answers level-start event named after the clip id, then requests an
		// interstitial load before any UI reset.
		Answers.LogLevelStart($"MobeseStart:{vPlayer.Instance.videoToPlayMobese}");
		AMR.AMRSDK.loadInterstitial();
		// startVideo resets every piece of round state before the clip opens. It clears the pause
		// and hint flags, moves btnTrue back to its parked spot, and hides every button whose name
		// contains "ButtonFalse". It then switches canvases and calls playMP.
		statStartSense = vPlayer.Instance.senseLevel;
		playStatus = -1;
		playerPaused = false;
		mobesehint3 = false;
		asist = PlayerPrefs.GetString(vPlayer.Instance.selectedGameID + "_asistactive_" + vPlayer.Instance.gameLevel);
		image.transform.localScale = new Vector3(1f, 1f, 1f);
		image.transform.localPosition = new Vector3(0f, 0f);
		imageMP.transform.localScale = new Vector3(1f, 1f, 1f);
		imageMP.transform.localPosition = new Vector3(0f, 0f);
		btnTrue.transform.position = new Vector3(-40000f, -40000f, 0f);
		// btnTrue's image is red but fully transparent until Update or a fade changes it.
		btnTrue.GetComponent<Image>().color = new Color(1f, 0f, 0f, 0f);
		btnTrue.interactable = false;
		imageMP.color = new Color(1f, 1f, 1f, 1f);
		imageTrue.color = new Color(0f, 0f, 0f, 0f);
		imageTrue.transform.position = btnTrue.transform.position;
		// The "ButtonFalse" buttons are found by searching every Button in the scene by name, so
		// renaming one removes it from these resets.
		Button[] buttons = UnityEngine.Object.FindObjectsOfType<Button>();
		foreach (Button button in buttons)
		{
			if (button.name.Contains("ButtonFalse"))
			{
				button.GetComponent<Image>().color = new Color(1f, 0f, 0f, 0f);
				button.interactable = false;
			}
		}
		Debug.Log(Screen.width / Screen.height);
		// When the screen's width-to-height ratio is 1.78 or below, both images keep x and y at
		// zero but take this object's z.
		if ((float)Screen.width / Screen.height <= 1.78f)
		{
			image.transform.localPosition = new Vector3(0f, 0f, base.transform.position.z);
			imageMP.transform.localPosition = new Vector3(0f, 0f, base.transform.position.z);
		}
		vPlayer.Instance.CanvasComputerMobese.SetActive(false);
		vPlayer.Instance.CanvasComputer.SetActive(false);
		playMP();
		vPlayer.Instance.CanvasSense.SetActive(true);
		vPlayer.Instance.CanvasMobeseTitle.SetActive(true);
	}

	/// <summary>
	/// The round restarts each time the object is enabled, so showing this component again replays
	/// from a fresh state.
	/// </summary>
	private void OnEnable()
	{
		startVideo();
	}

	private void OnDisable()
	{
		// The clip is closed and playStatus is set back to -1 so a later enable starts clean; the
		// title canvas is hidden only if it is still active.
		mp.CloseVideo();
		playStatus = -1;
		if (vPlayer.Instance.CanvasMobeseTitle != null && vPlayer.Instance.CanvasMobeseTitle.activeInHierarchy)
		{
			vPlayer.Instance.CanvasMobeseTitle.SetActive(false);
		}
	}

	private void countSenseDown(int sense)
	{
		// The key is <gameID>_mobese_failsense_<level>, and a missing key reads as 0. Three
		// charged senses on one level store 3, and FadeImage later uses that total to set the star
		// score.
		int failSense = PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "_mobese_failsense_" + vPlayer.Instance.gameLevel);
		PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "_mobese_failsense_" + vPlayer.Instance.gameLevel, failSense + sense);
	}

	private void playMP()
	{
		// Each known id opens "<id>.mp4" relative to StreamingAssets. Any other id makes no open
		// call, so no ReadyToPlay event follows from here.
		if (vPlayer.Instance.videoToPlayMobese == "s1")
		{
			mp.OpenVideoFromFile(MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder, "s1.mp4");
		}
		else if (vPlayer.Instance.videoToPlayMobese == "s2")
		{
			mp.OpenVideoFromFile(MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder, "s2.mp4");
		}
		else if (vPlayer.Instance.videoToPlayMobese == "s3")
		{
			mp.OpenVideoFromFile(MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder, "s3.mp4");
		}
		else if (vPlayer.Instance.videoToPlayMobese == "s4")
		{
			mp.OpenVideoFromFile(MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder, "s4.mp4");
		}
		else if (vPlayer.Instance.videoToPlayMobese == "s5")
		{
			mp.OpenVideoFromFile(MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder, "s5.mp4");
		}
		else if (vPlayer.Instance.videoToPlayMobese == "r1")
		{
			mp.OpenVideoFromFile(MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder, "r1.mp4");
		}
		else if (vPlayer.Instance.videoToPlayMobese == "r2")
		{
			mp.OpenVideoFromFile(MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder, "r2.mp4");
		}
		else if (vPlayer.Instance.videoToPlayMobese == "r3")
		{
			mp.OpenVideoFromFile(MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder, "r3.mp4");
		}
		else if (vPlayer.Instance.videoToPlayMobese == "r4")
		{
			mp.OpenVideoFromFile(MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder, "r4.mp4");
		}
		else if (vPlayer.Instance.videoToPlayMobese == "sk1")
		{
			mp.OpenVideoFromFile(MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder, "sk1.mp4");
		}
		else if (vPlayer.Instance.videoToPlayMobese == "sk2")
		{
			mp.OpenVideoFromFile(MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder, "sk2.mp4");
		}
		else if (vPlayer.Instance.videoToPlayMobese == "sk3")
		{
			mp.OpenVideoFromFile(MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder, "sk3.mp4");
		}
		else if (vPlayer.Instance.videoToPlayMobese == "sk4")
		{
			mp.OpenVideoFromFile(MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder, "sk4.mp4");
		}
		else if (vPlayer.Instance.videoToPlayMobese == "sk5")
		{
			mp.OpenVideoFromFile(MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder, "sk5.mp4");
		}
		else if (vPlayer.Instance.videoToPlayMobese == "sk6")
		{
			mp.OpenVideoFromFile(MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder, "sk6.mp4");
		}
		else if (vPlayer.Instance.videoToPlayMobese == "sk7")
		{
			mp.OpenVideoFromFile(MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder, "sk7.mp4");
		}
		else if (vPlayer.Instance.videoToPlayMobese == "sk8")
		{
			mp.OpenVideoFromFile(MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder, "sk8.mp4");
		}
	}

	public void rewindVideo()
	{
		mobeseTitle.Instance.CanvasMobeseHint3.gameObject.SetActive(false);
		// At time zero a rewind only plays the "mouse" sound and charges nothing. Otherwise it
		// seeks 5 seconds back, clamped at zero: from 3.2 s the target is -1.8, clamped to 0,
		// giving a seek to 0 ms.
		float currentTime = mp.Control.GetCurrentTimeMs() / 1000f;
		if (currentTime == 0f)
		{
			gameAudio.Instance.playAudio("mouse", 0f);
			return;
		}
		gameAudio.Instance.playAudio("forward", 0f);
		float targetTime = currentTime - 5f;
		if (targetTime < 0f)
		{
			targetTime = 0f;
		}
		mp.Control.Seek(targetTime * 1000f);
		updateButtons(targetTime);
		// Each successful seek costs one sense. If the level then reads 0, the fail fade starts
		// right away.
		vPlayer.Instance.senseDown(1);
		countSenseDown(1);
		if (vPlayer.Instance.senseLevel == 0)
		{
			if (vPlayer.Instance.gameLevel == 32 || vPlayer.Instance.gameLevel == 33 || vPlayer.Instance.gameLevel == 34 || vPlayer.Instance.gameLevel == 35 || vPlayer.Instance.gameLevel == 36)
			{
				StartCoroutine(FadeImageReddot(true, 0));
			}
			else
			{
				StartCoroutine(FadeImage(true, 0));
			}
		}
	}

	public void forwardVideo()
	{
		mobeseTitle.Instance.CanvasMobeseHint3.gameObject.SetActive(false);
		float currentTime = mp.Control.GetCurrentTimeMs() / 1000f;
		Debug.Log(currentTime);
		Debug.Log(mp.Info.GetDurationMs());
		// Skipping is refused only when the current time equals the duration exactly. Otherwise
		// the target is 5 seconds ahead, clamped to the end: with a 20000 ms clip at 17 s the
		// target is 22 s, clamped to 20 s.
		if (mp.Control.GetCurrentTimeMs() == mp.Info.GetDurationMs())
		{
			gameAudio.Instance.playAudio("mouse", 0f);
			return;
		}
		gameAudio.Instance.playAudio("forward", 0f);
		float targetTime = currentTime + 5f;
		if (targetTime * 1000f > mp.Info.GetDurationMs())
		{
			targetTime = mp.Info.GetDurationMs() / 1000f;
		}
		mp.Control.Seek(targetTime * 1000f);
		updateButtons(targetTime);
		// Costs one sense, the same as rewinding, with the same fail fade when the sense level
		// reaches 0.
		vPlayer.Instance.senseDown(1);
		countSenseDown(1);
		if (vPlayer.Instance.senseLevel == 0)
		{
			if (vPlayer.Instance.gameLevel == 32 || vPlayer.Instance.gameLevel == 33 || vPlayer.Instance.gameLevel == 34 || vPlayer.Instance.gameLevel == 35 || vPlayer.Instance.gameLevel == 36)
			{
				StartCoroutine(FadeImageReddot(true, 0));
			}
			else
			{
				StartCoroutine(FadeImage(true, 0));
			}
		}
	}

	/// <summary>
	/// fadeAway false only fades both images in over about a second. fadeAway true clears the hint
	/// texts, handles the chosen ending, and fades out over about three seconds, since alpha drops
	/// by deltaTime/3 each frame. Status 0 means failure and status 1 means success.
	/// </summary>
	private IEnumerator FadeImage(bool fadeAway, int status)
	{
		if (fadeAway)
		{
			mobeseTitle.Instance.CanvasMobeseHint.text = string.Empty;
			mobeseTitle.Instance.CanvasMobeseHint2.text = string.Empty;
			mobeseTitle.Instance.CanvasMobeseHint3.text = string.Empty;
			mobeseTitle.Instance.CanvasMobeseHint4.text = string.Empty;
			if (status == 0)
			{
				panelButtons.SetActive(false);
				vPlayer.Instance.mobeseEndStatus = 0;
				string failFlag = PlayerPrefs.GetString(vPlayer.Instance.selectedGameID + "_mobese_fail_" + vPlayer.Instance.gameLevel);
				// The first failure on a level writes a fail count of 1 and sets the fail flag;
				// each later failure adds one to the stored count.
				if (failFlag == string.Empty)
				{
					PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "_mobese_failcount_" + vPlayer.Instance.gameLevel, 1);
					PlayerPrefs.SetString(vPlayer.Instance.selectedGameID + "_mobese_fail_" + vPlayer.Instance.gameLevel, "OK");
					Debug.Log(vPlayer.Instance.selectedGameID + "_fail_count_" + vPlayer.Instance.gameLevel + ":" + 1);
				}
				else
				{
					int failCount = PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "_mobese_failcount_" + vPlayer.Instance.gameLevel);
					PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "_mobese_failcount_" + vPlayer.Instance.gameLevel, failCount + 1);
					Debug.Log(vPlayer.Instance.selectedGameID + "_fail_count_" + vPlayer.Instance.gameLevel + ":" + failCount);
				}
				Button[] buttons = UnityEngine.Object.FindObjectsOfType<Button>();
				foreach (Button button in buttons)
				{
					if (button.name.Contains("ButtonFalse"))
					{
						button.GetComponent<Image>().CrossFadeAlpha(0f, 1f, ignoreTimeScale: true);
						button.interactable = false;
					}
				}
				btnTrue.GetComponent<Image>().CrossFadeAlpha(0f, 1f, ignoreTimeScale: true);
				btnTrue.interactable = false;
				if (vPlayer.Instance.senseLevel == 0)
				{
					// When no sense is left, a resume moment waitTime minutes from now is saved as
					// DateTime.ToBinary text under "waitTime". Otherwise the failure sounds play.
					PlayerPrefs.SetString("waitTime", DateTime.Now.AddMinutes(vPlayer.Instance.waitTime).ToBinary().ToString());
				}
				else
				{
					gameAudio.Instance.playAudio("fxnot", 0f);
					gameAudio.Instance.playAudio("negatifson", 0f);
				}
			}
			else if (status == 1)
			{
				if (vPlayer.Instance.gameLevel == 32 || vPlayer.Instance.gameLevel == 33 || vPlayer.Instance.gameLevel == 34 || vPlayer.Instance.gameLevel == 35 || vPlayer.Instance.gameLevel == 36)
				{
					gameAudio.Instance.playAudio("pozitifred", 0f);
				}
				else
				{
					gameAudio.Instance.playAudio("pozitif", 0f);
				}
				gameAudio.Instance.playAudio("fxfind", 0f);
				btnTrue.GetComponent<Image>().color = new Color(0f, 0f, 0f, 1f);
				btnTrue.interactable = false;
				imageTrue.color = new Color(1f, 1f, 1f, 1f);
				imageTrue.transform.position = btnTrue.transform.position;
				Button[] buttons = UnityEngine.Object.FindObjectsOfType<Button>();
				foreach (Button button in buttons)
				{
					if (button.name.Contains("ButtonFalse"))
					{
						button.GetComponent<Image>().color = new Color(0f, 0f, 0f, 1f);
						button.interactable = false;
					}
				}
				// Stars start at 3 and depend on the senses charged for this level and on reaction
				// time. Example: 4 charged senses give 2. A window from 10 to 19 has thirds of 3
				// s, so a click at 14 has timeClick 4, which falls in the second third and gives
				// 1. The score never drops below 1.
				vPlayer.Instance.mobeseFinalSense = PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "_mobese_failsense_" + vPlayer.Instance.gameLevel);
				statStar = 3;
				if (vPlayer.Instance.mobeseFinalSense >= 3)
				{
					statStar--;
					Debug.Log("diff >= 3 ==> " + statStar);
				}
				if (vPlayer.Instance.mobeseFinalSense >= 6)
				{
					statStar--;
					Debug.Log("diff >= 6 ==> " + statStar);
				}
				float timeDiff = videoOutTime - videoInTime;
				Debug.Log("timeDiff ==> " + timeDiff);
				float timeDiff3 = timeDiff / 3f;
				Debug.Log("timeDiff3 ==> " + timeDiff3);
				float timeClick = statClickTime - videoInTime;
				Debug.Log("timeClick ==> " + timeClick);
				if (timeClick < timeDiff3)
				{
					Debug.Log("statClickTime < timeDiff3 ==> " + timeDiff3);
				}
				else if (timeClick < timeDiff3 * 2f)
				{
					Debug.Log("statClickTime < timeDiff3*2 ==> " + timeDiff3 * 2f);
					statStar--;
				}
				else if (timeClick < timeDiff3 * 3f)
				{
					Debug.Log("statClickTime < timeDiff3*2 ==> " + timeDiff3 * 2f);
					statStar -= 2;
				}
				if (statStar < 1)
				{
					statStar = 1;
				}
				Debug.Log("statStar ==> " + statStar);
				// The score is saved under <gameID>-<clipId>star and also passed to vPlayer along
				// with the reaction time.
				PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "-" + vPlayer.Instance.videoToPlayMobese + "star", statStar);
				vPlayer.Instance.mobeseEndStar = statStar;
				vPlayer.Instance.mobeseEndReflex = timeClick;
				vPlayer.Instance.mobeseEndStatus = 1;
			}
			for (float i = 1f; i >= 0f; i -= Time.deltaTime / 3f)
			{
				image.color = new Color(1f, 1f, 1f, i);
				imageMP.color = new Color(1f, 1f, 1f, i);
				if (status == 1)
				{
					imageTrue.color = new Color(1f, 1f, 1f, i);
				}
				yield return null;
			}
			// After the fade, a failure hands off to terminateMobese. A success resets btnTrue and
			// imageTrue and makes the "ButtonFalse" buttons interactable again before calling
			// successLevel.
			if (status == 0)
			{
				terminateMobese();
			}
			else if (status == 1)
			{
				imageMP.transform.localScale = new Vector3(1f, 1f, 1f);
				btnTrue.transform.position = new Vector3(-40000f, -40000f, 0f);
				btnTrue.GetComponent<Image>().color = new Color(0f, 0f, 0f, 0f);
				btnTrue.interactable = false;
				imageTrue.color = new Color(0f, 0f, 0f, 0f);
				imageTrue.transform.position = btnTrue.transform.position;
				Button[] buttons = UnityEngine.Object.FindObjectsOfType<Button>();
				foreach (Button button in buttons)
				{
					if (button.name.Contains("ButtonFalse"))
					{
						button.GetComponent<Image>().color = new Color(0f, 0f, 0f, 0f);
						button.interactable = true;
					}
				}
				successLevel();
			}
			yield break;
		}
		for (float i = 0f; i <= 1f; i += Time.deltaTime)
		{
			image.color = new Color(1f, 1f, 1f, i);
			imageMP.color = new Color(1f, 1f, 1f, i);
			yield return null;
		}
	}

	/// <summary>
	/// Mirrors FadeImage for levels 32 to 36 but keeps no fail count and no star grading. Both
	/// outcomes set mobeseReddot to 1, and a success always stores 0 stars under the "red-star"
	/// key. After the fade, btnTrue and every "ButtonFalse" button are reset to transparent red and
	/// made interactable, whatever the outcome.
	/// </summary>
	private IEnumerator FadeImageReddot(bool fadeAway, int status)
	{
		if (fadeAway)
		{
			mobeseTitle.Instance.CanvasMobeseHint.text = string.Empty;
			mobeseTitle.Instance.CanvasMobeseHint2.text = string.Empty;
			mobeseTitle.Instance.CanvasMobeseHint3.text = string.Empty;
			mobeseTitle.Instance.CanvasMobeseHint4.text = string.Empty;
			if (status == 0)
			{
				panelButtons.SetActive(false);
				vPlayer.Instance.mobeseEndStatus = 0;
				vPlayer.Instance.mobeseReddot = 1;
				if (vPlayer.Instance.senseLevel == 0)
				{
					PlayerPrefs.SetString("waitTime", DateTime.Now.AddMinutes(vPlayer.Instance.waitTime).ToBinary().ToString());
				}
				else
				{
					gameAudio.Instance.playAudio("fxnot", 0f);
					gameAudio.Instance.playAudio("negatifson", 0f);
				}
			}
			else if (status == 1)
			{
				if (vPlayer.Instance.gameLevel == 32 || vPlayer.Instance.gameLevel == 33 || vPlayer.Instance.gameLevel == 34 || vPlayer.Instance.gameLevel == 35 || vPlayer.Instance.gameLevel == 36)
				{
					gameAudio.Instance.playAudio("pozitifred", 0f);
				}
				else
				{
					gameAudio.Instance.playAudio("pozitif", 0f);
				}
				gameAudio.Instance.playAudio("fxfind", 0f);
				btnTrue.GetComponent<Image>().color = new Color(0f, 1f, 0f, 1f);
				// On success btnTrue turns green and moves to (-20000, -20000).
				btnTrue.transform.position = new Vector3(-20000f, -20000f, 0f);
				btnTrue.interactable = false;
				Button[] foundButtons = UnityEngine.Object.FindObjectsOfType<Button>();
				foreach (Button button in foundButtons)
				{
					if (button.name.Contains("ButtonFalse"))
					{
						button.GetComponent<Image>().color = new Color(0f, 0f, 0f, 1f);
						button.interactable = false;
					}
				}
				statStar = 0;
				Debug.Log("statStar ==> " + statStar);
				PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "-" + vPlayer.Instance.videoToPlayMobese + "red-star", statStar);
				vPlayer.Instance.mobeseEndStar = statStar;
				vPlayer.Instance.mobeseEndReflex = 0f;
				vPlayer.Instance.mobeseEndStatus = 1;
				vPlayer.Instance.mobeseReddot = 1;
			}
			for (float i = 1f; i >= 0f; i -= Time.deltaTime / 3f)
			{
				image.color = new Color(1f, 1f, 1f, i);
				imageMP.color = new Color(1f, 1f, 1f, i);
				yield return null;
			}
			imageMP.transform.localScale = new Vector3(1f, 1f, 1f);
			btnTrue.transform.position = new Vector3(-40000f, -40000f, 0f);
			btnTrue.GetComponent<Image>().color = new Color(1f, 0f, 0f, 0f);
			btnTrue.interactable = true;
			Button[] resetButtons = UnityEngine.Object.FindObjectsOfType<Button>();
			foreach (Button button in resetButtons)
			{
				if (button.name.Contains("ButtonFalse"))
				{
					button.GetComponent<Image>().color = new Color(1f, 0f, 0f, 0f);
					button.interactable = true;
				}
			}
			if (status == 0)
			{
				terminateMobese();
			}
			else if (status == 1)
			{
				successLevel();
			}
			yield break;
		}
		for (float i = 0f; i <= 1f; i += Time.deltaTime)
		{
			image.color = new Color(1f, 1f, 1f, i);
			imageMP.color = new Color(1f, 1f, 1f, i);
			yield return null;
		}
	}

	public void playpauseVideo()
	{
		mobeseTitle.Instance.CanvasMobeseHint3.gameObject.SetActive(false);
		gameAudio.Instance.playAudio("mouse", 0f);
		// Play and pause use the player's current state rather than playerPaused, and the flag is
		// then set to match. Resuming also hides panelButtons.
		if (mp.Control.IsPlaying())
		{
			playerPaused = true;
			mp.Control.Pause();
		}
		else
		{
			playerPaused = false;
			mp.Control.Play();
			panelButtons.SetActive(false);
		}
	}

	private void terminateMobese()
	{
		// When no sense is left, both computer canvases are hidden and vPlayer.startWaiting is
		// called; otherwise the end canvas appears. The main video canvas is hidden in both cases.
		if (vPlayer.Instance.senseLevel == 0)
		{
			vPlayer.Instance.CanvasComputerMobese.SetActive(false);
			vPlayer.Instance.CanvasComputer.SetActive(false);
			vPlayer.Instance.startWaiting();
		}
		else
		{
			vPlayer.Instance.CanvasMobeseEnd.SetActive(true);
		}
		vPlayer.Instance.CanvasMainVideoMobese.SetActive(false);
	}

	private void Update()
	{
		if (ready != 1)
		{
			return;
		}
		// Update has three cases. While the clip plays it reads every new first touch. While it is
		// paused at time zero, only level 3's resume tap is handled. While it is paused later,
		// touches are checked only if the player paused it.
		if (mp.Control.IsPlaying())
		{
			float currentTime = mp.Control.GetCurrentTimeMs() / 1000f;
			// playStatus leaves -1 only once playback time has moved past zero; until then a tap
			// is never checked as an answer, and only level 3's first-frame hint takes one to
			// resume.
			if (currentTime > 0f && playStatus == -1)
			{
				playStatus = 0;
			}
			// btnTrue is re-enabled and updateButtons runs on every playing frame, not only once.
			if (vPlayer.Instance.gameLevel == 3 || asist == "OK")
			{
				btnTrue.GetComponent<Image>().color = new Color(1f, 0f, 0f, 1f);
				btnTrue.interactable = true;
				updateButtons(currentTime);
			}
			// Only touch 0 entering TouchPhase.Began counts, so a held finger is checked once, and
			// other touches are ignored.
			if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began)
			{
				Vector3 touchPos = Input.GetTouch(0).position;
				Debug.Log(currentTime + "," + touchPos);
				checkClick(currentTime, touchPos, playing: true);
			}
		}
		else
		{
			float pausedTime = mp.Control.GetCurrentTimeMs() / 1000f;
			if (pausedTime == 0f)
			{
				if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began && playStatus == -1 && vPlayer.Instance.gameLevel == 3)
				{
					playerPaused = false;
					mp.Control.Play();
				}
			}
			else if (pausedTime > 0f)
			{
				if (playStatus == -1)
				{
					return;
				}
				// While paused by the player a tap is still checked, with playing false so
				// checkClick can tell it from a tap made during playback.
				if (playerPaused)
				{
					if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began)
					{
						Vector3 touchPos = Input.GetTouch(0).position;
						Debug.Log(pausedTime + "," + touchPos);
						checkClick(pausedTime, touchPos, playing: false);
					}
				}
				else
				{
					Debug.Log("Done");
				}
			}
			else
			{
				// Reached when the reported time is negative or NaN; this case only logs.
				Debug.Log("FORCE PLAY");
			}
		}
	}
}
