using UnityEngine;

/// <summary>
/// The readme of Aras's secured folder; read at level 31, it sends the story back to the
/// cameras for the red-dot records (level 32).
/// </summary>
public class computerreadme : MonoBehaviour
{
	void OnEnable()
	{
		if (vPlayer.Instance.gameLevel == 31)
		{
			vPlayer.Instance.updateLevel(32);
			PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "unreadMobese", 1);
			computer.Instance.updateDots();
		}
	}

	public void pressClose()
	{
		gameAudio.Instance.playAudio("mouse", 0);
		vPlayer.Instance.CanvasComputerReadme.SetActive(false);
	}
}
