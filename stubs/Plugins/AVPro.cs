// Stand-in for the AVPro Video plug-in (MediaPlayer, MediaPlayerEvent, DisplayUGUI), built on src's
// own RenderHeads enums and interfaces. Nothing is decoded: a clip "plays" for the length that
// ClipLengths gives it, its time advancing with game time.
using System.IO;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityHost;

namespace RenderHeads.Media.AVProVideo
{
	public interface IMediaControl
	{
		void Play();
		void Pause();
		bool IsPlaying();
		float GetCurrentTimeMs();
		void Seek(float timeMs);
		void SetVolume(float volume);
	}

	public interface IMediaInfo
	{
		float GetDurationMs();
	}

	public class MediaPlayerEvent : UnityEvent<MediaPlayer, MediaPlayerEvent.EventType, ErrorCode>
	{
		public enum EventType { MetaDataReady, ReadyToPlay, Started, FirstFrameReady, FinishedPlaying, Closing, Error }
	}

	public class MediaPlayer : MonoBehaviour, IMediaControl, IMediaInfo
	{
		public enum FileLocation { AbsolutePathOrURL, RelativeToProjectFolder, RelativeToStreamingAssetsFolder, RelativeToDataFolder, RelativeToPersistentDataFolder }

		public FileLocation m_VideoLocation = FileLocation.RelativeToStreamingAssetsFolder;
		public string m_VideoPath;
		public bool m_AutoOpen = true;
		public bool m_AutoStart = true;
		public bool m_Loop;
		readonly MediaPlayerEvent events = new MediaPlayerEvent();
		string path;
		bool opened, failed, readySent, firstFrameSent, playing, autoPlay;
		float timeMs, durationMs, volume = 1f;

		public MediaPlayerEvent Events => events;
		public IMediaControl Control => this;
		public IMediaInfo Info => this;
		public string VideoPath => opened ? path : null;

		bool started;

		/// A player with a clip set in the scene opens it when it starts, and again when it is
		/// enabled after its clip was closed.
		void Start()
		{
			started = true;
			AutoOpen();
		}

		void OnEnable()
		{
			if (started) AutoOpen();
		}

		void AutoOpen()
		{
			if (m_AutoOpen && !opened && !string.IsNullOrEmpty(m_VideoPath)) OpenVideoFromFile(m_VideoLocation, m_VideoPath, m_AutoStart);
		}

		/// Opens a clip; its events come from the next frames, a missing file raising the error event.
		public bool OpenVideoFromFile(FileLocation location, string path, bool autoPlay = true)
		{
			CloseVideo();
			this.path = path;
			this.autoPlay = autoPlay;
			opened = true;
			string full = location == FileLocation.RelativeToStreamingAssetsFolder ? Path.Combine(Application.streamingAssetsPath, path) : path;
			failed = !File.Exists(full);
			durationMs = ClipLengths.Of(path) * 1000f;
			Engine.Print("video opens: " + path);
			return !failed;
		}

		public void CloseVideo()
		{
			opened = failed = readySent = firstFrameSent = playing = false;
			timeMs = 0;
		}

		void Update()
		{
			if (!opened) return;
			if (failed)
			{
				opened = false;
				Engine.Print("video fails: " + path);
				events.Invoke(this, MediaPlayerEvent.EventType.Error, ErrorCode.LoadFailed);
				return;
			}
			if (!readySent)
			{
				readySent = true;
				if (autoPlay) playing = true;
				events.Invoke(this, MediaPlayerEvent.EventType.ReadyToPlay, ErrorCode.None);
				return;
			}
			if (!playing) return;
			if (!firstFrameSent)
			{
				firstFrameSent = true;
				events.Invoke(this, MediaPlayerEvent.EventType.FirstFrameReady, ErrorCode.None);
				return;
			}
			timeMs += Time.deltaTime * 1000f;
			if (timeMs < durationMs) return;
			if (m_Loop)
			{
				timeMs -= durationMs;
				return;
			}
			timeMs = durationMs;
			playing = false;
			Engine.Print("video ends: " + path);
			events.Invoke(this, MediaPlayerEvent.EventType.FinishedPlaying, ErrorCode.None);
		}

		public void Play() { if (opened && !failed && timeMs < durationMs) playing = true; }
		public void Pause() { playing = false; }
		public bool IsPlaying() { return playing; }
		public float GetCurrentTimeMs() { return timeMs; }
		public void Seek(float timeMs) { this.timeMs = System.Math.Max(0, System.Math.Min(timeMs, durationMs)); }
		public void SetVolume(float volume) { this.volume = volume; }
		public float GetDurationMs() { return durationMs; }
	}

	public class DisplayUGUI : MaskableGraphic
	{
		public MediaPlayer m_MediaPlayer;
	}
}
