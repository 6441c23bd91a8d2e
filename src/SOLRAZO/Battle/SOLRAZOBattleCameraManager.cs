/*
 * Runs the battle camera as a small state machine driven from LateUpdate and from battle events.
 * Construction sets up the shared BattleFieldManager if needed, takes its camera transform, places
 * it from global camera data plus the battlefield origin, builds the skill mask and subscribes to
 * battle events. In FIXED the camera waits for the front player and then follows it along x; wave
 * starts send it to MOVETOTARGET, and focus events zoom both cameras onto a role and back. Release
 * destroys created objects and unsubscribes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using IXMENEX.StableMath;
using Vector3 = UnityEngine.Vector3;
using DG.Tweening;
using ThinksquirrelSoftware.Utilities;
using UnityEngine;

namespace SOLRAZO.Battle
{
    public class SOLRAZOBattleCameraManager
    {
        private SOLRAZOBattleViewContext battleContext = null;
        /// <summary>
        /// Null while no view context is set; Init and the event methods dereference it, so the
        /// context must carry a battle before construction.
        /// </summary>
        private OneBattle TheBattle
        {
            get
            {
                if (battleContext != null)
                {
                    return battleContext.theBattle;
                }
                return null;
            }
        }

        /// <summary>
        /// 聚焦目標
        /// </summary>
        private SOLRAZORoleViewObject focusOb;
        /// <summary>
        /// 聚焦怪
        /// </summary>
        private SOLRAZORoleViewObject focusObEnemy;
        /// <summary>
        /// 鎖定的角色
        /// </summary>
        public SOLRAZORoleViewObject focusView = null;
        /// <summary>
        /// 更新前的Camera 真實坐標
        /// </summary>
        private Vector3 preFocusPos;
        /// <summary>
        /// 相機移动的速度
        /// </summary>
        public float moveSpeed = 6f;
        /// <summary>
        /// 跳字的偏移是左右都需要空間
        /// </summary>
        private Vector3 targetPosOffset = new Vector3(1, 0, 0);
        //DAMO反射会很浪费cup resource 所以把起筐抓来存下
        private Transform mTrans = null;
        /// <summary>
        /// The battle field's main camera; its field of view is tweened for focus and restored from
        /// preFieldView.
        /// </summary>
        private Camera myCamera = null;
        /// <summary>
        /// 技能的相機
        /// </summary>
        private Camera skillCamera = null;

        /// <summary>
        /// Taken from, or added to, the main camera's object; Release destroys it.
        /// </summary>
        IXMENEX.BattleInputManager inputManager;
        private GameObject skillMask;
        /// <summary>
        /// Child canvas of the mask, kept inactive until START_BLACK and hidden again on END_BLACK.
        /// </summary>
        private Canvas skillMaskCanvas;

        /// <summary>
        /// 另外輔助相機的位置
        /// </summary>
        Transform oldParent;

        /// <summary>
        /// Holds the _CameraShake found on the camera at Init; Release destroys what it holds.
        /// </summary>
        private Component com;

        /// <summary>
        /// 移動到Trans的速度
        /// </summary>
        Vector3 currentV = Vector3.zero;

        /// <summary>
        /// 变焦之前的相机视野
        /// </summary>
        float preFieldView;


        /// <summary>
        /// Init runs from the constructor, so the context and its battle must be ready when the
        /// manager is created.
        /// </summary>
        public SOLRAZOBattleCameraManager(SOLRAZOBattleViewContext context)
        {
            battleContext = context;
            Init();
        }

        /// <summary>
        /// 初始化戰鬥相機
        /// </summary>
        public void Init()
        {


            //全局只初始化一些怪物相關的管理
            if (!BattleFieldManager.isInitial)
            {
                // The battle field manager is shared and set up only once; its FightCamControl
                // supplies the camera transform and camera used below.
                Singleton<BattleFieldManager>.Instance.Initialize(new BattleUnitManager(), new BattleMapManager(), new FightCamManager(), 1);
            }

            mTrans = Singleton<BattleFieldManager>.Instance.FightCamControl.MTrans;
            myCamera = Singleton<BattleFieldManager>.Instance.FightCamControl.MyCamera;

            com = myCamera.gameObject.GetComponent<_CameraShake>();
            if (com == null)
            {
                myCamera.gameObject.AddComponent<_CameraShake>();
            }

            inputManager = myCamera.gameObject.GetComponent<IXMENEX.BattleInputManager>();
            if (inputManager == null)
            {
                inputManager = myCamera.gameObject.AddComponent<IXMENEX.BattleInputManager>();
            }
            // Following is the resting state that finished moves, fixed waits and focus returns go
            // back to; the camera starts FIXED until the front player catches up.
            defstate = FightCamState.CAMSTATEFLLOWTARGET;
            ChangeState(FightCamState.CAMSTATEFIXED);
            // The position is the configured camera offset plus this battle field's origin,
            // converted with StV3ToV3.
            mTrans.position = (SOLRAZOLocalDataManager.GlobalData.cameraPos + TheBattle.battleManager.BattleFieldCamOrigin).StV3ToV3();
            mTrans.eulerAngles = SOLRAZOLocalDataManager.GlobalData.cameraEulerAngle.StV3ToV3();

            //时停遮罩
            skillMask = UnityEngine.Object.Instantiate(Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab("Prefabs/Fight/SkillMask", true)) as GameObject;
            // Parented to the camera so the mask and its skill camera move with it.
            Utils.SetGameObjectParent(mTrans.gameObject, skillMask);
            skillMask.SetActive(true);
            skillMaskCanvas = skillMask.transform.GetComponentInChildren<Canvas>();
            skillMaskCanvas.gameObject.SetActive(false);
            skillCamera = skillMask.transform.GetComponentInChildren<Camera>();

            // Must follow the mask set-up above, since the black-screen handlers toggle
            // skillMaskCanvas.
            AddEventListener();
        }

        public void Update()
        {
        }

        /// <summary>
        /// 輔助相機工作部分
        /// </summary>
        public void LateUpdate()
        {
            // LateUpdate runs after the Update calls of the frame, so the camera reacts to role
            // positions from this frame.
            switch (state)
            {
                case FightCamState.CAMSTATEFIXED:
                    //偵測是否小於聚焦角色
                    if (null == focusOb)
                    {
                        // With no focus yet, the front player is picked but the state stays FIXED
                        // until a later frame checks its position.
                        SetFocusOb(battleContext.roleViewManager.ViewObjs);
                    }
                    else
                    {
                        if (mTrans == null)
                        {
                            return;
                        }
                        // Hands off to following once the player x plus the 1-unit offset reaches
                        // the camera x; a player at 4 with the camera at 5 switches.
                        if ((focusOb.transform.position.x + targetPosOffset.x) >= mTrans.position.x)
                        {
                            ChangeState(defstate);
                        }
                    }
                    break;
                case FightCamState.CAMSTATEMOVETOTARGET:
                    //重新找尋焦點
                    if (null == focusOb || focusOb.isRelease)
                    {
                        // A missing or released focus triggers a new search, which either restarts
                        // the move or falls back to defstate.
                        FindFocusOb(battleContext.roleViewManager.ViewObjs);
                    }
                    else
                    {
                        MoveToTarget(focusOb.transform.position);
                    }
                    break;
                case FightCamState.CAMSTATEFLLOWTARGET:
                    //重新找尋焦點
                    if (null == focusOb || focusOb.isRelease)
                    {
                        FindFocusOb(battleContext.roleViewManager.ViewObjs);
                    }
                    else
                    {
                        FollowTarget(focusOb.transform.position);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 跳到目标
        /// </summary>
        private void MoveToTarget(Vector3 _pos)
        {
            // Only x is compared; the camera's y and z are not changed here.
            Vector3 _pos2 = _pos + targetPosOffset;
            var offset = (_pos2 - mTrans.position).x;
            // Steps at a fixed speed: with moveSpeed 6 and a 0.016 s frame each step is 0.096
            // units along the camera's right axis; once the gap is within one step it hands off to
            // smoothing and to defstate.
            if (Mathf.Abs(offset) > Time.deltaTime * moveSpeed)
            {
                if (offset > 0)
                    this.mTrans.Translate(mTrans.right * Time.deltaTime * moveSpeed, Space.World);
                else
                    this.mTrans.Translate(-mTrans.right * Time.deltaTime * moveSpeed, Space.World);
            }
            else
            {
                FollowTarget(_pos);
                ChangeState(defstate);
            }
        }
        private void FollowTarget(Vector3 _pos)
        {
            Vector3 _pos2 = _pos + targetPosOffset;
            // SmoothDamp closes the gap in roughly 0.1 s; currentV carries the velocity between
            // frames, so it has to live in a field.
            mTrans.position = Vector3.SmoothDamp(mTrans.position, new Vector3(_pos2.x, mTrans.position.y, mTrans.position.z), ref currentV, 0.1f);
        }

        protected void AddEventListener()
        {
            // Each handler added here is removed in RemoveEventListener with the same method,
            // otherwise events would keep calling this manager after Release.
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.NEW_WAVE_START, OnStartFollow);
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_USE_SKILL, OnFixed);

            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.START_BLACK, OnBlackOpen);
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.END_BLACK, OnEndBlack);
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.START_SHAKE_CAMERA, OnShakeStart);
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.STATE_CAMERA_FOCUS, OnStartFocus);
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.END_CAMERA_FOCUS, OnEndFocus);
        }

        protected void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.NEW_WAVE_START, OnStartFollow);
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_USE_SKILL, OnFixed);

            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.START_BLACK, OnBlackOpen);
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.END_BLACK, OnEndBlack);
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.START_SHAKE_CAMERA, OnShakeStart);
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.STATE_CAMERA_FOCUS, OnStartFocus);
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.END_CAMERA_FOCUS, OnEndFocus);
        }

        /// <summary>
        /// 聚焦對象
        /// </summary>
        public void FindFocusOb(List<SOLRAZORoleViewObject> views)
        {
            // SetFocusOb leaves focusOb unchanged when it finds no live player, so this null check
            // fails only before any player has been found.
            SetFocusOb(views);
            if (focusOb != null)
            {
                ChangeState(FightCamState.CAMSTATEMOVETOTARGET);
            }
            else
            {
                ChangeState(defstate);
            }
        }

        /// <summary>
        /// 相機狀態
        /// </summary>
        public FightCamState state = 0;

        public FightCamState defstate;
        public void ChangeState(FightCamState state)
        {
            if (this.state != state)
            {
                this.state = state;
            }
            // Only the focus states do work on entry; every other state is just recorded and acted
            // on in LateUpdate.
            switch (state)
            {
                case FightCamState.CAMSTATESTARTFOCUS:
                    if (focusView != null)
                    {
                        //先保存无法转换
                        preFocusPos = mTrans.position;
                        // Saved so ENDFOCUS can restore the field of view.
                        preFieldView = myCamera.fieldOfView;
                        // Both the main and skill cameras zoom to a field of view of 7 over 0.35
                        // s.
                        myCamera.DOFieldOfView(7, 0.35f).SetEase(Ease.OutExpo);

                        skillCamera.DOFieldOfView(7, 0.35f).SetEase(Ease.OutExpo);
                        // The target keeps the camera height, takes the role x, and adds the role
                        // z to the current camera z.
                        mTrans.DOMove(new Vector3(focusView.transform.position.x, mTrans.position.y, mTrans.position.z + focusView.transform.position.z), 0.35f).SetEase(Ease.OutExpo).OnComplete(() =>
                        {
                            // FOCUS is reached only when the tween completes; OnEndFocus accepts
                            // either focus state.
                            ChangeState(FightCamState.CAMSTATEFOCUS);
                        });
                    }
                    break;
                case FightCamState.CAMSTATEENDFOCUS:
                    // Cleared first, so a later STARTFOCUS needs a new target from OnStartFocus.
                    focusView = null;
                    myCamera.DOFieldOfView(preFieldView, 0.35f).SetEase(Ease.Linear);
                    skillCamera.DOFieldOfView(preFieldView, 0.35f).SetEase(Ease.Linear);

                    // Returns to the position saved at focus start, then to defstate, which lets
                    // OnStartFocus accept the next focus.
                    mTrans.DOMove(preFocusPos, 0.35f).SetEase(Ease.Linear).OnComplete(() =>
                    {
                        ChangeState(defstate);
                    });
                    break;
            }
        }

        /// <summary>
        /// 聚焦目標
        /// </summary>
        /// <param name="list">角色ㄧ覽表.</param>
        private void SetFocusOb(List<SOLRAZORoleViewObject> list)
        {
            if (list != null && list.Count > 0)
            {
                // Only PLAYER roles that are present and not released are candidates.
                List<SOLRAZORoleViewObject> underMouseobs = new List<SOLRAZORoleViewObject>();
                for (int i = 0, max = list.Count; i < max; i++)
                {
                    if (list[i] != null && !list[i].isRelease)
                    {
                        switch (list[i].roleEntity.battleType)
                        {
                            case SOLRAZORoleBattleType.PLAYER:
                                {
                                    underMouseobs.Add(list[i]);
                                }
                                break;
                        }
                    }
                }
                if (underMouseobs != null && underMouseobs.Count > 0)
                {
                    if (underMouseobs.Count > 1)
                    {
                        underMouseobs.Sort((SOLRAZORoleViewObject a, SOLRAZORoleViewObject b) =>
                        {
                            // Sorted by descending x, so index 0 is the player furthest along
                            // positive x; players at x 2 and 5 give focus to the one at 5.
                            return b.transform.position.x.CompareTo(a.transform.position.x);
                        });
                    }
                    focusOb = underMouseobs[0];
                }
            }
        }

        /// <summary>
        /// 销毁
        /// </summary>
        public void Release()
        {
            //destroy obj
            if (null != inputManager)
            {
                // Objects are destroyed before unsubscribing; RemoveEventListener needs TheBattle
                // to still be reachable.
                UnityEngine.Object.Destroy(inputManager);
            }
            if (null != skillMask)
            {
                UnityEngine.Object.Destroy(skillMask);
            }
            if (null != com)
            {
                UnityEngine.Object.Destroy(com);
            }

            RemoveEventListener();
        }

        /// <summary>
        /// 開始相機聚焦
        /// </summary>
        /// <param name="args">Arguments.</param>
        private void OnStartFollow(params object[] args)
        {
            // The second argument is read as an int; values up to 1 are ignored, so only larger
            // values move the camera.
            if ((int)args[1] <= 1)
                return;
            ChangeState(FightCamState.CAMSTATEMOVETOTARGET);
        }

        /// <summary>
        /// 關閉相機鎖定
        /// </summary>
        /// <param name="args">Arguments.</param>
        private void OnEndFollow(params object[] args)
        {
            if ((int)args[1] <= 1)
                return;
            ChangeState(FightCamState.CAMSTATEMOVETOTARGET);
        }
        /// <summary>
        /// (座標修正) 修復除核心部分先放進來
        /// </summary>
        /// <param name="args">Arguments.</param>
        private void OnFixed(params object[] args)
        {
            // Only interrupts following; a move or focus in progress is left alone.
            if (state == FightCamState.CAMSTATEFLLOWTARGET)
            {
                ChangeState(defstate);
            }
        }
        /// <summary>
        /// 開啟黑幕遮罩
        /// </summary>
        /// <param name="args">Arguments.</param>
        private void OnBlackOpen(params object[] args)
        {
            skillMaskCanvas.gameObject.SetActive(true);
        }
        /// <summary>
        /// 關閉黑幕遮罩
        /// </summary>
        /// <param name="args">Arguments.</param>
        private void OnEndBlack(params object[] args)
        {
            skillMaskCanvas.gameObject.SetActive(false);
        }


        /// <summary>
        /// 前台要震動
        /// </summary>
        /// <param name="args">Arguments.</param>
        private void OnShakeStart(params object[] args)
        {
            // Expects exactly one argument, the shake data id.
            if (args == null || args.Length != 1) return;
            int cameraShakeId = (int)args[0];
            SOLRAZOCameraShakeData shakeData = SOLRAZOLocalDataManager.Instance.GetDataById(cameraShakeId, typeof(SOLRAZOCameraShakeData)) as SOLRAZOCameraShakeData;
            int number_of_shakes = shakeData.number_of_shakes;
            Vector3 shake_amount, rotation_amount;
            string[] amounts = new string[3];
            string[] rotation_amounts = new string[3];
            if (!string.IsNullOrEmpty(shakeData.shake_amount))
            {
                // shake_amount and rotation_amount are x, y, z strings separated by '#'; empty
                // parts become 0, so "0.2##0.1" gives (0.2, 0, 0.1), and an empty field leaves all
                // three at 0.
                amounts = shakeData.shake_amount.Split('#');
            }
            if (!string.IsNullOrEmpty(shakeData.rotation_amount))
            {
                rotation_amounts = shakeData.rotation_amount.Split('#');
            }
            // float.Parse uses the invariant culture, so a decimal point parses the same on every
            // device locale.
            shake_amount = new Vector3(string.IsNullOrEmpty(amounts[0]) ? 0 : float.Parse(amounts[0], CultureInfo.InvariantCulture), string.IsNullOrEmpty(amounts[1]) ? 0 : float.Parse(amounts[1], CultureInfo.InvariantCulture), string.IsNullOrEmpty(amounts[2]) ? 0 : float.Parse(amounts[2], CultureInfo.InvariantCulture));
            rotation_amount = new Vector3(string.IsNullOrEmpty(rotation_amounts[0]) ? 0 : float.Parse(rotation_amounts[0], CultureInfo.InvariantCulture), string.IsNullOrEmpty(rotation_amounts[1]) ? 0 : float.Parse(rotation_amounts[1], CultureInfo.InvariantCulture), string.IsNullOrEmpty(rotation_amounts[2]) ? 0 : float.Parse(rotation_amounts[2], CultureInfo.InvariantCulture));
            float distance = shakeData.distance;
            float speed = shakeData.speed;
            float decay = shakeData.decay;


            // A by_time_scale of 1 turns on time-scaled shaking; any other value turns it off.
            bool byTimeScale = shakeData.by_time_scale == 1;
            CameraShake.Shake(number_of_shakes, shake_amount, rotation_amount, distance, speed, decay, 1, byTimeScale);
        }

        /// <summary>
        /// 设备聚焦目标
        /// </summary>
        private void OnStartFocus(params object[] args)
        {
            if (args == null || args.Length != 1) return;

            // A focus starts only from the resting state, so it cannot interrupt a move, a fixed
            // wait or another focus.
            if (state != defstate) return;
            focusView = args[0] as SOLRAZORoleViewObject;
            ChangeState(FightCamState.CAMSTATESTARTFOCUS);
        }


        private void OnEndFocus(params object[] args)
        {
            // End requests outside a focus are ignored.
            if (state == FightCamState.CAMSTATESTARTFOCUS || state == FightCamState.CAMSTATEFOCUS)
            {
                ChangeState(FightCamState.CAMSTATEENDFOCUS);
            }
        }

        /// <summary>
        /// Exposes the camera transform taken from the battle field at Init.
        /// </summary>
        public Transform Trans
        {
            get
            {
                return mTrans;
            }
        }
    }
}
