using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.Video;

/// <summary>
/// Sizes a RawImage to a 16:9 frame that fills the screen's height or width, then shows a waiting
/// or intro clip through a VideoPlayer it creates on demand.
/// </summary>
public class videoMain : MonoBehaviour {

	public RawImage image;
	public VideoClip videoToPlay;
	public VideoClip videoToWait;
	private VideoPlayer videoPlayer;
	private VideoSource videoSource;
	private AudioSource audioSource;

	void Start () {
		float phoneAspect = (float)Screen.width / Screen.height;
		// Screens wider than about 16:9 fill the height; for example, 2340x1080 gives a 1911.6
		// wide image offset by 214.2.
		if (phoneAspect > 1.78)  {
			// height should be 100%
			float newWidth = Screen.height * 1.7700f;
			image.rectTransform.sizeDelta= new Vector2 (newWidth, Screen.height);
			float widthToMove = (Screen.width - newWidth)/2;
			image.transform.position = new Vector3(widthToMove, 0, this.transform.position.z);

		} else {
			// width should be 100%
			float newHeight = (Screen.width / 16f)*9 ;
			image.rectTransform.sizeDelta= new Vector2 (Screen.width, newHeight);
			float heightToMove = (Screen.height - newHeight)/2;
			image.transform.position = new Vector3(0, -heightToMove, this.transform.position.z);

		}
	}
	void OnDisable () {
		// The pair is removed with the reference, so the next playVideo adds a fresh VideoPlayer and
		// AudioSource to this object.
		if (videoPlayer) {
			Destroy(videoPlayer);
			Destroy(audioSource);
		}
		videoPlayer = null;
		image.texture = null;
		// Opaque black hides the stale frame until PrepareCompleted restores white.
		image.color = new Color (0, 0, 0, 1);
	}
	void OnEnable () {
	}

	void playVideo () {
		vPlayer.Instance.firstloop = true;
		if (videoPlayer) {
		} else {
			videoPlayer = this.gameObject.AddComponent<VideoPlayer> ();
			audioSource = this.gameObject.AddComponent<AudioSource> ();
			videoPlayer.playOnAwake = false;
			audioSource.playOnAwake = false;
			audioSource.Pause ();
			videoPlayer.source = VideoSource.VideoClip;
			videoPlayer.audioOutputMode = VideoAudioOutputMode.AudioSource;
			videoPlayer.EnableAudioTrack (0, true);
			videoPlayer.SetTargetAudioSource (0, audioSource);



			// Level 0 loops the waiting clip; any other level plays the intro once.
			if (vPlayer.Instance.senseLevel == 0) {
				videoPlayer.clip = videoToWait;
				videoPlayer.isLooping = true;
				
			} else  {

				videoPlayer.clip = videoToPlay;
				videoPlayer.isLooping = false;
			}

			Debug.Log ("Created videoPlayer");
		}
		// Subscribed once however often this runs with the same player.
		videoPlayer.prepareCompleted -= PrepareCompleted;
		videoPlayer.prepareCompleted += PrepareCompleted;
		videoPlayer.Prepare();		
	}

	void PrepareCompleted(VideoPlayer vp)
	{

		Debug.Log ("************************ PrepareCompleted Video");

		image.texture = videoPlayer.texture;
		image.color = new Color (1, 1, 1, 1);
		// Playback starts from frame 1, not frame 0.
		videoPlayer.frame = 1;
		videoPlayer.Play();
		audioSource.Play() ;
	}

	/// <summary>
	/// Each step moves alpha by Time.deltaTime and yields a frame, so the fade takes about one
	/// second.
	/// </summary>
	IEnumerator FadeImage (bool fadeAway)
	{
		// fade from opaque to transparent
		if (fadeAway) 
		{
			// loop over 1 second backwards
			for (float i = 1; i >= 0; i -= Time.deltaTime) 
			{
				// set color with i as alpha
				image.color = new Color(1, 1, 1, i);
				yield return null;
			}
		}
		// fade from transparent to opaque
		else 
		{
			// loop over 1 second
			for (float i = 0; i <= 1; i += Time.deltaTime) 
			{
				// set color with i as alpha
				image.color = new Color(1, 1, 1, i);
				yield return null;
			}
		}
	}
}
