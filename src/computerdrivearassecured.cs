/*
 * Shows the secured folder's three file buttons, unlocked and highlighted according to
 * vPlayer.Instance.gameLevel. Start unlocks buttons once, Update pulses the button for the current
 * level, and each press opens a video or readme canvas, stopping menu music before videos.
 */
using UnityEngine;
using UnityEngine.UI;

public class computerdrivearassecured: MonoBehaviour
{
	public Button fileVideo;
	public Button fileReddot;
	public Button fileReadme;
	public static computerdrivearassecured Instance;

	private void Awake()
    {
        Instance = this;
        DontDestroyOnLoad(this);
    }

	void Start()
	{
		this.updatePanels();
	}
	
	void Update()
	{
		if (vPlayer.Instance.gameLevel == 27)
		{
			// PingPong over Time.time gives an alpha between 0.5 and 1.5 on a two-second cycle.
			// Only one button pulses, at level 27, 30 or 31.
			fileVideo.image.color = new Color(1f, 1f, 1f, Mathf.PingPong (Time.time, 1.0f) + 0.5f);
		}
		else if (vPlayer.Instance.gameLevel == 30)
		{
			fileReddot.image.color = new Color(1f, 1f, 1f, Mathf.PingPong (Time.time, 1.0f) + 0.5f);
		}
		else if (vPlayer.Instance.gameLevel == 31)
		{
			fileReadme.image.color = new Color(1f, 1f, 1f, Mathf.PingPong (Time.time, 1.0f) + 0.5f);
		}
	}

	public void updatePanels()
	{
		// Level 30 unlocks the red dot button and makes it opaque; level 31 also unlocks readme.
		// Below 30, the buttons keep their scene settings.
		if (vPlayer.Instance.gameLevel >= 30)
		{
			fileReddot.interactable = true;
			fileReddot.image.color = new Color(1f, 1f, 1f, 1f);
		}
		if (vPlayer.Instance.gameLevel >= 31)
		{
			fileReddot.interactable = true;
			fileReadme.interactable = true;
		}
	}

	public void pressVideo()
	{
	    gameAudio.Instance.playAudio("mouse", 0);
		// From level 30 the REC0 video canvas opens; before that, the REC canvas opens.
		if (vPlayer.Instance.gameLevel >= 30)
		{
			vPlayer.Instance.audioSourceMainMenu.Stop();
			vPlayer.Instance.audioSourceMainBack.Stop();
			vPlayer.Instance.CanvasMainVideoREC0.SetActive(true);
		}
		else
		{
			vPlayer.Instance.audioSourceMainMenu.Stop();
			vPlayer.Instance.audioSourceMainBack.Stop();
			vPlayer.Instance.CanvasMainVideoREC.SetActive(true);
		}
	}

	public void pressReddot()
	{
	    gameAudio.Instance.playAudio("mouse", 0);
		vPlayer.Instance.audioSourceMainMenu.Stop();
		vPlayer.Instance.audioSourceMainBack.Stop();
		vPlayer.Instance.CanvasMainVideoReddot.SetActive(true);
	}

	public void pressReadme()
	{
	    gameAudio.Instance.playAudio("mouse", 0);
		vPlayer.Instance.CanvasComputerReadme.SetActive(true);
	}

	public void pressClose()
	{
	    gameAudio.Instance.playAudio("mouse", 0);
		vPlayer.Instance.CanvasComputerDriveArasSecured.SetActive(false);
	}
}
