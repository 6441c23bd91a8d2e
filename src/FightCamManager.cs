/*
 * Drives the battle camera. Initial creates a "MyCam" rig transform and a separate "battleCamera"
 * that copies Camera.main's settings, links the two objects, places the rig at the map's spawn
 * pose and deactivates the GameMain object. Later calls move and rotate the rig (MTrans), either
 * directly or through DOTween tweens, and BeginGame repositions it from the fight tables. When a
 * target is set, ResetCamPos, BeginGame and GetCameraOffset slide the rig along its own right axis
 * so that the camera-minus-target projection on that axis equals cam_target_dis. Initial must run
 * before any other member, because all of them use MTrans or MyCamera.
 */
using System;
using UnityEngine;
using DG.Tweening;
using fb;

public class FightCamManager
{
    /// <summary>
    /// Set by ChangeTarget; while it is null, the offset corrections and GetCameraOffset do
    /// nothing.
    /// </summary>
    private Transform mTarget;
    private BattleFieldManager battleManager;

    private bool isMove;
    private Transform mTrans;
    /// <summary>
    /// Desired projection of (camera − target) on the rig's right axis; the offset corrections
    /// translate the rig until the projection equals this value.
    /// </summary>
    private float cam_target_dis;
    private Vector3 cam_target_pos;
    private float init_target_dis;

    private float move_dir;

    /// <summary>
    /// Added to the target position in MoveToTarget and FollowTarget, so the camera aims one unit
    /// further along +x than the target.
    /// </summary>
    private Vector3 targetPosOffset = new Vector3(1.0f, 0, 0);

    /// <summary>
    /// Step length in world units per second used by MoveToTarget.
    /// </summary>
    public float moveSpeed = 6f;
    private Camera myCamera;

    //攻击的距离偏移
    private float camOffset = 1.5f;

    private FightCamState state;

    public Vector3 CameraPos
    {
        get
        {
            return MTrans.position;
        }
    }

    public float CameraField
    {
        get
        {
            return MyCamera.fieldOfView;
        }
    }

    public Camera MyCamera
    {
        get
        {
            return myCamera;
        }

        set
        {
            myCamera = value;
        }
    }

    public Transform MTrans
    {
        get
        {
            return mTrans;
        }

        set
        {
            mTrans = value;
        }
    }

    /// <summary>
    /// 初始化
    /// </summary>
    /// <param name="_bm"></param>
    public void Initial(BattleFieldManager _bm)
    {
        battleManager = _bm;

        // MTrans is a plain transform; the Camera component lives on the separate battleCamera
        // object.
        MTrans = new GameObject("MyCam").transform;


        GameObject cameraGameObject = new GameObject("battleCamera");
        MyCamera = cameraGameObject.AddComponent<Camera>();

        // Depth, culling mask, clear flags, projection and clip planes are copied from
        // Camera.main, which must exist at this point, so the battle camera renders like the main
        // camera.
        MyCamera.depth = Camera.main.depth;

        myCamera.cullingMask = Camera.main.cullingMask;
        myCamera.clearFlags = Camera.main.clearFlags;
        myCamera.orthographic = Camera.main.orthographic;
        myCamera.orthographicSize = Camera.main.orthographicSize;

        myCamera.nearClipPlane = Camera.main.nearClipPlane;
        myCamera.farClipPlane = Camera.main.farClipPlane;
        // Full-screen viewport.
        myCamera.rect = new Rect(0, 0, 1, 1);


        if (!MyCamera.enabled)
        {
            MyCamera.enabled = true;
        }
        Utils.SetGameObjectParent(MTrans.gameObject, MyCamera.gameObject);

        MyCamera.fieldOfView = Utils.GetBattleAdapterViewDivide(13f);

        MTrans.position = battleManager.MapData.CameraSpawnPos;
        MTrans.eulerAngles = battleManager.MapData.CameraSpawnElur;

        Singleton<GameMain>.Instance.gameObject.SetActive(false);

    }

    public void InitCamera()
    {
    }

    /// <summary>
    /// Shows a tip and fails the battle through the singleton BattleFieldManager, not through the
    /// manager passed to Initial.
    /// </summary>
    private void SpeedCheck()
    {
        Utils.CommonTip("数据异常  战斗失败", UIWindowCommonTips.TipsTyep.common, -1, 2f, false);
        Singleton<BattleFieldManager>.Instance.SwitchState(BattleStateType.FAILE, false);
    }

