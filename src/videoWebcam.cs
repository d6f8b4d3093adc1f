/*
 * Plays a video with subtitles synced to its playback time and, when it finishes, moves the game
 * to the secured drive screen. The player's events start playback on ReadyToPlay, allow per-frame
 * subtitle updates after the first frame, and call OnEnd on FinishedPlaying.
 */
using UnityEngine;
using RenderHeads.Media.AVProVideo;

public class videoWebcam : MonoBehaviour
{
    void Start()
    {
        // mp must be assigned before Start, and only events raised after this subscription reach
        // OnVideoEvent.
        mp.Events.AddListener(OnVideoEvent);
    }

    int ready;
    public MediaPlayer mp;
    public void OnVideoEvent(RenderHeads.Media.AVProVideo.MediaPlayer mp, MediaPlayerEvent.EventType et, ErrorCode errorCode)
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

    void OnEnable()
    {
        vPlayer.Instance.CanvasSense.SetActive(false);
    }

    void OnDisable()
    {
        mp.CloseVideo();
    }

    void OnEnd()
    {
        Debug.Log("OnEnd");
        vPlayer.Instance.CanvasSubtitles.SetActive(false);
        // Sets level 30 and flags unread mail for the selected game. It then activates the secured
        // drive canvas before asking it to refresh its panels.
        vPlayer.Instance.updateLevel(30);
        PlayerPrefs.SetInt(vPlayer.Instance.selectedGameID + "unreadMail", 1);
        vPlayer.Instance.CanvasComputerDriveArasSecured.SetActive(true);
        computerdrivearassecured.Instance.updatePanels();
        vPlayer.Instance.playBGAudio();
        vPlayer.Instance.CanvasMainVideoWebcam.SetActive(false);
    }

    void Update()
    {
        if(ready == 1)
        {
            float currentMs = mp.Control.GetCurrentTimeMs();

            vPlayer.Instance.CanvasSubtitles.SetActive(true);
            subtitles.Instance.updateWithVideoSeek("webcam", currentMs);
        }
    }
}
