/*
 * Drives a 360-degree video view. It frees unused assets on start, fades out two hint images,
 * turns this object with horizontal finger swipes, and loads the "main" scene once the player
 * reaches END.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class MedaiPlayerSampleSphereGUI : MonoBehaviour 
{

	public MediaPlayerCtrl scrMedia;

	public Image image360;
	public Image imageGesture;
	int sceneLoad;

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
			// Each touch's horizontal delta divided by 4 adds yaw degrees, so a 40-pixel swipe
			// turns 10 degrees.
			transform.localEulerAngles = new Vector3(transform.localEulerAngles.x, transform.localEulerAngles.y + touch.deltaPosition.x / 4.0f, transform.localEulerAngles.z); 
		} 


		if(scrMedia.GetCurrentState() == MediaPlayerCtrl.MEDIAPLAYER_STATE.END)
		{
			Debug.Log("BİTTİ ******");

			// END stays reported every frame, so this flag makes the scene load only once.
			if(sceneLoad==0)
			{
				sceneLoad = 1;
				Debug.Log("MAIN SCENE ******");
				SceneManager.LoadScene("main");
			}
		}
	}


}
