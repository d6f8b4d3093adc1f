/*
 * Plays a subtitled video (key "sk0") with CanvasSense shown and sorguActive set to 1, and sets
 * sorguActive back to 0 when disabled. When playback finishes, OnEnd sets the level to 17, records
 * a "-360" flag for the selected game and hides the computer and video canvases. It then destroys
 * the objects named GameManager, GameAudio and GameLocal and loads the scene "360", which replaces
 * the current scene.
 */
using UnityEngine;
using System.Collections;
using RenderHeads.Media.AVProVideo;
using UnityEngine.SceneManagement;

public class videoSK0 : MonoBehaviour
{
	private int ready;
	public MediaPlayer mp;

	void Start()
	{
		mp.Events.AddListener(OnVideoEvent);
	}

	public void OnVideoEvent(MediaPlayer mp, MediaPlayerEvent.EventType et, ErrorCode errorCode)
	{
		switch (et)
		{
			case MediaPlayerEvent.EventType.ReadyToPlay:
				mp.Control.Play();
				break;
			case MediaPlayerEvent.EventType.FirstFrameReady:
				Debug.Log("First frame ready");
				ready = 1;
				break;
			case MediaPlayerEvent.EventType.FinishedPlaying:
				OnEnd();
				break;
		}

		Debug.Log("Event: " + et.ToString());
	}
	
	void OnEnable()
	{
		vPlayer.Instance.sorguActive = 1;
		vPlayer.Instance.CanvasSense.SetActive (true);
	}
	void OnDisable(){
		mp.CloseVideo();
		vPlayer.Instance.sorguActive = 0;
	}

	void OnEnd(){
		Debug.Log ("OnEnd");
		vPlayer.Instance.CanvasSubtitles.SetActive (false);
		vPlayer.Instance.updateLevel (17);
		// All vPlayer calls and PlayerPrefs writes happen before the named objects are destroyed
		// and the scene is replaced.
		PlayerPrefs.SetInt (vPlayer.Instance.selectedGameID + "-360", 1);
		vPlayer.Instance.CanvasComputer.SetActive (false);
		vPlayer.Instance.CanvasMainVideoSK0.SetActive (false);
		Destroy(GameObject.Find("GameManager"));
		Destroy(GameObject.Find("GameAudio"));
		Destroy(GameObject.Find("GameLocal"));

		SceneManager.LoadScene("360");
		
	
	}
	// Update is called once per frame
	void Update () {


		if (ready==1) 
		{
			float timeNow = mp.Control.GetCurrentTimeMs (); //video timestamp
			vPlayer.Instance.CanvasSubtitles.SetActive(true);
			subtitles.Instance.updateWithVideoSeek("sk0",timeNow);

		}

	}

	/// <summary>
	/// Loads the same scene asynchronously, logging progress each frame while activation is held
	/// back.
	/// </summary>
	IEnumerator loadScene360()
	{
		Debug.Log ("about to load!");
		AsyncOperation operation = SceneManager.LoadSceneAsync("360",LoadSceneMode.Single);
		operation.allowSceneActivation = false;

		while (!operation.isDone)
		{

			Debug.Log("loading "+operation.progress.ToString("n2"));
			yield return null;
		}
		Debug.Log ("loaded!!");
		operation.allowSceneActivation = true;

	}


}
