/*
 * Drives the main-city camera in two modes. Normally, drags, the position event and border changes
 * rewrite tarPos, and Update eases the camera toward it with SmoothDamp until it is within 0.01
 * units. CloserNpc and CloserNpcGuide tween the camera to a focus point, remember the earlier
 * position and hide the menu and NPC UI. While zoomed in, Update only turns taps on functionObj
 * objects into ClickNpc calls. ZoomOutNpc tweens back, and its completion callback restores normal
 * mode. CheckNpcName routes a tapped object by its tag to the NPC manager or to the model's click
 * callback.
 */
using System;
using DG.Tweening;
using UnityEngine;

[RequireComponent(typeof(Camera))]
public class MCPFamily_CamCtrl : MonoBehaviour, ICamCtrl
{
    private Transform cameraTrans;
    public CameraTrailCtrl mCamTrail;

    /// <summary>
    /// IsCamMove gates the easing in Update; drags, border changes and the trail snap in Awake set
    /// it, and arrival clears it.
    /// </summary>
    private MCPType_CamCtrl.CameraMoveParam cameraMoveParam;
    /// <summary>
    /// 镜头是否已拉近
    /// </summary>
    private bool isCameraCloser = false;
    //缓存原始的位置
    private Vector3 oldCamPos;
    //缩小后，点击NPC触发的内容，不再是直接回到原始位置
    private System.Action closerAction;
    /// <summary>
    /// Restored by ZoomOutNpc only while isRotate is true.
    /// </summary>
    private Vector3 oldElur;
    private bool isRotate = false;

    private bool isCanDrag = false;
    Vector3 initPos = new Vector3();

    //主要用于 同一点击 多次发送召唤npc，重复创建的問題
    private GameObject curNPC;

    /// <summary>
    /// Awake replaces this with its projection onto the trail when a trail exists; NormalCamMove
    /// and the position event rewrite it later.
    /// </summary>
    private Vector3 tarPos = new Vector3(12.4469f, 2.0397f, -20.03739f);                  // 令摄像机达到的最终位置

    /// <summary>
    /// Awake overwrites this with the user's setting; Update uses 1/rate as the SmoothDamp smooth
    /// time, so 12 gives about 0.083 seconds.
    /// </summary>
    private float dragCamMoveRate = 12f;          // 拖动改变视野的灵敏度，默认12
    private float inputSensitive = 1.0f;          // 输入灵敏度，默认1.0f

    /// <summary>
    /// Both limits apply only when there is no trail; otherwise GetFixPosByX does the clamping.
    /// </summary>
    public float leftLimit = 0.847f; // 摄像机移动左边界
    public float rightLimit = 15;// 摄像机移动右边界

    private float autoMoveSensitive = 1.0f;       // 自动移动的灵敏度（粗糙），默认1.0f

    /// <summary>
    /// RaycastNonAlloc stores at most as many hits as the buffer holds, so only six hits per tap
    /// are examined.
    /// </summary>
    private RaycastHit[] hitNoAllocBuffer = new RaycastHit[6];

    /// <summary>
    /// SmoothDamp reads and updates this velocity by ref, so it must persist between frames for the
    /// motion to stay smooth.
    /// </summary>
    private Vector3 dampV = Vector3.zero;//缓动值

    private void Awake()
    {
        cameraTrans = transform;
        cameraMoveParam = new MCPType_CamCtrl.CameraMoveParam();

        //初始化代码
        var SplineRoot = GameObject.Find("SplineRoot");
        // Without a SplineRoot, mCamTrail keeps its inspector value and tarPos keeps its default.
        if (SplineRoot != null)
        {
            mCamTrail = SplineRoot.transform.Find("Camera").GetComponent<CameraTrailCtrl>();
            // Projects the default x onto the trail so the starting y and z lie on the path.
            tarPos = mCamTrail.GetFixPosByX(tarPos.x);
            cameraTrans.position = tarPos;
            // The camera already sits at tarPos, so the first Update finds zero distance and
            // clears this flag.
            cameraMoveParam.IsCamMove = true;
        }

        dragCamMoveRate = SimpleSingleton<UserInfoManager>.Instance.GetUserMainCameraDragRate();
        transform.position = tarPos;
        isCanDrag = false;

        // Paired with the removal in OnDestroy.
        EventCenter.CEventMgr.Instance.AddObserver(OnCameraLocation, "EVENT_SET_MAIN_CITY_CAMERA_POS");
    }

    private void OnCameraLocation(EventCenter.CEvent cEvent)
    {
        float posX = 0;
        // Events without a float in P1 are ignored.
        if (!cEvent.TryGetFloat(EventCenter.CEvent.P1, out posX))
            return;
        // Jumps at once instead of easing; tarPos is updated too, so the easing in Update does not
        // pull the camera back.
        tarPos = mCamTrail.GetFixPosByX(posX);
        cameraTrans.position = tarPos;
    }

