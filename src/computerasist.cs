using UnityEngine;

/// <summary>
/// The assistant's offer after repeated mistakes: accepted, it is active for this level, and the
/// mails, hints and notes that read it show its help.
/// </summary>
public class computerasist : MonoBehaviour
{
	public void pressAccept()
	{
		gameAudio.Instance.playAudio("mouse", 0);
		PlayerPrefs.SetString(vPlayer.Instance.selectedGameID + "_asistactive_" + vPlayer.Instance.gameLevel, "OK");
		vPlayer.Instance.CanvasAsist.SetActive(false);
	}

	public void pressClose()
	{
		gameAudio.Instance.playAudio("mouse", 0);
		vPlayer.Instance.CanvasAsist.SetActive(false);
	}
}
