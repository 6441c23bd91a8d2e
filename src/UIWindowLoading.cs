/*
 * Loading overlay that stays transparent for half a second after enabling, then appears, while two
 * images spin endlessly in opposite directions.
 */
using UnityEngine;
using DG.Tweening;

public class UIWindowLoading : MonoBehaviour
{
    private float initTime = 0;
    private bool isDownTime = false;

    void OnEnable()
    {
        transform.GetComponent<CanvasGroup>().alpha = 0f;
        initTime = Time.realtimeSinceStartup;
        isDownTime = true;

        Transform image1 = transform.Find("Image1");
        image1.transform.eulerAngles = Vector3.zero;
        // Image1 turns half a revolution every 2 seconds, and Image2 below turns the other way
        // once per second.
        image1.DORotate(new Vector3(0, 0, 180), 2, RotateMode.Fast).SetLoops(-1).SetEase(Ease.Linear);
        Transform image2 = transform.Find("Image2");
        image2.transform.eulerAngles = Vector3.zero;
        image2.DORotate(new Vector3(0, 0, -180), 1, RotateMode.Fast).SetLoops(-1).SetEase(Ease.Linear);

    }

    void OnDisable()
    {
        // Killing the tweens keeps the next OnEnable from stacking new rotations on old ones.
        transform.Find("Image1").DOKill();
        transform.Find("Image2").DOKill();
    }

    void Update()
    {
        // Real time ignores Time.timeScale, so the delay still elapses while the game is paused.
        if (isDownTime && (Time.realtimeSinceStartup - initTime) >= 0.5f)
        {
            transform.GetComponent<CanvasGroup>().alpha = 1f;
            isDownTime = false;
        }
    }

}