    private void OnDestroy()
    {
        EventCenter.CEventMgr.Instance.RemoveObserver(OnCameraLocation, "EVENT_SET_MAIN_CITY_CAMERA_POS");
    }

    public void OnEnable()
    {
    }
    public void OnDisable()
    {
    }

    void Update()
    {
        // While zoomed in, easing is suspended and taps only trigger NPC voices.
        if (isCameraCloser)
        {
            ClickNpcPlayVoice();
            return;
        }
        if (cameraMoveParam.IsCamMove)
        {
            cameraTrans.position = Vector3.SmoothDamp(cameraTrans.position, tarPos, ref dampV, 1 / dragCamMoveRate);

            // A squared distance of 0.0001 is 0.01 units; clearing the flag lets later frames skip
            // the easing.
            if ((cameraTrans.position - tarPos).sqrMagnitude <= 0.0001f)
            {
                cameraMoveParam.IsCamMove = false;
            }
        }
    }

    private void CommonTip()
    {
        // Shows the localized text for key 1498 as a common tip with a 2-second argument.
        Utils.CommonTip(SLanguageChMgr.Instance.GetLanguageChValBykey(1498), UIWindowCommonTips.TipsTyep.common, -1, 2f, false);
    }

    private void DoHitNpc(GameObject hitNPC, string tag)
    {
        // curNPC is set before any check, so it changes even when the click is rejected below.
        curNPC = hitNPC;
        MainCityAI.BaseMainCityChar npcChar = null;
        if ("NPC_UI".Equals(tag))
        {
            MainCityName mcn = hitNPC.GetComponent<MainCityName>();
            if (mcn == null)
                return;
            npcChar = mcn.BaseMainCityChar;
        }
        else
        {
            npcChar = hitNPC.GetComponent<MainCityAI.BaseMainCityChar>();
        }
        // An object with no character or no NpcSetting only plays the "s_move" sound and is not
        // forwarded.
        if (npcChar == null || npcChar.NpcSetting == null)
        {
            AudioManager.Instance.PlayVoice("s_move");
            return;
        }
        MainCityAI.AreaNPCManager.Instance.DoClickNpc(npcChar);
    }

    public void CheckNpcName(GameObject hitNPC)
    {
        // Objects with any other tag are ignored.
        if (hitNPC.tag == "functionObj" || hitNPC.tag == "NPC_UI")
        {
            DoHitNpc(hitNPC, hitNPC.tag);
        }
        else if (hitNPC.tag == "CustomModel" || hitNPC.tag == "GuideNpcModel")
        {
            var npcChar = hitNPC.transform.GetComponent<BaseAIUnit>();
            if (npcChar != null)
                npcChar.OnClickModelCallBack();
        }
        return;
    }

    /// <summary>
    /// 镜头拉近时点击NPC播放语音
    /// </summary>
    void ClickNpcPlayVoice()
    {
        if (Input.GetMouseButtonDown(0))
        {
            // The raycast runs inside the callback given to Utils.IsTouchOnUI.
            Utils.IsTouchOnUI(() =>
            {
                var camMain = Camera.main;
                if (camMain == null)
                    return;
                var ray = camMain.ScreenPointToRay(Input.mousePosition);
                int targetCount = Physics.RaycastNonAlloc(ray, hitNoAllocBuffer, camMain.farClipPlane);
                if (targetCount <= 0)
                    return;
                // Every hit is processed, not only the nearest, so stacked functionObj objects
                // each get ClickNpc.
                for (int i = 0; i < targetCount; ++i)
                {
                    if (hitNoAllocBuffer[i].collider == null)
                        continue;

                    var temp = hitNoAllocBuffer[i].collider.gameObject;
                    if (temp.transform.tag == "functionObj")
                    {
                        var scrip = temp.transform.GetComponent<ClickNpcVoice>();
                        if (scrip != null)
                            scrip.ClickNpc();
                    }
                }
            });
        }
    }

    /// <summary>
    /// 点击NPC镜头调整
    /// </summary>
    /// <param name="targetPos">镜头即将聚焦的地方</param>
    /// <param name="_callBack">回调</param>
    public void CloserNpc(Vector3 targetPos, System.Action _callBack)
    {
        // When already zoomed in, the callback runs at once, and oldCamPos keeps the position from
        // before the first zoom.
        if (isCameraCloser)
        {
            if (_callBack != null)
                _callBack();
            return;//如果已经缩小了，直接返回
        }

        closerAction = _callBack;
        oldCamPos = cameraTrans.position;
        // The manager is told first, so the sound check below reads the state after this
        // notification.
        MainCityAI.AreaNPCManager.Instance.OnCameraCloserOrFar(true);

        if (MainCityAI.AreaNPCManager.Instance.GetIsCameraCloser())
        {
            AudioManager.Instance.PlayVoice("s_camera_lens");
        }
        // isCameraCloser is set just after the tween starts, so Update is already in tap-voice
        // mode during the 0.5-second move.
        cameraTrans.DOMove(targetPos, 0.5f).OnComplete(CloserNpcOver);
        isCameraCloser = true;
        // ZoomOutNpcOver sends the same notification with 1 when zooming out finishes.
        FacadeManager.Instance.SendNotification(NotificationType.MAIN_CITY_MENU_HIDE, 0);
        //隐藏自定义NPC UI
        EventCenter.CEvent.CreateInstance.AddParam(false).PostSelf("EVENT_NPC_UI_SHOW_OR_HIDE");
    }

