/*
 * Runs the pack-purchase panel. On enable it fills three price labels from stored prefs, starts
 * purchasing setup through vPlayer and decides whether the rewarded-ad button can be pressed.
 * While vPlayer reports an active timer, each frame shows a countdown on that button, worked out
 * from a stored wait time. The buy buttons go to vPlayer's consumable purchases, log an analytics
 * event and show a timed loading overlay. packsActive is 1 while the panel is enabled and 0 once
 * it is disabled.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using AMR;
using UnityEngine.Purchasing;
using Fabric.Answers;

public class packs : MonoBehaviour {

	private System.DateTime currentDate;
	public Button btnAds;
	public GameObject panelLoading;

	public static packs Instance;
	// Use this for initialization
	void Awake(){
		// Static instance, set on wake and kept across scene loads.
		Instance = this;
		DontDestroyOnLoad(this);
	}
	void OnEnable(){


		panelLoading.SetActive(false);
		// The button starts disabled and half-transparent. It is enabled only when no timer runs,
		// senseLevel is above zero, waitActive is 0 and a rewarded video is already ready.
		btnAds.interactable = false;
		btnAds.gameObject.GetComponentInChildren<Text>().color = new Color(1f,1f,1f,0.5f);
		if(vPlayer.Instance.timerActive!=1){
			if (vPlayer.Instance.senseLevel > 0){
				Text TextWAD = GameObject.Find("TextWAD").GetComponent<Text>();
				TextWAD.text = LocalizationManager.Instance.GetText("WATCHAD");
				if (vPlayer.Instance.waitActive == 0){
					if (AMRSDK.isRewardedVideoReady()){
						Debug.Log("isRewardedVideoReady-enable");
						btnAds.interactable = true;
						btnAds.gameObject.GetComponentInChildren<Text>().color = new Color(1f,1f,1f,1f);
					}else{
						Debug.Log("loadRewardedVideo-enable");
						// If no video is ready, a load is requested only when vPlayer reports a
						// connection.
						if (vPlayer.Instance.checkConnection()){
							AMRSDK.loadRewardedVideo();
						}
					}
				}
			}
		}
		vPlayer.Instance.InitializePurchasing();
		vPlayer.Instance.packsActive=1;

		Text Pack1 = GameObject.Find("Pack1").GetComponent<Text>();
		Pack1.text = PlayerPrefs.GetString("pack1price");
		Text Pack2 = GameObject.Find("Pack2").GetComponent<Text>();
		Pack2.text = PlayerPrefs.GetString("pack2price");
		Text Pack3 = GameObject.Find("Pack3").GetComponent<Text>();
		Pack3.text = PlayerPrefs.GetString("pack3price");
	}

	void OnDisable(){
		vPlayer.Instance.packsActive=0;
	}

	// Update is called once per frame
	void Update () {
		if (vPlayer.Instance.timerActive == 1){
			currentDate = System.DateTime.Now;
			long waitTimeBinary = Convert.ToInt64(PlayerPrefs.GetString("waitTime"));
			System.DateTime oldDate = System.DateTime.FromBinary(waitTimeBinary);
			System.TimeSpan difference = currentDate.Subtract(oldDate);
			// The stored wait time is a future instant, so difference is negative and its parts
			// are negated. With 90 s left, difference is -1 min -30 s, which shows as 01:30. Hours
			// are not shown.
			string remaining = string.Format("{0:D2}:{1:D2}", -difference.Minutes, -difference.Seconds);
			// With under one second left, the label goes back to the watch-ad text.
			if (difference.TotalSeconds>-1){
				Text TextWAD = GameObject.Find("TextWAD").GetComponent<Text>();
				TextWAD.text = LocalizationManager.Instance.GetText("WATCHAD");
			}else{
				btnAds.interactable = false;
				btnAds.gameObject.GetComponentInChildren<Text>().color = new Color(1f,1f,1f,0.5f);
				btnAds.gameObject.GetComponentInChildren<Text>().text = remaining;
			}
		}
	}
	public void pressTier1(){
		showLoading();
		vPlayer.Instance.BuyConsumable1();
		Answers.LogCustom(string.Format("BuySenseTry:100 Level:{0}",vPlayer.Instance.gameLevel));
	}
	public void pressTier2(){
		showLoading();
		vPlayer.Instance.BuyConsumable2();
		Answers.LogCustom(string.Format("BuySenseTry:500 Level:{0}",vPlayer.Instance.gameLevel));
	}
	public void pressTier3(){
		showLoading();
		vPlayer.Instance.BuyConsumable3();
		Answers.LogCustom(string.Format("BuySenseTry:1000 Level:{0}",vPlayer.Instance.gameLevel));
	}
	public void pressFree(){
		// Both branches disable and dim the button, but only the branch where no wait is active
		// requests the video.
		if (vPlayer.Instance.waitActive == 1){
			btnAds.interactable = false;
			btnAds.gameObject.GetComponentInChildren<Text>().color = new Color(1f,1f,1f,0.5f);
		}else{			
			btnAds.interactable = false;
			btnAds.gameObject.GetComponentInChildren<Text>().color = new Color(1f,1f,1f,0.5f);
			vPlayer.Instance.ShowRewardedVideo("pack");
		}
	}
	void showLoading(){
		panelLoading.SetActive(true);
		// The overlay hides itself after six seconds, apart from whatever the purchase does.
		StartCoroutine(hideLoading());
	}
	IEnumerator hideLoading(){
		yield return new WaitForSeconds(6f);
		panelLoading.SetActive(false);
	}
	public void pressClose(){
		vPlayer.Instance.CanvasPacks.SetActive(false);
	}
}
