/*
 * Holds one battle's view state and drives its view managers each frame. Init stores the battle,
 * creates the role, bullet and fx managers, each given this context. It then creates two child
 * roots, an active one and an inactive one placed far above the scene, and builds the camera
 * manager last. ViewUpdate always updates roles; only while the battle is playing does it also
 * update bullets, broadcast the time about once a second and refresh the cut-in flag.
 * ViewLateUpdate runs camera, roles and fx in that order. The release methods tear the managers
 * down, and pause/continue pass on to every role view object and fx view, so Init must run before
 * any of them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GameQualitySetting;
using fb;
using BehaviorDesigner.Runtime;

namespace SOLRAZO.Battle
{
    public class SOLRAZOBattleViewContext : MonoBehaviour
    {
        // 战斗数据
        public OneBattle theBattle;
        // 角色视图管理
        public SOLRAZORoleViewManager roleViewManager;
        // 子弹视图管理
        public SOLRAZOBulletViewManager bulletViewManager;
        // 特效视图管理
        public SOLRAZOFxViewManager fxViewManager;
        // 相机管理
        public SOLRAZOBattleCameraManager cameraManager;
        /// <summary>
        /// Parent for views in use; the bullet manager parents each created bullet view here.
        /// </summary>
        public Transform _activeViewRoot;
        /// <summary>
        /// Parent for views kept for reuse; Init sets it at height 10000, so pooled bullet views
        /// reparented here with worldPositionStays false sit far from the battle.
        /// </summary>
        public Transform _dectiveViewRoot;
        // 模型，名字，血量显示
        public Dictionary<string, InfoSetting> CharInfoSetting { get; set; }
        /// <summary>
        /// One entry of CharInfoSetting, keyed by the dictionary's string key.
        /// </summary>
        public class InfoSetting
        {
            public string icon;
            public string name;
            public int blodNum;
        }
        // 这里记录下参战武将信息
        public Dictionary<string, int> heroSkinID;
        /// <summary>
        /// Cached in Init; ViewUpdate reads its GameSpeed to decide the cut-in flag.
        /// </summary>
        private BattleFieldManager bfm;
        /// <summary>
        /// True when the battle casting setting read in Init is anything other than 0.
        /// </summary>
        private bool cutinSetting;
        /// <summary>
        /// Reused two-slot payload for BATTLE_TIME_UPDATE: slot 0 holds the elapsed whole seconds,
        /// slot 1 the remaining seconds truncated.
        /// </summary>
        private int[] timerParam = new int[2];
        /// <summary>
        /// Whole second of the last time broadcast; ReleaseAllShow resets it to 0 so the next
        /// battle starts counting from zero.
        /// </summary>
        private int lastTimeUpdateTime =0;
        /// <summary>
        /// Recomputed only while the battle is playing, so it keeps its last value after the battle
        /// stops.
        /// </summary>
        public bool PlayCutIn { get; private set; }
		
		// 初始化
        public void Init(OneBattle battle)
        {
            theBattle = battle;
            bfm = Singleton<BattleFieldManager>.Instance;
            // Read once per Init; a later change to the setting is not seen until Init runs again.
            cutinSetting = GameQualityManager.ReadBattleCastingSetting() == 0 ? false : true;
            // theBattle must already be set here, because the bullet manager's constructor
            // registers listeners on theBattle.eventManager.
            roleViewManager = new SOLRAZORoleViewManager(this);
            bulletViewManager = new SOLRAZOBulletViewManager(this);
            fxViewManager = new SOLRAZOFxViewManager(this);
            // A root that is already assigned is reused rather than recreated.
            if (_activeViewRoot == null)
            {
                _activeViewRoot = new GameObject("[ActiveViewRoot]").transform;
                // DontSave keeps the generated root from being saved with the scene.
                _activeViewRoot.gameObject.hideFlags = HideFlags.DontSave;
                // With worldPositionStays false the root keeps an identity local transform under
                // this object.
                _activeViewRoot.transform.SetParent(this.transform, false);
            }

            if (_dectiveViewRoot == null)
            {
                _dectiveViewRoot = new GameObject("[DectiveViewRoot]").transform;
                _dectiveViewRoot.gameObject.hideFlags = HideFlags.DontSave;
                _dectiveViewRoot.transform.SetParent(this.transform, false);
                // Set after parenting, as a world position, so the inactive root sits 10000 units
                // up whatever this object's placement.
                _dectiveViewRoot.position = new Vector3(0, 10000, 0);
            }
            // Created last, after the roots and the other managers exist.
            cameraManager = new SOLRAZOBattleCameraManager(this);
        }

        // 逻辑帧更新
        public void ViewUpdate()
        {
            // 1.角色视图管理
            if (roleViewManager != null)
            {
                // Role views keep updating even after the battle stops, because this runs before
                // the IsPlaying early return.
                roleViewManager.Update();
            }

            // 战斗已经停止了
            if (!theBattle.IsPlaying)
                return;

            // 2.子弹视图管理
            if (bulletViewManager != null)
            {
                bulletViewManager.Update();
            }
            // 更新时间
            if (theBattle != null)
            {
                float t = theBattle.Timer.Time;
                // Example: with lastTimeUpdateTime 3 and t 4.02 the difference is 1.02 > 1.01, so
                // it broadcasts and stores 4; the next broadcast comes once t passes 5.01.
                if (t - lastTimeUpdateTime > 1.01f)
                {
                    lastTimeUpdateTime = (int)t;
                    timerParam[0] = (int)t;
                    // Example: MaxTime 90 and time 4.02 give 85.98, truncated to 85.
                    timerParam[1] = (int)(theBattle.MaxTime - theBattle.Timer.Time);
                    // The payload is the event id followed by the shared timerParam array.
                    theBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.BATTLE_TIME_UPDATE, new object[] { SOLRAZOBattleEvent.BATTLE_TIME_UPDATE, timerParam });
                }
            }
			 if (theBattle.IsPlaying)
            {
                // Cut-ins only play at normal or slower game speed and only when the casting
                // setting is on.
                if (bfm.GameSpeed <= 1 && cutinSetting == true)
                    PlayCutIn = true;
                else
                    PlayCutIn = false;
            }
        }

        // 逻辑帧更新
        public void ViewLateUpdate()
        {
            // 1.相机管理
            cameraManager.LateUpdate();
            // 2.角色视图管理
            roleViewManager.LateUpdate();
            // 3.角色特效管理
            if (fxViewManager != null)
            {
                fxViewManager.Update();
            }

        }

        // 释放特效
        public void ReleaseFx()
        {
            fxViewManager.Release();
        }
        // 释放子弹
        public void ReleaseBullets()
        {
            bulletViewManager.Release();
        }
        // 释放角色
        public void ReleaseRoles()
        {
            roleViewManager.ReleaseRoles();
        }
        // 释放掉落物
        public void ReleaseDrops()
        {
            roleViewManager.ReleaseDrops();
        }
        // 释放相机管理器
        public void ReleaseCamera()
        {
            cameraManager.Release();
        }

        // 释放掉战斗显示
        public void ReleaseAllShow()
        {
            // Releases in the same order as calling ReleaseFx, ReleaseBullets, ReleaseRoles,
            // ReleaseDrops and ReleaseCamera; the bullet release also unregisters its battle event
            // listeners.
            lastTimeUpdateTime = 0;
            fxViewManager.Release();
            bulletViewManager.Release();
            roleViewManager.ReleaseRoles();
            roleViewManager.ReleaseDrops();
            cameraManager.Release();
        }
        /// <summary>
        /// 释放战斗模型AB索引记数
        /// </summary>
        public void ReleaseAssets()
        {
            // Every asset bundle name recorded by the preloader is unloaded through
            // AssetResourcesMgr before the preloader's cache is cleared.
            HashSet<string> abs = SOLRAZOBattleResPreloader.loadedABName;
            if (abs !=null && abs.Count > 0)
            {
                foreach (string name in abs)
                {
                    Singleton<AssetResourcesMgr>.Instance.UnloadModleAB(name);
                }
            }
            // Runs even when the set is null or empty.
            SOLRAZOBattleResPreloader.ClearCash();
        }

        // 游戏暂停
        public void GamePause()
        {
            // Null entries in the role view list are skipped; the same checks repeat for fx views.
            if (roleViewManager.ViewObjs != null && roleViewManager.ViewObjs.Count > 0)
            {
                foreach(var item in roleViewManager.ViewObjs)
                {
                    if (item != null)
                    {
                        item.OnGamePause();
                    }
                }
            }
            if (fxViewManager.FxViewObjs != null && fxViewManager.FxViewObjs.Count > 0)
            {
                foreach (var item in fxViewManager.FxViewObjs)
                {
                    if (item != null)
                    {
                        // Fx views pause through their fx logic, which does nothing when none was
                        // found.
                        item.OnPause();
                    }
                }
            }
        }

        /// <summary>
        /// Mirror of GamePause: resumes role view objects and fx views, skipping null entries.
        /// </summary>
        public void GameContinue()
        {
            if (roleViewManager.ViewObjs != null && roleViewManager.ViewObjs.Count > 0)
            {
                foreach (var item in roleViewManager.ViewObjs)
                {
                    if (item != null)
                    {
                        item.OnGameContinue();
                    }
                }
            }
            if (fxViewManager.FxViewObjs != null && fxViewManager.FxViewObjs.Count > 0)
            {
                foreach (var item in fxViewManager.FxViewObjs)
                {
                    if (item != null)
                    {
                        item.OnResume();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the skin record's suffix, or an empty string when the map is null or empty, the
        /// id is absent, or no skin record exists for the skin id.
        /// </summary>
        public string GetHeroSkinName(string id)
        {
            if (heroSkinID == null || heroSkinID.Count < 1)
                return string.Empty;
            if (!heroSkinID.ContainsKey(id))
                return string.Empty;
            int skinID = heroSkinID[id];
            SCHeroSkinTR skinTR = (SCHeroSkinTR)LocalDataManager.getInstance().GetDataById(skinID, typeof(SCHeroSkinTR));
            if (skinTR == null)
                return string.Empty;
            return skinTR.suffix;
        }
    }

}
