/*
 * Drives a Camera along a horizontal track and handles close-ups on NPCs. Pan and click inputs
 * only set a target position, tarPos, whose x is mapped onto mCamTrail when one is set and
 * otherwise clamped between leftLimit and rightLimit. Update then eases the camera toward tarPos
 * with SmoothDamp until it is within 0.01 units. CloserNpc or CloserNpcGuide tween the camera to a
 * close-up and set isCloser, which stops panning and leaves Update handling only taps on NPC
 * voices. ZoomOutNpc must follow to tween back to the saved position and clear the flag.
 */
using DG.Tweening;
using System;
using UnityEngine;

[UnityEngine.RequireComponent(typeof(UnityEngine.Camera))]
public class MCPType_CamCtrl : UnityEngine.MonoBehaviour, ICamCtrl
{
    /// <summary>
    /// Two flags shared by the move methods and Update: IsCamMove says whether Update is still
    /// easing toward tarPos, and IsDragMove picks the drag or the click smoothing time.
    /// </summary>
    public class CameraMoveParam
    {
        private bool isCamMove;
        private bool isDragMove;
        public bool IsDragMove
        {
            get { return isDragMove; }
            set { isDragMove = value; }
        }
        public bool IsCamMove
        {
            get { return isCamMove; }
            set { isCamMove = value; }
        }
    }


    private Transform mTrans;

    public CameraTrailCtrl mCamTrail;
    private Vector3 lastPoint;
    private CameraMoveParam cameraMoveParam;
    private bool isCloser;
    /// <summary>
    /// 拉近之前摄像机位置
    /// </summary>
    private Vector3 oldCamPos;
    /// <summary>
    /// Callback passed to CloserNpc or CloserNpcGuide; CloserNpcOver runs it when the close-up
    /// tween ends.
    /// </summary>
    private Action closerAction;
    /// <summary>
    /// 摄像机之前的欧拉角
    /// </summary>
    private Vector3 oldElur;
    /// <summary>
    /// 是否拉近了摄像机，同时做旋转
    /// </summary>
    private bool isRotate;

	private bool isCanDrag = false;

    //所操控摄像机初始位置  
    private Vector3 initPos;

    /// <summary>
    /// 摄像机的的目标位置
    /// </summary>
    private Vector3 tarPos = new Vector3(0.847f, 0f, 0f);

    /// <summary>
    /// 拖拽时摄像机的移动灵敏度
    /// </summary>
    private float dragCamMoveRate = 12.0f;
    /// <summary>
    /// 点击时摄像机的移动灵敏度
    /// </summary>
    private float clickCamMoveRate = 1.0f;

    /// <summary>
    /// 输入源的灵敏度
    /// </summary>
    private float inputSensitive = 1.0f;
    /// <summary>
    /// X轴最小值
    /// </summary>
    private float leftLimit = 6.2f;
    /// <summary>
    /// X轴最大值
    /// </summary>
    private float rightLimit = 83.8f;

    private GameObject inputPanel;
    /// <summary>
    /// Fixed buffer for RaycastNonAlloc, so a tap considers at most six hits.
    /// </summary>
    private RaycastHit[] clickRes = new RaycastHit[6];

    /// <summary>
    /// Without a SplineRoot object the camera is not snapped here, and the move methods clamp x
    /// with leftLimit and rightLimit unless mCamTrail was set another way. The smoothing rates from
    /// UserInfoManager replace the field defaults.
    /// </summary>
    void Awake()
    {
        this.cameraMoveParam = new CameraMoveParam();
        this.mTrans = this.transform;
        GameObject mainCityRoot = GameObject.Find("SplineRoot");
        if (mainCityRoot != null)
        {
            this.mCamTrail = mainCityRoot.transform.Find("Camera").GetComponent<CameraTrailCtrl>();
            // Snaps to the trail point for the default x of 0.847. IsCamMove is still set, so on
            // its first frame Update finds no distance left and clears the flag.
            this.tarPos = this.mCamTrail.GetFixPosByX(this.tarPos.x);
            mTrans.position = this.tarPos;

            this.cameraMoveParam.IsCamMove = true;
        }
        this.dragCamMoveRate = SimpleSingleton<UserInfoManager>.Instance.GetUserMainCameraDragRate();
        this.clickCamMoveRate = SimpleSingleton<UserInfoManager>.Instance.GetUserMainCameraClickRate();

        this.isCanDrag = false;

        // Removed again in OnDestroy. The handler snaps the camera instead of easing it.
        EventCenter.CEventMgr.Instance.AddObserver(OnCameraLocation, "EVENT_SET_MAIN_CITY_CAMERA_POS");
    }

