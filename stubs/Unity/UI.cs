// Stand-in for UnityEngine.UI (Graphic, Text, Image, RawImage, Button, grid layout), UnityEngine.Events,
// UnityEngine.SceneManagement and UnityEngine.Video: state only, nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityHost;

namespace UnityEngine
{
	public class CanvasRenderer
	{
		float alpha = 1f;
		public void SetAlpha(float value) { alpha = value; UI.Graphic.Fades.Remove(this); }
		public float GetAlpha() { return alpha; }
		internal void Fade(float value) { alpha = value; }
	}
}

namespace UnityEngine.UI
{
	public abstract class Graphic : MonoBehaviour
	{
		internal static readonly Dictionary<CanvasRenderer, (float from, float to, double start, float duration)> Fades = new Dictionary<CanvasRenderer, (float, float, double, float)>();
		public Color color { get; set; } = new Color(1, 1, 1, 1);
		public CanvasRenderer canvasRenderer { get; private set; } = new CanvasRenderer();
		public RectTransform rectTransform => transform as RectTransform;

		/// Fades the renderer's alpha to the target over the duration, frame by frame.
		public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale)
		{
			if (duration <= 0)
			{
				canvasRenderer.SetAlpha(alpha);
				return;
			}
			// ignoreTimeScale is ignored here. The fade always follows Engine.GameTime, while
			// Unity can run it on unscaled time.
			Fades[canvasRenderer] = (canvasRenderer.GetAlpha(), alpha, Engine.GameTime, duration);
		}

		internal static void Tick()
		{
			foreach (var f in Fades.ToList())
			{
				float k = (float)Math.Min(1.0, (Engine.GameTime - f.Value.start) / f.Value.duration);
				f.Key.Fade(f.Value.from + (f.Value.to - f.Value.from) * k);
				if (k >= 1) Fades.Remove(f.Key);
			}
		}

		internal override object Copy()
		{
			Graphic g = (Graphic)base.Copy();
			g.canvasRenderer = new CanvasRenderer();
			return g;
		}
	}

	public abstract class MaskableGraphic : Graphic { }

	public class Text : MaskableGraphic
	{
		public string text { get; set; } = "";
		public Font font { get; set; }
	}

	public class Image : MaskableGraphic
	{
		public Sprite sprite { get; set; }
		public Sprite overrideSprite { get; set; }
	}

	public class RawImage : MaskableGraphic
	{
		public Texture texture { get; set; }
	}

	public class Selectable : MonoBehaviour
	{
		public bool interactable { get; set; } = true;
		public Image image => GetComponent<Image>();
		/// <summary>
		/// Select does nothing in this stub. In Unity it makes this the selected object of the
		/// EventSystem.
		/// </summary>
		public void Select() { }
	}

	public class Button : Selectable
	{
		public class ButtonClickedEvent : UnityEvent { }
		public ButtonClickedEvent onClick { get; private set; } = new ButtonClickedEvent();

		internal override object Copy()
		{
			Button b = (Button)base.Copy();
			// The clone gets an empty onClick, so it has no listeners at all. Unity's Instantiate
			// keeps a button's persistent listeners.
			b.onClick = new ButtonClickedEvent();
			return b;
		}
	}

	public class LayoutGroup : MonoBehaviour
	{
		public RectOffset padding { get; set; } = new RectOffset();
	}

	public class GridLayoutGroup : LayoutGroup
	{
		public enum Constraint { Flexible, FixedColumnCount, FixedRowCount }
		public Constraint constraint { get; set; }
		public Vector2 spacing { get; set; }
		public Vector2 cellSize { get; set; }
	}
}

namespace UnityEngine.Events
{
	public delegate void UnityAction();
	public delegate void UnityAction<T0, T1, T2>(T0 arg0, T1 arg1, T2 arg2);

	public class UnityEvent
	{
		readonly List<UnityAction> listeners = new List<UnityAction>();
		public void AddListener(UnityAction call) { listeners.Add(call); }
		public void Invoke() { foreach (UnityAction a in listeners.ToList()) a(); }
	}

	public class UnityEvent<T0, T1, T2>
	{
		readonly List<UnityAction<T0, T1, T2>> listeners = new List<UnityAction<T0, T1, T2>>();
		public void AddListener(UnityAction<T0, T1, T2> call) { listeners.Add(call); }
		public void Invoke(T0 a, T1 b, T2 c) { foreach (var l in listeners.ToList()) l(a, b, c); }
	}
}

namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode { Single, Additive }

	public static class SceneManager
	{
		/// Loads at the end of the frame, replacing every object that isn't kept across loads.
		public static void LoadScene(string sceneName) { Engine.RequestScene(sceneName); }
		/// <summary>
		/// The mode is ignored, so Additive also replaces the scene. In Unity, Additive keeps the
		/// loaded objects.
		/// </summary>
		public static void LoadScene(string sceneName, LoadSceneMode mode) { Engine.RequestScene(sceneName); }
		public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
		{
			Engine.RequestScene(sceneName);
			// isDone is already true when the call returns. In Unity it stays false until the load
			// finishes.
			return new AsyncOperation { isDone = true };
		}
	}
}

namespace UnityEngine.Video
{
	public enum VideoSource { VideoClip, Url }
	public enum VideoAudioOutputMode { None, AudioSource, Direct }

	public class VideoClip : Object { }

	/// Plays nothing: prepares on the next frame and prints what it plays.
	public sealed class VideoPlayer : Behaviour
	{
		public delegate void EventHandler(VideoPlayer source);
		public event EventHandler prepareCompleted;
		public bool playOnAwake { get; set; }
		public VideoSource source { get; set; }
		public VideoAudioOutputMode audioOutputMode { get; set; }
		public VideoClip clip { get; set; }
		public string url { get; set; }
		public bool isLooping { get; set; }
		public long frame { get; set; }
		public Texture texture { get; } = new Texture2D(1920, 1080);
		public void EnableAudioTrack(ushort trackIndex, bool enabled) { }
		public void SetTargetAudioSource(ushort trackIndex, AudioSource source) { }
		public void Prepare() { Engine.After(0, () => prepareCompleted?.Invoke(this)); }
		public void Play() { Engine.Print("video plays: " + (source == VideoSource.Url ? url : clip?.name)); }
		public void Stop() { }
	}
}
