/*
 * Plays game sounds by name through five AudioSources that it creates itself. UI and effect sounds
 * go straight to the mouse or first effect source and return. Every other name picks a clip, and
 * sometimes localized subtitle text, for the main source, and one PlayOneShot call at the end
 * plays it. Subtitles appear only when vPlayer has them enabled and the caller passes a display
 * time; a coroutine hides them after that many seconds. Notification sounds use their own source
 * through playAudioNotif, so stopAudio does not cut them.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class gameAudio : MonoBehaviour
{
	public GameObject CanvasAudio;
	public Text audioText;
	public AudioSource audioSource;
	public AudioSource audioSourceMouse;
	public AudioSource audioSourceNotif;
	public AudioSource audioSourceFx1;
	public AudioSource audioSourceFx2;
	public AudioClip audioClipNotif;
	public AudioClip audioClipNotifMini;
	public AudioClip audioClipMobese;
	public AudioClip audioClipRedInfo;
	public AudioClip audioClipFacetime;
	public AudioClip audioClipPcStart;
	public AudioClip audioClipClick;
	public AudioClip audioClipMouse;
	public AudioClip audioClipZoom;
	public AudioClip audioClipGrid;
	public AudioClip audioClipForward;
	public AudioClip audioClipSenseDown;
	public AudioClip audioClipSenseUp;
	public AudioClip audioClipFxFind;
	public AudioClip audioClipFxNot;
	public AudioClip audioClipFxWait;
	public AudioClip audioClipPozitif1;
	public AudioClip audioClipPozitif2;
	public AudioClip audioClipPozitif3;
	public AudioClip audioClipPozitif4;
	public AudioClip audioClipPozitif5;
	public AudioClip audioClipPozitif6;
	public AudioClip audioClipPozitif7;
	public AudioClip audioClipPozitif8;
	public AudioClip audioClipPozitif9;
	public AudioClip audioClipPozitifRed;
	public AudioClip audioClipNegatif1;
	public AudioClip audioClipNegatif2;
	public AudioClip audioClipNegatif3;
	public AudioClip audioClipNegatif4;
	public AudioClip audioClipNegatif5;
	public AudioClip audioClipNegatif6;
	public AudioClip audioClipNegatifRed;
	public AudioClip audioClipNegatifSon1;
	public AudioClip audioClipNegatifSon2;
	public AudioClip audioClipSezgiBitis0;
	public AudioClip audioClipSezgiBitis1;
	public AudioClip audioClipSezgiBitis2;
	public AudioClip audioClipSezgiBitis3;
	public AudioClip audioClipSezgiBitis4;
	public AudioClip audioClipSezgiBitis5;
	public AudioClip audioClipSezgiDoldu1;
	public AudioClip audioClipSezgiDoldu2;
	public AudioClip audioClipPozArad;
	public AudioClip audioClipKamera;
	public AudioClip audioClipAaenteresan;
	public AudioClip audioClipHoppala;
	public AudioClip audioClipPcnegatif1;
	public AudioClip audioClipPcnegatif2;
	public AudioClip audioClipPcnegatif3;
	public AudioClip audioClipPCnegatiffoto;
	public AudioClip audioClipPCnegatifvideo;
	public AudioClip audioClipSifre;
	public AudioClip audioClipGercekdegilmi;
	
	/// <summary>
	/// Subtitle text for the next display, set only by the branches that have localized lines.
	/// </summary>
	private string sub = "";
	
	public static gameAudio Instance;
	void Awake()
	{
		Instance = this; 
		// Persists across scene loads so the static Instance keeps pointing at a live object.
		DontDestroyOnLoad(this);
	}
	void Start ()
	{
		// Sources are created at start and replace whatever the inspector fields held, so
		// playAudio depends on Start having run.
		audioSource = gameObject.AddComponent<AudioSource>();
		audioSourceMouse = gameObject.AddComponent<AudioSource>();
		audioSourceNotif = gameObject.AddComponent<AudioSource>();
		audioSourceFx1 = gameObject.AddComponent<AudioSource>();
		audioSourceFx2 = gameObject.AddComponent<AudioSource>();
	}

	/// <summary>
	/// showSub is the subtitle time in seconds, and at 0 no subtitle is shown. A name that matches
	/// no branch changes no clip, so the main source replays its last clip.
	/// </summary>
	public void playAudio(string file,float showSub = 0)
	{	
		if(file == "mouse")
		{
			// Mouse clicks have their own source, so stopping the main source never cuts them, and
			// they return before the subtitle logic.
			audioSourceMouse.clip = audioClipMouse;
			audioSourceMouse.PlayOneShot(audioSourceMouse.clip, 1F);
			return;
		}
		if(file == "senseup")
		{
			// The first effect source serves the sense-up, find, not, wait and grid sounds, and
			// these never show subtitles.
			audioSourceFx1.clip = audioClipSenseUp;
			audioSourceFx1.PlayOneShot(audioSourceFx1.clip, 1F);
			return;
		}
		if(file == "fxfind")
		{
			audioSourceFx1.clip = audioClipFxFind;
			audioSourceFx1.PlayOneShot(audioSourceFx1.clip, 1F);
			return;
		}
		if(file == "fxnot")
		{
			audioSourceFx1.clip = audioClipFxNot;
			audioSourceFx1.PlayOneShot(audioSourceFx1.clip, 1F);
			return;
		}
		if(file == "fxwait")
		{
			audioSourceFx1.clip = audioClipFxWait;
			audioSourceFx1.PlayOneShot(audioSourceFx1.clip, 1F);
			return;
		}
		if(file == "grid")
		{
			audioSourceFx1.clip = audioClipGrid;
			audioSourceFx1.PlayOneShot(audioSourceFx1.clip, 1F);
			return;
		}



		// From here the branches are separate ifs, but the names are distinct, so at most one
		// matches and sets the main source's clip.
		if(file == "mobese")
		{
			audioSource.clip = audioClipMobese;		
		}
		if(file == "redinfo")
		{
			audioSource.clip = audioClipRedInfo;
			sub = LocalizationManager.Instance.GetText("subAudio_Kirmizi");
		}
		if(file == "facetime")
		{
			audioSource.clip = audioClipFacetime;
		}
		if(file == "pcstart")
		{
			audioSource.clip = audioClipPcStart;
		}
		if(file == "click")
		{
			audioSource.clip = audioClipClick;
		}
		if(file == "zoom")
		{
			audioSource.clip = audioClipZoom;
		}
		if(file == "sensedown")
		{
			audioSource.clip = audioClipSenseDown;
		}
		if(file == "forward")
		{
			audioSource.clip = audioClipForward;
		}
		if(file == "pozarad")
		{
			audioSource.clip = audioClipPozArad;
			sub = LocalizationManager.Instance.GetText("subAudio_Birseyler");
		}
		if(file == "kamera")
		{
			audioSource.clip = audioClipKamera;
			sub = LocalizationManager.Instance.GetText("subAudio_Kamera");
		}
		if(file == "aaenteresan")
		{
			audioSource.clip = audioClipAaenteresan;
			sub = LocalizationManager.Instance.GetText("subAudio_Aaenteresan");
		}
		if(file == "sifre")
		{
			audioSource.clip = audioClipSifre;
			sub = LocalizationManager.Instance.GetText("subAudio_Sifre");
		}
		if(file == "hoppala")
		{
			audioSource.clip = audioClipHoppala;
			sub = LocalizationManager.Instance.GetText("subAudio_Hoppala");
		}
		if(file == "gercekdegilmi")
		{
			audioSource.clip = audioClipGercekdegilmi;
			sub = LocalizationManager.Instance.GetText("subAudio_Gercekdegilmi");
		}
		if(file == "pozitifred")
		{
			audioSource.clip = audioClipPozitifRed;
		}
		if(file == "negatifred")
		{
			audioSource.clip = audioClipNegatifRed;
		}
		if(file == "pozitif")
		{
			// The integer Random.Range excludes its upper bound, so this yields 1 to 9, one value
			// for each clip.
			int rand = Random.Range(1,10);
			if(rand == 1)
			{
				audioSource.clip = audioClipPozitif1;
			}
			else if(rand == 2)
			{
				audioSource.clip = audioClipPozitif2;
			}
			else if(rand == 3)
			{
				audioSource.clip = audioClipPozitif3;
			}
			else if(rand == 4)
			{
				audioSource.clip = audioClipPozitif4;
			}
			else if(rand == 5)
			{
				audioSource.clip = audioClipPozitif5;
			}
			else if(rand == 6)
			{
				audioSource.clip = audioClipPozitif6;
			}
			else if(rand == 7)
			{
				audioSource.clip = audioClipPozitif7;
			}
			else if(rand == 8)
			{
				audioSource.clip = audioClipPozitif8;
			}
			else if(rand == 9)
			{
				audioSource.clip = audioClipPozitif9;
			}
			else
			{
				audioSource.clip = audioClipPozitif1;
			}
		}
		if(file == "negatif")
		{
			// Yields 1 to 6, one value per negative clip.
			int rand = Random.Range(1,7);
			if(rand == 1)
			{
				audioSource.clip = audioClipNegatif1;
			}
			else if(rand == 2)
			{
				audioSource.clip = audioClipNegatif2;
			}
			else if(rand == 3)
			{
				audioSource.clip = audioClipNegatif3;
			}
			else if(rand == 4)
			{
				audioSource.clip = audioClipNegatif4;
			}
			else if(rand == 5)
			{
				audioSource.clip = audioClipNegatif5;
			}
			else if(rand == 6)
			{
				audioSource.clip = audioClipNegatif6;
			}
			else
			{
				audioSource.clip = audioClipPozitif1;
			}
		}
		if(file == "negatifson")
		{
			int rand = Random.Range(1,3);
			if(rand == 1)
			{
				audioSource.clip = audioClipNegatifSon1;
			}
			else if(rand == 2)
			{
				audioSource.clip = audioClipNegatifSon2;
			}
			else
			{
				audioSource.clip = audioClipNegatifSon1;
			}
		}
		if(file == "negatiffoto")
		{
			// Yields 1 to 4. For example, 3 picks the third clip and clears sub, so a subtitle
			// shown for it is blank.
			int rand = Random.Range(1,5);
			if(rand == 1)
			{
				audioSource.clip = audioClipPcnegatif1;
				sub = LocalizationManager.Instance.GetText("subAudio_Negatif1");
			}
			else if(rand == 2)
			{
				audioSource.clip = audioClipPcnegatif2;
				sub = LocalizationManager.Instance.GetText("subAudio_Negatif2");
			}
			else if(rand == 3)
			{
				audioSource.clip = audioClipPcnegatif3;
				sub = "";
			}
			else if(rand == 4)
			{
				audioSource.clip = audioClipPCnegatiffoto;
				sub = LocalizationManager.Instance.GetText("subAudio_NegatifFoto");
			}
			else
			{
				audioSource.clip = audioClipPCnegatiffoto;
				sub = LocalizationManager.Instance.GetText("subAudio_NegatifFoto");
			}
		}
		if(file == "negatifvideo")
		{
			// Same draw as the photo case, with the video line as the fourth choice.
			int rand = Random.Range(1,5);
			if(rand == 1)
			{
				audioSource.clip = audioClipPcnegatif1;
				sub = LocalizationManager.Instance.GetText("subAudio_Negatif1");
			}
			else if(rand == 2)
			{
				audioSource.clip = audioClipPcnegatif2;
				sub = LocalizationManager.Instance.GetText("subAudio_Negatif2");
			}
			else if(rand == 3)
			{
				audioSource.clip = audioClipPcnegatif3;
				sub = "";
			}
			else if(rand == 4)
			{
				audioSource.clip = audioClipPCnegatifvideo;
				sub = LocalizationManager.Instance.GetText("subAudio_NegatifVideo");
			}
			else
			{
				audioSource.clip = audioClipPCnegatifvideo;
				sub = LocalizationManager.Instance.GetText("subAudio_NegatifVideo");
			}
		}
		if(file == "sezgibitis0")
		{
			audioSource.clip = audioClipSezgiBitis0;
		}
		if(file == "sezgibitis")
		{
			// Yields 1 to 5, one value per ending clip; sezgibitis0 is a separate fixed clip.
			int rand = Random.Range(1,6);
			if(rand == 1)
			{
				audioSource.clip = audioClipSezgiBitis1;
			}
			else if(rand == 2)
			{
				audioSource.clip = audioClipSezgiBitis2;	
			}
			else if(rand == 3)
			{
				audioSource.clip = audioClipSezgiBitis3;
			}
			else if(rand == 4)
			{
				audioSource.clip = audioClipSezgiBitis4;
			}
			else if(rand == 5)
			{
				audioSource.clip = audioClipSezgiBitis5;
			}
			else
			{
				audioSource.clip = audioClipSezgiBitis1;
			}
		}
		if(file == "sezgidoldu")
		{
			// Yields 1 or 2, and each value pairs a clip with its own subtitle line.
			int rand = Random.Range(1,3);
			if(rand == 1)
			{
				audioSource.clip = audioClipSezgiDoldu1;
				sub = LocalizationManager.Instance.GetText("subAudio_Sezgidoldu1");
			}
			else if(rand == 2)
			{
				audioSource.clip = audioClipSezgiDoldu2;
				sub = LocalizationManager.Instance.GetText("subAudio_Sezgidoldu2");
			}
			else
			{
				audioSource.clip = audioClipSezgiDoldu1;
				sub = LocalizationManager.Instance.GetText("subAudio_Sezgidoldu1");
			}
		}
		
	    // PlayOneShot lets this clip overlap any clip still playing on the main source instead of
	    // cutting it off.
	    audioSource.PlayOneShot(audioSource.clip, 1F);
		// Toggling the canvas off and on restarts it when a subtitle is already showing. An
		// earlier hideSub coroutine is stopped, so it cannot hide the new subtitle early.
		if(vPlayer.Instance.subStatus == 1 && showSub > 0)
		{
			CanvasAudio.SetActive(false);
			CanvasAudio.SetActive(true);
			audioText.text = sub;
			StopAllCoroutines();
			StartCoroutine(hideSub(showSub));	
		}
	}
	
	/// <summary>
	/// Runs after the given seconds and ends the subtitle by clearing the text and hiding the
	/// canvas.
	/// </summary>
	IEnumerator hideSub(float time) {
        yield return new WaitForSeconds(time);
        audioText.text = "";
		CanvasAudio.SetActive(false);
    }
	
	public void stopAudio()
	{
		// AudioSource.Stop also halts one-shot clips on this source, which ends ringing or voice
		// lines. The mouse, effect and notification sources keep playing.
		audioSource.Stop();
	}

	public void playAudioNotif(string file)
	{	
		if(file == "notif")
		{
			audioSourceNotif.clip = audioClipNotif;		
		}		
		if(file == "notifmini")
		{
			audioSourceNotif.clip = audioClipNotifMini;		
		}		
	    // An unrecognised name leaves the previous notification clip in place, so it plays again.
	    audioSourceNotif.PlayOneShot(audioSourceNotif.clip, 1F);	
	}
}
