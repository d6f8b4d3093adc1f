/*
 * Drives a notes screen with nested panels: a files panel unlocked from game level 9, a diary
 * list, ten diary entries and two other note panels. The opened field records the deepest open
 * layer, so each show method sets it and pressClose closes one layer at a time, stepping back from
 * an entry to the list, or from a top panel to nothing. With no layer recorded, pressClose hides
 * the whole notes canvas held by vPlayer. updatePanels reruns whenever the object is enabled.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class computernotes : MonoBehaviour
{
	public GameObject panelFiles;

	public GameObject panelGunlukler;
	public GameObject panelSerkan;
	public GameObject panelEce;
	
	public GameObject panelG1;
	public GameObject panelG2;
	public GameObject panelG3;
	public GameObject panelG4;
	public GameObject panelG5;
	public GameObject panelG6;
	public GameObject panelG7;
	public GameObject panelG8;
	public GameObject panelG9;
	public GameObject panelG10;
	
	public Text textEmpty;
	
	/// <summary>
	/// Layer state read by pressClose: "gunlukler" is the diary list, "gunluk" any diary entry, and
	/// "serkan" and "ece" their own panels.
	/// </summary>
	private string opened = "";
	
	public static computernotes Instance;
	void Awake()
	{
		Instance = this; 
		// Keeps this object across scene loads, so the static Instance keeps pointing at a live
		// object.
		DontDestroyOnLoad(this);
	}
	void Start ()
	{
		updatePanels();
	}
	
	void OnDisable() {
	}

	void OnEnable() {
		// Re-checks the level each time the notes are shown, because the level can rise while they
		// are hidden.
		updatePanels();
	}
	
	public void updatePanels()
	{
		// Hidden first so that below level 9 the files stay locked and only the empty-state text
		// shows.
		panelFiles.SetActive(false);
		
		if(vPlayer.Instance.gameLevel < 9)
		{
			textEmpty.gameObject.SetActive(true);
		}
		else
		{
			textEmpty.gameObject.SetActive(false);
		}
		
		if(vPlayer.Instance.gameLevel >= 9)
		{
			panelFiles.SetActive(true);	
			// Reaching the files at level 9 or above sets this save's unread-notes counter, keyed
			// by the selected game ID, to 0 before the dots are refreshed.
			PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID+"unreadNotes",0);
			computer.Instance.updateDots();	
		}
	}
	
	public void showGunlukler()
	{
		gameAudio.Instance.playAudio("mouse");
		panelGunlukler.SetActive(true);
		opened = "gunlukler";
	}
	public void showSerkan()
	{
		gameAudio.Instance.playAudio("mouse");
		panelSerkan.SetActive(true);
		opened = "serkan";
	}
	public void showEce()
	{
		gameAudio.Instance.playAudio("mouse");
		panelEce.SetActive(true);
		opened = "ece";
	}

	
	public void showG1()
	{
		gameAudio.Instance.playAudio("mouse");
		panelG1.SetActive(true);
		// Every entry sets the same "gunluk" state, so pressClose cannot tell which entry is open
		// and hides all ten.
		opened = "gunluk";
	}
	public void showG2()
	{
		gameAudio.Instance.playAudio("mouse");
		panelG2.SetActive(true);
		opened = "gunluk";
	}
	public void showG3()
	{
		gameAudio.Instance.playAudio("mouse");
		panelG3.SetActive(true);
		opened = "gunluk";
	}
	public void showG4()
	{
		gameAudio.Instance.playAudio("mouse");
		panelG4.SetActive(true);
		opened = "gunluk";
	}
	public void showG5()
	{
		gameAudio.Instance.playAudio("mouse");
		panelG5.SetActive(true);
		opened = "gunluk";
	}
	public void showG6()
	{
		gameAudio.Instance.playAudio("mouse");
		panelG6.SetActive(true);
		opened = "gunluk";
	}
	public void showG7()
	{
		gameAudio.Instance.playAudio("mouse");
		panelG7.SetActive(true);
		opened = "gunluk";
	}
	public void showG8()
	{
		gameAudio.Instance.playAudio("mouse");
		panelG8.SetActive(true);
		opened = "gunluk";
	}
	public void showG9()
	{
		gameAudio.Instance.playAudio("mouse");
		panelG9.SetActive(true);
		opened = "gunluk";
	}
	public void showG10()
	{
		gameAudio.Instance.playAudio("mouse");
		panelG10.SetActive(true);
		opened = "gunluk";
	}

	public void pressClose()
	{
		gameAudio.Instance.playAudio("mouse");
		
		if(opened == "")
		{
			vPlayer.Instance.CanvasComputerNotes.SetActive(false);
		}
		else if(opened == "gunlukler")
		{
			panelGunlukler.SetActive(false);
			opened = "";
		}
		else if(opened == "gunluk")
		{
			panelG1.SetActive(false);
			panelG2.SetActive(false);
			panelG3.SetActive(false);
			panelG4.SetActive(false);
			panelG5.SetActive(false);
			panelG6.SetActive(false);
			panelG7.SetActive(false);
			panelG8.SetActive(false);
			panelG9.SetActive(false);
			panelG10.SetActive(false);
			// Closing an entry returns to the list, which is still active, so the next close hides
			// the list.
			opened = "gunlukler";
		}
		else if(opened == "serkan")
		{
			panelSerkan.SetActive(false);
			opened = "";
		}
		else if(opened == "ece")
		{
			panelEce.SetActive(false);
			opened = "";
		}
	}
	
	public void pressCloseGunlukler()
	{
		gameAudio.Instance.playAudio("mouse");
		panelGunlukler.SetActive(false);
	}
}
