using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using AMR;

/// <summary>
/// The game manager, on the root object GameManager and kept across loads: the state of the
/// selected save, its files under persistentDataPath/user/<id>, sense, the screens of each level,
/// notifications, background sounds, rewarded ads and sense packs.
/// </summary>
public class vPlayer : MonoBehaviour
{
	public static vPlayer Instance;

	public int gameLevel;
	// A new game's starting sense; the menu video loops the intro only while sense is above 0.
	public int senseLevel = 10;
	public int maxSense = 100;
	public string selectedGameID = string.Empty;
	public int subStatus;
	public bool firstloop = true;
	public int sorguActive, packsActive, timerActive, waitActive;
	// Minutes of a wait once sense runs out.
	public float waitTime = 30;
	public string videoToPlayMobese;
	public int mobeseFinalSense, mobeseEndStar, mobeseEndStatus, mobeseReddot;
	public float mobeseEndReflex;
	public List<FileInfo> browserList = new List<FileInfo>();
	public string drivePath;
	public string streamingPath;
	public GoogleAnalyticsV4 googleAnalytics;
	public AudioSource audioSourceMainMenu, audioSourceMainBack;

	public GameObject CanvasMainMenu, CanvasMenuGames, CanvasMenuVideo, CanvasSubtitles, CanvasMainWait, CanvasPacks, CanvasMainVideoPreWait;
	public GameObject CanvasSense, CanvasSenseBar, CanvasSenseAnswer;
	public Text CanvasSenseText, CanvasSenseCount;
	public Image CanvasSenseImage;
	public GameObject CanvasNotif, CanvasLoader;
	public Text NotifText, NotifTextCont;
	public GameObject CanvasComputer, CanvasComputerMail, CanvasComputerMobese, CanvasComputerNotes, CanvasComputerPassword, CanvasComputerReadme, CanvasComputerWebcam, CanvasAsist, CanvasBrowse;
	public GameObject CanvasComputerDrive, CanvasComputerDriveAras, CanvasComputerDriveArasSecured, CanvasComputerDriveEce, CanvasComputerDriveVideo;
	public GameObject CanvasMainVideoMobese, CanvasMobeseTitle, CanvasMobeseEnd;
	public GameObject CanvasMainVideo2, CanvasMainVideo2Mail, CanvasMainVideo3, CanvasMainVideo4, CanvasMainVideoFinalMail;
	public GameObject CanvasMainVideoR0, CanvasMainVideoRs, CanvasMainVideoSK0, CanvasMainVideoSK02, CanvasMainVideoSKs;
	public GameObject CanvasMainVideoREC, CanvasMainVideoREC0, CanvasMainVideoReddot, CanvasMainVideoWebcam;
	public GameObject CanvasEskal;
	public Text CanvasEskalText1, CanvasEskalText2, CanvasEskalText3;

	private string rewardPlace;
	private bool storeReady;
	private float answerTime;

	void Awake()
	{
		Instance = this;
		DontDestroyOnLoad(this);
		selectedGameID = PlayerPrefs.GetString("selectedGameID");
		subStatus = PlayerPrefs.GetInt("subStatus");
		streamingPath = Application.streamingAssetsPath;
		AMRSDK.setOnRewardedVideoComplete(onRewardedComplete);
		AMRSDK.loadRewardedVideo();
	}

	/// <summary>
	/// Back from the "360" scene the save goes on with its second video; otherwise the main menu
	/// shows over the menu video.
	/// </summary>
	void Start()
	{
		computer.Instance = CanvasComputer.GetComponent<computer>();
		if (selectedGameID != string.Empty && PlayerPrefs.GetInt(selectedGameID + "-360") == 1)
		{
			PlayerPrefs.SetInt(selectedGameID + "-360", 0);
			gameLevel = int.Parse(readLevel(selectedGameID));
			senseLevel = int.Parse(readSense(selectedGameID));
			maxSense = int.Parse(readMax(selectedGameID));
			CanvasMainVideoSK02.SetActive(true);
			return;
		}
		CanvasMainMenu.SetActive(true);
		CanvasMenuVideo.SetActive(true);
	}

	public string readLevel(string id) { return File.ReadAllText(saveFile(id, "level")); }
	public string readSense(string id) { return File.ReadAllText(saveFile(id, "sense")); }
	public string readMax(string id) { return File.ReadAllText(saveFile(id, "max")); }
	public void writeLevel(string id, int level) { File.WriteAllText(saveFile(id, "level"), level.ToString()); }
	public void writeSense(string id, int sense) { File.WriteAllText(saveFile(id, "sense"), sense.ToString()); }
	public void writeMax(string id, int max) { File.WriteAllText(saveFile(id, "max"), max.ToString()); }

	string saveFile(string id, string name)
	{
		return Application.persistentDataPath + "/user/" + id + "/" + name;
	}

	/// <summary>
	/// Shows the screen of the loaded level: the wait when sense is 0, the intro story video at
	/// level 0, the story video that levels 8, 15 and 25 go on with, else the desktop.
	/// </summary>
	public void startGame()
	{
		CanvasMainMenu.SetActive(false);
		mobeseReddot = 0;
		if (senseLevel == 0)
		{
			startWaitingMenu();
			return;
		}
		if (gameLevel == 0)
		{
			// Enabling the menu video sets firstloop; cleared, the intro plays on to the story.
			CanvasMenuVideo.SetActive(true);
			firstloop = false;
			return;
		}
		CanvasMenuVideo.SetActive(false);
		if (gameLevel == 8 || gameLevel == 15 || gameLevel == 25)
		{
			stopBGAudio();
			(gameLevel == 8 ? CanvasMainVideo4 : gameLevel == 15 ? CanvasMainVideoRs : CanvasMainVideoSKs).SetActive(true);
			return;
		}
		CanvasSense.SetActive(true);
		CanvasComputer.SetActive(true);
		computer.Instance.show();
		playBGAudio();
	}