    /// <summary>
    /// 开始游戏
    /// </summary>
    public void BeginGame()
    {
        // Chain of lookups: fight id, then manual row, then fight camera, then point row. Each
        // result is used directly, so every row must exist.
        SCFightManualTR fightManualTR = (SCFightManualTR)LocalDataManager.getInstance().GetDataById(battleManager.MapData.FightId, typeof(SCFightManualTR));

        SFFightCameraTR fightCameraTR = SFightCameraMgr.Instance.GetFightCameraDataById(fightManualTR.fight_camera_id);

        SFOtherPointTR pointTR = (SFOtherPointTR)LocalDataManager.getInstance().GetDataById(fightCameraTR.pos_id, typeof(SFOtherPointTR));

        MTrans.position = new Vector3(pointTR.x, pointTR.y, pointTR.z);
        MTrans.eulerAngles = new Vector3(pointTR.rx, pointTR.ry, pointTR.rz);

        // With a target set, the rig slides along its right axis. For example, a projection of 3
        // with cam_target_dis 1 moves it 2 units to the left.
        if (mTarget != null)
        {
            float dot = Vector3.Dot(MTrans.position - mTarget.position, MTrans.right);
            float _dis = cam_target_dis - dot;
            MTrans.Translate(MTrans.right * _dis, Space.World);
        }
    }

    #region 副本特殊摄像机镜头
    public void AddHeroCopyEffect()
    {
        // The effect is parented to the rig at local zero and named "fire", so
        // DeleteHeroCopyEffect can find it by name.
        string headCopyEffect = "Prefabs/UI/Battle/fx_sec_TianHuanShengJing_fire";
        UnityEngine.Object soul = Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab(headCopyEffect, true);
        if (soul != null)
        {
            GameObject soulGo = (GameObject)UnityEngine.Object.Instantiate(soul);
            soulGo.transform.SetParent(MTrans);
            soulGo.name = "fire";
            soulGo.transform.localPosition = Vector3.zero;
            soulGo.transform.localEulerAngles = Vector3.zero;
        }
        else
        {
            Debuger.LogError("没有预设资源 fx_sec_TianHuanShengJing_fire");
        }
    }
    public void DeleteHeroCopyEffect()
    {
        // Find looks only at direct children and returns one match, so one "fire" child is removed
        // per call.
        Transform soul = MTrans.Find("fire");
        if (soul != null)
        {
            GameObject.Destroy(soul.gameObject);
        }
    }
    #endregion

    /// <summary>
    /// 战场摄像机矫正
    /// </summary>
    public void AreanCamFix()
    {
        // Mirrors the rig across the z = 0 plane and turns it 180° in yaw. For example, position
        // (2, 5, -10) with yaw 30 becomes (2, 5, 10) with yaw 210.
        Vector3 _endVect = MTrans.position;
        _endVect.z = -_endVect.z;
        MTrans.position = _endVect;

        _endVect = MTrans.eulerAngles;
        _endVect.y += 180;
        MTrans.eulerAngles = _endVect;
    }

    /// <summary>
    /// 根据摄像机偏角获取攻击距离的3D目标点
    /// </summary>
    /// <returns>The cam target.</returns>
    public Vector3 FindCamTarget(Vector3 _pos, float _camOffset = 0)
    {
        // Returns the point on the line along the rig's right axis through the camera whose
        // right-projection relative to _pos equals _camOffset. For example, with the camera at x
        // 0, right (1, 0, 0), _pos at x 4 and offset 1.5, dot is 5.5 and the result lies at x 5.5.
        float dot = _camOffset - Vector3.Dot(MTrans.position - _pos, MTrans.right);
        return MTrans.position + dot * MTrans.right;
    }

    /// <summary>
    /// 摄像机视野
    /// </summary>
    /// <param name="_val"></param>
    public void UpdateCameraField(float _val)
    {
        MyCamera.fieldOfView = _val;
    }

    public Vector3 GetCameraOffset()
    {
        if (mTarget != null)
        {
            // Same formula as ResetCamPos, but it returns the needed shift instead of applying it.
            float _dis = cam_target_dis - Vector3.Dot(MTrans.position - mTarget.position, MTrans.right);
            return MTrans.right * _dis;
        }
        return Vector3.zero;
    }
    #region fight camera

    /// <summary>
    /// 设置摄像机的位置和角度
    /// </summary>
    /// <param name="_pos"></param>
    /// <param name="_elur"></param>
    public void SetCameraPosAndElur(Vector3 _pos, Vector3 _elur)
    {
        MTrans.position = _pos;
        MTrans.eulerAngles = _elur;
    }

