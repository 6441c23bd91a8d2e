using UnityEngine;
using UnityEngine.Video;

/// <summary>
/// On the main camera: while enabled it shows the logo video ("logo" in the video folder) on the
/// camera's near plane, and turns itself off when the video ends. DownloadDemo turns it off while
/// resources download.
/// </summary>
public class LogoVideoPlayer : MonoBehaviour
{
    private VideoPlayer player;

    private void OnEnable()
    {
        if (player == null)
        {
            player = gameObject.AddComponent<VideoPlayer>();
            player.playOnAwake = false;
            player.renderMode = VideoRenderMode.CameraNearPlane;
            player.targetCamera = GetComponent<Camera>();
            player.source = VideoSource.Url;
            player.url = ResourceSys.ResUtils.GetVideoPath() + "logo.mp4";
        }
        player.Play();
    }

    private void OnDisable()
    {
        if (player != null)
            player.Stop();
    }

    private void Update()
    {
        if (player != null && !player.isPlaying)
            enabled = false;
    }
}
