/*
 * Drives the battle camera through a fixed set of named poses for the pre-login battle scene.
 * InitCameraAnim fills the pose table and puts the camera at the ZOOM_OUT pose with a narrow field
 * of view; it has to run before the other methods, which look poses up in that table.
 * PlayCameraAnim either snaps to a pose or tweens to it with DOTween. PlayCameraAnimMoveRoundBoss
 * orbits the camera around a scene object named BossPosition.
 */
using DG.Tweening;
using System;
using System.Collections.Generic;
using UnityEngine;

public class SOLRAZOBeforeLoginCameraAnim : MonoBehaviour
{
    public enum CameraAnimType{
        ZOOM_IN,
        ZOOM_OUT,
        FEATURE,
        LOOK_AT_BOSS,
        FOLLOW_BOSS,
        CHANGE_CAMERA_POSIT_FOR_BOSS,
        ZOOM_OUT_CAMERA_FOR_BOSS,
        EMPTY_OBJ_MOVE,
        MOVE_TO_NIELI,
    }

    [Serializable]
    public class CameraData{
        public Vector3 posVal;
        public Vector3 eulerAngles;
        public float duration;
    }

    /// <summary>
    /// Filled once by InitCameraAnim; calling it again throws on the duplicate keys.
    /// </summary>
    public Dictionary<CameraAnimType, CameraData> cameraInfoDicts = new Dictionary<CameraAnimType, CameraData>();

    public void InitCameraAnim(){
        cameraInfoDicts.Add(CameraAnimType.ZOOM_OUT, new CameraData()
        {
            posVal = new Vector3(5.76f, 38.68f, -47.72f),
            eulerAngles = new Vector3(35f, 0f, 0f),
            duration = 0.9f
        });
        cameraInfoDicts.Add(CameraAnimType.ZOOM_IN, new CameraData()
        {
            posVal = new Vector3(0f, 24f, -32f),
            eulerAngles = new Vector3(35f, 0f, 0f),
            duration = 0.9f
        });
        cameraInfoDicts.Add(CameraAnimType.FEATURE, new CameraData()
        {
            posVal = new Vector3(-17.28f, 2.665f, -10.79f),
            eulerAngles = new Vector3(0f, 65f, 0f),
            duration = 0f
        });
        cameraInfoDicts.Add(CameraAnimType.LOOK_AT_BOSS, new CameraData()
        {
            posVal = new Vector3(2.255f, 5.9f, -27.68f),
            eulerAngles = new Vector3(-5f, 20f, 0f),
            duration = 0f
        });
        cameraInfoDicts.Add(CameraAnimType.FOLLOW_BOSS, new CameraData()
        {
            posVal = new Vector3(-7.2f, 1.18f, -25.89f),
            eulerAngles = new Vector3(-3f, 20f, 0f),
            duration = 2f
        });
        cameraInfoDicts.Add(CameraAnimType.CHANGE_CAMERA_POSIT_FOR_BOSS, new CameraData()
        {
            posVal = new Vector3(-1.04f, 1.184f, -27.72f),
            eulerAngles = new Vector3(-3f, 0f, 0f),
            duration = 0f
        });
        cameraInfoDicts.Add(CameraAnimType.ZOOM_OUT_CAMERA_FOR_BOSS, new CameraData()
        {
            posVal = new Vector3(-4.5f, 1.305f, -39.97f),
            eulerAngles = new Vector3(0f, 0f, 0f),
            duration = 1.5f
        });
        // posVal is unused for this entry; only its angles and duration rotate the BossPosition
        // object during the orbit.
        cameraInfoDicts.Add(CameraAnimType.EMPTY_OBJ_MOVE, new CameraData()
        {
            posVal = new Vector3(4.5f, 0f, 0f),
            eulerAngles = new Vector3(35f, 0f, 0f),
            duration = 1.5f
        });
        cameraInfoDicts.Add(CameraAnimType.MOVE_TO_NIELI, new CameraData()
        {
            posVal = new Vector3(-18.04f, 1.57f, -9.56f),
            eulerAngles = new Vector3(0f, 65f, 0f),
            duration = 1f
        });

        //初始化主摄像机的位置
        Transform camTrans = Singleton<BattleFieldManager>.Instance.FightCamControl.MyCamera.transform;
        // The narrow 13-degree field of view is set once here and is not changed by the tween
        // methods.
        camTrans.GetComponent<Camera>().fieldOfView = 13f;
        camTrans.localPosition = cameraInfoDicts[CameraAnimType.ZOOM_OUT].posVal;
        camTrans.localEulerAngles = cameraInfoDicts[CameraAnimType.ZOOM_OUT].eulerAngles;
    }

