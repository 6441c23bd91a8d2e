/*
 * Places a UI element above a world transform on every frame, in LateUpdate or Update as chosen in
 * Init, and destroys its own GameObject when the scene-change event arrives.
 */
using EventCenter;
using UnityEngine;

public class NpcUIPosUpdater: MonoBehaviorBase
{
    private UIContinuousMove uiCtrl;
    private float fHeight = 0.0f;
    Vector3 offsetVector3 = Vector3.zero;
    private bool isLateUdpate = false;
    override public void Awake()
    {
        // This guard lets Init call Awake again without adding the observer twice.
        if (IsAwake) return;
        base.Awake();

        //场景改变时销毁自身
        EventCenter.CEventMgr.Instance.AddObserver(OnSceneChanged, "EVENT_ON_SCENE_CHANGED");
    }
    private void OnSceneChanged(CEvent cEvent)
    {
        // The observer is removed before Destroy; OnDestroy removes it again.
        EventCenter.CEventMgr.Instance.RemoveObserver(OnSceneChanged, "EVENT_ON_SCENE_CHANGED");
        Destroy(gameObject);
    }
    private Transform mTrans;
    public void Init(UIContinuousMove mainCityNPCBaseFuncation, Transform targetTran, Vector3 offsetV, float fheight = 2.0f, bool lateUpdate = true)
    {
        Awake();
        uiCtrl = mainCityNPCBaseFuncation;
        // A null target falls back to MTransFo.
        if (targetTran == null)
            targetTran = MTransFo;
        mTrans = targetTran;
        fHeight = fheight;
        offsetVector3 = offsetV;
        isLateUdpate = lateUpdate;
        // DoUpdate does nothing until this flag is set.
        InitComplete = true;
    }
    protected override void OnDestroy()
    {
        EventCenter.CEventMgr.Instance.RemoveObserver(OnSceneChanged, "EVENT_ON_SCENE_CHANGED");
        base.OnDestroy();
    }
    private void LateUpdate()
    {
        if (isLateUdpate == false) return;
        DoUpdate();
    }
    private void Update()
    {
        if (isLateUdpate == true) return;
        DoUpdate();
    }
    void DoUpdate()
    {
        if (InitComplete == false) return;
        //位置同步
        Vector3 pos = new Vector3(mTrans.position.x + offsetVector3.x, mTrans.position.y + offsetVector3.y + fHeight + 0.2f, mTrans.position.z + offsetVector3.z);
        uiCtrl.UpdatePos(pos);
    }
}
