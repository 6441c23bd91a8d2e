/*
 * Plays battle visual effects in response to four battle events, and drives each live effect every
 * frame until it reports release. Each handler finds the role view from the event arguments, reads
 * effect data by id and applies device and user quality limits. It then pops a pooled instance by
 * prefab name, or loads one and adds the view component that matches the effect type. The instance
 * is placed at a role hang point or a given point, put on the role's layer, initialised with its
 * follow type, parented under the active root, played and appended to FxViewObjs. Update moves
 * released effects to the inactive root and back into the pool, and Release disposes everything
 * and unsubscribes.
 */
namespace SOLRAZO.Battle
{
    using IXMENEX.StableMath;
    using DG.Tweening;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;
    using Vector3 = UnityEngine.Vector3;

    ///<summary>
    /// 特效管理器
    ///</summary>
    public class SOLRAZOFxViewManager
    {
        #region 成员变量

        /// <summary>
        /// Supplies the battle whose event manager the handlers subscribe to, the role view lookup,
        /// and the active and inactive roots that live and pooled effects are parented under.
        /// </summary>
        private SOLRAZOBattleViewContext battleContext;

        /// <summary>
        /// Pool of finished effect views, looked up by the effect's prefab name; when Pop yields
        /// nothing usable as an effect view, callers load a fresh object.
        /// </summary>
        private Recycler recycle;

        /// <summary>
        /// 当前战场中的在播特效
        /// </summary>
        public List<SOLRAZOFxViewBase> FxViewObjs = new List<SOLRAZOFxViewBase>();

        /// <summary>
        /// Cap on live copies of one prefab at device quality 1: checkFxCanPlay allows a new copy
        /// only while fewer than this many are playing.
        /// </summary>
        private readonly int MIDCOUNT = 4;
        /// <summary>
        /// Same cap for device quality 0; with 2 copies live, a third request for that prefab is
        /// refused.
        /// </summary>
        private readonly int LOWCOUNT = 2;

        #endregion

        #region 成员方法

        /// <summary>
        /// Init subscribes at once, so the context and its battle must already be non-null when the
        /// manager is constructed.
        /// </summary>
        public SOLRAZOFxViewManager(SOLRAZOBattleViewContext context)
        {
            this.battleContext = context;
            this.Init();
        }

        /// <summary>
        /// Null when the context is missing; the listener methods need it non-null.
        /// </summary>
        private OneBattle TheBattle
        {
            get { return this.battleContext != null ? this.battleContext.theBattle : null; }
        }

        /// <summary>
        /// Subscribes before the pool exists; both must be in place before any effect event is
        /// raised, because every handler pops from the pool.
        /// </summary>
        public void Init()
        {
            this.AddEventListener();
            this.recycle = new Recycler();
        }

