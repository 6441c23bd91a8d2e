// Stand-in for UnityEngine's audio (AudioModule): AudioSource, AudioClip, AudioListener. Nothing
// is heard. A source keeps its settings and whether it plays; its time runs on with Time while it
// plays and a clip that does not loop ends after its length.
using System;

namespace UnityEngine
{
	public enum AudioRolloffMode
	{
		Logarithmic,
		Linear,
		Custom
	}

	public enum AudioDataLoadState
	{
		Unloaded,
		Loading,
		Loaded,
		Failed
	}

	public sealed class AudioClip : Object
	{
		public float length
		{
			get { return frequency > 0 ? (float)samples / frequency : 0f; }
		}

		public int samples { get; private set; }
		public int channels { get; private set; } = 1;
		public int frequency { get; private set; } = 44100;

		public AudioDataLoadState loadState
		{
			get { return AudioDataLoadState.Loaded; }
		}

		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
		{
			AudioClip clip = new AudioClip();
			clip.name = name;
			clip.samples = lengthSamples;
			clip.channels = channels;
			clip.frequency = frequency;
			return clip;
		}

		public bool LoadAudioData()
		{
			return true;
		}

		public bool GetData(float[] data, int offsetSamples)
		{
			Array.Clear(data, 0, data.Length);
			return true;
		}

		public bool SetData(float[] data, int offsetSamples)
		{
			return true;
		}
	}

	public sealed class AudioSource : Behaviour
	{
		private bool m_Playing;
		private bool m_Paused;
		private float m_StartTime;
		private float m_StartOffset;
		private float m_Volume = 1f;
		private float m_Pitch = 1f;

		public AudioClip clip { get; set; }
		public bool loop { get; set; }
		public bool playOnAwake { get; set; } = true;
		public int priority { get; set; } = 128;
		public float maxDistance { get; set; } = 500f;

		public float volume
		{
			get { return m_Volume; }
			set { m_Volume = Mathf.Clamp01(value); }
		}

		public float pitch
		{
			get { return m_Pitch; }
			set
			{
				Rebase();
				m_Pitch = value;
			}
		}

		private float elapsed
		{
			get { return m_Playing && !m_Paused ? m_StartOffset + (Time.time - m_StartTime) * m_Pitch : m_StartOffset; }
		}

		private void Rebase()
		{
			m_StartOffset = elapsed;
			m_StartTime = Time.time;
		}

		private float clipLength
		{
			get { return clip != null ? clip.length : 0f; }
		}

		public bool isPlaying
		{
			get { return m_Playing && !m_Paused && clip != null && (loop || elapsed < clipLength); }
		}

		public float time
		{
			get
			{
				float t = elapsed;
				float length = clipLength;
				if (length <= 0f)
				{
					return 0f;
				}
				return loop ? t % length : Mathf.Min(t, length);
			}
			set
			{
				m_StartOffset = value;
				m_StartTime = Time.time;
			}
		}

		public void Play()
		{
			m_Playing = true;
			m_Paused = false;
			m_StartOffset = 0f;
			m_StartTime = Time.time;
		}

		public void Play(ulong delay)
		{
			Play();
		}

		public void PlayOneShot(AudioClip clip)
		{
		}

		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
		}

		public void Stop()
		{
			m_Playing = false;
			m_Paused = false;
			m_StartOffset = 0f;
		}

		public void Pause()
		{
			if (m_Playing && !m_Paused)
			{
				Rebase();
				m_Paused = true;
			}
		}

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
		}

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume)
		{
		}
	}

	public sealed class AudioListener : Behaviour
	{
		private static float s_Volume = 1f;

		public static float volume
		{
			get { return s_Volume; }
			set { s_Volume = Mathf.Clamp01(value); }
		}

		public static bool pause { get; set; }
	}
}
