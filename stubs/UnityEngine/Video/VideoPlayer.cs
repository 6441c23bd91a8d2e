// Stand-in for UnityEngine.Video (VideoModule): VideoPlayer and VideoClip. Nothing is shown. A
// player keeps its settings; Prepare finishes at once (prepareCompleted), Play starts its time,
// which runs on with Time, and a clip that does not loop reports loopPointReached when its
// length has passed and it is asked for its state.
using System;

namespace UnityEngine.Video
{
	public enum VideoSource
	{
		VideoClip,
		Url
	}

	public enum VideoRenderMode
	{
		CameraFarPlane,
		CameraNearPlane,
		RenderTexture,
		MaterialOverride,
		APIOnly
	}

	public enum VideoAspectRatio
	{
		NoScaling,
		FitVertically,
		FitHorizontally,
		FitInside,
		FitOutside,
		Stretch
	}

	public enum VideoAudioOutputMode
	{
		None,
		AudioSource,
		Direct,
		APIOnly
	}

	public sealed class VideoClip : Object
	{
		public double length { get; internal set; }
		public ulong frameCount { get; internal set; }
		public double frameRate { get; internal set; } = 30.0;
		public uint width { get; internal set; }
		public uint height { get; internal set; }
	}

	public sealed class VideoPlayer : Behaviour
	{
		public delegate void EventHandler(VideoPlayer source);

		public delegate void ErrorEventHandler(VideoPlayer source, string message);

		public delegate void FrameReadyEventHandler(VideoPlayer source, long frameIdx);

		public event EventHandler prepareCompleted;
		public event EventHandler loopPointReached;
		public event EventHandler started;
		public event EventHandler seekCompleted;
		public event ErrorEventHandler errorReceived;

		private bool m_Playing;
		private bool m_Paused;
		private bool m_Prepared;
		private bool m_EndReported;
		private float m_StartTime;
		private double m_StartOffset;

		public VideoSource source { get; set; }
		public VideoClip clip { get; set; }
		public string url { get; set; }
		public bool playOnAwake { get; set; } = true;
		public bool isLooping { get; set; }
		public float playbackSpeed { get; set; } = 1f;
		public VideoRenderMode renderMode { get; set; }
		public Camera targetCamera { get; set; }
		public RenderTexture targetTexture { get; set; }

		public Texture texture
		{
			get { return targetTexture; }
		}

		public double length
		{
			get { return clip != null ? clip.length : 0.0; }
		}

		private double elapsed
		{
			get { return m_Playing && !m_Paused ? m_StartOffset + (Time.time - m_StartTime) * playbackSpeed : m_StartOffset; }
		}

		public bool isPlaying
		{
			get
			{
				if (!m_Playing || m_Paused)
				{
					return false;
				}
				if (isLooping || elapsed < length)
				{
					return true;
				}
				if (!m_EndReported)
				{
					m_EndReported = true;
					if (loopPointReached != null)
					{
						loopPointReached(this);
					}
				}
				return false;
			}
		}

		public bool isPaused
		{
			get { return m_Paused; }
		}

		public double time
		{
			get
			{
				double t = elapsed;
				return isLooping && length > 0.0 ? t % length : Math.Min(t, length);
			}
			set
			{
				m_StartOffset = value;
				m_StartTime = Time.time;
				m_EndReported = false;
				if (seekCompleted != null)
				{
					seekCompleted(this);
				}
			}
		}

		public long frame
		{
			get { return clip != null ? (long)(time * clip.frameRate) : 0L; }
			set { time = clip != null && clip.frameRate > 0.0 ? value / clip.frameRate : 0.0; }
		}

		public ulong frameCount
		{
			get { return clip != null ? clip.frameCount : 0UL; }
		}

		public float frameRate
		{
			get { return clip != null ? (float)clip.frameRate : 0f; }
		}

		private bool HasSource()
		{
			return source == VideoSource.VideoClip ? clip != null : !string.IsNullOrEmpty(url);
		}

		public void Prepare()
		{
			if (!HasSource())
			{
				if (errorReceived != null)
				{
					errorReceived(this, "No video source");
				}
				return;
			}
			m_Prepared = true;
			if (prepareCompleted != null)
			{
				prepareCompleted(this);
			}
		}

		public void Play()
		{
			if (!m_Prepared)
			{
				Prepare();
				if (!m_Prepared)
				{
					return;
				}
			}
			if (m_Paused)
			{
				m_Paused = false;
				m_StartTime = Time.time;
				return;
			}
			m_Playing = true;
			m_EndReported = false;
			m_StartOffset = 0.0;
			m_StartTime = Time.time;
			if (started != null)
			{
				started(this);
			}
		}

		public void Pause()
		{
			if (m_Playing && !m_Paused)
			{
				m_StartOffset = elapsed;
				m_Paused = true;
			}
		}

		public void Stop()
		{
			m_Playing = false;
			m_Paused = false;
			m_Prepared = false;
			m_StartOffset = 0.0;
		}
	}
}
