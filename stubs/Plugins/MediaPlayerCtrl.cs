// Stand-in for the 360 video plug-in's MediaPlayerCtrl: plays the clip named in m_strFileName for
// its ClipLengths length from the first frame, then stays in END.
using System.IO;
using UnityEngine;
using UnityHost;

public class MediaPlayerCtrl : MonoBehaviour
{
	public enum MEDIAPLAYER_STATE { NOT_READY, READY, END, PLAYING, PAUSED, STOPPED, ERROR }

	public string m_strFileName;
	MEDIAPLAYER_STATE state = MEDIAPLAYER_STATE.NOT_READY;
	float timeMs;

	void Start()
	{
		bool found = File.Exists(Path.Combine(Application.streamingAssetsPath, m_strFileName ?? ""));
		state = found ? MEDIAPLAYER_STATE.PLAYING : MEDIAPLAYER_STATE.ERROR;
		Engine.Print((found ? "video opens: " : "video fails: ") + m_strFileName);
	}

	void Update()
	{
		if (state != MEDIAPLAYER_STATE.PLAYING) return;
		timeMs += Time.deltaTime * 1000f;
		if (timeMs < ClipLengths.Of(m_strFileName) * 1000f) return;
		state = MEDIAPLAYER_STATE.END;
		Engine.Print("video ends: " + m_strFileName);
	}

	public MEDIAPLAYER_STATE GetCurrentState() { return state; }
	public int GetSeekPosition() { return (int)timeMs; }
}
