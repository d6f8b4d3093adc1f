using UnityEngine;

/// <summary>
/// The desktop of the in-game computer: one unread dot per app, and the icons that open the
/// apps. The camera icon starts the story video that levels 10 and 16 go on with.
/// </summary>
public class computer : MonoBehaviour
{
	public static computer Instance;
	public GameObject dotMail, dotMobese, dotNotes, dotDisk;

	void Awake()
	{
		Instance = this;
	}

	public void show()
	{
		gameAudio.Instance.playAudio("pcstart");
		updateDots();
	}

	public void updateDots()
	{
		string id = vPlayer.Instance.selectedGameID;
		dotMail.SetActive(PlayerPrefs.GetInt(id + "unreadMail") == 1);
		dotMobese.SetActive(PlayerPrefs.GetInt(id + "unreadMobese") == 1);
		dotNotes.SetActive(PlayerPrefs.GetInt(id + "unreadNotes") == 1);
		dotDisk.SetActive(PlayerPrefs.GetInt(id + "unreadDisk") == 1);
	}

	public void pressMail()
	{
		gameAudio.Instance.playAudio("click");
		vPlayer.Instance.CanvasComputerMail.SetActive(true);
	}

	public void pressMobese()
	{
		gameAudio.Instance.playAudio("click");
		if (vPlayer.Instance.gameLevel == 10 || vPlayer.Instance.gameLevel == 16)
		{
			vPlayer.Instance.stopBGAudio();
			(vPlayer.Instance.gameLevel == 10 ? vPlayer.Instance.CanvasMainVideoR0 : vPlayer.Instance.CanvasMainVideoSK0).SetActive(true);
			return;
		}
		vPlayer.Instance.CanvasComputerMobese.SetActive(true);
	}

	public void pressNotes()
	{
		gameAudio.Instance.playAudio("click");
		vPlayer.Instance.CanvasComputerNotes.SetActive(true);
	}

	public void pressDrive()
	{
		gameAudio.Instance.playAudio("click");
		vPlayer.Instance.CanvasComputerDrive.SetActive(true);
	}
}
