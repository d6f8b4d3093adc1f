/*
 * Handles a five-character keypad lock. Each key press appends to the display and runs checkLcd.
 * At five characters, input is locked through checking and the hidden digit buffer is compared
 * with the code. A match turns the screen green and, after a second, advances the game to level
 * 27. A miss turns it red, costs one sense point and resets after a second; when sense reaches
 * zero it instead closes the computer screens and starts the wait. At level 26, repeated misses
 * can open the assist canvas.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class computerpass : MonoBehaviour
{
	public Text textLcd;
	public Image imgLcd;
	/// <summary>
	/// True from a full entry until the reset, so key presses during the one-second result are
	/// ignored.
	/// </summary>
	private bool checking = false;
	
	public string stringLcd = "";
	
	/// <summary>
	/// Lets the password voice line play only on the first miss while this component exists.
	/// </summary>
	private int audioplayed = 0;


	void Start ()
	{
		
	}
	
	public void press1()
	{
		if(checking)
		{
			return;
		}
		
		// The display gets a masking star while the pressed digit goes into stringLcd, the value
		// that is compared.
		textLcd.text = textLcd.text + "*";
		stringLcd = stringLcd + "1";
		checkLcd();
	}
	public void press2()
	{
		if(checking)
		{
			return;
		}
		
		textLcd.text = textLcd.text + "*";
		stringLcd = stringLcd + "2";
		checkLcd();
	}
	public void press3()
	{
		if(checking)
		{
			return;
		}
		
		textLcd.text = textLcd.text + "*";
		stringLcd = stringLcd + "3";
		checkLcd();
	}
	public void press4()
	{
		if(checking)
		{
			return;
		}
		
		textLcd.text = textLcd.text + "*";
		stringLcd = stringLcd + "4";
		checkLcd();
	}
	public void press5()
	{
		if(checking)
		{
			return;
		}
		
		textLcd.text = textLcd.text + "*";
		stringLcd = stringLcd + "5";
		checkLcd();
	}
	public void press6()
	{
		if(checking)
		{
			return;
		}
		
		textLcd.text = textLcd.text + "6";
		checkLcd();
	}
	public void press7()
	{
		if(checking)
		{
			return;
		}
		
		textLcd.text = textLcd.text + "7";
		checkLcd();
	}
	public void press8()
	{
		if(checking)
		{
			return;
		}
		
		textLcd.text = textLcd.text + "8";
		checkLcd();
	}
	public void press9()
	{
		if(checking)
		{
			return;
		}
		
		textLcd.text = textLcd.text + "9";
		checkLcd();
	}
	public void press0()
	{
		if(checking)
		{
			return;
		}
		
		textLcd.text = textLcd.text + "0";
		checkLcd();
	}
	
	private void checkLcd()
	{
		// Length is counted on the display text, which every key press extends by one character.
		if(textLcd.text.Length == 5)
		{
			checking = true;
			if(stringLcd == "25341")
			{
				gameAudio.Instance.playAudioNotif("notif");
				imgLcd.color = new Color32(0,190,25,255);
				StartCoroutine(passwordTrue());
			}
			else
			{
				imgLcd.color = new Color32(255,0,0,255);
				StartCoroutine(fadeLcd());
				// Sense drops by one before senseLevel is read below, so a miss at sense 1 reaches
				// zero and takes the wait path.
				vPlayer.Instance.senseDown(1);
				if(audioplayed == 0)
				{
					audioplayed = 1;
					gameAudio.Instance.playAudio("sifre",2);
				}
				if(vPlayer.Instance.senseLevel == 0)
				{
					imgLcd.color = new Color32(242,242,242,255);
					textLcd.text = "";
					stringLcd = "";
					checking = false;

					PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID+"hasWaiting",0);
					// Stores the end of the wait as now plus waitTime minutes, saved as the
					// DateTime.ToBinary value in text form.
					PlayerPrefs.SetString("waitTime",System.DateTime.Now.AddMinutes(vPlayer.Instance.waitTime).ToBinary().ToString());

					vPlayer.Instance.CanvasComputerPassword.SetActive(false);
					vPlayer.Instance.CanvasComputerDriveAras.SetActive(false);
					computerdrive.Instance.panelArasSub.SetActive(false);
					vPlayer.Instance.CanvasComputerDrive.SetActive(false);
					vPlayer.Instance.CanvasComputer.SetActive(false);
					vPlayer.Instance.startWaiting();
				}
				else
				{
					// Only misses that leave some sense count toward the assist.
					checkAsist();
				}
			}
		}
	}

	private void checkAsist()
	{

		if(vPlayer.Instance.gameLevel == 26)
		{
			string passFail = PlayerPrefs.GetString(vPlayer.Instance.selectedGameID+"_pass_fail_"+vPlayer.Instance.gameLevel);
			// An empty marker means there was no earlier miss at this level, so the count starts
			// at 1. Each later miss adds one. On the third miss the count is 3 and the assist
			// canvas opens, unless the asistactive key already holds OK.
			if(passFail == "")
			{
				PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID+"_pass_failcount_"+vPlayer.Instance.gameLevel,1);
				PlayerPrefs.SetString(vPlayer.Instance.selectedGameID+"_pass_fail_"+vPlayer.Instance.gameLevel,"OK");	
				Debug.Log(vPlayer.Instance.selectedGameID+"_passfail_count_"+vPlayer.Instance.gameLevel+":"+1);
			}
			else
			{
				int failCount = PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID+"_pass_failcount_"+ vPlayer.Instance.gameLevel);
				failCount = failCount + 1;
				PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID+"_pass_failcount_"+ vPlayer.Instance.gameLevel,failCount);
				Debug.Log(vPlayer.Instance.selectedGameID+"_passfail_count_"+vPlayer.Instance.gameLevel+":"+failCount);
				if(failCount >= 3)
				{
					if(PlayerPrefs.GetString(vPlayer.Instance.selectedGameID+"_asistactive_"+vPlayer.Instance.gameLevel) != "OK")
					{
						vPlayer.Instance.CanvasAsist.SetActive(true);
						PlayerPrefs.SetString(vPlayer.Instance.selectedGameID+"_showasist_"+vPlayer.Instance.gameLevel,"OK");	
					}
				}
			}
		}
	}

	IEnumerator fadeLcd() {
		yield return new WaitForSeconds(1f);
		imgLcd.color = new Color32(242,242,242,255);
		textLcd.text = "";
		stringLcd = "";
		checking = false;
	}

	IEnumerator passwordTrue() {
		yield return new WaitForSeconds(1f);
		imgLcd.color = new Color32(242,242,242,255);
		textLcd.text = "";
		stringLcd = "";
		checking = false;
		vPlayer.Instance.CanvasComputerPassword.SetActive(false);
		// Success also clears the keypad first, so a later visit starts with an empty entry.
		vPlayer.Instance.updateLevel(27);
		computerdrive.Instance.panelArasSub.SetActive(false);
		computerdrive.Instance.panelArasSubSecure.SetActive(true);		
	}
	
	public void pressClose()
	{
		// Hiding the keypad stops a pending result coroutine, so its reset is done here.
		imgLcd.color = new Color32(242,242,242,255);
		checking = false;
		textLcd.text = "";
		stringLcd = "";
		gameAudio.Instance.playAudio("mouse");
		vPlayer.Instance.CanvasComputerPassword.SetActive(false);
	}
}
