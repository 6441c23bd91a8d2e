/*
 * Shows a finger and mask over one target and passes the player's tap on to that target.
 * SetGuideHandContent pauses any running battle and splits the action's pipe-separated parameters
 * into a click type, a target path and an optional event name. SetGuidePos then finds the target,
 * sizes the mask and the click area, and wires funBtn to FunBtnCallback or EventTriggerUpCallBack.
 * Update moves the click area with the target each frame for types 1 to 3. Each handler closes the
 * window, invokes the finish callback and, where it can, replays the click or pointer-up on the
 * real target.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using fb;
using DG.Tweening;
using UnityEngine.EventSystems;

public class UIWindowGuideHand:BaseMediator
{
    private Transform m_trans;
    
    /// <summary>
    /// Finish callback stored by SetGuideHandContent. Each of the three exit handlers invokes it
    /// once per handled tap.
    /// </summary>
    private System.Action funCallBack;
    /// <summary>
    /// Click area placed over the target to catch the player's tap. SetGuidePos rebuilds its
    /// listener for every action.
    /// </summary>
    private GameObject funBtn;
    /// <summary>
    /// Size of the UIRoot canvas, used to convert screen pixels into canvas units for type 3
    /// targets.
    /// </summary>
    private Vector2 canvasSizeDelta;

    //btn_type 0-引导UI内部按钮,1-引导ui外部按钮,2-点击位置,3-点击3d模型
    private int btn_type;
    /// <summary>
    /// Path given to GameObject.Find. It is the second field of action_param.
    /// </summary>
    private string targetPath;
    /// <summary>
    /// Optional third field of action_param. It is passed to GuideHandOnClick.ExecuteEvent after a
    /// type 1 or type 3 tap and is empty when the field is absent.
    /// </summary>
    private string onClick3dFun;

    private GameObject guideMaskObj;
    private GameObject fingerClickObj;
    private SFGuideActionNewTR guideActionTR;
    private GameObject fingerDir;
    private Transform fingerObj;
    /// <summary>
    /// Parts of height_size split on '#'. Element 0 becomes height; elements 1 and 2 size the mask
    /// and click area for type 3.
    /// </summary>
    private string[] heightSize;
    /// <summary>
    /// Vertical world offset added to a 3D target's y before it is projected to the screen.
    /// </summary>
    private float height;

    private bool fingerMove = false;
    private float moveSpeed = 12.0f;
    private UILayoutGuideExplain explain;
    private Transform emptyPoint;
    private Button closeBtn;

    protected override void DoInitial()
    {
        base.DoInitial();
        m_trans = transform;
        funBtn = m_trans.Find("funBtn").gameObject;
        guideMaskObj = m_trans.Find("GuideMask").gameObject;
        closeBtn = m_trans.Find("closeBtn").GetComponent<Button>();
        // Replacing the event drops any listeners serialized on the prefab, so CloseBtnOnClick is
        // the only handler.
        closeBtn.onClick = new Button.ButtonClickedEvent();
        closeBtn.onClick.AddListener(CloseBtnOnClick);

        emptyPoint = m_trans.Find("Explain");
        // The explanation panel is created once under the Explain node and reused for every action
        // shown in this window.
        var guideObj = GameObject.Instantiate(Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab("Prefabs/UI/GuideNew/UILayoutGuideExplain", true), emptyPoint);
        explain = guideObj.GetComponent<UILayoutGuideExplain>();
        explain.Init(UILayoutGuideExplain.OpenSources.GUIDE);
    }
    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);
    }

    public void SetGuideHandContent(SFGuideActionNewTR _guide_data, System.Action _finish_call_back)
    {
        // Pauses whichever battle kind exists so the game does not advance while the guide waits.
        // FunBtnCallback and CloseBtnOnClick resume it with GameContinue.
        if (GameObject.FindObjectOfType<SOLRAZOBattleProxy>() != null && GameObject.FindObjectOfType<SOLRAZOBattleProxy>().theBattle != null)
        {
            GameObject.FindObjectOfType<SOLRAZOBattleProxy>().GamePause();
        }

        if(GameObject.Find("battleRoot") != null)
        {
            if(GameObject.Find("battleRoot").GetComponent<SOLRAZOBeforeLoginBattle>())
            {
                GameObject.Find("battleRoot").GetComponent<SOLRAZOBeforeLoginBattle>().GamePause();
            }
        }

        // Reset so that an action with no height_size projects at the target's own origin.
        height = 0;

        guideActionTR = _guide_data;
        funCallBack = _finish_call_back;


        // Each '*' becomes the current SameUnitID before splitting. For example, "0|Root/Button"
        // gives btn_type 0, targetPath "Root/Button" and an empty onClick3dFun.
        var tStrs = _guide_data.action_param.Replace("*", SimpleSingleton<GuideControl>.Instance.SameUnitID);
        var tParams = tStrs.Split('|');

        fingerObj = m_trans.Find("GuideMask/FingerPrefab");
        fingerObj.gameObject.SetActive(true);

        canvasSizeDelta = GameObject.FindGameObjectWithTag("UIRoot").GetComponent<RectTransform>().sizeDelta;

        if (!string.IsNullOrEmpty(guideActionTR.height_size))
        {
            heightSize = guideActionTR.height_size.Split('#');
            // For example, "1.5#200#120" gives height 1.5 and, for type 3, a 200 by 120 mask and
            // click area. float.Parse throws on text that is not a number.
            height = float.Parse(heightSize[0]);
        }
        // int.Parse throws if the first field is not a number, and tParams[1] needs at least one
        // '|' in the string.
        btn_type = int.Parse(tParams[0]);
        targetPath = tParams[1];
        if (tParams.Length > 2)
        {
            onClick3dFun = tParams[2];
        }
        else
        {
            onClick3dFun = string.Empty;
        }

        // Only guide_type 1 lets the player skip the step through the close button.
        if (_guide_data.guide_type == 1)
        {
            closeBtn.gameObject.SetActive(true);
        }
        else
        {
            closeBtn.gameObject.SetActive(false);
        }

        // Must run last, because it reads targetPath, btn_type, heightSize and height set above.
        SetGuidePos();
    }

    void Update()
    {
        // Keeps funBtn and the mask on a target that may move. Type 3 ignores the argument and
        // reprojects the model itself.
        if (btn_type == 2 || (btn_type == 1 && fingerClickObj != null))
        {
            SetGuidePos(fingerClickObj.transform.position);
        }
        else if (btn_type == 3)
        {
            SetGuidePos(Vector3.zero);
        }
    }

    private void SetGuidePos()
    {
        // A missing target counts as a completed step. FunBtnCallback resumes the battle, closes
        // the window and invokes the callback, so the guide does not stall.
        if (GameObject.Find(targetPath) == null)
        {
            FunBtnCallback();
            Debuger.Log(string.Format("新手点击对象没找见,s_guide_action_new:{0}", guideActionTR.id));
            return;
        }
        // For a 3D model the click area is always a Button. If height_size gives fewer than three
        // parts, the mask keeps its previous size and funBtn becomes 100 by 200.
        if (btn_type == 3)
        {
            this.fingerClickObj = GameObject.Find(targetPath).gameObject;
            SetGuidePos(fingerClickObj.transform.position);

            var btn = funBtn.transform.GetOrAddComponent<Button>();
            // A fresh event stops listeners from stacking when the window is reused for several
            // actions.
            btn.onClick = new Button.ButtonClickedEvent();
            btn.onClick.AddListener(FunBtnCallback);

            if (heightSize != null && heightSize.Length > 2)
            {
                guideMaskObj.GetComponent<RectTransform>().sizeDelta = new Vector2(int.Parse(heightSize[1]), int.Parse(heightSize[2]));
                funBtn.GetComponent<RectTransform>().sizeDelta = new Vector2(int.Parse(heightSize[1]), int.Parse(heightSize[2]));
            }
            else
            {
                funBtn.GetComponent<RectTransform>().sizeDelta = new Vector2(100, 200);
            }
        }
        else
        {
            this.fingerClickObj = GameObject.Find(targetPath).gameObject;
            SetGuidePos(fingerClickObj.transform.position);

            // A target driven by EventTriggerListener is answered on pointer-up. Any Button is
            // removed so only one kind of handler is live on funBtn.
            if (fingerClickObj.GetComponent<EventTriggerListener>() != null)
            {
                if (funBtn.GetComponent<Button>() != null)
                {
                    GameObject.Destroy(funBtn.GetComponent<Button>());
                }

                var btn = funBtn.transform.GetOrAddComponent<EventTriggerListener>();
                btn.onUp = EventTriggerUpCallBack;
            }
            else
            {
                if (funBtn.GetComponent<EventTriggerListener>() != null)
                {
                    GameObject.Destroy(funBtn.GetComponent<EventTriggerListener>());
                }

                var btn = funBtn.transform.GetOrAddComponent<Button>();
                btn.onClick = new Button.ButtonClickedEvent();
                btn.onClick.AddListener(FunBtnCallback);
            }

            var size = fingerClickObj.GetComponent<RectTransform>().sizeDelta;
            // A rect stretched to fill its anchors reports a zero sizeDelta, so it falls back to
            // 300 by 300.
            if (size == Vector2.zero)
            {
                size = new Vector2(300f, 300f);
            }
            funBtn.GetComponent<RectTransform>().sizeDelta = size;

            // The mask is 40 units larger on each axis. A 120 by 60 target gives a 160 by 100
            // mask.
            guideMaskObj.GetComponent<RectTransform>().sizeDelta = new Vector2(size.x + 40, size.y + 40);
        }
        explain.SetLayoutObject(guideActionTR.explain_content);
    }

    /// <summary>
    /// Types 1 and 2 copy the world position directly. Type 3 reprojects the model through a camera
    /// into canvas units. Type 0 leaves funBtn where it is. In every case the mask is then moved
    /// onto funBtn.
    /// </summary>
    void SetGuidePos(Vector3 objPos)
    {
        var worldVector = new Vector3(0, 0, 0);
        if (btn_type == 2 || btn_type == 1)
        {
            if (funBtn != null)
            {
                funBtn.transform.position = objPos;
            }
        }
        else if (btn_type == 3)
        {
            // Falls back to the battle camera when the scene has no main camera. If neither
            // exists, worldVector stays zero and the area lands half a canvas left of and below
            // its anchor.
            var cameraMain = (Camera.main == null) ? Singleton<BattleFieldManager>.Instance.FightCamControl.MyCamera : Camera.main;

            objPos = fingerClickObj.transform.position;
            if (cameraMain != null)
            {
                worldVector = cameraMain.WorldToScreenPoint(new Vector3(objPos.x, objPos.y + height, objPos.z));
            }

            // Worked example: on a 1920 by 1080 screen with a 1280 by 720 canvas, screen point
            // (1440, 540) gives w = 480 × 0.667 = 320 and h = 0.
            float w = (worldVector.x - Screen.width * 0.5f) * (canvasSizeDelta.x / Screen.width);
            float h = (worldVector.y - Screen.height * 0.5f) * (canvasSizeDelta.y / Screen.height);

            if (funBtn != null)
            {
                funBtn.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(w, h, 0);
            }
        }

        if (guideMaskObj != null && funBtn != null)
        {
            guideMaskObj.transform.position = funBtn.transform.position;
        }
    }

    /// <summary>
    /// Resumes the battle, stops the panel's voice lines and closes the window. Types 1 and 3 then
    /// only invoke the callback and the optional named event. Other types replay the tap on the
    /// target, trying in order EventClickListener, any IPointerClickHandler, then ButtonExtends
    /// pointer-up. The callback always runs before the forwarded event.
    /// </summary>
    public void FunBtnCallback()
    {
        if (Singleton<SceneMgr>.Instance.CurrentSceneType == SceneMgr.SceneType.BattleScene && GameObject.FindObjectOfType<SOLRAZOBattleProxy>() != null && GameObject.FindObjectOfType<SOLRAZOBattleProxy>().theBattle != null)
        {
            GameObject.FindObjectOfType<SOLRAZOBattleProxy>().GameContinue();
        }

        if (GameObject.Find("battleRoot") != null)
        {
            if (GameObject.Find("battleRoot").GetComponent<SOLRAZOBeforeLoginBattle>())
            {
                GameObject.Find("battleRoot").GetComponent<SOLRAZOBeforeLoginBattle>().GameContinue();
            }
        }

        // Stops the voice lines started by the explanation panel so they do not keep playing after
        // the window closes.
        if (explain.sDialogTRList != null && !string.IsNullOrEmpty(explain.sDialogTRList[0].path))
        {
            SimpleSingleton<AudioManager>.Instance.Stop(explain.sDialogTRList[0].path, 0.8f);
        }

        //音频
        if(explain.sLandladyTR != null && !string.IsNullOrEmpty(explain.sLandladyTR.voice))
        {
            SimpleSingleton<AudioManager>.Instance.Stop(explain.sLandladyTR.voice, 0.8f);
        }
        CloseWindow();
        
        // No tap is forwarded for types 1 and 3; the callback and the optional named event stand
        // in for it.
        if (btn_type == 3 || btn_type == 1)
        {
            if (funCallBack != null)
                funCallBack();

            if (!string.IsNullOrEmpty(onClick3dFun))
            {
                GuideHandOnClick.ExecuteEvent(onClick3dFun);
            }
            return;
        }

        // A synthetic event tied to the current EventSystem with no pointer position. Handlers
        // that read the position get default values.
        PointerEventData eventData = new PointerEventData(EventSystem.current);
        if(fingerClickObj)
        {
            var itemHandler = fingerClickObj.GetComponent<EventClickListener>() as IPointerClickHandler;
            if (itemHandler == null)
            {
                itemHandler = fingerClickObj.GetComponent<IPointerClickHandler>();
            }
        
            if (itemHandler != null)
            {
                // Cleared before forwarding so Update stops tracking the target and a second tap
                // finds nothing to replay.
                fingerClickObj = null;
                if (funCallBack != null)
                {
                    funCallBack();
                }
                itemHandler.OnPointerClick(eventData);
                return;
            }
        }
        
        if (fingerClickObj)
        {
            var btnExtends = fingerClickObj.GetComponent<ButtonExtends>();
            if(btnExtends)
            {
                fingerClickObj = null;
                if (funCallBack != null)
                {
                    funCallBack();
                }
                btnExtends.OnPointerUp(eventData);
                return;
            }
        }

        if (funCallBack != null)
        {
            funCallBack();
        }
    }

    /// <summary>
    /// Skip path: invokes the callback first, plays a sound, resumes either battle kind and closes
    /// the window. No tap is forwarded and the panel voices are not stopped.
    /// </summary>
    private void CloseBtnOnClick()
    {
        if(funCallBack != null)
        {
            funCallBack();
        }
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        if (Singleton<SceneMgr>.Instance.CurrentSceneType == SceneMgr.SceneType.BattleScene && GameObject.FindObjectOfType<SOLRAZOBattleProxy>() != null && GameObject.FindObjectOfType<SOLRAZOBattleProxy>().theBattle != null)
        {
            GameObject.FindObjectOfType<SOLRAZOBattleProxy>().GameContinue();
        }
        if (GameObject.Find("battleRoot") != null && GameObject.Find("battleRoot").GetComponent<SOLRAZOBeforeLoginBattle>())
        {
            GameObject.Find("battleRoot").GetComponent<SOLRAZOBeforeLoginBattle>().GameContinue();
        }
        CloseWindow();
    }
    /// <summary>
    /// Pointer-up path chosen for EventTriggerListener targets. It resumes only through
    /// BattleFieldManager.BattlePause(false), and only when the battle is not over. Then it passes
    /// the pointer-up to the target's IPointerUpHandler, or just invokes the callback if the target
    /// has none.
    /// </summary>
    private void EventTriggerUpCallBack(EventTriggerListener listener, PointerEventData eventData)
    {
        if (Singleton<SceneMgr>.Instance.CurrentSceneType == SceneMgr.SceneType.BattleScene && !Singleton<BattleFieldManager>.Instance.UnitHandle.BattleOver)
        {
             Singleton<BattleFieldManager>.Instance.BattlePause(false);
        }


        CloseWindow();

        if (fingerClickObj)
        {
            PointerEventData data = new PointerEventData(EventSystem.current);
            var itemHandler = fingerClickObj.GetComponent<IPointerUpHandler>();
            if (itemHandler != null)
            {
                fingerClickObj = null;
                if (funCallBack != null)
                    funCallBack();
                itemHandler.OnPointerUp(data);
                return;
            }
        }
        
        if (funCallBack != null)
            funCallBack();
    }
}