    /// <summary>
    /// Reads a float x from P1, and an event without it is ignored. Both tarPos and the position
    /// take the trail point, so Update has no distance left to cover.
    /// </summary>
    void OnCameraLocation(EventCenter.CEvent cEvent)
    {
        float x = 0f;
        if (!cEvent.TryGetFloat(EventCenter.CEvent.P1, out x))
        {
            return;
        }

        this.tarPos = this.mCamTrail.GetFixPosByX(x);
        mTrans.position = this.tarPos;
    }

    void OnDestroy()
    {     
        EventCenter.CEventMgr.Instance.RemoveObserver(OnCameraLocation, "EVENT_SET_MAIN_CITY_CAMERA_POS");

        if (this.inputPanel != null)
        {
            GameObject.Destroy(this.inputPanel);
        }

        // Removes the zoom mask id, which otherwise is only removed when a zoom tween completes.
        Singleton<UIMgr>.Instance.RemoveAnimMask(0xBA440);
    }

    public void HideOrShowInputPangel(bool _isShow)
    {
        if (this.inputPanel != null)
        {
            this.inputPanel.SetActive(_isShow);
        }
    }

    /// <summary>
    /// Keeps the input panel's active state in step with this component's.
    /// </summary>
    public void OnEnable()
    {
        this.HideOrShowInputPangel(true);
    }

    public void OnDisable()
    {
        this.HideOrShowInputPangel(false);
    }

    public bool IsCloser
    {
        get
        {
            return this.isCloser;
        }
    }

    /// <summary>
    /// While zoomed in, no easing happens, so SmoothDamp never competes with the DOTween move, and
    /// only NPC voice taps are handled.
    /// </summary>
    void Update()
    {
        if ( this.isCloser)
        {
            ClickNpcPlayVoice();
            return;
        }
       
        if (this.cameraMoveParam.IsCamMove == false)
        {
            return;
        }
        // Smoothing time is 1/dragCamMoveRate when dragging (12 gives about 0.083 s) and
        // clickCamMoveRate when tapping (1 gives 1 s). dampV carries the velocity between frames.
        mTrans.position = Vector3.SmoothDamp(mTrans.position, this.tarPos, ref dampV, this.cameraMoveParam.IsDragMove ? (1 / this.dragCamMoveRate) : this.clickCamMoveRate);
        // 0.0001 is a squared distance, that is 0.01 units. Only then is IsCamMove cleared, and
        // easing stays off until a move method sets it again.
        if ((mTrans.position - this.tarPos).sqrMagnitude > 0.0001f)
        {
            return;
        }
        this.cameraMoveParam.IsCamMove = false;
    }

	/// <summary>
	/// Velocity state owned by SmoothDamp. It is not reset when a new target is set, so a new move
	/// starts from the current speed.
	/// </summary>
	private Vector3 dampV = Vector3.zero;

    private void CommonTip()
	{
        Utils.CommonTip(SLanguageChMgr.Instance.GetLanguageChValBykey(1498), UIWindowCommonTips.TipsTyep.common, -1, 2f, false);
	}

    //check if the object of any tag clicked
    private void DoHitNpc(GameObject hitNPC, string tag)
    {
        GameObject hitObj = null;
        hitObj = hitNPC;
        string murName = hitNPC.name;
        MainCityAI.BaseMainCityChar baseChar = null;
        // For NPC_UI labels, the character comes from their MainCityName link, and a label without
        // MainCityName ends the call silently. Any other tag reads BaseMainCityChar from the hit
        // object itself.
        if ("NPC_UI".Equals(tag))
        {
            MainCityName mainCityName = hitNPC.GetComponent<MainCityName>();
            if (mainCityName == null)
            {
                return;
            }
            baseChar = mainCityName.BaseMainCityChar;
        }
        else
        {
            baseChar = hitNPC.GetComponent<MainCityAI.BaseMainCityChar>();
        }
        // A hit with no character or no NpcSetting only plays the s_move sound; otherwise
        // AreaNPCManager handles the click.
        if (baseChar == null || baseChar.NpcSetting == null)
        {
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        }
        else
        {
            MainCityAI.AreaNPCManager.Instance.DoClickNpc(baseChar);
        }
    }

    /// <summary>
    /// Routes by tag. functionObj and NPC_UI go to DoHitNpc, CustomModel and GuideNpcModel go to
    /// the BaseAIUnit click callback if present, and any other tag is ignored.
    /// </summary>
    public void CheckNpcName(GameObject hitNPC)
    {       
        if (hitNPC.tag == "functionObj" || hitNPC.tag == "NPC_UI")
        {
            DoHitNpc(hitNPC, hitNPC.tag);
        }
        else if ("CustomModel" == hitNPC.tag 
            || "GuideNpcModel" == hitNPC.tag)
        {
            var baseUnit = hitNPC.transform.GetComponent<BaseAIUnit>();
            if (baseUnit != null)
            {
                baseUnit.OnClickModelCallBack();
            }
        }
    }

