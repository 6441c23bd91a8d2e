/*
 * Waits briefly, plays the logo movie full screen, logs the returned flag and then loads the
 * gameVideo scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class LogoVideo : MonoBehaviour
{

    IEnumerator Start()
    {
        yield return new WaitForSeconds(0.1f);
        // Hidden shows no controls, and input does not cancel this movie.
        bool rs = Handheld.PlayFullScreenMovie("video/shanpin.mp4", Color.black, FullScreenMovieControlMode.Hidden, FullScreenMovieScalingMode.AspectFill);
        Debuger.Log(" play video shanpin.mp4: " + rs, string.Empty);
        yield return new WaitForSeconds(0.1f);
        SceneManager.LoadScene("gameVideo");
    }

}
