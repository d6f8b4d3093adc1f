/*
 * Plays the call ringtone on first start. When the call is answered, it silences the ringtone,
 * advances to level 29 and opens the webcam video canvas.
 */
using UnityEngine;
using UnityEngine.UI;

public class computerwebcam : MonoBehaviour
{

	void Start ()
	{
		gameAudio.Instance.playAudio("facetime");
	}

	public void answerCall()
	{
		gameAudio.Instance.playAudio("mouse");
		gameAudio.Instance.stopAudio();
		vPlayer.Instance.CanvasComputerWebcam.SetActive(false);
		vPlayer.Instance.updateLevel(29);
		vPlayer.Instance.CanvasMainVideoWebcam.SetActive(true);		
	}
}
