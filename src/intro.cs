/*
 * Plays the intro video through an AVPro MediaPlayer and then loads the main scene. Player events
 * drive it: ReadyToPlay starts playback, FirstFrameReady lets Update read the playback time, and
 * FinishedPlaying runs OnEnd. A second video plays only the first time, tracked by the intro2
 * preference. During that video a text canvas appears after three seconds.
 */
using UnityEngine;
using UnityEngine.UI;
using RenderHeads.Media.AVProVideo;

public class intro : MonoBehaviour
{
	public GameObject CanvasText;
	public GameObject CanvasLoading;
	
	/// <summary>
	/// Makes the first-video branch request the main scene at most once.
	/// </summary>
	private int done = 0;
	private int videoNumber = 1;
	private int ready = 0;
	public MediaPlayer mp;
	void Start ()
	{
		Application.targetFrameRate=60;
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		Debug.logger.logEnabled = false;
		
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
	
	void OnEnable ()

	{

	}
	void OnDisable ()
	{
		mp.CloseVideo();
	}
	
	void OnEnd()
	{
		Debug.Log("OnEnd");
		if(videoNumber == 1)
		{
			int already = PlayerPrefs.GetInt("intro2");
			if(already == 0)
			{				
				PlayerPrefs.SetInt("intro2", 1);	
				videoNumber = 2;
				// Cleared so Update waits for the new video's first frame before reading its time.
				ready = 0;					
				mp.OpenVideoFromFile(MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder, "brivebex2.mp4", true);
			}
			else
			{
				if(done == 0)
				{
					done = 1;
					CanvasLoading.SetActive(true);
					UnityEngine.SceneManagement.SceneManager.LoadScene("main",UnityEngine.SceneManagement.LoadSceneMode.Single);
				}
			}
		}
		else if(videoNumber == 2)
		{
			videoNumber = 3;
			CanvasLoading.SetActive(true);
			UnityEngine.SceneManagement.SceneManager.LoadScene("main",UnityEngine.SceneManagement.LoadSceneMode.Single);
		}		
	}
	
	void Update ()
	{
		if(ready == 1)
		{
			float currentTimeMs = mp.Control.GetCurrentTimeMs();
			// Converts milliseconds to seconds: 3500 ms gives 3.5, which is above 3, so the text
			// canvas shows.
			float currentTime = currentTimeMs / 1000;
			
			if(videoNumber == 2 && currentTime > 3)
			{
				CanvasText.SetActive(true);
			}
		}
	}
}
