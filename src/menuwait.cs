/*
 * Runs the wait screen. Each frame it ends the wait if sense is above zero; otherwise it compares
 * the current time with a stored waitTime and either shows a countdown or adds 10 sense once that
 * time has passed. Both endings show the continue button, and contMenu then reloads the save and
 * restarts play. It registers a static Instance and sets vPlayer.waitActive while enabled. A
 * rewarded video can be requested whenever one is ready.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using AMR;

public class menuwait : MonoBehaviour {

	public Text time;
	public Button btnCont,btnPacks,btnAds;
	public Image panelImage;
	DateTime currentDate;

	public static menuwait Instance;

	void Awake()
	{
		
		// Instance points at the most recently awakened copy, and DontDestroyOnLoad keeps it
		// across scene loads.
		Instance = this;
		DontDestroyOnLoad(this);
		
	}

	void OnEnable() {
		vPlayer.Instance.waitActive = 1;
		show ();
	}
	void OnDisable(){
		vPlayer.Instance.waitActive = 0;
	}
	/// <summary>
	/// Fades the panel from opaque to clear over four seconds. The ad button stays dimmed unless a
	/// rewarded video is already ready; otherwise one is requested. The sense hint shows once per
	/// game ID.
	/// </summary>
	void show(){
		panelImage.canvasRenderer.SetAlpha(1);
		panelImage.CrossFadeAlpha(0.0f, 4.0f, false);
		btnAds.interactable = false;
		btnAds.gameObject.GetComponentInChildren<Text>().color = new Color (1f , 1f, 1f, 0.5f);
		vPlayer.Instance.timerActive = 1;

		if(AMRSDK.isRewardedVideoReady()){
			Debug.Log("isRewardedVideoReady-menuwait");
			btnAds.interactable = true;
			btnAds.gameObject.GetComponentInChildren<Text>().color = new Color (1f , 1f, 1f, 1f);
		}else{
			Debug.Log("loadRewardedVideo-menuwait");
			AMRSDK.loadRewardedVideo();
			
		}

		int firstWait = PlayerPrefs.GetInt (vPlayer.Instance.selectedGameID+"firstWait");
		if (firstWait != 1) {
			vPlayer.Instance.showNotif ("hint", LocalizationManager.Instance.GetText ("HINT_SENSE"), 1, 0);
			PlayerPrefs.SetInt (vPlayer.Instance.selectedGameID+"firstWait", 1);
		}

	}
	void Update () {

		// timerActive is cleared as soon as the wait resolves, so the sense is added at most once
		// per show.
		if (vPlayer.Instance.timerActive == 1) {
			if (vPlayer.Instance.senseLevel > 0) {
				vPlayer.Instance.timerActive = 0;
				vPlayer.Instance.updateSense (vPlayer.Instance.senseLevel, vPlayer.Instance.senseLevel);
				showCont ();
			} else {	
                currentDate = System.DateTime.Now;
			
				// waitTime holds DateTime.ToBinary as text; Convert.ToInt64 throws if the text is
				// not a number.
				long waitTimeBinary = Convert.ToInt64 (PlayerPrefs.GetString ("waitTime"));
			
				DateTime oldDate = DateTime.FromBinary (waitTimeBinary);
				TimeSpan difference = currentDate.Subtract (oldDate);
			
				// A positive difference means the stored moment has passed.
				if (difference.TotalSeconds > 0) {
                    vPlayer.Instance.timerActive = 0;
                    vPlayer.Instance.addSense(10);
                    showCont();
                }
                else
                {
                    btnCont.gameObject.SetActive(false);
                    time.gameObject.SetActive(true);
                    // The difference is negative while waiting, so it is negated for display;
                    // hours are dropped, e.g. -1:05:30 shows 05:30.
                    time.text = string.Format("{0:D2}:{1:D2}", -difference.Minutes, -difference.Seconds);
                    // Alpha oscillates between 0.5 and 1.5.
                    vPlayer.Instance.CanvasSenseImage.color = new Color(1f, 1f, 1f, Mathf.PingPong(Time.time, 1) + 0.5f);
                }
			}
		} 
		
	}

	void showCont(){
		vPlayer.Instance.CanvasSenseImage.color = new Color (1f , 1f, 1f, 1f);
		btnCont.gameObject.SetActive (true);
		btnAds.interactable = false;
		btnAds.gameObject.GetComponentInChildren<Text>().color = new Color (1f , 1f, 1f, 0.5f);
		time.gameObject.SetActive (false); 
		gameAudio.Instance.playAudio ("sezgidoldu", 2f);
	}

	public void showPacks(){
		vPlayer.Instance.CanvasPacks.SetActive (true);
	}

	public void contMenu() {
		
		btnCont.gameObject.SetActive (false);
		// Turning the video canvas off and then on re-runs its OnDisable and OnEnable.
		vPlayer.Instance.CanvasMenuVideo.SetActive (false); 
		vPlayer.Instance.CanvasMenuVideo.SetActive (true);
		vPlayer.Instance.CanvasMainWait.SetActive (false);

		// Values are reread from the save folder rather than kept in memory.
		string gameLevel = vPlayer.Instance.readLevel (vPlayer.Instance.selectedGameID);
		string sense = vPlayer.Instance.readSense (vPlayer.Instance.selectedGameID);
		string max = vPlayer.Instance.readMax (vPlayer.Instance.selectedGameID);
		vPlayer.Instance.gameLevel = int.Parse (gameLevel);
		vPlayer.Instance.senseLevel = int.Parse (sense);
		vPlayer.Instance.maxSense = int.Parse (max);
		vPlayer.Instance.startGame ();
		Fabric.Answers.Answers.LogCustom(String.Format("ContinueGameAfterWait:{0} {1}/{2}", gameLevel, sense, max));
	}


	/// <summary>
	/// Dims the ad button first, then asks vPlayer to show the rewarded video with "wait".
	/// </summary>
	public void adAwarded()
	{
		btnAds.interactable = false;
		btnAds.gameObject.GetComponentInChildren<Text>().color = new Color (1f , 1f, 1f, 0.5f);
		vPlayer.Instance.ShowRewardedVideo ("wait");
	}

}