	public void updateLevel(int level)
	{
		gameLevel = level;
		writeLevel(selectedGameID, level);
	}

	/// <summary>
	/// Takes sense, never below 0; the game's total lost is kept for the ending's figures.
	/// </summary>
	public void senseDown(int amount)
	{
		int lost = Math.Min(senseLevel, amount);
		PlayerPrefs.SetInt(selectedGameID + "_totalsensedown", PlayerPrefs.GetInt(selectedGameID + "_totalsensedown") + lost);
		setSense(senseLevel - lost, maxSense);
		gameAudio.Instance.playAudio("sensedown");
	}

	public void sDown(bool status, int amount)
	{
		senseDown(amount);
	}

	public void sUp(bool status)
	{
		addSense(3);
	}

	/// <summary>
	/// Adds sense; above the maximum, the maximum rises with it.
	/// </summary>
	public void addSense(int amount)
	{
		setSense(senseLevel + amount, Math.Max(maxSense, senseLevel + amount));
		gameAudio.Instance.playAudio("senseup");
	}

	public void updateSense(int sense, int max)
	{
		setSense(sense, Math.Max(maxSense, max));
	}

	void setSense(int sense, int max)
	{
		senseLevel = sense;
		maxSense = max;
		writeSense(selectedGameID, sense);
		writeMax(selectedGameID, max);
		// The bar draws itself when its canvas is enabled.
		if (CanvasSense.activeSelf)
		{
			CanvasSense.SetActive(false);
			CanvasSense.SetActive(true);
		}
	}

	/// <summary>
	/// Inside an answer window of an interrogation: the answer buttons and the seconds left of
	/// the window's five.
	/// </summary>
	public void cDown()
	{
		CanvasSenseAnswer.SetActive(true);
		answerTime += Time.deltaTime;
		CanvasSenseCount.text = Math.Max(0, (int)Math.Ceiling(5f - answerTime)).ToString();
	}

	public void cReset()
	{
		CanvasSenseAnswer.SetActive(false);
		answerTime = 0;
	}

	public void startWaiting()
	{
		CanvasSense.SetActive(false);
		stopBGAudio();
		CanvasMainVideoPreWait.SetActive(true);
	}

	public void startWaitingMenu()
	{
		// A save loaded with no sense and no deadline waits from now.
		if (PlayerPrefs.GetString("waitTime") == string.Empty)
			PlayerPrefs.SetString("waitTime", DateTime.Now.AddMinutes(waitTime).ToBinary().ToString());
		CanvasMainVideoPreWait.SetActive(false);
		CanvasMenuVideo.SetActive(false);
		CanvasMenuVideo.SetActive(true);
		CanvasMainWait.SetActive(true);
		// The wait screen shows the empty bar, which menuwait pulses until the wait ends.
		CanvasSense.SetActive(true);
	}

	/// <summary>
	/// Shows a notification; a = 1 keeps it, with its "tap to continue" line, until it is tapped.
	/// </summary>
	public void showNotif(string type, string text, float a = 0f, float b = 0f)
	{
		CanvasNotif.SetActive(true);
		NotifText.text = text;
		NotifTextCont.gameObject.SetActive(a == 1);
		gameAudio.Instance.playAudioNotif("notif");
		if (a != 1)
			StartCoroutine(hideNotifLater());
	}

	IEnumerator hideNotifLater()
	{
		yield return new WaitForSeconds(4f);
		hideNotif();
	}

	public void hideNotif()
	{
		CanvasNotif.SetActive(false);
	}

	public void playBGAudio() { audioSourceMainBack.Play(); }

	public void stopBGAudio()
	{
		audioSourceMainMenu.Stop();
		audioSourceMainBack.Stop();
	}

	public void muteBGAudios()
	{
		audioSourceMainMenu.mute = true;
		audioSourceMainBack.mute = true;
	}

	public void unmuteBGAudios()
	{
		audioSourceMainMenu.mute = false;
		audioSourceMainBack.mute = false;
	}

	public void hideLoader() { CanvasLoader.SetActive(false); }

	public bool checkConnection()
	{
		return Application.internetReachability != NetworkReachability.NotReachable;
	}

	/// <summary>
	/// Stores the price of each sense pack for the packs screen, once the store answers.
	/// </summary>
	public void InitializePurchasing()
	{
		if (storeReady)
			return;
		Store.Initialize(new[] { "sense100", "sense500", "sense1000" }, products =>
		{
			storeReady = true;
			for (int i = 0; i < products.Length; i++)
				PlayerPrefs.SetString("pack" + (i + 1) + "price", products[i].localizedPriceString);
		});
	}

	public void BuyConsumable1() { buy("sense100", 100); }
	public void BuyConsumable2() { buy("sense500", 500); }
	public void BuyConsumable3() { buy("sense1000", 1000); }

	void buy(string productId, int amount)
	{
		Store.Purchase(productId, product => addSense(amount), (product, reason) => Debug.Log("Purchase failed: " + productId + " " + reason));
	}

	public void ShowRewardedVideo(string place)
	{
		rewardPlace = place;
		AMRSDK.showRewardedVideo();
	}

	/// <summary>
	/// The reward of a watched ad: in the wait its deadline becomes now, in play 10 sense.
	/// </summary>
	void onRewardedComplete()
	{
		if (rewardPlace == "wait")
			PlayerPrefs.SetString("waitTime", DateTime.Now.ToBinary().ToString());
		else if (rewardPlace == "pack")
			addSense(10);
	}
}