    /// <summary>
    /// Play Camera Position Animation
    /// </summary>
    /// <param name="_pos"></param>
    /// <param name="_time"></param>
    /// <param name="_callBack"></param>
    public void PlayCameraPosAnim(Vector3 _pos, float _time, TweenCallback _callBack)
    {

        if (_callBack != null)
        {
            // Moves the rig with DOTween's default ease; the callback runs only when the tween
            // completes.
            MTrans.DOMove(_pos, _time).OnComplete(_callBack);
        }
        else
        {
            MTrans.DOMove(_pos, _time);
        }
    }

    /// <summary>
    /// Play Camera Elur Animation
    /// </summary>
    /// <param name="_elur"></param>
    /// <param name="_time"></param>
    /// <param name="_callBack"></param>
    public void PlayCameraElurAnim(Vector3 _elur, float _time, TweenCallback _callBack)
    {
        if (_callBack != null)
        {
            // Rotation uses a linear ease, unlike SetCameraPos, which uses InOutQuad.
            MTrans.DORotate(_elur, _time).SetEase(Ease.Linear).OnComplete(_callBack);
        }
        else
        {
            MTrans.DORotate(_elur, _time).SetEase(Ease.Linear);
        }
    }

    public void SetCameraPos(Vector3 _pos, float _time)
    {
        MTrans.DOMove(_pos, _time).SetEase(Ease.InOutQuad);
    }
    /// <summary>
    /// 隐藏摄像机
    /// </summary>
    /// <param name="_show"></param>
    public void HideOrOpenCamera(bool _show)
    {
        MTrans.gameObject.SetActive(_show);
    }

    /// <summary>
    /// 镜头偏移计算
    /// </summary>
    /// <param name="_timeDelta"></param>
    public void OrderUpdate(float _timeDelta)
    {
    }

    /// <summary>
    /// 销毁
    /// </summary>
    public void EndBattle()
    {
        GameObject.Destroy(MTrans.gameObject);
    }

    /// <summary>
    /// 移动函数
    /// </summary>
    /// <param name="_target">移动目标</param>
    public void ChangeTarget(Transform _target, float _attackDis = 2f)
    {
        mTarget = _target;
    }

    /// <summary>
    /// 切换状态
    /// </summary>
    /// <param name="state"></param>
    public void ChangeState(FightCamState state)
    {
        // The state is stored only when it differs from the current one.
        if (this.state != state)
        {
            this.state = state;
        }
    }

    /// <summary>
    /// 移动函数
    /// </summary>
    public void ResetCamPos()
    {
        if (mTarget != null)
        {
            float dot = Vector3.Dot(MTrans.position - mTarget.position, MTrans.right);
            float _dis = cam_target_dis - dot;
            MTrans.Translate(MTrans.right * _dis, Space.World);
        }
    }

    /// <summary>
    /// 计算初始化偏移
    /// </summary>
    public void CalculateInitCamOffset()
    {
    }

    private void MoveToTarget(float _deltaTime)
    {
        // Only the world x gap is measured; the rig steps moveSpeed × dt along its right axis.
        // With moveSpeed 6 and dt 0.02 the step is 0.12, so a gap of 0.1 snaps the rig to the
        // target and switches to the follow state.
        Vector3 dstPos = mTarget.position + targetPosOffset;
        float junli = (dstPos - MTrans.position).x;
        if (Mathf.Abs(junli) > _deltaTime * moveSpeed)
        {
            if (junli > 0)
            {
                MTrans.Translate(MTrans.right * _deltaTime * moveSpeed, Space.World);
            }
            else
            {
                MTrans.Translate(-MTrans.right * _deltaTime * moveSpeed, Space.World);
            }
        }
        else
        {
            FollowTarget(_deltaTime);
            ChangeState(FightCamState.CAMSTATEFLLOWTARGET);
        }
    }

    private void FollowTarget(float _deltaTime)
    {
        Vector3 dstPos = mTarget.position + targetPosOffset;
        // Keeps the rig's y and z and sets x to the target x plus the offset.
        MTrans.position = new Vector3(dstPos.x, MTrans.position.y, MTrans.position.z);
    }

    /// <summary>
    /// 设置摄像机相对于攻击对象的偏移
    /// </summary>
    public void SetCamOffset(int _val)
    {
        // The parameter is an int, so only whole-number offsets can be set through this method.
        camOffset = _val;
    }

    #endregion
}
