/*
 * Shows a countdown on an arena-open icon. Init hides the icon background and stores startTime.
 * Each Update subtracts Time.realtimeSinceStartup from startTime, showing the "time" node with the
 * formatted remainder while it is positive and hiding it once it runs out.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class OnLineOpenArena : UIContinuousMove
{
    private Transform m_trans;
    private Text downTimeText;
    public int startTime;
    private float curTime;
    private GameObject IconBg;
    /// <summary>
    /// Records whether the "time" node was last shown, so Update looks the node up and toggles it
    /// only on a change.
    /// </summary>
    private bool state;
    public OnLineOpenArena()
    {

    }

    public void Init(int _stime)
    {
        m_trans = transform;
        downTimeText = m_trans.Find("time/Text").GetComponent<Text>();
        downTimeText.horizontalOverflow = HorizontalWrapMode.Overflow;
        IconBg = m_trans.Find("IconBg").gameObject;
        IconBg.SetActive(false);
        startTime = _stime;
        if (_stime > 0)
        {
            state = false;
        }
        else
        {
            state = true;
        }

    }

    private void Update()
    {
        // startTime is on the realtimeSinceStartup clock: with startTime 120 and 100 seconds since
        // start, 20 seconds are shown.
        curTime = startTime - Time.realtimeSinceStartup;
        if (curTime > 0)
        {
            if (!state)
            {
                state = true;
                transform.Find("time").gameObject.SetActive(true);
            }
            downTimeText.text = Utils.GetTimeStrBySeconds((int)curTime);
        }
        else
        {
            if (state)
            {
                state = false;
                transform.Find("time").gameObject.SetActive(false);
            }
        }
    }
}
