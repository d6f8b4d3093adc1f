/*
 * Runs one video as a timed question sequence. The MediaPlayer's events start playback, enable
 * per-frame work after the first frame, and trigger OnEnd when playback finishes. While ready,
 * each Update syncs subtitles to the playback time. At gameLevel 25 it also calls cDown inside ten
 * five-second windows and cReset outside them, and calls sDown(true, 5) once after each window
 * whose End flag is still 0. checkSense takes a response for the current window, calls sUp or
 * sDown, and marks that window handled. OnEnd advances the level and goes either to a waiting
 * state or to the computer screen, depending on senseLevel.
 */
using UnityEngine;
using RenderHeads.Media.AVProVideo;

public class videoSKs : MonoBehaviour
{
    /// <summary>
    /// One flag per window, set to 1 by checkSense once that window has been answered. Nothing in
    /// this class clears them, so each window is answered at most once while this object lives.
    /// </summary>
    int trueClick1, trueClick2, trueClick3, trueClick4, trueClick5, trueClick6, trueClick7, trueClick8, trueClick9, trueClick10;
    /// <summary>
    /// One flag per window, set to 1 either by Update once the window's end has passed or by
    /// checkSense when the window is answered. Either way, the sDown(true, 5) timeout call for that
    /// window fires at most once.
    /// </summary>
    int trueClick1End, trueClick2End, trueClick3End, trueClick4End, trueClick5End, trueClick6End, trueClick7End, trueClick8End, trueClick9End, trueClick10End;
    /// <summary>
    /// Guards the one-time notification shown after 450 seconds.
    /// </summary>
    int notif1;
    /// <summary>
    /// Awake overwrites this on every run, so a later instance replaces an earlier one as the
    /// object reached through Instance.
    /// </summary>
    public static videoSKs Instance;

    void Awake()
    {
        Instance = this;
        // Keeps the object across scene loads, so the window flags and ready persist with it.
        DontDestroyOnLoad(this);
    }

    void Start()
    {
        // mp must be assigned before Start, and only events raised after this subscription reach
        // OnVideoEvent.
        mp.Events.AddListener(OnVideoEvent);
    }