    /// <summary>
    /// 在拉近摄像机的情况下点击NPC播放声音
    /// </summary>
    private void ClickNpcPlayVoice()
    {
        // Called from Update only while zoomed in. The raycast runs inside the callback handed to
        // Utils.IsTouchOnUI and uses Camera.main rather than this transform.
        if (Input.GetMouseButtonDown(0))
        {
            Utils.IsTouchOnUI(() =>
            {
                //拉近摄像做点击播放声音
                if (Camera.main != null)
                {
                    int count = Physics.RaycastNonAlloc(Camera.main.ScreenPointToRay(Input.mousePosition), clickRes, Camera.main.farClipPlane);
                    if (count > 0)
                    {
                        // Every functionObj hit that has a ClickNpcVoice is triggered, not just
                        // the nearest one.
                        for (int i = 0; i < count; ++i)
                        {
                            if (clickRes[i].collider == null)
                            {
                                continue;
                            }

                            GameObject selectedGO = clickRes[i].collider.gameObject;
                            if (selectedGO.transform.tag == "functionObj")
                            {
                                string gogg = selectedGO.transform.name;
                                ClickNpcVoice clickNpc = selectedGO.transform.GetComponent<ClickNpcVoice>();
                                if (clickNpc != null)
                                {
                                    clickNpc.ClickNpc();
                                }
                            }
                        }
                    }
                }
            });
        }
    }

    /// <summary>
    /// 根据目标位置拉近摄像头
    /// </summary>
    /// <param name="targetPos"></param>
    public void CloserNpc(Vector3 targetPos, Action _callBack)
    {
        // A repeat call while already zoomed in skips the tween and runs the callback at once, so
        // oldCamPos keeps the pre-zoom position.
        if (this.isCloser)
        {
            if (_callBack != null)
            {
                _callBack();
            }
            return;
        }
        Singleton<UIMgr>.Instance.AddUIAnimMask(0xBA440);
        this.closerAction = _callBack;
        // Saved before the tween starts so that ZoomOutNpc returns here.
        this.oldCamPos = mTrans.position;
        MainCityAI.AreaNPCManager.Instance.OnCameraCloserOrFar(true);

        // The lens sound plays only when AreaNPCManager reports the closer state after
        // OnCameraCloserOrFar(true).
        if (MainCityAI.AreaNPCManager.Instance.GetIsCameraCloser())
        {
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_camera_lens");
        }
        // The tween lasts 0.5 s, after which CloserNpcOver removes the mask and runs the callback.
        // isCloser is set in the same frame, so Update never eases against the tween.
        mTrans.DOMove(targetPos, 0.5f).OnComplete(CloserNpcOver);
        this.isCloser = true;

        FacadeManager.Instance.SendNotification(NotificationType.MAIN_CITY_MENU_HIDE, 0);

        EventCenter.CEvent.CreateInstance.AddParam(new object[1] { false }).PostSelf("EVENT_NPC_UI_SHOW_OR_HIDE");
    }

    /// <summary>
    /// Unlike CloserNpc, this moves again even when already zoomed in and replaces the callback.
    /// oldCamPos is saved only on the first zoom, so ZoomOutNpc still returns to the pre-zoom spot.
    /// </summary>
    public void CloserNpcGuide(Vector3 targetPos, Action _callBack)
    {
        this.closerAction = _callBack;
        if (!this.isCloser)
        {
            this.oldCamPos = mTrans.position;
        }
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_camera_lens");
        mTrans.DOMove(targetPos, 0.5f).OnComplete(CloserNpcOver);

        this.isCloser = true;
        MainCityAI.AreaNPCManager.Instance.OnCameraCloserOrFar(true);
        FacadeManager.Instance.SendNotification(NotificationType.MAIN_CITY_MENU_HIDE, 0);

        EventCenter.CEvent.CreateInstance.AddParam(new object[1] { false }).PostSelf("EVENT_NPC_UI_SHOW_OR_HIDE");
    }

    /// <summary>
    /// Stores the current angles and sets isRotate so that ZoomOutNpc rotates back.
    /// </summary>
    public void RotateCamera(Vector3 elur)
    {
        this.oldElur = mTrans.eulerAngles;
        mTrans.DORotate(elur, 0.5f);
        this.isRotate = true;
    }

    /// <summary>
    /// 相机拉近完成，切换到NPC交互的UI状态
    /// </summary>
    private void CloserNpcOver()
    {
        Singleton<UIMgr>.Instance.RemoveAnimMask(0xBA440);
        if (this.closerAction != null)
        {
            this.closerAction();
        }
    }

