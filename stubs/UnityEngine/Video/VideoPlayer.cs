// Stand-in for UnityEngine.Video.VideoPlayer (VideoModule). Nothing is shown and no video file is
// read, so a video that does not loop has no frames to play and ends as soon as it starts; one
// that loops plays until stopped.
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

	public sealed class VideoPlayer : Behaviour
	{
		private bool m_Playing;

		public VideoSource source { get; set; }
		public string url { get; set; }
		public bool playOnAwake { get; set; } = true;
		public bool isLooping { get; set; }
		public VideoRenderMode renderMode { get; set; }
		public Camera targetCamera { get; set; }

		public bool isPlaying
		{
			get { return m_Playing && isLooping; }
		}

		public void Play()
		{
			m_Playing = true;
		}

		public void Stop()
		{
			m_Playing = false;
		}
	}
}
