using UnityEngine;

/// <summary>
/// The drives window of the computer: Ece's drive and Aras's, whose secured folder opens once the
/// password is found (level 27). Each folder button sets the drive path its browser lists.
/// </summary>
public class computerdrive : MonoBehaviour
{
	public static computerdrive Instance;
	public GameObject panelEceSub;
	public GameObject panelArasSub;
	public GameObject panelArasSubSecure;

	void Awake()
	{
		Instance = this;
	}

	void OnEnable()
	{
		PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "unreadDisk", 0);
		computer.Instance.updateDots();
	}

	public void pressEce()
	{
		gameAudio.Instance.playAudio("mouse", 0);
		panelArasSub.SetActive(false);
		panelArasSubSecure.SetActive(false);
		panelEceSub.SetActive(true);
	}

	public void pressAras()
	{
		gameAudio.Instance.playAudio("mouse", 0);
		bool secure = vPlayer.Instance.gameLevel >= 27;
		panelEceSub.SetActive(false);
		panelArasSub.SetActive(!secure);
		panelArasSubSecure.SetActive(secure);
	}

	/// <summary>
	/// The loader shows until Ece's browser has loaded every thumbnail of the folder.
	/// </summary>
	public void openEce(string path)
	{
		vPlayer.Instance.drivePath = path;
		vPlayer.Instance.CanvasLoader.SetActive(true);
		vPlayer.Instance.CanvasComputerDriveEce.SetActive(true);
	}

	public void openAras(string path)
	{
		vPlayer.Instance.drivePath = path;
		vPlayer.Instance.CanvasComputerDriveAras.SetActive(true);
	}

	public void pressClose()
	{
		gameAudio.Instance.playAudio("mouse", 0);
		vPlayer.Instance.CanvasComputerDrive.SetActive(false);
	}
}