        /// <summary>
        /// Each event maps to one handler; RemoveEventListener must pass the same four pairs so
        /// that Release detaches exactly what was attached.
        /// </summary>
        protected void AddEventListener()
        {
            this.TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.PLAY_ROLE_FX, this.OnFxByRolePlay);
            this.TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.Play_FX_TO_POS, this.OnPlayFxToPoint);
            this.TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.Playe_SKILL_EFFECT_FX, this.OnPlayFxBySkillEffect);
            this.TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.PLAY_FX_FOLLOW_EFFECT,this.OnPlayFxFollowEffect);
        }

        protected void RemoveEventListener()
        {
            this.TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.PLAY_ROLE_FX, this.OnFxByRolePlay);
            this.TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.Play_FX_TO_POS, this.OnPlayFxToPoint);
            this.TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.Playe_SKILL_EFFECT_FX, this.OnPlayFxBySkillEffect);
            this.TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.PLAY_FX_FOLLOW_EFFECT, this.OnPlayFxFollowEffect);
        }

        /// <summary>
        /// Call once per frame. An effect that reports isRelease is moved under the inactive root
        /// with its local transform kept, pushed into the pool, reset to layer 0 and dropped from
        /// the list. The index steps back after a removal so the element that slid into slot i is
        /// not skipped: with [a, b, c] and a released at i = 0, the loop revisits index 0 and
        /// updates b.
        /// </summary>
        public void Update()
        {
            for (int i = 0; i < FxViewObjs.Count; i++)
            {
                SOLRAZOFxViewBase fx = FxViewObjs[i];
                fx.update();
                if (fx.isRelease)
                {
                    fx.transform.SetParent(this.battleContext._dectiveViewRoot, false);
                    recycle.Push(fx);
                    Utils.SetGameObjectLayer(fx.gameObject, 0);
                    FxViewObjs.Remove(fx);
                    i--;
                }
            }
        }

        /// <summary>
        /// Tears down in order: disposes live effects rather than pooling them, empties the list,
        /// releases the pool and finally unsubscribes, after which no handler adds new effects.
        /// </summary>
        public void Release()
        {
            for (int i = 0; i < FxViewObjs.Count; i++)
            {
                SOLRAZOFxViewBase fx = FxViewObjs[i];
                fx.Dispose();
            }
            FxViewObjs.Clear();
            recycle.Release();
            this.RemoveEventListener();
        }

        /// <summary>
        /// Used by both branches of OnFxByRolePlay. An object from the preload cache is used
        /// directly, while a prefab from AssetResourcesMgr is instantiated first, and a failed load
        /// returns null. STATIC and BASED_SKILL views are bound to the given role, AUTO_LIVETIME
        /// views are not; with no pooled instance and any other fxType, no component is added and
        /// null is returned.
        /// </summary>
        private SOLRAZOFxViewBase CreateFxByRoleObject(SOLRAZORoleViewObject role, EDCSEffectData data, int pos_stand)
        {
            // A pooled instance keeps the component it was given when it was first created.
            SOLRAZOFxViewBase fx = recycle.Pop(data.prefab_name) as SOLRAZOFxViewBase;
            if (fx == null)
            {
                GameObject prefab = null;
                prefab = SOLRAZOBattleCharPreloadCash.Instance.GetCharGo(data.prefab_name);
                if (prefab == null)
                {
                    prefab = AssetResourcesMgr.Instance.LoadEffectPrefab(data.prefab_name);
                    if (prefab == null)
                    {
                        return null;
                    }
                    prefab = GameObject.Instantiate(prefab) as GameObject;
                }

                switch (data.fxType)
                {
                    case SOLRAZOFxType.STATIC:
                        fx = prefab.AddComponent<SOLRAZOFxStaticView>() as SOLRAZOFxViewBase;
                        (fx as SOLRAZOFxStaticView).basedView = role;
                        break;
                    case SOLRAZOFxType.BASED_SKILL: //位置有关的
                        fx = prefab.AddComponent<SOLRAZOFxBasedSkillView>() as SOLRAZOFxViewBase;
                        (fx as SOLRAZOFxBasedSkillView).basedView = role;
                        break;
                    case SOLRAZOFxType.AUTO_LIVETIME: //根据粒子特效
                        fx = prefab.AddComponent<SOLRAZOFxOnceView>() as SOLRAZOFxOnceView;
                        break;
                }

            }
            // Runs for pooled and new instances alike, so a reused view is rebound to the current
            // role instead of keeping the role from its previous use.
            switch (data.fxType)
            {
                case SOLRAZOFxType.STATIC:
                    (fx as SOLRAZOFxStaticView).basedView = role;
                    break;
                case SOLRAZOFxType.BASED_SKILL: //位置有关的
                    (fx as SOLRAZOFxBasedSkillView).basedView = role;
                    break;
            }
            return fx;
        }

        /// <summary>
        /// Expects args as [battle role, hang point index, effect id], with the last two boxed
        /// ints; fewer than three entries, a role without a view or an unknown effect id ends the
        /// call with nothing played.
        /// </summary>
        private void OnFxByRolePlay(object[] args)
        {
            if (args == null || args.Length <3)
            {
                return;
            }
            SOLRAZOBattleRole roleEntity = args[0] as SOLRAZOBattleRole;
            SOLRAZORoleViewObject roleView = this.battleContext.roleViewManager.GetViewByEntity(roleEntity);
            if (null == roleView)
            {
                return;
            }

            int pos_stand = (int)args[1];
            int fx_id = (int)args[2];

            EDCSEffectData fx_data = SOLRAZOLocalDataManager.Instance.GetFxData(fx_id);
            if (fx_data == null)
            {
                return;
            }

            int deviceQuality = GameQualitySetting.GameQualityManager.GetDeviceQuality();
            int userQuality = GameQualitySetting.GameQualityManager.Quality;

            //是否播放singlebullethit 
            if (fx_data.playType == SOLRAZOFxPlayType.SINGLE)
            {
                // Device quality 2 always plays; device 1 plays only with a user quality above 0,
                // so device 1 with user 0 skips; device 0 never plays.
                if (deviceQuality >= 2 || (deviceQuality >= 1 && userQuality > 0))
                {
                    SOLRAZOFxViewBase fxView = CreateFxByRoleObject(roleView, fx_data, pos_stand);
                    if (fxView == null)
                    {
                        return;
                    }

                    // Position and rotation are set in world space before the SetParent call
                    // below, which keeps the world position, so the effect appears exactly at the
                    // hang point.
                    fxView.transform.position = roleView.hangpoints.GetPoint(pos_stand).position;
                    fxView.transform.eulerAngles = roleView.hangpoints.GetPoint(pos_stand).eulerAngles;
                    Utils.SetGameObjectLayer(fxView.gameObject, roleView.gameObject.layer);
                    
                    // Init runs before SetFollowTarget and Play; the hang point becomes the follow
                    // target only when the follow type is not NONE.
                    fxView.Init(fx_data.followType);
                    if (fx_data.followType != SOLRAZOFxFollowType.NONE)
                    {
                        fxView.SetFollowTarget(roleView.hangpoints.GetPoint(pos_stand));
                    }
                    fxView.transform.SetParent(this.battleContext._activeViewRoot, true);
                    fxView.Play();
                    // Being in this list is what lets Update drive the effect and later pool it.
                    this.FxViewObjs.Add(fxView);
                }
            }
            //播放连线特效
            else if (fx_data.playType == SOLRAZOFxPlayType.LINE)
            {
                // The chain lists the caster first, then each current target that is neither dead
                // nor destroyed and has a view; this branch applies no quality check.
                List<SOLRAZORoleViewObject> allViewObjs = new List<SOLRAZORoleViewObject>();
                allViewObjs.Add(roleView);

                foreach(SOLRAZOBattleRole role in roleView.roleEntity.currentAllTargets)
                {
                    if (role.currentState == SOLRAZORoleState.DIE || role.currentState == SOLRAZORoleState.DESTORY)
                    {
                        continue;
                    }
                    SOLRAZORoleViewObject newTargetView = this.battleContext.roleViewManager.GetViewByEntity(role);
                    if (newTargetView != null)
                    {
                        allViewObjs.Add(newTargetView);
                    }

                }
                // A chain needs two ends, so a caster with no usable target plays nothing.
                if (allViewObjs.Count < 2)
                {
                    return;
                }

                // One link per consecutive pair, so n views give n - 1 links: the caster plus
                // three targets gives caster to t1, t1 to t2 and t2 to t3.
                for (int i = 0, l = allViewObjs.Count - 1; i < l; i++)
                {
                    SOLRAZORoleViewObject root = allViewObjs[i];
                    SOLRAZORoleViewObject target = allViewObjs[i + 1];

                    // Every link is created with the caster as its bound role; a failed load stops
                    // the loop, and the links already started keep playing.
                    SOLRAZOFxViewBase fxView = CreateFxByRoleObject(roleView, fx_data, pos_stand);
                    if (fxView == null)
                    {
                        return;
                    }

                    // The effect prefab must carry an XftMagicChainDemo component, which receives
                    // the link's start and end hang points.
                    XftMagicChainDemo magic = fxView.gameObject.GetComponent<XftMagicChainDemo>();
                    // Only the first link starts at the caster's pos_stand hang point; later links
                    // start at hang point 1 of the previous target, and every link ends at hang
                    // point 1 of the next view.
                    if (i == 0)//第一步
                    {
                        fxView.transform.position = root.hangpoints.GetPoint(pos_stand).position;
                        fxView.transform.eulerAngles = root.hangpoints.GetPoint(pos_stand).eulerAngles;
                        magic.startTartget = root.hangpoints.GetPoint(pos_stand);
                    }
                    else {
                        fxView.transform.position = root.hangpoints.GetPoint(1).position;
                        fxView.transform.eulerAngles = root.hangpoints.GetPoint(1).eulerAngles;
                        magic.startTartget = root.hangpoints.GetPoint(1);
                    }
                    magic.relateTarget = target.hangpoints.GetPoint(1);

                    Utils.SetGameObjectLayer(fxView.gameObject, roleView.gameObject.layer);

                    fxView.Init(fx_data.followType);
                    if (fx_data.followType != SOLRAZOFxFollowType.NONE)
                    {
                        // The follow target matches the start point chosen above.
                        if (i == 0)
                        {
                            fxView.SetFollowTarget(root.hangpoints.GetPoint(pos_stand));
                        }
                        else {
                            fxView.SetFollowTarget(root.hangpoints.GetPoint(1));
                        }                        
                    }
                    fxView.transform.SetParent(this.battleContext._activeViewRoot, true);
                    fxView.Play();
                    this.FxViewObjs.Add(fxView);
                }
            }
        }

        /// <summary>
        /// Expects [role view or battle role, position, effect id]. The position may be a Unity
        /// Vector3 or a StableMath Vector3, which is converted; any other type leaves it at the
        /// origin. This handler ignores the effect's follow type and plays it fixed at the point.
        /// </summary>
        private void OnPlayFxToPoint(object[] args)
        {
            if (args == null || args.Length < 3)
                return;

            SOLRAZORoleViewObject roleView = null;
            if (args[0] is SOLRAZORoleViewObject)
            {
                roleView = args[0] as SOLRAZORoleViewObject;

            }
            else if (args[0] is SOLRAZOBattleRole)
            {
                roleView = this.battleContext.roleViewManager.GetViewByEntity(args[0] as SOLRAZOBattleRole);
            }
            else
            {
                return;
            }
            if (roleView == null)
            {
                return;
            }
            Vector3 point = Vector3.zero;
            if (args[1] is UnityEngine.Vector3)
            {
                point = (UnityEngine.Vector3)args[1];
            }
            else if (args[1] is IXMENEX.StableMath.Vector3)
            {
                point = StableMathUtlis.StV3ToV3((IXMENEX.StableMath.Vector3)args[1]);
            }
            int fx_id = (int)args[2];

            EDCSEffectData fx_data = SOLRAZOLocalDataManager.Instance.GetFxData(fx_id);
            if (fx_data == null)
            {
                return;
            }
            
            // Refused when too many copies of this prefab are already playing for the device
            // quality.
            if (!checkFxCanPlay(fx_data.prefab_name)) {
                return;
            }
            // Same pool-or-load sequence as CreateFxByRoleObject, with the role binding done only
            // after creation.
            SOLRAZOFxViewBase fxView = recycle.Pop(fx_data.prefab_name) as SOLRAZOFxViewBase;
            if (fxView == null)
            {
                GameObject prefab = null;

                prefab = SOLRAZOBattleCharPreloadCash.Instance.GetCharGo(fx_data.prefab_name);
                if (prefab == null)
                {
                    prefab = AssetResourcesMgr.Instance.LoadEffectPrefab(fx_data.prefab_name);
                    if (prefab == null)
                    {
                        return;
                    }
                    prefab = GameObject.Instantiate(prefab) as GameObject;
                }

                switch (fx_data.fxType)
                {
                    case SOLRAZOFxType.STATIC:
                        fxView = prefab.AddComponent<SOLRAZOFxStaticView>() as SOLRAZOFxStaticView; ;
                        break;
                    case SOLRAZOFxType.BASED_SKILL: //位置有关的
                        fxView = prefab.AddComponent<SOLRAZOFxBasedSkillView>() as SOLRAZOFxBasedSkillView;
                        break;
                    case SOLRAZOFxType.AUTO_LIVETIME: //根据粒子特效
                        fxView = prefab.AddComponent<SOLRAZOFxOnceView>() as SOLRAZOFxOnceView;
                        break;
                }

            }
            // Also applies to pooled STATIC and BASED_SKILL views, rebinding them to this role.
            switch (fx_data.fxType)
            {
                case SOLRAZOFxType.STATIC:
                    (fxView as SOLRAZOFxStaticView).basedView = roleView;
                    break;
                case SOLRAZOFxType.BASED_SKILL: //位置有关的
                    (fxView as SOLRAZOFxBasedSkillView).basedView = roleView;
                    break;
            }

            if (fxView == null)
            {
                return;
            }
            fxView.transform.position = point;
            // Rotation comes from the role's transform, not from a hang point, and Init receives
            // NONE so the effect does not follow anything.
            fxView.transform.eulerAngles = roleView.transform.eulerAngles;
            fxView.Init(SOLRAZOFxFollowType.NONE);
            Utils.SetGameObjectLayer(fxView.gameObject, roleView.gameObject.layer);

            fxView.transform.SetParent(this.battleContext._activeViewRoot, true);

            fxView.Play();
            this.FxViewObjs.Add(fxView);
        }

        /// <summary>
        /// args[0] must be a skill effect. Its data holds parallel lists of effect ids and hang
        /// point codes, and nothing plays unless both lists are present and the same length.
        /// </summary>
        private void OnPlayFxBySkillEffect(object[] args)
        {
            if (args == null || args.Length == 0)
                return;

            SOLRAZORoleSkillEffectBase basedEffect = args[0] as SOLRAZORoleSkillEffectBase;
            SOLRAZORoleSkillEffectData tempdata = basedEffect.data;
            if (tempdata.fxIdList == null || tempdata.fxPosList == null || tempdata.fxIdList.Length != tempdata.fxPosList.Length)
            {
                return;
            }

            int deviceQuality = GameQualitySetting.GameQualityManager.GetDeviceQuality();
            int userQuality = GameQualitySetting.GameQualityManager.Quality;
            // This is the exact complement of the play gate in OnFxByRolePlay. On low quality,
            // only effects with interval and lifeTime of at most 5 and awakeTrigger set go on, so
            // interval 3 with lifeTime 6 is skipped.
            if (deviceQuality <= 0 || (deviceQuality < 2 && userQuality <= 0))
            {
                if (tempdata.interval > 5 || tempdata.lifeTime > 5 || !tempdata.awakeTrigger)
                    return;
            }

            for (int i = 0, count = tempdata.fxIdList.Length; i < count; i++)
            {
                int fx_id = tempdata.fxIdList[i];

                EDCSEffectData fx_data = SOLRAZOLocalDataManager.Instance.GetFxData(fx_id);
                if (fx_data == null)
                {
                    continue;
                }
                // Each id is checked on its own against the live copy cap, so one refused id does
                // not stop the rest.
                if (!checkFxCanPlay(fx_data.prefab_name)) {
                    continue;
                }
                
                SOLRAZOFxViewBase fxView = recycle.Pop(fx_data.prefab_name) as SOLRAZOFxViewBase;
                if (fxView == null)
                {
                    GameObject prefab = null;

                    prefab = SOLRAZOBattleCharPreloadCash.Instance.GetCharGo(fx_data.prefab_name);
                    if (prefab == null)
                    {
                        prefab = AssetResourcesMgr.Instance.LoadEffectPrefab(fx_data.prefab_name);
                        // A prefab that cannot be loaded ends the whole call, so later ids in the
                        // list are not played either.
                        if (prefab == null)
                        {
                            return;
                        }
                        prefab = GameObject.Instantiate(prefab) as GameObject;
                    }

                    // Only BASED_SKILL_EFFECT and AUTO_LIVETIME get a component here; any other
                    // type with no pooled instance leaves fxView null, and the id is skipped
                    // below.
                    switch (fx_data.fxType)
                    {
                        case SOLRAZOFxType.BASED_SKILL_EFFECT:
                            fxView = prefab.AddComponent<SOLRAZOFxBasedEffectView>() as SOLRAZOFxBasedEffectView;
                            break;
                        case SOLRAZOFxType.AUTO_LIVETIME: //根据粒子特效
                            fxView = prefab.AddComponent<SOLRAZOFxOnceView>() as SOLRAZOFxOnceView;
                            break;
                    }

                }
                if (fxView == null)
                {
                    continue;
                }
                // Binds the view to the skill effect that raised the event, pooled instances
                // included.
                switch (fx_data.fxType)
                {
                    case SOLRAZOFxType.BASED_SKILL_EFFECT:
                        (fxView as SOLRAZOFxBasedEffectView).based_skill_effect = basedEffect;
                        break;
                }
                // If the owner has no view, the effect object, pooled or new, is destroyed rather
                // than pooled, and the remaining ids are dropped.
                SOLRAZORoleViewObject roleView = this.battleContext.roleViewManager.GetViewByEntity(basedEffect.owner);
                if (roleView == null)
                {
                    GameObject.Destroy(fxView.gameObject);
                    return;
                }
                // Hang point codes: -1 places the effect above hang point 0 by the owner's height
                // plus 0.2, so height 1.8 gives 2.0 up. -4 uses the owner's TargetPosition
                // converted from StableMath. Any other value uses that hang point's position and
                // rotation when the point exists, and otherwise the position is left as it was.
                if (tempdata.fxPosList[i] == -1)
                {
                    fxView.transform.position = roleView.hangpoints.GetPoint(0).position + new Vector3(0, (basedEffect.owner.localData.height + 0.2f), 0);
                }
                else if (tempdata.fxPosList[i] == -4)
                {
                    fxView.transform.position = StableMathUtlis.StV3ToV3(basedEffect.owner.TargetPosition);
                }
                else if (roleView.hangpoints != null && null != roleView.hangpoints && null != roleView.hangpoints.GetPoint(tempdata.fxPosList[i]))
                {
                    fxView.transform.position = roleView.hangpoints.GetPoint(tempdata.fxPosList[i]).position;
                    fxView.transform.eulerAngles = roleView.hangpoints.GetPoint(tempdata.fxPosList[i]).eulerAngles; ;
                }

                Utils.SetGameObjectLayer(fxView.gameObject, roleView.gameObject.layer);

                fxView.Init(fx_data.followType);
                if (fx_data.followType != SOLRAZOFxFollowType.NONE)
                {
                    // For -1, the follow keeps the same height offset above hang point 0 that the
                    // placement used.
                    if (tempdata.fxPosList[i] == -1)
                    {
                        fxView.SetFollowTarget(roleView.hangpoints.GetPoint(0));
                        fxView.SetFollowOffet(new Vector3(0, (basedEffect.owner.localData.height + 0.2f), 0));
                    }
                    else
                    {
                        fxView.SetFollowTarget(roleView.hangpoints.GetPoint(tempdata.fxPosList[i]));
                    }
                    
                }
                fxView.transform.SetParent(this.battleContext._activeViewRoot, true);
                fxView.Play();
                this.FxViewObjs.Add(fxView);

            }
        }

        /// <summary>
        /// Expects [battle role, hang point index, effect id, skill effect]; args[3] is cast
        /// directly, so it must be a skill effect or null. Only SINGLE play type effects go on,
        /// under the same quality gate as OnFxByRolePlay, and the per-prefab cap is not applied
        /// here.
        /// </summary>
        private void OnPlayFxFollowEffect(object[] args)
        {
            if (args == null || args.Length < 4)
                return;

            SOLRAZOBattleRole roleEntity = args[0] as SOLRAZOBattleRole;
            SOLRAZORoleViewObject roleView = battleContext.roleViewManager.GetViewByEntity(roleEntity);
            if (null == roleView)
            {
                return;
            }

            int pos_stand = (int)args[1];
            int fx_id = (int)args[2];
            SOLRAZORoleSkillEffectBase effect = (SOLRAZORoleSkillEffectBase)args[3];
            EDCSEffectData fx_data = SOLRAZOLocalDataManager.Instance.GetFxData(fx_id);
            if (fx_data == null)
            {
                return;
            }
            int deviceQuality = GameQualitySetting.GameQualityManager.GetDeviceQuality();
            int userQuality = GameQualitySetting.GameQualityManager.Quality;


            //是否播放singlebullethit 
            if (fx_data.playType == SOLRAZOFxPlayType.SINGLE)
            {
                if (deviceQuality >= 2 || (deviceQuality >= 1 && userQuality > 0))
                {
                    SOLRAZOFxViewBase fxView = recycle.Pop(fx_data.prefab_name) as SOLRAZOFxViewBase;
                    if (fxView == null)
                    {
                        GameObject prefab = null;
                        prefab = SOLRAZOBattleCharPreloadCash.Instance.GetCharGo(fx_data.prefab_name);
                        if (prefab == null)
                        {
                            prefab = AssetResourcesMgr.Instance.LoadEffectPrefab(fx_data.prefab_name);
                            if (prefab == null)
                            {
                                return;
                            }
                            prefab = GameObject.Instantiate(prefab) as GameObject;
                        }

                        // Besides the three role-bound types, this switch also builds
                        // BASED_SKILL_EFFECT views, which are bound to the skill effect from
                        // args[3] below.
                        switch (fx_data.fxType)
                        {
                            case SOLRAZOFxType.STATIC:
                                fxView = prefab.AddComponent<SOLRAZOFxStaticView>() as SOLRAZOFxViewBase;
                                break;
                            case SOLRAZOFxType.BASED_SKILL: //位置有关的
                                fxView = prefab.AddComponent<SOLRAZOFxBasedSkillView>() as SOLRAZOFxViewBase;
                                break;
                            case SOLRAZOFxType.AUTO_LIVETIME: //根据粒子特效
                                fxView = prefab.AddComponent<SOLRAZOFxOnceView>() as SOLRAZOFxOnceView;
                                break;
                            case SOLRAZOFxType.BASED_SKILL_EFFECT:
                                fxView = prefab.AddComponent<SOLRAZOFxBasedEffectView>() as SOLRAZOFxBasedEffectView;
                                break;
                        }
                    }
                    switch (fx_data.fxType)
                    {
                        case SOLRAZOFxType.STATIC:
                            (fxView as SOLRAZOFxStaticView).basedView = roleView;
                            break;
                        case SOLRAZOFxType.BASED_SKILL: //位置有关的
                            (fxView as SOLRAZOFxBasedSkillView).basedView = roleView;
                            break;
                        case SOLRAZOFxType.BASED_SKILL_EFFECT:
                            (fxView as SOLRAZOFxBasedEffectView).based_skill_effect = effect;
                            break;
                    }
                    if (fxView == null)
                    {
                        return;
                    }

                    fxView.transform.position = roleView.hangpoints.GetPoint(pos_stand).position;
                    fxView.transform.eulerAngles = roleView.hangpoints.GetPoint(pos_stand).eulerAngles;
                    Utils.SetGameObjectLayer(fxView.gameObject, roleView.gameObject.layer);

                    fxView.Init(fx_data.followType);
                    if (fx_data.followType != SOLRAZOFxFollowType.NONE)
                    {
                        fxView.SetFollowTarget(roleView.hangpoints.GetPoint(pos_stand));
                    }
                    fxView.transform.SetParent(this.battleContext._activeViewRoot, true);
                    fxView.Play();
                    this.FxViewObjs.Add(fxView);
                }
            }
        }

        /// <summary>
        /// Counts live effects whose object name is the prefab name plus the "(Clone)" suffix that
        /// Unity's Instantiate adds. Device quality 2 has no cap, 1 allows fewer than MIDCOUNT and
        /// 0 fewer than LOWCOUNT; any other quality value returns false. At quality 1 with four
        /// copies playing, a fifth is refused.
        /// </summary>
        private bool checkFxCanPlay(string Name){
            string name = Name+"(Clone)";
            int nums = 0;
            bool canPlay = false;
            foreach(SOLRAZOFxViewBase fx in this.FxViewObjs){
                if(fx.gameObject.name == name){
                    nums+=1;
                }
            }
            switch(GameQualitySetting.GameQualityManager.GetDeviceQuality()){
                case 2 :
                    canPlay = true;
                    break;
                case 1 :
                    if(nums<this.MIDCOUNT){
                        canPlay = true;
                    }
                    break;
                case 0 :
                    if(nums < this.LOWCOUNT){
                        canPlay = true;
                    }
                    break;
            }
            return canPlay;
        }
        #endregion
    }
}