    /// <summary>
    /// Tweens back to oldCamPos over 0.5 s, and back to oldElur only if RotateCamera was used.
    /// isCloser changes only in ZoomOutNpcOver.
    /// </summary>
    public void ZoomOutNpc()
    {
        Singleton<UIMgr>.Instance.AddUIAnimMask(0xBA440);
        mTrans.DOMove(this.oldCamPos, 0.5f).OnComplete(ZoomOutNpcOver);
        if (this.isRotate)
        {
            mTrans.DORotate(this.oldElur, 0.5f);
            this.isRotate = false;
        }
    }

    /// <summary>
    /// 相机拉远，切换到原先UI交互的状态
    /// </summary>
    private void ZoomOutNpcOver()
    {
        // isCloser is cleared only after the tween, so panning and easing resume once the camera
        // is back.
        this.isCloser = false;
        mTrans.position = this.oldCamPos;
        if (Singleton<SceneMgr>.Instance.CurrentScene == "MainCityScene")
        {
            // In MainCityScene the local rotation is reset to zero whatever oldElur held.
            mTrans.localEulerAngles = Vector3.zero;
        }
        MainCityAI.AreaNPCManager.Instance.OnCameraCloserOrFar(false);
        FacadeManager.Instance.SendNotification(NotificationType.MAIN_CITY_MENU_HIDE, 1);
        
        // Stops Update from easing toward tarPos, which may differ from oldCamPos, so the camera
        // stays where the zoom-out left it.
        this.cameraMoveParam.IsCamMove = false;
        Singleton<UIMgr>.Instance.RemoveAnimMask(0xBA440);

        EventCenter.CEvent.CreateInstance.AddParam(new object[1] { true }).PostSelf("EVENT_NPC_UI_SHOW_OR_HIDE");
    }

    /// <summary>
    /// Ignored while zoomed in, and only delta.x is used. For example, delta.x 30, deltaTime 0.02
    /// and inputSensitive 1 move the target 0.6 along x from the previous target rather than from
    /// the camera, so quick drags build up ahead of it.
    /// </summary>
    public void NormalCamMove(Vector2 _delta)
    {
        if (this.isCloser)
        {
            return;
        }
        this.cameraMoveParam.IsCamMove = true;
        this.cameraMoveParam.IsDragMove = true;//拖拽
        float targetX = this.tarPos.x + _delta.x * Time.deltaTime * this.inputSensitive;
        if (this.mCamTrail != null)
        {
            tarPos = this.mCamTrail.GetFixPosByX(targetX);
        }
        else
        {
            // 越界
            if (targetX < this.leftLimit)
            {
                targetX = this.leftLimit;
            }
            else if (targetX > this.rightLimit)
            {
                targetX = this.rightLimit;
            }
            // Without a trail the target keeps the camera's current y and z and only x changes;
            // with the default limits, 90 becomes 83.8.
            this.tarPos = mTrans.position;
            this.tarPos.x = targetX;
        }
    }
    /// <summary>
    /// Sets the target without touching IsCamMove, so nothing moves until a move method or
    /// SetCamAndBorderParameter turns easing on.
    /// </summary>
    public void SetTargetVal(UnityEngine.Vector3 _vect_val)
    {
        tarPos = _vect_val;
    }

    /// <summary>
    /// Same mapping as NormalCamMove, but to an absolute x and with the click smoothing time.
    /// </summary>
    public void NormalCamSmoothMoveTo(float xWorldPos)
    {
        if (this.isCloser)
        {
            return;
        }
        this.cameraMoveParam.IsCamMove = true;
        this.cameraMoveParam.IsDragMove = false;//屏幕点击

        float targetX = xWorldPos;

        if (this.mCamTrail != null)
        {
            tarPos = this.mCamTrail.GetFixPosByX(targetX);
        }
        else
        {
            // 越界
            if (targetX < this.leftLimit)
            {
                targetX = this.leftLimit;
            }
            else if (targetX > this.rightLimit)
            {
                targetX = this.rightLimit;
            }
            this.tarPos = mTrans.position;
            this.tarPos.x = targetX;
        }
    }

    /// <summary>
    /// The new range applies only when mCamTrail is null.
    /// </summary>
    public void SetCamAndBorderParameter(float _leftLimit, float _rightLimit)
    {
        this.leftLimit = _leftLimit;
        this.rightLimit = _rightLimit;
        this.cameraMoveParam.IsCamMove = true;//初始时刻使用移动来平缓变化到新Z轴位置，避免跳动
        this.tarPos = this.mTrans.position;
    }


    private float autoMoveSensitive = 1.0f;//自动滚动灵敏度
}
