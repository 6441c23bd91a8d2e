/*
 * Shows a text bubble that follows a target and hides itself two seconds after the last
 * UpdateContent. InitialData must be called first, since it caches the text and background used
 * there.
 */
using UnityEngine;
using UnityEngine.UI;

public class BossSitDialog : UIContinuousMove
{

    Transform target;//跟踪目标
    float height;//高度

    GameObject mGame;//控制隐藏和显示
    float startTime;//开始时间
    float showTime = 2f;//动画执行间隔

    Text mText;//UI文本
    GameObject contentBgImg;

    public void InitialData(Transform _target, float _height)
    {
        height = _height;
        mGame = gameObject;
        mText = mGame.GetComponentInChildren<Text>();
        target = _target;
        contentBgImg = transform.Find("tipsTpl").gameObject;
    }

    public void UpdateContent(string _str)
    {
        mGame.SetActive(true);
        startTime = Time.time;
        mText.text = _str;

        RectTransform rect = contentBgImg.GetComponent<RectTransform>();
        Vector2 tempSize = rect.sizeDelta;
        // Widens the background to the text's preferred width plus 40 units, e.g. 200 becomes 240.
        tempSize.x = mText.preferredWidth + 40;
        rect.sizeDelta = tempSize;
    }

    /// <summary>
    /// With no target the bubble neither moves nor hides.
    /// </summary>
    void Update()
    {
        if (target != null)
        {
            UpdatePos(target.position + Vector3.up * height);
            if (Time.time - startTime > showTime)
            {
                mGame.SetActive(false);
            }
        }
    }
}
