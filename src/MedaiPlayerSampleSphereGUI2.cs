/*
 * Plays a 360-degree video with touch look-around, as a variant that also tilts on vertical
 * swipes. It loads the "main" scene once the player reports END. While the stored subStatus
 * preference is 1, it shows localized subtitles chosen by the current seek position.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class MedaiPlayerSampleSphereGUI2 : MonoBehaviour 
{

	public MediaPlayerCtrl scrMedia;

	public Image image360;
	public Image imageGesture;
	int sceneLoad;

	public Text subText;

	// Use this for initialization
	void Start () {

		Resources.UnloadUnusedAssets();
		GC.Collect();
		
		image360.CrossFadeAlpha(0.0f,3.0f,false);
		imageGesture.CrossFadeAlpha(0.0f,6.0f,false);

	}
	
	// Update is called once per frame
	void Update () 
	{

		//Swipe implemented
		foreach (Touch touch in Input.touches) 
		{
			// Horizontal delta divided by 4 adds yaw, and vertical delta divided by 16 adds pitch,
			// so a 32-pixel upward swipe tilts 2 degrees.
			transform.localEulerAngles = new Vector3(transform.localEulerAngles.x+touch.deltaPosition.y/16.0f, transform.localEulerAngles.y + touch.deltaPosition.x / 4.0f, transform.localEulerAngles.z); 
			Debug.Log(transform.localEulerAngles.x);
		} 


		if(scrMedia.GetCurrentState() == MediaPlayerCtrl.MEDIAPLAYER_STATE.END)
		{
			Debug.Log("BİTTİ ******");

			// Guards against calling LoadScene on every frame while the state remains END.
			if(sceneLoad==0)
			{
				sceneLoad = 1;
				Debug.Log("MAIN SCENE ******");
				SceneManager.LoadScene("main");
			}
		}

		// GetInt returns 0 for a missing key, so subtitles stay off until the preference is set to
		// 1.
		int subStatus = PlayerPrefs.GetInt("subStatus");

		if (subStatus == 1)
		{
			int seekPosition = scrMedia.GetSeekPosition ();
			// All bounds are strict. At exactly 6500 neither neighbouring window matches, so the
			// text is cleared.
			if (seekPosition > 1500 && seekPosition < 3500)
			{
				subText.text = LocalizationManager.Instance.GetText ("sub360e_1");
			}else if (seekPosition > 4300 && seekPosition < 6500)
			{
				subText.text = LocalizationManager.Instance.GetText ("sub360e_2");
			}else if (seekPosition > 6500 && seekPosition < 8500)
			{
				subText.text = LocalizationManager.Instance.GetText ("sub360e_1");
			}else if (seekPosition > 10000 && seekPosition < 13500)
			{
				// This window overlaps the next one from 13000 to 13500, and the else-if order
				// gives this key priority there.
				subText.text = LocalizationManager.Instance.GetText ("subSKs_58");
			}else if (seekPosition > 13000 && seekPosition < 17500)
			{
				subText.text = LocalizationManager.Instance.GetText ("subSKs_59");
			}else if (seekPosition > 22500 && seekPosition < 23500)
			{
				subText.text = LocalizationManager.Instance.GetText ("sub360e_3");
			}else if (seekPosition > 24500 && seekPosition < 26000)
			{
				subText.text = LocalizationManager.Instance.GetText ("sub360e_4");
			}else if (seekPosition > 26000 && seekPosition < 28000)
			{
				subText.text = LocalizationManager.Instance.GetText ("sub360e_5");
			}else if (seekPosition > 28000 && seekPosition < 31000)
			{
				subText.text = LocalizationManager.Instance.GetText ("sub360e_6");
			}else if (seekPosition > 31000 && seekPosition < 32500)
			{
				subText.text = LocalizationManager.Instance.GetText ("sub360e_7");
			}else 
			{
				// Positions between windows, such as 3500 to 4300, clear the subtitle.
				subText.text = string.Empty;
			}
		}


	}


}
