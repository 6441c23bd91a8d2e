/*
 * Sets up a map flag item from a WlhstHumanInputParam and, for non-zero states, shows a countdown
 * that is refreshed once per real-time second. Initialisation caches child objects by name and
 * places them at one shared local position. It also wires the click handler and picks which child
 * is visible from the state value.
 */
using UnityEngine.UI;
using UnityEngine;

public class WlhstFlagState : UIContinuousMove
{
    private Transform _trans;

    private GameObject mIcon;
    private GameObject boxIcon;
    private GameObject downTimeObj;
    private Button fightBtn;

    private int currentFightId;

    private int state;

    private int leftTime;

    private Text timeText;

    private int index;

    private float initStartTime;

    private float downCountTime;

    private bool isDown;

    public void InitHumanStateItem(object _data)
    {
        // The argument must be a WlhstHumanInputParam; any other type makes this cast throw.
        var param = (WlhstHumanInputParam)_data;
        initStartTime = Time.realtimeSinceStartup;
        downCountTime = Time.realtimeSinceStartup;
        isDown = true;

        _trans = this.transform;
        mIcon = _trans.Find("IconBg").gameObject;
        boxIcon = _trans.Find("boxIcon").gameObject;
        downTimeObj = _trans.Find("downTime").gameObject;
        timeText = downTimeObj.transform.Find("Text").GetComponent<Text>();
        mIcon.transform.localPosition = new UnityEngine.Vector3(70f, 200f, 0f);
        boxIcon.transform.localPosition = new UnityEngine.Vector3(70f, 200f, 0f);
        downTimeObj.transform.localPosition = new UnityEngine.Vector3(70f, 200f, 0f);
        fightBtn = _trans.Find("BtnClick").GetComponent<Button>();
        // A fresh event drops listeners left from an earlier initialisation, so reusing the object
        // does not stack click handlers.
        fightBtn.onClick = new Button.ButtonClickedEvent();
        fightBtn.onClick.AddListener(OnFightBtnClick);
        fightBtn.transform.localPosition = new UnityEngine.Vector3(70f, 200f, 0f);
        currentFightId = param.fightId;
        leftTime = param.leftTime;
        state = param.stateType;
        index = param.index;
        gameObject.name = currentFightId.ToString();
        // State 0 shows the icon, 1 or 3 shows the countdown, and 2 shows the box; any other value
        // leaves visibility as it was.
        if (param.stateType == 0)
        {
            mIcon.SetActive(true);
            boxIcon.SetActive(false);
            downTimeObj.SetActive(false);
        }
        else if (param.stateType == 1 || param.stateType == 3)
        {
            downTimeObj.SetActive(true);
            boxIcon.SetActive(false);
            mIcon.SetActive(false);
        }
        else if (param.stateType == 2)
        {
            boxIcon.SetActive(true);
            mIcon.SetActive(false);
            downTimeObj.SetActive(false);
        }
    }

    private void OnFightBtnClick()
    {
        if (state == 0)
        {

        }

        if (state == 2)
        {

        }

    }

    private void Update()
    {
        // Any non-zero state counts down, including 2, whose countdown object is hidden.
        if (state != 0 && isDown)
        {
            if (Time.realtimeSinceStartup - downCountTime >= 1)
            {
                downCountTime = Time.realtimeSinceStartup;
                timeText.text = Utils.GetTimeStrBySeconds((int)(leftTime - (Time.realtimeSinceStartup - initStartTime)));

                // Remaining time is leftTime minus the real seconds since initialisation,
                // truncated toward zero. With leftTime 3, ticks near 1, 2 and 3 seconds show 2, 1
                // and 0, and the 0 stops the countdown.
                if ((int)(leftTime - (Time.realtimeSinceStartup - initStartTime)) <= 0)
                {
                    isDown = false;
                }
            }
        }

    }
}
