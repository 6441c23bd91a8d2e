/*
 * Waits briefly, plays the start movie full screen so that input can cancel it, logs the returned
 * flag and then loads UpdateScene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class GameVideo : MonoBehaviour
{

    IEnumerator Start()
    {
        yield return new WaitForSeconds(0.1f);
        // CancelOnInput lets the player skip this movie, unlike the logo movie.
        bool rs = Handheld.PlayFullScreenMovie("video/startmovie.mp4", Color.black, FullScreenMovieControlMode.CancelOnInput, FullScreenMovieScalingMode.AspectFill);
        Debuger.Log(" play  video/startmovie.mp4: " + rs, string.Empty);
        yield return new WaitForSeconds(0.1f);
        SceneManager.LoadScene("UpdateScene");
    }

}
