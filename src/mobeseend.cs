#pragma warning disable 618
using UnityEngine;
using UnityEngine.UI;
using Fabric.Answers;
using System;
#if UNITY_ANDROID
using UnityEngine.Purchasing; 
#endif
using AMR;

public class mobeseend : MonoBehaviour
{
    public Text textSuccess;
    public Text textFail;
    public Text textSuccessRed;
    public Text textFailRed;
    public Text textSense;
    public Text textReflex;
    public GameObject starPanel;
    public Image star1;
    public Image star2;
    public Image star3;
    public Button btnCont;
    public Button btnTry;
    public Button btnMenu;
    private int done;
    public static mobeseend Instance;
	private string action = string.Empty;

	void Awake ()
	{
		Instance = this;
		DontDestroyOnLoad(this);
	}

	void Start ()
	{
		AMRSDK.setOnInterstitialReady (onInterstitialReady);
		AMRSDK.setOnInterstitialFail (onInterstitialFail);
		AMRSDK.setOnInterstitialDismiss (onInterstitialDismiss);
	}

	void OnEnable ()
	{
        Resources.UnloadUnusedAssets();
        GC.Collect();
        done = 0;
        setUI();
	}
	
    private void setUI()
    {
        if (vPlayer.Instance.gameLevel == 8)
        {
            btnMenu.gameObject.SetActive(false);
        }
        else if (vPlayer.Instance.gameLevel == 15)
        {
            btnMenu.gameObject.SetActive(false);
        }
        else if (vPlayer.Instance.gameLevel == 25)
        {
            btnMenu.gameObject.SetActive(false);
        }
		else if (vPlayer.Instance.gameLevel == 37)
		{
			btnMenu.gameObject.SetActive(false);
		}

		else
		{
			btnMenu.gameObject.SetActive (true);
		}
        btnCont.gameObject.SetActive(false);
        btnTry.gameObject.SetActive(false);


        textSuccess.gameObject.SetActive(false);
        textFail.gameObject.SetActive(false);
        textSuccessRed.gameObject.SetActive(false);
        textFailRed.gameObject.SetActive(false);

        star1.canvasRenderer.SetAlpha(0.2f);
        star2.canvasRenderer.SetAlpha(0.2f);
        star3.canvasRenderer.SetAlpha(0.2f);

        if (vPlayer.Instance.mobeseEndStatus == 1)
        {
            btnCont.gameObject.SetActive(true);
            if (vPlayer.Instance.mobeseReddot == 0)
            {
                starPanel.SetActive(true);
                textSuccess.gameObject.SetActive(true);
            }
            else
            {
                starPanel.SetActive(false);
                textSuccessRed.gameObject.SetActive(true);
            }

            if (vPlayer.Instance.mobeseFinalSense > 0)
            {
                textSense.text = "-" + vPlayer.Instance.mobeseFinalSense;
                textSense.color = new Color(1f, 0, 0, 1f);
            }
            else
            {
                textSense.text = "0";
                textSense.color = new Color(1f, 1f, 1f, 1f);
            }

            if (vPlayer.Instance.mobeseEndReflex < 10)
            {
                textReflex.text = string.Format("00:0{0:F2}", vPlayer.Instance.mobeseEndReflex);
            }
            else
            {
                textReflex.text = string.Format("00:{0:F2}", vPlayer.Instance.mobeseEndReflex);
            }

            if (vPlayer.Instance.mobeseEndStar == 1)
            {
                star1.CrossFadeAlpha(1f, 2, false);
            }
            else if (vPlayer.Instance.mobeseEndStar == 2)
            {
                star1.CrossFadeAlpha(1f, 2, false);
                star2.CrossFadeAlpha(1f, 3, false);
            }
            else if (vPlayer.Instance.mobeseEndStar == 3)
            {
                star1.CrossFadeAlpha(1f, 2, false);
                star2.CrossFadeAlpha(1f, 3, false);
                star3.CrossFadeAlpha(1f, 4, false);
            }
            Answers.LogCustom(String.Format("MobeseSuccess:{0} Star:{1} TotalLost:{2}",vPlayer.Instance.videoToPlayMobese,vPlayer.Instance.mobeseEndStar,vPlayer.Instance.mobeseFinalSense));
        }
        else
        {
            btnTry.gameObject.SetActive(true);
            starPanel.SetActive(false);
            if (vPlayer.Instance.mobeseReddot == 0)
            {
                textFail.gameObject.SetActive(true);
                int failcount = PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "_mobese_failcount_" + vPlayer.Instance.gameLevel);
                if (failcount > 2 && PlayerPrefs.GetString(vPlayer.Instance.selectedGameID + "_asistactive_" + vPlayer.Instance.gameLevel) != "OK")
                {
                    vPlayer.Instance.CanvasAsist.SetActive(true);
                    PlayerPrefs.SetString(vPlayer.Instance.selectedGameID + "_showasist_" + vPlayer.Instance.gameLevel, "OK");
                    Answers.LogCustom(String.Format("MobeseAsistOffer:{0} Count:{1}", vPlayer.Instance.videoToPlayMobese, failcount));
                }
                Answers.LogCustom(String.Format("MobeseFail:{0} Count:{1}", vPlayer.Instance.videoToPlayMobese, failcount));
            }
            else
            {
                textFailRed.gameObject.SetActive(true);
                Answers.LogCustom(String.Format("MobeseFailReddot:{0}", vPlayer.Instance.videoToPlayMobese));
            }
        }
    }

    public void pressedCont()
    {
        gameAudio.Instance.playAudio("mouse", 0f);
        btnCont.gameObject.SetActive(false);
		action = "cont";
		ShowAd(action);
    }

    public void pressedTry()
    {
        gameAudio.Instance.playAudio("mouse", 0f);
        btnTry.gameObject.SetActive(false);
		action = "try";
		ShowAd(action);
    }

    public void pressedMenu()
    {
        gameAudio.Instance.playAudio("mouse", 0f);
        btnMenu.gameObject.SetActive(false);
		action = "menu";
		ShowAd(action);
    }

    public void pressedContAction()
    {
        if (done == 1)
        {
            Debug.Log("reDONE??????? cont");
            return;
        }

        done = 1;

        Debug.Log("cont:" + vPlayer.Instance.videoToPlayMobese);
        Debug.Log("level:" + vPlayer.Instance.gameLevel);

        if (vPlayer.Instance.videoToPlayMobese == "s1")
        {
            vPlayer.Instance.videoToPlayMobese = "s2";
            vPlayer.Instance.CanvasMainVideoMobese.SetActive(true);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "s2")
        {
            vPlayer.Instance.videoToPlayMobese = "s3";
            vPlayer.Instance.CanvasMainVideoMobese.SetActive(true);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "s3")
        {
            vPlayer.Instance.videoToPlayMobese = "s4";
            vPlayer.Instance.CanvasMainVideoMobese.SetActive(true);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "s4")
        {
            vPlayer.Instance.videoToPlayMobese = "s5";
            vPlayer.Instance.CanvasMainVideoMobese.SetActive(true);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "s5")
        {
			if (vPlayer.Instance.gameLevel == 37)
			{
				vPlayer.Instance.CanvasComputerMobese.SetActive(false);
				vPlayer.Instance.CanvasComputer.SetActive(true);
				PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "unreadMail", 1);
				computer.Instance.show();

				vPlayer.Instance.showNotif("mail", LocalizationManager.Instance.GetText("DISK_ASIST_NOTIF"));
			}
			else
			{
				computermobese.Instance.updatePanels();
			}

			if (vPlayer.Instance.gameLevel == 8)
			{
				vPlayer.Instance.stopBGAudio();
				vPlayer.Instance.CanvasMainVideo4.SetActive(true);
			}
        }
        else if (vPlayer.Instance.videoToPlayMobese == "r1")
        {
            vPlayer.Instance.videoToPlayMobese = "r2";
            vPlayer.Instance.CanvasMainVideoMobese.SetActive(true);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "r2")
        {
            vPlayer.Instance.videoToPlayMobese = "r3";
            vPlayer.Instance.CanvasMainVideoMobese.SetActive(true);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "r3")
        {
            vPlayer.Instance.videoToPlayMobese = "r4";
            vPlayer.Instance.CanvasMainVideoMobese.SetActive(true);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "r4")
        {
            computermobese.Instance.updatePanels();
            if (vPlayer.Instance.gameLevel == 15)
            {
                vPlayer.Instance.stopBGAudio();
                vPlayer.Instance.CanvasMainVideoRs.SetActive(true);
            }
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk1")
        {
            vPlayer.Instance.videoToPlayMobese = "sk2";
            vPlayer.Instance.CanvasMainVideoMobese.SetActive(true);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk2")
        {
            vPlayer.Instance.videoToPlayMobese = "sk3";
            vPlayer.Instance.CanvasMainVideoMobese.SetActive(true);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk3")
        {
            vPlayer.Instance.videoToPlayMobese = "sk4";
            vPlayer.Instance.CanvasMainVideoMobese.SetActive(true);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk4")
        {
            vPlayer.Instance.videoToPlayMobese = "sk5";
            vPlayer.Instance.CanvasMainVideoMobese.SetActive(true);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk5")
        {
            vPlayer.Instance.videoToPlayMobese = "sk6";
            vPlayer.Instance.CanvasMainVideoMobese.SetActive(true);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk6")
        {
            vPlayer.Instance.videoToPlayMobese = "sk7";
            vPlayer.Instance.CanvasMainVideoMobese.SetActive(true);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk7")
        {
            vPlayer.Instance.videoToPlayMobese = "sk8";
            vPlayer.Instance.CanvasMainVideoMobese.SetActive(true);
        }
        else if (vPlayer.Instance.videoToPlayMobese == "sk8")
        {
            computermobese.Instance.updatePanels();
            if (vPlayer.Instance.gameLevel == 25)
            {
                vPlayer.Instance.stopBGAudio();
                vPlayer.Instance.CanvasMainVideoSKs.SetActive(true);
            }
        }

        vPlayer.Instance.CanvasMobeseEnd.SetActive(false);
    }

    public void pressedMenuAction()
    {
        if (done == 1)
        {
            Debug.Log("reDONE??????? menu");
            return;
        }

        done = 1;

        vPlayer.Instance.CanvasComputer.SetActive(true);
        computer.Instance.show();
        vPlayer.Instance.CanvasComputerMobese.SetActive(true);
        vPlayer.Instance.CanvasMobeseEnd.SetActive(false);
    }

    public void pressedTryAction()
    {
        if (done == 1)
        {
            Debug.Log("reDONE??????? try");
            return;
        }

        done = 1;

        Debug.Log("try:" + vPlayer.Instance.videoToPlayMobese);
        Debug.Log("level:" + vPlayer.Instance.gameLevel);
        vPlayer.Instance.CanvasMainVideoMobese.SetActive(true);
        vPlayer.Instance.CanvasMobeseEnd.SetActive(false);
    }

	private void ShowAd(string act)
	{
		if(act == "cont")
		{
			if (vPlayer.Instance.gameLevel == 8)
			{
				pressedContAction();
			}
			else if (vPlayer.Instance.gameLevel == 15)
			{
				pressedContAction();
			}
			else if (vPlayer.Instance.gameLevel == 25)
			{
				pressedContAction();
			}
			else if (vPlayer.Instance.gameLevel == 37)
			{
				pressedContAction();
			}
			else
			{
				if (AMRSDK.isInterstitialReady())
				{
					vPlayer.Instance.muteBGAudios();
					AMRSDK.showInterstitial();
				}
				else
				{
					pressedContAction();
				}
			}
		}
		else if(act == "try")
		{
				if (AMRSDK.isInterstitialReady())
				{
					vPlayer.Instance.muteBGAudios();
					AMRSDK.showInterstitial();
				}
				else
				{
					pressedTryAction();
				}
		}
		else if(act == "menu")
		{
				if (AMRSDK.isInterstitialReady())
				{
					vPlayer.Instance.muteBGAudios();
					AMRSDK.showInterstitial();
				}
				else
				{
					pressedMenuAction();
				}
		}
	}

	public void onInterstitialReady(string networkName, double ecpm)
	{
		Debug.Log ("onInterstitialReady : " + networkName);
	}

	public void onInterstitialFail(string error)
	{	
		if(action == "cont")
		{
			vPlayer.Instance.unmuteBGAudios();
			pressedContAction();
		}
		else if(action == "try")
		{
			vPlayer.Instance.unmuteBGAudios();
			pressedTryAction();
		}
		else if(action == "menu")
		{
			vPlayer.Instance.unmuteBGAudios();
			pressedMenuAction();
		}
	}

	public void onInterstitialDismiss()
	{
		if(action == "cont")
		{
			vPlayer.Instance.unmuteBGAudios();
			pressedContAction();
		}
		else if(action == "try")
		{
			vPlayer.Instance.unmuteBGAudios();
			pressedTryAction();
		}
		else if(action == "menu")
		{
			vPlayer.Instance.unmuteBGAudios();
			pressedMenuAction();
		}
	}
}