    /// <summary>
    /// Unlike CloserNpc, this zooms even when the camera is already closer. oldCamPos is saved
    /// only when not zoomed in, so zoom-out returns to the position before the first zoom.
    /// </summary>
    public void CloserNpcGuide(Vector3 targetPos, System.Action _callBack)
    {
        // CloserNpcOver reads this field when a tween ends, so an earlier tween that finishes
        // later runs the newest callback.
        closerAction = _callBack;
        if (!isCameraCloser)
            oldCamPos = cameraTrans.position;

        AudioManager.Instance.PlayVoice("s_camera_lens");
        cameraTrans.DOMove(targetPos, 0.5f).OnComplete(CloserNpcOver);
        isCameraCloser = true;
        MainCityAI.AreaNPCManager.Instance.OnCameraCloserOrFar(true);
        FacadeManager.Instance.SendNotification(NotificationType.MAIN_CITY_MENU_HIDE, 0);
        //隐藏自定义NPC UI
        EventCenter.CEvent.CreateInstance.AddParam(false).PostSelf("EVENT_NPC_UI_SHOW_OR_HIDE");
    }

    //镜头调整到位置的回调
    private void CloserNpcOver()
    {

        if (closerAction != null)
            closerAction();
    }

    /// <summary>
    /// 还原镜头位置
    /// </summary>
    public void ZoomOutNpc()
    {
        // There is no isCameraCloser check; the flag stays true until the tween ends, so drags
        // stay blocked for those 0.5 seconds.
        cameraTrans.DOMove(oldCamPos, 0.5f).OnComplete(ZoomOutNpcOver);
        //恢复镜头旋转
        if (isRotate)
        {
            cameraTrans.DORotate(oldElur, 0.5f, RotateMode.Fast);
            isRotate = false;
        }
    }

    private void ZoomOutNpcOver()
    {
        // Clearing this lets Update resume easing and lets NormalCamMove accept drags.
        isCameraCloser = false;
        MainCityAI.AreaNPCManager.Instance.OnCameraCloserOrFar(false);
        FacadeManager.Instance.SendNotification(NotificationType.MAIN_CITY_MENU_HIDE, 1);

        //显示自定义NPC UI
        EventCenter.CEvent.CreateInstance.AddParam(true).PostSelf("EVENT_NPC_UI_SHOW_OR_HIDE");
    }

    #region 拖拽地图

    /// <summary>
    /// 拖拽地图
    /// </summary>
    /// <param name="_delta"></param>
    public void NormalCamMove(Vector2 _delta)
    {
        if (isCameraCloser)
            return;
        cameraMoveParam.IsCamMove = true;
        cameraMoveParam.IsDragMove = true;
        // The offset builds on tarPos, not on the live position, so drags add up before the camera
        // catches up; tarPos.x 5, delta.x 100, deltaTime 0.02 and sensitivity 1 give 7.
        float columnesDelta = tarPos.x + _delta.x * Time.deltaTime * inputSensitive;
        //镜头追踪设计
        if (mCamTrail != null)
        {
            // The trail clamps x and supplies y and z.
            tarPos = mCamTrail.GetFixPosByX(columnesDelta);
        }
        else
        {
            if (columnesDelta < leftLimit)// 摄像机左移越界
            {
                columnesDelta = leftLimit;
            }
            else if (columnesDelta > rightLimit)// 摄像机右移越界
            {
                columnesDelta = rightLimit;
            }
            // Without a trail, y and z come from the current camera position and only x changes.
            tarPos = cameraTrans.position;
            tarPos.x = columnesDelta;
        }
    }

    public void NormalCamSmoothMoveTo(float xWorldPos)
    {
    }

    /// <summary>
    /// 设置镜头的左右边界
    /// </summary>
    /// <param name="_leftLimit"></param>
    /// <param name="_rightLimit"></param>
    public void SetCamAndBorderParameter(float _leftLimit, float _rightLimit)
    {
        leftLimit = _leftLimit;
        rightLimit = _rightLimit;

        cameraMoveParam.IsCamMove = true;
        // Resetting tarPos to the current position makes the next Update stop any easing in
        // progress.
        tarPos = cameraTrans.position;
    }
    #endregion
}
