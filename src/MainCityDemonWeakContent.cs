/*
 * Drives the bubble instance that DemonWeakManager creates. InitDemonWeakContent parents it under
 * the NPC UI root, fills its text from the language table and wires the info button to a hot-fix
 * jump. LateUpdate keeps it over the character on screen and, after maxShowTime seconds, asks the
 * manager to destroy it. A scene change destroys it directly.
 */
using fb;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;
using LitJson;
using UnityEngine.AI;
using MainCityAI;
using DG.Tweening;

public class MainCityDemonWeakContent : MonoBehaviorBase
{
    private Camera curCam;
    /// <summary>
    /// Seconds the bubble stays visible before OnTimeCounterEnd runs.
    /// </summary>
    private float maxShowTime = 10f;
    //魔弱的按钮
    private Button btnInfo;

    /// <summary>
    /// 要显示的数据
    /// </summary>
    private SCQfjlActionTR data;
    //角色的trans
    private Transform charTrans;
    //对话框位置追踪用的数据
    private RectTransform m_rectTrans;
    //UI Root的数据
    protected Vector2 screen_canvas_size;
    //时间计数器 
    private float timeCounter;
    //检测按钮。为了测试直接通过按钮。改变魔弱对话框
    private bool testBtnMode = false;

    //对话框返回按钮，它用的正方形，点击它比较方便
    private Transform btnBack;
    /// <summary>
    /// Used as the jump target only when testBtnMode is on.
    /// </summary>
    public int testJumpId = 11;

    public override void Awake()
    {
        // Returns early once IsAwake is true, so the explicit call from InitDemonWeakContent does
        // not register the scene observer a second time.
        if (IsAwake)
        {
            return;
        }
        base.Awake();
        EventCenter.CEventMgr.Instance.AddObserver(OnSceneChanged, "EVENT_ON_SCENE_CHANGED");
    }

    void OnSceneChanged(EventCenter.CEvent cEvent)
    {
        CleanUp();
    }
    public void CleanUp()
    {
        timeCounter = 0;
        // Destroying the object triggers OnDestroy, which removes the scene observer.
        Utils.Destroy(gameObject);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        EventCenter.CEventMgr.Instance.RemoveObserver(OnSceneChanged, "EVENT_ON_SCENE_CHANGED");
    }

    /// <summary>
    /// Runs on every rebuild, including on a reused bubble. When the NPC UI root or the entry is
    /// null, the countdown is ended at once so the manager removes the bubble. In both cases the
    /// running flags are set and the timer reset.
    /// </summary>
    public void InitDemonWeakContent(GameObject _obj, fb.SCQfjlActionTR _tr, Transform _char_trans)
    {
        Awake();
        charTrans = _char_trans;
        RectTransform tran = AreaNPCManager.Instance.NpcUIRootTran;
        // The canvas size is used by UpdatePos to turn viewport coordinates into canvas
        // coordinates.
        screen_canvas_size = GameObject.FindGameObjectWithTag("UIRoot").GetComponent<RectTransform>().sizeDelta;
        //根据传进去的对象和数据，开始刚UI了。
        if (tran != null && _tr != null)
        {
            data = _tr;
            m_rectTrans = gameObject.GetComponent<RectTransform>();
            MTransFo.SetParent(tran.transform);
            MTransFo.localScale = Vector3.one;
            object _obj1 = LocalDataManager.getInstance().GetDataById(_tr.des_id, typeof(SFLanguageTR));
            SFLanguageTR get_language = null;
            if (_obj1 == null)
            {
                //不可能没有
            }
            else
            {
                get_language = (_obj1 as SFLanguageTR);
            }
            Text desTxt = MTransFo.Find("ImgContentBg/Text").GetComponent<Text>();
            if (get_language != null)
            {
                desTxt.text = SLanguageMulityMgr.Instance.GetLanguageChValBykey(get_language.val);
            }
            else
            {
                desTxt.text = string.Empty;
            }
            btnInfo = MTransFo.Find("ImgContentRightBg/BtnInfo").GetComponent<Button>();
            btnInfo.GetComponent<Image>().sprite = Utils.LoadSprite("ui_Maincity_32_1_ckxq_ckxq", null, true);
            btnBack = MTransFo.Find("ImgContentRightBg");

            // A fresh click event drops listeners added by earlier Init calls on the same object.
            btnInfo.onClick = new Button.ButtonClickedEvent();
            btnInfo.onClick.AddListener(() =>
            {
                BtnInfoCallBack();
            });
            bool status = false;
            if(testBtnMode)
            {
                status = true;
            }
            else
            {
                // The right-hand panel with the info button is shown only for entries with a
                // non-zero jump_id, or always in test mode.
                status = data.jump_id == 0 ? false : true;
            }
            btnBack.gameObject.SetActive(status);
        }
        else
        {
            OnTimeCounterEnd();
        }
        InitComplete = true;
        Running = true;
        timeCounter = 0;
    }

