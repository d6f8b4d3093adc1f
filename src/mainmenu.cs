/*
 * Runs the title screen. Three seconds after start a pulsing "any" button appears. Pressing it
 * reveals the story, settings and info buttons, and also the star button once PlayerPrefs marks
 * the game as finished. The story flow looks at the save folders under persistentDataPath/user and
 * then does one of three things: starts a fresh game, shows continue/new/saves choices, or offers
 * to carry the previous run's sense into a new game. New and continued games both fill the shared
 * vPlayer singleton (level, sense, max, selected ID) before calling its startGame. Each sub-menu
 * hides the main buttons and its back button brings them back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Security;
using Facebook.Unity;
using AMR;
using Stores;

public class mainmenu : MonoBehaviour {
	public Text logo;
	public Text title;
	public Button btnStory;
	public Button btnOnline;
	public Button btnStar;
	public Button btnCont, btnNew, btnSaves, btnMenu;
	public Button btnAny;
	public Button btnSettings,btnInfo,btnSub,btnMenuSettings,btnLegal,btnLogos,btnCast,btnMenuInfo;
	public GameObject CanvasLogos;
	public GameObject CanvasCast,CanvasLegal,CanvasTransfer,CanvasTransferFinal,CanvasStar;
	public Button btnShare;
	/// <summary>
	/// Set by showAny and cleared by pressAnyButton; while true, Update pulses the any button's
	/// text.
	/// </summary>
	bool anyLoop;
	public string subject,  ShareMessage, url;
	public string ScreenshotName = "screenshot.png";
    List<string> folders = new List<string> ();
	/// <summary>
	/// Keeps Share from starting a second screenshot coroutine while one runs; OnEnable clears it,
	/// so sharing works again after the menu is re-enabled even if an earlier coroutine never
	/// reached its last line.
	/// </summary>
	bool isProcessing;

	void Start () {
        StartCoroutine(showAny());
        
    }

	void OnEnable (){
		isProcessing = false;
	}

	void Update () {
		if(anyLoop){
			// PingPong(Time.time, 1) goes 0 to 1 and back every two seconds; scaled by 0.8, alpha
			// stays within 0 to 0.8, e.g. at time 1.5 it is 0.5 * 0.8 = 0.4.
			btnAny.gameObject.GetComponentInChildren<Text>().color = new Color (1f , 0.5f, 0.5f, Mathf.PingPong(Time.time, 1)*0.8f);
		}
	}

	IEnumerator showAny () {
		yield return new WaitForSeconds(3);
		btnAny.gameObject.SetActive(true);
		anyLoop = true;
	}

	/// <summary>
	/// With finalsense true, the sense stored in game_sense_last is carried over and the key is
	/// reset to 0, so it transfers once. Max is raised to match a larger carried value: carried 130
	/// gives 130/130, carried 40 gives 40/100. With false the game starts at 10/100.
	/// </summary>
	public void createNewGame(bool finalsense = false){
        vPlayer.Instance.firstloop = false;
		DateTime unixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
	   	// Whole seconds since the Unix epoch in UTC become both the game ID and the save folder
	   	// name.
	   	int unixTimeStamp = (int)(DateTime.UtcNow- unixEpoch).TotalSeconds;               
		var newGameID =  unixTimeStamp.ToString();
        Debug.Log(newGameID);
		// CreateDirectory also creates the user parent folder if it is missing, so
		// pressStoryButton's Directory.Exists check passes from then on.
		System.IO.Directory.CreateDirectory(Application.persistentDataPath +"/user/"+newGameID);
        Debug.Log("createdir");
        int defaultSense = 10;
        int defaultMax = 100;
        if (finalsense)
        {
            defaultSense = PlayerPrefs.GetInt("game_sense_last");
            
            PlayerPrefs.SetInt("game_sense_last", 0);
            if (defaultSense > defaultMax)
            {
                defaultMax = defaultSense;
            }
        }

        // Persist the starting values into the new folder; readLevel, readSense and readMax return
        // these when the save is later continued or listed.
        vPlayer.Instance.writeLevel(newGameID,0);
        vPlayer.Instance.writeSense(newGameID,defaultSense);      
        vPlayer.Instance.writeMax(newGameID,defaultMax);



        Debug.Log("write ok");
        vPlayer.Instance.selectedGameID = newGameID;
        vPlayer.Instance.gameLevel = 0;
		vPlayer.Instance.senseLevel = defaultSense;
		vPlayer.Instance.maxSense = defaultMax;
		// pressContButton reads this key back; the two unread counters are keyed by the game ID,
		// so they start at zero for each new game.
		PlayerPrefs.SetString("selectedGameID", newGameID);
        PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID+"unreadMobese", 0);
        PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "unreadMail", 0);
		    // startGame runs only after every vPlayer field above is set; the buttons are then
		    // reset to the main layout.
		    vPlayer.Instance.startGame();
		btnStory.gameObject.SetActive(true);
		btnSettings.gameObject.SetActive(true);
		btnInfo.gameObject.SetActive(true);
		btnCont.gameObject.SetActive(false);
		btnNew.gameObject.SetActive(false);
		btnSaves.gameObject.SetActive(false);
		btnMenu.gameObject.SetActive(false);


	}

	public void pressAnyButton(){
		gameAudio.Instance.playAudio("click");

		btnStory.gameObject.SetActive(true);
		btnSettings.gameObject.SetActive(true);
		btnInfo.gameObject.SetActive(true);
		anyLoop = false;
		btnAny.gameObject.SetActive(false);
        // GetInt returns 0 when the key was never set, so only an explicit 1 unlocks the star
        // button; pressMenuButton, pressMenuSettings and pressMenuInfo repeat this check.
        int gameFinish = PlayerPrefs.GetInt("game_final");
        if (gameFinish == 1)
        {
            btnStar.gameObject.SetActive(true);
        }

	}
	
	/// <summary>
	/// Picks one of three paths: no user folder at all, an empty user folder, or existing saves.
	/// </summary>
	public void pressStoryButton(){
		gameAudio.Instance.playAudio("click");

		if (Directory.Exists(Application.persistentDataPath +"/user/")) {
			var folderCount = 0;
			foreach (var directory in Directory.GetDirectories(Application.persistentDataPath +"/user/")) {
				Debug.Log(Path.GetFileName(directory));
				var folderName = Path.GetFileName(directory);
				folders.Add (folderName);
				folderCount++;
			}
			// With an empty user folder, a previous run's sense above 10 opens the transfer dialog
			// and returns; its yes and no buttons then call createNewGame with true or false.
			if (folderCount == 0) {
                
                //if first game
                int lastSense = PlayerPrefs.GetInt("game_sense_last");
                if (lastSense>10) {

                    

                    CanvasTransferFinal.SetActive(true);
                    // GameObject.Find only returns active objects, so the canvas has to be
                    // activated before the text is looked up.
                    var text = GameObject.Find("TextFinalSense").GetComponent<Text>();
                    text.text = LocalizationManager.Instance.GetText("TRANSFERSENSE_1") + " " + lastSense + " "+ LocalizationManager.Instance.GetText("TRANSFERSENSE_2");

                    return;
                }
                createNewGame(); Fabric.Answers.Answers.LogLevelStart("NewGame", null);
			} else {
				btnStory.gameObject.SetActive(false);
				btnStar.gameObject.SetActive(false);
                btnSettings.gameObject.SetActive(false);
				btnInfo.gameObject.SetActive(false);
				btnCont.gameObject.SetActive(true);
				btnNew.gameObject.SetActive(true);
				// The saves list is offered only with two or more saves; a single save is reached
				// through continue.
				if (folderCount > 1) {
					btnSaves.gameObject.SetActive(true);
				}
                // With no game selected, continue is hidden and saves is shown for any folder
                // count, e.g. one folder and an empty ID gives new plus saves.
                if (vPlayer.Instance.selectedGameID == string.Empty)
                {
                    btnCont.gameObject.SetActive(false);
                    if (folderCount > 0)
                    {
                        btnSaves.gameObject.SetActive(true);
                    }

                }
				btnMenu.gameObject.SetActive(true);
			}
		} else {
			// No user directory means nothing was ever saved, so a game starts at once.
			createNewGame();
			Fabric.Answers.Answers.LogLevelStart("FirstGame", null);
		}

	}

	public void pressContButton() {
		gameAudio.Instance.playAudio("click");
		
		// The ID stored by createNewGame or by picking a save in the saves list.
		string gameFolder = PlayerPrefs.GetString ("selectedGameID");
		loadUserDatas (gameFolder);

	}

	public void pressSavesButton() {
		gameAudio.Instance.playAudio("click");
		
		vPlayer.Instance.CanvasMenuGames.SetActive (true);
	}

	public void pressMenuButton() {
		gameAudio.Instance.playAudio("click");
		
		btnStory.gameObject.SetActive(true);
		btnSettings.gameObject.SetActive(true);
		btnInfo.gameObject.SetActive(true);
		btnCont.gameObject.SetActive(false);
		btnNew.gameObject.SetActive(false);
		btnSaves.gameObject.SetActive(false);
		btnMenu.gameObject.SetActive(false);
        int gameFinish = PlayerPrefs.GetInt("game_final");
        if (gameFinish == 1)
        {
            btnStar.gameObject.SetActive(true);
        }

	}
	/// <summary>
	/// Restores the main buttons, then parses the three stored strings; int.Parse throws on
	/// non-integer text, and then startGame is not reached.
	/// </summary>
	void loadUserDatas (String folder){
		btnStory.gameObject.SetActive(true);
		btnSettings.gameObject.SetActive(true);
		btnInfo.gameObject.SetActive(true);
		btnCont.gameObject.SetActive(false);
		btnNew.gameObject.SetActive(false);
		btnSaves.gameObject.SetActive(false);
		btnMenu.gameObject.SetActive(false);

		string gameLevel = vPlayer.Instance.readLevel(folder);
		string sense = vPlayer.Instance.readSense (folder);
		string max = vPlayer.Instance.readMax (folder);
		vPlayer.Instance.gameLevel = int.Parse (gameLevel);
		vPlayer.Instance.senseLevel = int.Parse (sense);
		vPlayer.Instance.maxSense = int.Parse (max);
        // Level 0 clears firstloop, matching what createNewGame does for a fresh game.
        if (vPlayer.Instance.gameLevel==0)
        {
            vPlayer.Instance.firstloop = false;
        }
        vPlayer.Instance.startGame();
        Fabric.Answers.Answers.LogCustom(String.Format("ContinueGame:{0} {1}/{2} Sub:{3}", gameLevel, sense, max, vPlayer.Instance.subStatus));

    }
	public void pressSettings (){
		gameAudio.Instance.playAudio("click");
		
		btnStory.gameObject.SetActive(false);
        btnStar.gameObject.SetActive(false);
        btnSettings.gameObject.SetActive(false);
		btnInfo.gameObject.SetActive(false);
		btnMenuSettings.gameObject.SetActive(true);
		btnSub.gameObject.SetActive(true);
		// Reloaded from PlayerPrefs, where a missing key reads as 0 and shows as OFF; the label
		// goes on the first Text under the button.
		vPlayer.Instance.subStatus = PlayerPrefs.GetInt("subStatus");
		if (vPlayer.Instance.subStatus == 1)
			btnSub.GetComponentsInChildren<Text>()[0].text = LocalizationManager.Instance.GetText("SUBTITLE")+ " : "+LocalizationManager.Instance.GetText("ON");
		else
			btnSub.GetComponentsInChildren<Text>()[0].text = LocalizationManager.Instance.GetText("SUBTITLE")+ " : "+ LocalizationManager.Instance.GetText("OFF");
	}



	public void pressInfo (){
		gameAudio.Instance.playAudio("click");
		
		btnStory.gameObject.SetActive(false);
        btnStar.gameObject.SetActive(false);
        btnSettings.gameObject.SetActive(false);
		btnInfo.gameObject.SetActive(false);
		btnLegal.gameObject.SetActive(true);
		btnLogos.gameObject.SetActive(true);
		btnCast.gameObject.SetActive(true);
		btnMenuInfo.gameObject.SetActive(true);

	}
	public void pressMenuSettings(){
		gameAudio.Instance.playAudio("click");
		
		btnStory.gameObject.SetActive(true);
		btnSettings.gameObject.SetActive(true);
		btnInfo.gameObject.SetActive(true);

		btnMenuSettings.gameObject.SetActive(false);
		btnSub.gameObject.SetActive(false);
        int gameFinish = PlayerPrefs.GetInt("game_final");
        if (gameFinish == 1)
        {
            btnStar.gameObject.SetActive(true);
        }
    }
	/// <summary>
	/// Only a value of 1 counts as on; any other value is treated as off and switches to 1.
	/// </summary>
	public void pressSub(){
		gameAudio.Instance.playAudio("click");
		
		if (vPlayer.Instance.subStatus == 1){
			PlayerPrefs.SetInt("subStatus", 0);
			vPlayer.Instance.subStatus = 0;
			btnSub.GetComponentsInChildren<Text>()[0].text = LocalizationManager.Instance.GetText("SUBTITLE")+ " : "+ LocalizationManager.Instance.GetText("OFF");
		}
		else{
			PlayerPrefs.SetInt("subStatus", 1);
			vPlayer.Instance.subStatus = 1;
			btnSub.GetComponentsInChildren<Text>()[0].text = LocalizationManager.Instance.GetText("SUBTITLE")+ " : "+ LocalizationManager.Instance.GetText("ON");
		}
	}

	public void pressLegal (){
		gameAudio.Instance.playAudio("click");
		
		CanvasLegal.SetActive (true);
	}

    public void pressPrivacy()
    {
       
        Application.OpenURL("https://game.example/privacy_policy.html");
    }

    public void pressLogos (){

		gameAudio.Instance.playAudio("click");
		
		CanvasLogos.SetActive (true);
	}
	public void pressCast (){

		gameAudio.Instance.playAudio("click");
		
		CanvasCast.SetActive (true);
	}

	/// <summary>
	/// Closes all three info panels, whichever one is open.
	/// </summary>
	public void pressCloseInfos(){
		gameAudio.Instance.playAudio("click");
		
		CanvasCast.SetActive (false);
		CanvasLogos.SetActive (false);
		CanvasLegal.SetActive (false);
	}

	public void pressMenuInfo(){
		gameAudio.Instance.playAudio("click");
		
		btnStory.gameObject.SetActive(true);
		btnSettings.gameObject.SetActive(true);
		btnInfo.gameObject.SetActive(true);
		btnLegal.gameObject.SetActive(false);
		btnLogos.gameObject.SetActive(false);
		btnCast.gameObject.SetActive(false);
		btnMenuInfo.gameObject.SetActive(false);
        int gameFinish = PlayerPrefs.GetInt("game_final");
        if (gameFinish == 1)
        {
            btnStar.gameObject.SetActive(true);
        }
    }

	/// <summary>
	/// A carried-over sense above 10 takes priority. Otherwise, with a game selected,
	/// CanvasTransfer asks for confirmation (yes starts a game, no just closes it); with none
	/// selected the game starts directly. E.g. lastSense 10 with an ID set shows the confirmation.
	/// </summary>
	public void pressNewGame(){
		gameAudio.Instance.playAudio("click");

        //if the last game's sense is above 10 show the final transfer window
        int lastSense = PlayerPrefs.GetInt("game_sense_last");
        if (lastSense > 10)
        {



            CanvasTransferFinal.SetActive(true);
            var text = GameObject.Find("TextFinalSense").GetComponent<Text>();
            text.text = LocalizationManager.Instance.GetText("TRANSFERSENSE_1") + " " + lastSense + " " + LocalizationManager.Instance.GetText("TRANSFERSENSE_2");

        }
        else
        {
            if (vPlayer.Instance.selectedGameID != string.Empty)
            {
                CanvasTransfer.SetActive(true);
            }
            else
            {
                createNewGame();
            }
            
        }
			


	}

	public void pressTransferYes(){
		gameAudio.Instance.playAudio("click");

		CanvasTransfer.SetActive (false);
        createNewGame();
	}
	public void pressTransferNo(){
		gameAudio.Instance.playAudio("click");

		CanvasTransfer.SetActive (false);
	}

    /// <summary>
    /// The canvas is activated first so Find can see its texts; totals that were never stored show
    /// as 0.
    /// </summary>
    public void pressStar(){
        gameAudio.Instance.playAudio("click");
        CanvasStar.SetActive(true);
        var finalStatus = PlayerPrefs.GetInt("game_totalsensedown_final");
        var textfs = GameObject.Find("FinalSense").GetComponent<Text>();
        textfs.text = ""+ finalStatus;
        var lastfs = PlayerPrefs.GetInt("game_totalsensedown_last");
        var textls = GameObject.Find("FinalSenseLast").GetComponent<Text>();
        textls.text = "" + lastfs;
    }

    /// <summary>
    /// Starts a new game carrying the stored sense.
    /// </summary>
    public void pressTransferFinalYes()
    {
        gameAudio.Instance.playAudio("click");

        CanvasTransferFinal.SetActive(false);
        createNewGame(true);
    }
    /// <summary>
    /// Starts a new game at the default 10/100.
    /// </summary>
    public void pressTransferFinalNo()
    {
        gameAudio.Instance.playAudio("click");

        CanvasTransferFinal.SetActive(false);
        createNewGame(false);
    }

    public void pressCloseStar()
    {
        CanvasStar.SetActive(false);
    }

    public void share(){
		Share();
	}
	public void Share()
	{
		if (!isProcessing)
		{
			StartCoroutine(ShareScreenshot());
		}
	}

	public IEnumerator ShareScreenshot()
	{
		isProcessing = true;
		
		// Waiting for the end of the frame makes the capture contain the fully rendered frame.
		yield return new WaitForEndOfFrame();
		
		// The relative name passed to CaptureScreenshot is expected to land in persistentDataPath,
		// so the URI is built from that folder.
		string screenShotPath = Application.persistentDataPath + "/" + ScreenshotName;

		Application.CaptureScreenshot(ScreenshotName);
		
		// The capture is not finished when CaptureScreenshot returns, so the file is given a
		// second to be written before it is referenced.
		yield return new WaitForSeconds(1);
		// Outside the editor, sends an ACTION_SEND intent with the PNG's file URI and ShareMessage
		// through a chooser started from Unity's current Android activity.
		if (!Application.isEditor)
		{

			AndroidJavaClass intentClass = new AndroidJavaClass ("android.content.Intent");
			AndroidJavaObject intentObject = new AndroidJavaObject ("android.content.Intent");
			intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
			
			AndroidJavaClass uriClass = new AndroidJavaClass ("android.net.Uri");
			AndroidJavaObject uriObject = uriClass.CallStatic<AndroidJavaObject> ("parse", "file://" + screenShotPath);
			intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_STREAM"), uriObject);
			intentObject.Call<AndroidJavaObject>("setType", "image/png");
			intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), ShareMessage);


			AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
			AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
			AndroidJavaObject jChooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intentObject, "YO! I Love Who Lurks!");
			currentActivity.Call("startActivity",jChooser);
		}
		isProcessing = false;
	}
}
