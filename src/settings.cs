/*
 * Cycles the localization language from a settings button and relabels that button with the new
 * language's name.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using AMR;

public class settings : MonoBehaviour {
	
	public Button btnLang;
	public Button btnSub;
	public Button btnMenu;

	private int oldLang;
	private Language currentLang;
	private Language selectedLang;

	// Use this for initialization
	void Start () {
	}

	void OnEnable(){		
		currentLang = LocalizationManager.Instance.languages[LocalizationManager.Instance.currentLanguageID];
	}
	/// <summary>
	/// Steps to the next language ID and wraps past the last one: with 3 languages, ID 2 becomes 0.
	/// The manager's ID is set directly, then the label is built from the LANG text and the
	/// uppercased language string.
	/// </summary>
	public void pressedLang(){
		int languageCount = LocalizationManager.Instance.languages.Count;
		int newLang = LocalizationManager.Instance.currentLanguageID+1;
		if (newLang > languageCount-1){
			newLang = 0;
		}
		selectedLang = LocalizationManager.Instance.languages[newLang];
		LocalizationManager.Instance.currentLanguageID = newLang;
		btnLang.GetComponentsInChildren<Text>()[0].text = LocalizationManager.Instance.GetText("LANG") + " : " + selectedLang.languageString.ToUpper();
	}
	public void pressedSub(){
	}
	public void pressedMenu(){
	}
}
