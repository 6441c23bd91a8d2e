/*
 * Keeps a UI RectTransform placed over a world-space Transform. Init stores the target, the
 * offset, the camera (Camera.main by default) and the RectTransform to move (this object's by
 * default), then marks setup complete. Each frame, in LateUpdate or Update as chosen, DoUpdate
 * projects the offset target position to viewport space and scales it by the UIRoot canvas size.
 * Nothing moves until Init has run and Running is true.
 */
using UnityEngine;

public class UIFollowTransformComp : MonoBehaviorBase
{
    RectTransform rectTransform;
    Vector2 screen_canvas_size;
    Camera d3Camera;
    Vector3 offsetV;
    Transform mTrans;

    bool isLateUdpate = true;

    public override void Awake()
    {
        if (IsAwake)
        {
            return;
        }
        base.Awake();
        // The canvas size is read once here, so later resizes of UIRoot are not picked up.
        screen_canvas_size = GameObject.FindGameObjectWithTag("UIRoot").GetComponent<RectTransform>().sizeDelta;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        mTrans = null;
        rectTransform = null;
        d3Camera = null;
    }


    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="targetTran">跟踪目标</param>
    /// <param name="offsetV">偏移</param>
    /// <param name="otherRectTransform">自己要移动的界面</param>
    /// <param name="d3Camera">控制界限相机</param>
    /// <param name="running">开关</param>
    /// <param name="lateUpdate">在late update 更新 控制属性（脚本的执行顺序要考虑到情况）</param>
    public void Init(Transform targetTran, Vector3 offsetV, RectTransform otherRectTransform = null, Camera d3Camera = null, bool running = true, bool lateUpdate = true)
    {
        // Awake is guarded by IsAwake, so calling it here makes sure the canvas size is known even
        // when Init runs before Unity's own Awake.
        Awake();
        mTrans = targetTran;
        this.offsetV = offsetV;
        this.isLateUdpate = lateUpdate;
        this.d3Camera = d3Camera == null ? Camera.main : d3Camera;
        this.rectTransform = otherRectTransform == null ? GetComponent<RectTransform>() : otherRectTransform;
        InitComplete = true;
        Running = running;
    }

    /// <summary>
    /// 执行开关
    /// </summary>
    public bool IsRunning
    {
        set { this.Running = value; }
        get { return this.Running; }
    }

    public Vector3 OffsetV
    {
        get { return offsetV; }
        set { offsetV = value; }
    }

    private void DoUpdate()
    {
        if (!InitComplete)
            return;
        if (!Running)
            return;
        if (d3Camera == null)
            return;
        if (mTrans == null)
            return;
        if (rectTransform == null)
            return;
        Vector3 v = new Vector3(mTrans.position.x + offsetV.x, mTrans.position.y + offsetV.y, mTrans.position.z + offsetV.z);
        Vector3 r = d3Camera.WorldToViewportPoint(v);
        Vector2 sizeDelta = rectTransform.sizeDelta;
        // Subtracting half the size centres the element on the point. For example, viewport (0.5,
        // 0.5) on a 1920x1080 canvas with a 200x100 element gives (860, 490).
        rectTransform.anchoredPosition3D = new Vector3(r.x * screen_canvas_size.x - sizeDelta.x * 0.5f, r.y * screen_canvas_size.y - sizeDelta.y * 0.5f, 0);
    }

    void LateUpdate()
    {
        if (!isLateUdpate)
            return;
        DoUpdate();
    }

    void Update()
    {
        if (isLateUdpate)
            return;
        DoUpdate();
    }
}
