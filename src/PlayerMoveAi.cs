using UnityEngine;

/// <summary>
/// The player's role in the main city: it walks along x to a target, kept between the left and
/// right borders, with its step sound while walking. Once it is closer to a screen side than that
/// side's margin, the main camera slides on x after it; height and depth stay.
/// </summary>
public class PlayerMoveAi : MonoBehaviour
{
    public Transform mTrans;

    private float leftMargin;       //屏幕左侧跟随边距(像素)
    private float rightMargin;      //屏幕右侧跟随边距(像素)
    private float leftBorder = float.MinValue;
    private float rightBorder = float.MaxValue;
    private float moveSpeed = 4f;
    private float camFollowSpeed = 2f;

    private bool moving = false;
    private float targetX;
    private uint stepVoiceId = 0;

    public void Initial()
    {
        mTrans = transform;
        targetX = mTrans.position.x;
    }

    /// <summary>
    /// _left_margin and _right_margin are screen pixels; the borders are world x limits of the
    /// role; speeds are world units a second.
    /// </summary>
    public void SetCamAndBorderParameter(float _left_margin, float _right_margin, float _left_border, float _right_border, float _move_speed, float _cam_follow_speed)
    {
        leftMargin = _left_margin;
        rightMargin = _right_margin;
        leftBorder = _left_border;
        rightBorder = _right_border;
        moveSpeed = _move_speed;
        camFollowSpeed = _cam_follow_speed;
    }

    public void MoveToTargetPos(Vector3 _pos)
    {
        targetX = Mathf.Clamp(_pos.x, leftBorder, rightBorder);
        if (!moving)
        {
            moving = true;
            stepVoiceId = SimpleSingleton<AudioManager>.Instance.PlayVoice(AudioManager.WALKSTEP);
        }
    }

    public void StopStepVoice()
    {
        if (stepVoiceId != 0)
        {
            SimpleSingleton<AudioManager>.Instance.Stop(stepVoiceId);
            stepVoiceId = 0;
        }
    }

    private void Update()
    {
        if (mTrans == null || !moving)
            return;
        Vector3 pos = mTrans.position;
        pos.x = Mathf.MoveTowards(pos.x, targetX, moveSpeed * Time.deltaTime);
        mTrans.position = pos;
        if (Mathf.Approximately(pos.x, targetX))
        {
            moving = false;
            StopStepVoice();
        }
        FollowCamera();
    }

    private void FollowCamera()
    {
        Camera cam = Camera.main;
        if (cam == null)
            return;
        float screenX = cam.WorldToScreenPoint(mTrans.position).x;
        if (screenX < leftMargin || screenX > Screen.width - rightMargin)
        {
            Vector3 camPos = cam.transform.position;
            camPos.x = Mathf.MoveTowards(camPos.x, mTrans.position.x, camFollowSpeed * Time.deltaTime);
            cam.transform.position = camPos;
        }
    }
}