    public void PlayCameraAnim(CameraAnimType _type, System.Action _callBack = null){
        //add action event for tween callback
        Camera cam = Singleton<BattleFieldManager>.Instance.FightCamControl.MyCamera;
        // These two poses are applied at once, and _callBack is never invoked on this branch.
        if (_type == CameraAnimType.FEATURE || _type == CameraAnimType.LOOK_AT_BOSS)
        {
            cam.transform.localEulerAngles = cameraInfoDicts[_type].eulerAngles;
            cam.transform.localPosition = cameraInfoDicts[_type].posVal;
        }else{
            // The callback is tied to the position tween only, so it runs after the duration, for
            // example 0.9 s for ZOOM_IN.
            cam.transform.DOLocalMove(cameraInfoDicts[_type].posVal, cameraInfoDicts[_type].duration).OnComplete(delegate() {
                if (_callBack != null)
                {
                    _callBack();
                }
            });
            // ZOOM_OUT tweens position only and keeps the current rotation.
            if(_type != CameraAnimType.ZOOM_OUT)
            {
                cam.transform.DOLocalRotate(cameraInfoDicts[_type].eulerAngles, cameraInfoDicts[_type].duration);
            }
        }
    }

    /// <summary>
    /// Plaies the camera animatiom move round boss.
    /// </summary>
    /// <param name="_action">The action.</param>
    public void PlayCameraAnimMoveRoundBoss(System.Action _action){
        GameObject bossPosObj = GameObject.Find("BossPosition");
        Transform camTrans = Singleton<BattleFieldManager>.Instance.FightCamControl.MyCamera.transform;

        // Parenting the camera to BossPosition makes the later rotation of that object swing the
        // camera around it.
        camTrans.SetParent(bossPosObj.transform);
        camTrans.localPosition = cameraInfoDicts[CameraAnimType.CHANGE_CAMERA_POSIT_FOR_BOSS].posVal;
        camTrans.localEulerAngles = cameraInfoDicts[CameraAnimType.CHANGE_CAMERA_POSIT_FOR_BOSS].eulerAngles;

        camTrans.transform.DOLocalMove(cameraInfoDicts[CameraAnimType.ZOOM_OUT_CAMERA_FOR_BOSS].posVal, cameraInfoDicts[CameraAnimType.ZOOM_OUT_CAMERA_FOR_BOSS].duration);
        camTrans.transform.DOLocalRotate(cameraInfoDicts[CameraAnimType.ZOOM_OUT_CAMERA_FOR_BOSS].eulerAngles, cameraInfoDicts[CameraAnimType.ZOOM_OUT_CAMERA_FOR_BOSS].duration);
        // The camera tween and this rotation both take 1.5 s, so the camera pulls back while the
        // boss object turns to 35 degrees on x.
        bossPosObj.transform.DOLocalRotate(cameraInfoDicts[CameraAnimType.EMPTY_OBJ_MOVE].eulerAngles, cameraInfoDicts[CameraAnimType.EMPTY_OBJ_MOVE].duration).OnComplete(delegate()
        {
            // The camera is moved to BossPosition's parent, not back to its original parent, and
            // then snapped to the ZOOM_IN pose.
            camTrans.SetParent(camTrans.parent.parent);
            camTrans.localPosition = cameraInfoDicts[CameraAnimType.ZOOM_IN].posVal;
            camTrans.localEulerAngles = cameraInfoDicts[CameraAnimType.ZOOM_IN].eulerAngles;
            if (_action != null)
            {
                _action();
            }
        });
    }
}
