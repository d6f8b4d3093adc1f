/*
 * Plays a fixed video from StreamingAssets each time it is enabled, keeps subtitles synced to it,
 * and calls startWaitingMenu when it ends. Unlike the other video scripts, it opens the file
 * itself and clears its ready flag on disable.
 */
using UnityEngine;
using RenderHeads.Media.AVProVideo;

public class videoprewait : MonoBehaviour
{
    void Start()
    {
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
        // Reopens the file on every enable, and the ReadyToPlay event then starts playback.
        mp.OpenVideoFromFile(MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder, "sezgibitis.mp4", true);
    }

    void OnDisable()
    {
        mp.CloseVideo();
        // Clearing ready stops subtitle updates until the next opened video reports its first
        // frame.
        ready = 0;
    }

    void OnEnd()
    {
        Debug.Log("OnEnd");
        vPlayer.Instance.CanvasSubtitles.SetActive(false);
        vPlayer.Instance.startWaitingMenu();
    }

    void Update()
    {
        if(ready == 1)
        {
            float currentMs = mp.Control.GetCurrentTimeMs();

            vPlayer.Instance.CanvasSubtitles.SetActive(true);
            subtitles.Instance.updateWithVideoSeek("prewait", currentMs);
        }
    }
}