    /// <summary>
    /// Set to 1 on FirstFrameReady. Until then Update does nothing, so subtitles and the window
    /// checks wait for a decoded frame. Nothing here sets it back to 0.
    /// </summary>
    int ready;
    public MediaPlayer mp;
    /// <summary>
    /// The mp parameter shadows the field of the same name, so inside this method mp is the player
    /// that raised the event.
    /// </summary>
    public void OnVideoEvent(RenderHeads.Media.AVProVideo.MediaPlayer mp, MediaPlayerEvent.EventType et, ErrorCode errorCode)
    {
        switch (et)
        {
            case MediaPlayerEvent.EventType.ReadyToPlay:
                // Playback is started explicitly as soon as the media reports ReadyToPlay.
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
        // Enabling sets sorguActive to 1 and OnDisable sets it to 0, so the flag pairs with this
        // component's enabled state.
        vPlayer.Instance.sorguActive = 1;
        vPlayer.Instance.CanvasSense.SetActive(true);
    }

    void OnDisable()
    {
        mp.CloseVideo();
        vPlayer.Instance.sorguActive = 0;
    }

    void OnEnd()
    {
        Debug.Log("OnEnd");
        // Both branches below share these steps: subtitles hidden, updateLevel(26), and unread
        // mail and disk flags saved under the selected game ID.
        vPlayer.Instance.CanvasSubtitles.SetActive(false);
        vPlayer.Instance.updateLevel(26);
        PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "unreadMail", 1);
        PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "unreadDisk", 1);
        // senseLevel 0 takes the waiting path. Any other value goes straight back to the computer
        // screen.
        if (vPlayer.Instance.senseLevel == 0)
        {
            PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "hasWaiting", 0);
            // Saves the end of the wait as now plus waitTime minutes, written with
            // DateTime.ToBinary. For example, waitTime 30 at 12:00 stores a value for 12:30 local
            // time. Unlike the flags above, this key has no game ID prefix.
            PlayerPrefs.SetString("waitTime", System.DateTime.Now.AddMinutes(vPlayer.Instance.waitTime).ToBinary().ToString());
            vPlayer.Instance.CanvasComputerMobese.SetActive(false);
            vPlayer.Instance.CanvasComputer.SetActive(false);
            vPlayer.Instance.startWaiting();
            vPlayer.Instance.CanvasMainVideoSKs.SetActive(false);
        }
        else
        {
            vPlayer.Instance.CanvasComputerMobese.SetActive(false);
            // Shows the computer canvas before calling computer.Instance.show() and resuming
            // background audio.
            vPlayer.Instance.CanvasComputer.SetActive(true);
            computer.Instance.show();
            vPlayer.Instance.playBGAudio();
            vPlayer.Instance.CanvasMainVideoSKs.SetActive(false);
        }
    }

    void Update()
    {
        if (ready == 1)
        {
            float currentMs = mp.Control.GetCurrentTimeMs();

            // Re-activates the subtitle canvas every frame while ready, then passes the raw
            // millisecond time under the "sks" key.
            vPlayer.Instance.CanvasSubtitles.SetActive(true);
            subtitles.Instance.updateWithVideoSeek("sks", currentMs);

            // Converts milliseconds to seconds for the window tests. For example, 61500 ms gives
            // 61.5, which is inside the first window.
            float currentS = mp.Control.GetCurrentTimeMs() / 1000;
            // The window checks only run at gameLevel 25. At any other level, Update just syncs
            // subtitles.
            if (vPlayer.Instance.gameLevel == 25)
            {
                // Ten five-second windows with strict bounds. cDown runs every frame inside one of
                // them, and cReset runs every frame outside all of them; for example, 70 s falls
                // between the first two windows and calls cReset. checkSense uses the same bounds
                // but includes the endpoints, so at exactly 63.0 s an answer is still accepted
                // while this chain already calls cReset.
                if (currentS > 58f && currentS < 63f)
                {
                    vPlayer.Instance.cDown();
                }
                else if (currentS > 80f && currentS < 85f)
                {
                    vPlayer.Instance.cDown();
                }
                else if (currentS > 128 && currentS < 133f)
                {
                    vPlayer.Instance.cDown();
                }
                else if (currentS > 140f && currentS < 145f)
                {
                    vPlayer.Instance.cDown();
                }
                else if (currentS > 152f && currentS < 157f)
                {
                    vPlayer.Instance.cDown();
                }
                else if (currentS > 184f && currentS < 189f)
                {
                    vPlayer.Instance.cDown();
                }
                else if (currentS > 255f && currentS < 260f)
                {
                    vPlayer.Instance.cDown();
                }
                else if (currentS > 296f && currentS < 301f)
                {
                    vPlayer.Instance.cDown();
                }
                else if (currentS > 339f && currentS < 344f)
                {
                    vPlayer.Instance.cDown();
                }
                else if (currentS > 377f && currentS < 382f)
                {
                    vPlayer.Instance.cDown();
                }
                else
                {
                    vPlayer.Instance.cReset();
                }

                // Timeout for each window: the first frame past a window's end with its End flag
                // still 0 calls sDown(true, 5) and sets the flag. These are separate ifs, not a
                // chain, so a jump from 50 s to 150 s fires the first four in a single frame.
                if (currentS > 63f && trueClick1End == 0)
                {
                    trueClick1End = 1;
                    vPlayer.Instance.sDown(true, 5);
                }
                if (currentS > 85f && trueClick2End == 0)
                {
                    trueClick2End = 1;
                    vPlayer.Instance.sDown(true, 5);
                }
                if (currentS > 133f && trueClick3End == 0)
                {
                    trueClick3End = 1;
                    vPlayer.Instance.sDown(true, 5);
                }
                if (currentS > 145f && trueClick4End == 0)
                {
                    trueClick4End = 1;
                    vPlayer.Instance.sDown(true, 5);
                }
                if (currentS > 157f && trueClick5End == 0)
                {
                    trueClick5End = 1;
                    vPlayer.Instance.sDown(true, 5);
                }
                if (currentS > 189 && trueClick6End == 0)
                {
                    trueClick6End = 1;
                    vPlayer.Instance.sDown(true, 5);
                }
                if (currentS > 260 && trueClick7End == 0)
                {
                    trueClick7End = 1;
                    vPlayer.Instance.sDown(true, 5);
                }
                if (currentS > 301 && trueClick8End == 0)
                {
                    trueClick8End = 1;
                    vPlayer.Instance.sDown(true, 5);
                }
                if (currentS > 344 && trueClick9End == 0)
                {
                    trueClick9End = 1;
                    vPlayer.Instance.sDown(true, 5);
                }
                if (currentS > 382 && trueClick10End == 0)
                {
                    trueClick10End = 1;
                    vPlayer.Instance.sDown(true, 5);
                }

                // Shows a localized disk notification once, on the first frame after 450 seconds.
                if (currentS > 450 && notif1 == 0)
                {
                    notif1 = 1;
                    vPlayer.Instance.showNotif("disk", LocalizationManager.Instance.GetText("DISK_ARAS"), 0f, 0f);
                }
            }
        }
    }

    /// <summary>
    /// Handles a response with the given status at the current playback time. The chain picks the
    /// first window that contains the time, endpoints included, and whose trueClick flag is still
    /// 0. Outside every window, or in a window already handled, nothing happens. Unlike Update, it
    /// does not check gameLevel.
    /// </summary>
    public void checkSense(bool status)
    {

        // Same millisecond-to-second conversion as Update.
        float currentS = mp.Control.GetCurrentTimeMs() / 1000;

        if (currentS >= 58f && currentS <= 63f && trueClick1 == 0)
        {
            // In this window, status false leads to sUp and true leads to sDown(status, 3).
            // Windows 1 to 4 and 6 work this way; windows 5 and 7 to 10 use true for sUp.
            if (status == false)
            {
                // sUp is gated by a saved key per game ID and window, set to 1 before the call. So
                // it runs at most once per window per game ID, even across sessions. A missing key
                // reads as 0.
                if(PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "_sorgu_sk_1") == 0)
                {
                    PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "_sorgu_sk_1", 1);
                    vPlayer.Instance.sUp(status);
                }
            }
            else
            {
                // This branch has no saved key, so it fires every time a window is first handled
                // with the other status.
                vPlayer.Instance.sDown(status, 3);
            }
            // Setting the End flag here stops Update's timeout call sDown(true, 5) for this
            // window.
            trueClick1 = 1;
            trueClick1End = 1;
        }
        else if (currentS >= 80f && currentS <= 85f && trueClick2 == 0)
        {
            if (status == false)
            {
                if(PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "_sorgu_sk_2") == 0)
                {
                    PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "_sorgu_sk_2", 1);
                    vPlayer.Instance.sUp(status);
                }
            }
            else
            {
                vPlayer.Instance.sDown(status, 3);
            }
            trueClick2 = 1;
            trueClick2End = 1;
        }
        else if (currentS >= 128f && currentS <= 133f && trueClick3 == 0)
        {
            if (status == false)
            {
                if(PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "_sorgu_sk_3") == 0)
                {
                    PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "_sorgu_sk_3", 1);
                    vPlayer.Instance.sUp(status);
                }
            }
            else
            {
                vPlayer.Instance.sDown(status, 3);
            }
            trueClick3 = 1;
            trueClick3End = 1;
        }
        else if (currentS >= 140f && currentS <= 145f && trueClick4 == 0)
        {
            if (status == false)
            {
                if (PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "_sorgu_sk_4") == 0)
                {
                    PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "_sorgu_sk_4", 1);
                    vPlayer.Instance.sUp(status);
                }
            }
            else
            {
                vPlayer.Instance.sDown(status, 3);
            }
            trueClick4 = 1;
            trueClick4End = 1;
        }
        else if (currentS >= 152f && currentS <= 157f && trueClick5 == 0)
        {
            // Window 5 reverses the pattern: status true leads to sUp.
            if (status == true)
            {
                if(PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "_sorgu_sk_5") == 0)
                {
                    PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "_sorgu_sk_5", 1);
                    vPlayer.Instance.sUp(status);
                }
            }
            else
            {
                vPlayer.Instance.sDown(status, 3);
            }
            trueClick5 = 1;
            trueClick5End = 1;
        }
        else if (currentS >= 184f && currentS <= 189f && trueClick6 == 0)
        {
            if (status == false)
            {
                if (PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "_sorgu_sk_6") == 0)
                {
                    PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "_sorgu_sk_6", 1);
                    vPlayer.Instance.sUp(status);
                }
            }
            else
            {
                vPlayer.Instance.sDown(status, 3);
            }
            trueClick6 = 1;
            trueClick6End = 1;
        }
        else if (currentS >= 255f && currentS <= 260 && trueClick7 == 0)
        {
            // From window 7 onward, status true leads to sUp, as in window 5.
            if (status == true)
            {
                if(PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "_sorgu_sk_7") == 0)
                {
                    PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "_sorgu_sk_7", 1);
                    vPlayer.Instance.sUp(status);
                }
            }
            else
            {
                vPlayer.Instance.sDown(status, 3);
            }
            trueClick7 = 1;
            trueClick7End = 1;
        }
        else if (currentS >= 296f && currentS <= 301f && trueClick8 == 0)
        {
            if (status == true)
            {
                if(PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "_sorgu_sk_8") == 0)
                {
                    PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "_sorgu_sk_8", 1);
                    vPlayer.Instance.sUp(status);
                }
            }
            else
            {
                vPlayer.Instance.sDown(status, 3);
            }
            trueClick8 = 1;
            trueClick8End = 1;
        }
        else if (currentS >= 339f && currentS <= 344 && trueClick9 == 0)
        {
            if (status == true)
            {
                if(PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "_sorgu_sk_9") == 0)
                {
                    PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "_sorgu_sk_9", 1);
                    vPlayer.Instance.sUp(status);
                }
            }
            else
            {
                vPlayer.Instance.sDown(status, 3);
            }
            trueClick9 = 1;
            trueClick9End = 1;
        }
        else if (currentS >= 377f && currentS <= 382f && trueClick10 == 0)
        {
            if (status == true)
            {
                if(PlayerPrefs.GetInt(vPlayer.Instance.selectedGameID + "_sorgu_sk_10") == 0)
                {
                    PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "_sorgu_sk_10", 1);
                    vPlayer.Instance.sUp(status);
                }
            }
            else
            {
                vPlayer.Instance.sDown(status, 3);
            }
            trueClick10 = 1;
            trueClick10End = 1;
        }
    }
}