    /// <summary>
    /// Text width is capped at 500, and the height is measured at that width. The background gets
    /// 50 extra width and 120 extra height, or 70 when the info button is hidden. For example, text
    /// of width 620 and height 80 gives a 500x80 text box on a 550x200 background.
    /// </summary>
    private void SetDemonWeakContentBgSize(RectTransform _rect_trans, Text _content_text)
    {
        float width_val = 500;
        //检测文字宽度
        if (Utils.GetTextWidth(_content_text, _content_text.text) < width_val)
        {
            width_val = Utils.GetTextWidth(_content_text, _content_text.text);
        }

        float height_val = Utils.GetTextHeight(_content_text, _content_text.text, width_val);

        //重新设置文字和背景的大小
        _content_text.GetComponent<RectTransform>().sizeDelta = new Vector2(width_val, height_val);

        float add_height_val = 120;
        if (!btnInfo.gameObject.activeSelf)
        {
            add_height_val -= 50;
        }
        _rect_trans.sizeDelta = new Vector2(width_val + 50, height_val + add_height_val);
    }

    private void BtnInfoCallBack()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        if (testBtnMode)
        {
            object jump_data = HotFixMgr.Instance.CallMethod("JumpData", null, "Init", "JumpData_Init", 1, new object[] { testJumpId });
            FacadeManager.Instance.SendNotification(NotificationType.OPEN_JUMP_COMMAND_NEW, jump_data);
            return;
        }

        // For closed_type 1 a click only plays the sound.
        if(data.closed_type==1)
        {
            return;
        }
        // The bubble is removed before the jump notification carrying the hot-fix JumpData is
        // sent.
        MTransFo.gameObject.SetActive(false);
        Utils.Destroy(MTransFo);
        object _obj = HotFixMgr.Instance.CallMethod("JumpData", null, "Init", "JumpData_Init", 1, new object[] { data.jump_id });

        FacadeManager.Instance.SendNotification(NotificationType.OPEN_JUMP_COMMAND_NEW, _obj);
    }

    private void LateUpdate()
    {
        // Nothing moves or counts down until Init has completed, Running is set and a character is
        // attached.
        if (!InitComplete)
        {
            return;
        }

        if (!Running)
        {
            return;
        }
        if (charTrans == null)
        {
            return;
        }
        //根据角色的位置，开始跟随刷新UI显示位置
        UpdatePos(charTrans.position);
        timeCounter += Time.deltaTime;
        //时间
        if (timeCounter < maxShowTime)
        {
            return;
        }
        OnTimeCounterEnd();
    }
    //计时器已经倒计时为0了
    private void OnTimeCounterEnd()
    {
        // Resetting the counter and letting the manager destroy demonObj, which is this bubble,
        // ends its display.
        timeCounter = 0;
        SimpleSingleton<DemonWeakManager>.Instance.OnTimeCounterDeleteDemonWeak();
    }
    /// <summary>
    /// 根据角色位置，动态调整UI面板的位置
    /// </summary>
    /// <param name="pos3D"></param>
    public void UpdatePos(Vector3 pos3D)
    {
        if (curCam == null)
        {
            // The first call only caches the main camera, so positioning starts on the next frame.
            curCam = Camera.main;
            return;
        }
        if (m_rectTrans == null)
        {
            return;
        }
        Vector3 pos2D = curCam.WorldToViewportPoint(pos3D);
        // Viewport coordinates in the range 0 to 1 are scaled to the canvas and offset by half the
        // panel size. For example, viewport (0.5, 0.5) on a 1920x1080 canvas with a 400x200 panel
        // gives (760, 440).
        m_rectTrans.anchoredPosition3D = new Vector3(pos2D.x * screen_canvas_size.x - m_rectTrans.sizeDelta.x * 0.5f, pos2D.y * screen_canvas_size.y - m_rectTrans.sizeDelta.y * 0.5f, 0);
    }
}
