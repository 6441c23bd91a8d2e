/*
 * Mirrors one battle role entity in the scene. Init places and faces the model from the entity and
 * creates its floating UI. The owner then calls update and lateUpdate each frame: they ease the
 * transform toward the entity's position, run the current skill's animation phases and frame cues,
 * and keep the health bar, countdown, buff icons and tip above the head. ChangeState turns entity
 * state changes into Animator clips and starts or undoes a death dissolve, which update steps by
 * hand while the state is DESTORY. OnUseSkill has to run before UpdateSkill does anything, because
 * it supplies the skill, its anim data and the frame-point list that UpdateSkill uses up.
 * ChangeBody and EndChangeBody swap the animator and hang points to a substitute model and back.
 */
using BehaviorDesigner.Runtime;
using IXMENEX;
using IXMENEX.StableMath;
using Vector3 = UnityEngine.Vector3;
using IXMENEX.View;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// View side of one battle role. It follows its SOLRAZOBattleRole entity each frame, drives the
    /// Animator, fires a skill's timed frame-point cues and owns the role's floating UI (health
    /// bar, buff icons, skill countdown, heart-soul tip).
    /// </summary>
    public class SOLRAZORoleViewObject : MonoBehaviour, IRecyclableObject
    {
        /// <summary>
        /// Animator state hashes for layer 0. Play(int) looks each one up with HasState and does
        /// nothing if the controller lacks it. Revive is mapped to the "skill_2" state.
        /// </summary>
        public static readonly int AnimName_Name_Idle = Animator.StringToHash("stand");//idle
        public static readonly int AnimName_Name_Run = Animator.StringToHash("run");
        public static readonly int AnimName_Name_Dead = Animator.StringToHash("dead");
        public static readonly int AnimName_Name_BeAttack = Animator.StringToHash("hit");
        public static readonly int AnimName_Name_Revive = Animator.StringToHash("skill_2");
        public static readonly int AnimName_Name_HitBack = Animator.StringToHash("hitback");
        public static readonly int AnimName_Name_HitFly = Animator.StringToHash("hitfly");

        /// <summary>
        /// Written by ChangeIdleAnimName. The IDLE case of ChangeState plays AnimName_Name_Idle
        /// directly, not this field.
        /// </summary>
        public int currHeroIdle = AnimName_Name_Idle;


        private Transform trans;

        protected SOLRAZOBattleViewContext battleContext;

        public SOLRAZOBattleRole roleEntity;

        /// <summary>
        /// preState holds whatever currentState was just before the most recent ChangeState call.
        /// </summary>
        public SOLRAZORoleState currentState = SOLRAZORoleState.IDLE;
        public SOLRAZORoleState preState = SOLRAZORoleState.IDLE;


        public Animator animator;

        /// <summary>
        /// Set by OnUseSkill, and again by ChangeBody while a skill is running. UpdateSkill returns
        /// at once while this or currentSkill is null.
        /// </summary>
        private SOLRAZORoleSkillAnimationData currentAnimData;
        /// <summary>
        /// Working copy of the skill's frame points. UpdateSkill removes each point as it fires, so
        /// a point triggers at most once per OnUseSkill. The list is reused and cleared rather than
        /// reallocated.
        /// </summary>
        private List<SOLRAZOAnimFramePointData> frameCases;
        /// <summary>
        /// True from a frame point with pause 1 until a point with pause -1. While true,
        /// UpdateSkill checks only points that carry a pause flag.
        /// </summary>
        private bool logicPause = false;
        /// <summary>
        /// Grows by Time.deltaTime on every paused frame and is added to the release timer in
        /// UpdateSkill. OnUseSkill resets it to zero.
        /// </summary>
        private float pauseTimer = 0f;
        private float skillReleaseTime = 0f;
        /// <summary>
        /// Moves PREPARE to KEEP to BACK, once per skill, as the release timer passes prepareTime
        /// and then prepareTime + keepTime.
        /// </summary>
        private SOLRAZOSkillReleaseState skillReleaseState = SOLRAZOSkillReleaseState.PREPARE;

        private SOLRAZORoleSkill currentSkill;

        public SOLRAZORoleData localData { get; protected set; }

        public HangPoints hangpoints;


        public bool isRelease;

        /// <summary>
        /// Substitute model shown by ChangeBody. It is loaded once and then reused by later
        /// ChangeBody calls.
        /// </summary>
        protected GameObject changeModel;
        /// <summary>
        /// ownerMeshes, ownerAnimator and ownerPoints keep the original model's renderers, animator
        /// and hang points, so EndChangeBody can restore them.
        /// </summary>
        private Renderer[] ownerMeshes;
        private Animator ownerAnimator;
        private HangPoints ownerPoints;

        /// <summary>
        /// OpreateDropItem asks the view manager to spawn drops only when this list has entries.
        /// </summary>
        public List<com.drarilia.xianxia.protocols.proto.StartFightResponse.Reward> dropList = new List<com.drarilia.xianxia.protocols.proto.StartFightResponse.Reward>();

        /// <summary>
        /// Null until Init stores a context. Most event broadcasts in this class go through it
        /// without a null check.
        /// </summary>
        protected OneBattle TheBattle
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
        /// Order matters here: trans, battleContext and roleEntity are set first because every
        /// later step reads them. Players face yaw 90 and enemies yaw -90. The x scale is flipped
        /// to -1 when the prefab's direction sign points the other way. For example, a player with
        /// prefabDir -1 gets yaw 90 and scale (-1,1,1). A prefabDir of 0 is never flipped,
        /// whichever side the role is on.
        /// </summary>
        public virtual void Init(SOLRAZOBattleViewContext context, SOLRAZOBattleRole entity)
        {
            trans = this.transform;
            battleContext = context;
            roleEntity = entity;


            // Takes the first Animator found under this transform. ChangeBody and EndChangeBody
            // later swap this reference.
            animator = trans.GetComponentInChildren<Animator>();
            hangpoints = this.gameObject.GetComponentInChildren<HangPoints>();
            // When the model has no HangPoints, one is added to the root object and initialised,
            // so hangpoints is never left null.
            if (hangpoints == null)
            {
                hangpoints = this.gameObject.AddComponent<HangPoints>();
                hangpoints.Init();
            }
            trans.position = roleEntity.Position.StV3ToV3();
            if (roleEntity.battleType == SOLRAZORoleBattleType.PLAYER)
            {
                trans.eulerAngles = new Vector3(0, 90, 0);
                if (roleEntity.localData.prefabDir < 0)
                {
                    trans.localScale = new Vector3(-1, 1, 1);
                }
            }
            else if (roleEntity.battleType == SOLRAZORoleBattleType.ENEMY)
            {
                trans.eulerAngles = new Vector3(0, -90, 0);
                if (roleEntity.localData.prefabDir > 0)
                {
                    trans.localScale = new Vector3(-1, 1, 1);
                }
            }

            // The buff list and heart-soul tip are created only when absent, so a later Init
            // reuses the existing ones.
            if (effectIcon == null)
                effectIcon = ContinuousMoveFactory.CreateFightBuffList((int)roleEntity.roleType);

            if (heart_soul_tip == null)
                heart_soul_tip = ContinuousMoveFactory.CreateHeartSoulBattleTip();

            // The hurt rim component is reused if one is already on the object; Initial runs on
            // every Init.
            hurtEff = trans.GetOrAddComponent<SOLRAZOHurtRim>();
            hurtEff.Initial();

            isRelease = false;
            // The view stays inactive after Init, and localData is copied from the entity only as
            // the last step.
            this.gameObject.SetActive(false);
            localData = roleEntity.localData;

        }

        /// <summary>
        /// A null or empty name is ignored. Otherwise the new idle hash is stored and cross-faded
        /// in right away.
        /// </summary>
        public void ChangeIdleAnimName(string _name)
        {
            if (string.IsNullOrEmpty(_name))
                return;

            currHeroIdle = Animator.StringToHash(_name);
            this.Play(currHeroIdle, true);
        }

        /// <summary>
        /// Roles with a CharInfoSetting entry for their serverId and blodNum above 0 use the
        /// boss-style bar. They send notification 192 with "icon#name#blodNum" (icon "a", name "b",
        /// blodNum 3 gives "a#b#3") and broadcast the current HP percent. Every other role gets a
        /// world-space bar, created only once. ShowHpBar receives true only for enemies.
        /// </summary>
        public void InitBlood()
        {
            var dic = battleContext.CharInfoSetting;
            SOLRAZOBattleViewContext.InfoSetting setting;
            if (dic != null && dic.TryGetValue(roleEntity.serverId, out setting) && setting.blodNum > 0)
            {
                string data = string.Format("{0}#{1}#{2}", setting.icon, setting.name, setting.blodNum);
                FacadeManager.Instance.SendNotification(192, data);
                float hpPrecent = roleEntity.currentHpPersent;
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.UPDATE_BOSS_BLOOD, new object[] { SOLRAZOBattleEvent.UPDATE_BOSS_BLOOD, hpPrecent });
            }

            else if (null == battleBlood)
            {

                battleBlood = ContinuousMoveFactory.CreatPassBattleBlood((int)roleEntity.roleType);
                if (null != battleBlood)
                {
                    battleBlood.ShowHpBar(roleEntity.battleType == SOLRAZORoleBattleType.ENEMY);
                    battleBlood.SetBloodPrecent(roleEntity.currentHpPersent, (int)roleEntity.roleType);
                }
            }

        }


        public void CreateStaticFx()
        {
            // The loop runs over a copy of staticFx, so handlers of PLAY_ROLE_FX that change the
            // original list cannot break the enumeration.
            List<SOLRAZOFxInfo> info = new List<SOLRAZOFxInfo>(roleEntity.localData.staticFx);
            foreach (SOLRAZOFxInfo item in info)
            {
                object[] arg = new object[3] { roleEntity, item.pos, item.id };
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.PLAY_ROLE_FX, arg);
            }
        }
        /// <summary>
        /// Snaps straight to the entity position, with no smoothing, before the HP bar is set up.
        /// It also clears any hurt rim left over from earlier use.
        /// </summary>
        public virtual void OnAwake()
        {

            trans.position = roleEntity.Position.StV3ToV3();
            InitBlood();
            if (hurtEff != null)
            {
                hurtEff.EndRimColor();
            }
        }


        /// <summary>
        /// Called by the owner each frame; it is not a Unity message. Only MOVE, USING_SKILL and
        /// DESTORY do work. The skill countdown ticks in every state.
        /// </summary>
        public virtual void update()
        {

            switch (currentState)
            {
                case SOLRAZORoleState.MOVE: UpdateMove(); break;
                case SOLRAZORoleState.USING_SKILL: LookUpdate(); UpdateSkill(); break;
                case SOLRAZORoleState.HITTED: break;
                case SOLRAZORoleState.OUTCONTROL: break;
                case SOLRAZORoleState.SLEEPING: break;
                case SOLRAZORoleState.DIE: break;
                case SOLRAZORoleState.DESTORY:
                    // The dissolve coroutine is stepped by hand, once per update call, instead of
                    // through StartCoroutine. It is dropped when MoveNext reports that it has
                    // finished.
                    if (deadRunner != null)
                        if (this.deadRunner.MoveNext() == false)
                        {
                            this.deadRunner = null;
                        }
                    break;
            }

            if (null != skill_time_note)
            {
                skill_time_note.update();
            }
        }

        /// <summary>
        /// Keeps the UI above the head at fixed offsets from localData.height. With height 2, the
        /// bar sits at 2, the buff icons at 2.5, the heart-soul tip at 3 and the countdown at 3.2.
        /// Only the tip is repositioned without checking enabled.
        /// </summary>
        public void lateUpdate()
        {
            if (null != battleBlood && battleBlood.enabled)
            {
                battleBlood.UpdatePos(trans.position + Vector3.up * roleEntity.localData.height);
            }

            if (null != skill_time_note && skill_time_note.enabled)
            {
                skill_time_note.Set3DPositionTo2D(trans.position + Vector3.up * (roleEntity.localData.height + 1.2f));
            }

            if (null != effectIcon && effectIcon.enabled)
            {
                effectIcon.UpdatePos(trans.position + Vector3.up * (roleEntity.localData.height + 0.5f));
            }

            if (null != heart_soul_tip)
            {
                heart_soul_tip.UpdatePos(trans.position + Vector3.up * (roleEntity.localData.height + 1));
            }
        }


        /// <summary>
        /// Velocity state for SmoothDamp. It has to persist between frames for the smoothing to
        /// stay continuous.
        /// </summary>
        Vector3 moveV = Vector3.zero;



        #region MOVE
        private void UpdateMove()
        {
            // Position eases toward the entity with a 0.1 s smooth time, so the view trails the
            // logic slightly. Rotation is copied directly.
            trans.position = Vector3.SmoothDamp(trans.position, roleEntity.Position.StV3ToV3(), ref moveV, 0.1f);
            trans.eulerAngles = roleEntity.Angle.StV3ToV3();

        }
        #endregion


        #region LOOK

        Vector3 turnV = Vector3.zero;
        /// <summary>
        /// When the skill's anim data sets faceForward, the entity's angle is copied. Otherwise the
        /// model turns toward the first target by lerping forward with factor 8*deltaTime, which is
        /// about 0.13 per frame at 60 fps. It does nothing when there is no target or the first
        /// target is the role itself.
        /// </summary>
        private void LookUpdate()
        {
            if (roleEntity == null || null == trans)
            {
                return;
            }
            bool faceForward = false;
            if (roleEntity.currentSkill != null && roleEntity.currentSkill.localData != null && roleEntity.currentSkill.localData.animData != null)
            {
                faceForward = roleEntity.currentSkill.localData.animData.faceForward;
            }
            if (faceForward)
            {
                trans.eulerAngles = roleEntity.Angle.StV3ToV3();
            }
            else
            {
                if (roleEntity.currentAllTargets == null || roleEntity.currentAllTargets.Count == 0)
                {
                    return;
                }

                if (roleEntity.currentAllTargets[0] == null || roleEntity.currentAllTargets[0] == roleEntity)
                {
                    return;
                }
                Vector3 dst = roleEntity.currentAllTargets[0].Position.StV3ToV3();
                Vector3 tForward = dst - trans.position;
                tForward = tForward.normalized;
                trans.forward = Vector3.Lerp(trans.forward, tForward, 8f * Time.deltaTime);
            }
        }

        #endregion


        #region Skill

        /// <summary>
        /// With prepareTime 0.3 and keepTime 0.5, the state enters KEEP when the timer reaches 0.3
        /// and plays keepAnimName if one is set. It enters BACK at 0.8 and plays backAnimName.
        /// Because of the else-if, at most one phase change happens per frame.
        /// </summary>
        private void UpdateSkill()
        {
            if (currentSkill == null || currentAnimData == null)
            {
                return;
            }
            float prepareTime = currentAnimData.prepareTime;
            float keepTime = currentAnimData.keepTime;
            float curReleaseTimer = currentSkill.ReleaseTimer;


            if (skillReleaseState == SOLRAZOSkillReleaseState.PREPARE)
            {
                if (curReleaseTimer >= prepareTime)
                {
                    skillReleaseState = SOLRAZOSkillReleaseState.KEEP;
                    if (!string.IsNullOrEmpty(currentAnimData.keepAnimName))
                    {
                        Play(currentAnimData.keepAnimName);
                    }
                }
            }
            else if (skillReleaseState == SOLRAZOSkillReleaseState.KEEP)
            {
                if (curReleaseTimer >= keepTime + prepareTime)
                {
                    skillReleaseState = SOLRAZOSkillReleaseState.BACK;
                    if (!string.IsNullOrEmpty(currentAnimData.backAnimName))
                    {
                        Play(currentAnimData.backAnimName);
                    }
                }
            }
            // pauseTimer is cumulative and is added on top of the timer every paused frame. If
            // ReleaseTimer stays at 1.0 for three frames of 0.02 s, the comparisons see 1.02, 1.04
            // and 1.06.
            if (logicPause)
            {
                pauseTimer += Time.deltaTime;
                curReleaseTimer += pauseTimer;
            }
            // At most one point fires per frame, since the loop breaks right after removing it.
            // Two points due at the same time therefore fire on consecutive frames. Breaking also
            // keeps the loop from indexing past the removed entry.
            for (int i = 0; i < frameCases.Count; i++)
            {
                SOLRAZOAnimFramePointData framePointData = frameCases[i];

                if (logicPause && framePointData.pause == 0) continue;

                // With cut-ins off, every point with a non-zero pause flag is skipped entirely, so
                // its sound, shake and fx never play either.
                if (!battleContext.PlayCutIn && framePointData.pause != 0) continue;

                if (curReleaseTimer >= framePointData.time)
                {
                    TriggerAnimFramePoint(framePointData);
                    frameCases.Remove(framePointData);
                    break;
                }
            }

        }


        #endregion


        /// <summary>
        /// The state is always recorded, even when the HITTED case returns early. A hit that
        /// arrives while the hit clip has not reached normalized time 1 does not restart that clip.
        /// </summary>
        public virtual void ChangeState(SOLRAZORoleState state)
        {

            preState = currentState;
            currentState = state;

            // Leaving DESTORY during a dissolve drops the coroutine and restores the materials.
            // Entering DESTORY starts a dissolve only if none is in progress, so a repeated
            // DESTORY does not restart it.
            if (currentState != SOLRAZORoleState.DESTORY && dissoving)
            {
                if (deadRunner != null)
                    deadRunner = null;
                RecoverMaterial();
            }
            else if (currentState == SOLRAZORoleState.DESTORY && !dissoving)
            {
                deadRunner = DoDeadDissove();
            }

            switch (currentState)
            {
                case SOLRAZORoleState.IDLE:
                    Play(AnimName_Name_Idle, true);
                    animator.speed = 1.0f;
                    break;
                case SOLRAZORoleState.MOVE:
                    Play(AnimName_Name_Run, true);
                    animator.speed = 1.0f;
                    break;
                case SOLRAZORoleState.USING_SKILL:
                    // The skill clip itself is started by OnUseSkill. This case only lifts a
                    // slowed or paused animator (for example speed 0 after OnGamePause) back to 1
                    // and leaves faster speeds alone.
                    if (animator.speed < 1.0f) animator.speed = 1.0f;
                    break;
                case SOLRAZORoleState.HITTED:
                    AnimatorStateInfo a = animator.GetCurrentAnimatorStateInfo(0);
                    if (a.shortNameHash == AnimName_Name_BeAttack && a.normalizedTime < 1.0f)
                    {
                        return;
                    }
                    Play(AnimName_Name_BeAttack);
                    animator.speed = 1.0f;
                    break;
                case SOLRAZORoleState.OUTCONTROL:
                    break;
                case SOLRAZORoleState.SLEEPING:
                    break;
                // Drop creation is requested before the death clip and its effects start.
                case SOLRAZORoleState.DIE: OpreateDropItem(); PlayDead(); break;
                case SOLRAZORoleState.STAND_UP:
                    animator.speed = 1.0f;
                    Play(AnimName_Name_Revive);
                    break;
                case SOLRAZORoleState.DESTORY:
                    break;
            }
        }

        /// <summary>
        /// Plays the dead clip and broadcasts each deadFx entry. On maps whose id is not 999999,
        /// only players voice their death sound. On map 999999, any side voices it and the skill
        /// countdown is disposed.
        /// </summary>
        public virtual void PlayDead()
        {
            animator.speed = 1.0f;
            Play(AnimName_Name_Dead, true);
            List<SOLRAZOFxInfo> info = new List<SOLRAZOFxInfo>(roleEntity.localData.deadFx);
            foreach (SOLRAZOFxInfo item in info)
            {
                object[] arg = new object[3] { roleEntity, item.pos, item.id };
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.PLAY_ROLE_FX, arg);
            }

            if (TheBattle.mapData.id != 999999)
            {
                if (roleEntity.battleType == SOLRAZORoleBattleType.PLAYER && !(string.IsNullOrEmpty(roleEntity.localData.deadSound)))
                {
                    SimpleSingleton<AudioManager>.Instance.PlayVoice(roleEntity.localData.deadSound);
                }
            }

            else
            {
                if (!(string.IsNullOrEmpty(roleEntity.localData.deadSound)))
                {
                    SimpleSingleton<AudioManager>.Instance.PlayVoice(roleEntity.localData.deadSound);
                }

                if (skill_time_note != null)
                {
                    this.skill_time_note.Dispose();
                }
            }
        }

        protected IEnumerator deadRunner;
        /// <summary>
        /// On the first run it caches the skinned renderers, the dictionaries and the property ID,
        /// so renderers added later are not covered. Each material's original shader is stored once
        /// per material instance before the dissolve shader and texture are applied with strength
        /// 0. Each renderer's property block is also saved once, for RecoverMaterial.
        /// </summary>
        protected IEnumerator DoDeadDissove()
        {
            dissoving = true;
            var deadDisStartTime = Time.time;
            if (_skinnedMeshRenderers == null)
            {
                orginShader = new Dictionary<int, Shader>();
                SMRMPBInfo = new Dictionary<int, MaterialPropertyBlock>();
                _skinnedMeshRenderers = this.gameObject.GetComponentsInChildren<SkinnedMeshRenderer>();
                _deadMpb = new MaterialPropertyBlock();
                strengthID = Shader.PropertyToID("_strength");
            }

            for (int index = 0; index < _skinnedMeshRenderers.Length; index++)
            {
                var _smr = _skinnedMeshRenderers[index];
                foreach (var mat in _smr.materials)
                {
                    var instanceID = mat.GetInstanceID();
                    if (!orginShader.ContainsKey(instanceID))
                    {
                        orginShader.Add(instanceID, mat.shader);
                    }
                    mat.shader = Singleton<AssetResourcesMgr>.Instance.GetDissoveShader();
                    mat.SetTexture("_disolvetex", Singleton<AssetResourcesMgr>.Instance.GetDissoveTexture());
                    mat.SetFloat(strengthID, 0);
                }
                var smrID = _smr.GetInstanceID();
                if (!SMRMPBInfo.ContainsKey(smrID))
                {
                    MaterialPropertyBlock mpb = new MaterialPropertyBlock();
                    _smr.GetPropertyBlock(mpb);
                    SMRMPBInfo.Add(smrID, mpb);
                }
                _smr.GetPropertyBlock(_deadMpb);
                _deadMpb.SetFloat(strengthID, 0);
                _smr.SetPropertyBlock(_deadMpb);
            }

            // Yields once so the zero-strength setup is visible for one frame before the ramp
            // starts.
            yield return null;
            var pct = 0.0f;
            // Strength follows the elapsed time over 0.5 s: 0.25 s in gives 0.5. The loop exits
            // once pct reaches 1, so the last value written comes from the previous frame, which
            // is always below 1.
            while (pct < 1.0f)
            {
                float tarStrenth = Mathf.Lerp(0, 1, pct);
                foreach (var _smr in _skinnedMeshRenderers)
                {
                    _smr.GetPropertyBlock(_deadMpb);
                    _deadMpb.SetFloat(strengthID, tarStrenth);
                    _smr.SetPropertyBlock(_deadMpb);
                }
                yield return null;
                pct = (Time.time - deadDisStartTime) / 0.5f;
            }
        }

        /// <summary>
        /// Clears the dissolving flag first. It then restores each renderer's saved property block,
        /// resets _Color to white and puts back the cached shaders. If no dissolve has ever run, it
        /// only clears the flag.
        /// </summary>
        protected void RecoverMaterial()
        {
            dissoving = false;
            if (_skinnedMeshRenderers == null) return;
            for (int index = 0; index < _skinnedMeshRenderers.Length; index++)
            {
                var _smr = _skinnedMeshRenderers[index];
                var eid = _smr.GetInstanceID();
                if (SMRMPBInfo.ContainsKey(eid))
                {
                    _smr.SetPropertyBlock(SMRMPBInfo[eid]);
                }

                foreach (var mat in _smr.materials)
                {
                    mat.SetColor("_Color", Color.white);
                    var instanceID = mat.GetInstanceID();
                    if (orginShader.ContainsKey(instanceID))
                    {
                        mat.shader = orginShader[instanceID];
                    }
                }
            }
        }

        /// <summary>
        /// Unknown states on layer 0 are ignored. With fade, the call cross-fades over 0.1 of the
        /// target clip's length; without it, the state plays at once. Both start from normalized
        /// time 0.
        /// </summary>
        public void Play(string animName, bool fade = false)
        {
            if (!animator.HasState(0, Animator.StringToHash(animName)))
            {
                return;
            }
            if (fade)
            {
                animator.CrossFade(animName, 0.1f, 0, 0.0f);
            }
            else
            {
                animator.Play(animName, 0, 0.0f);
            }

        }

        /// <summary>
        /// Hash overload with the same rules as the string version.
        /// </summary>
        public void Play(int animHash, bool fade = false)
        {
            if (!animator.HasState(0, animHash))
            {
                return;
            }
            if (fade)
            {
                animator.CrossFade(animHash, 0.1f, 0, 0.0f);
            }
            else
            {
                animator.Play(animHash, 0, 0.0f);
            }
        }


        /// <summary>
        /// Layer, black screen, pause, special show and camera focus cues run only when cut-ins are
        /// enabled. Sound, camera shake and fx always run.
        /// </summary>
        private void TriggerAnimFramePoint(SOLRAZOAnimFramePointData data)
        {
            /** 在开启cutin的情况下执行动画触发相关逻辑 */
            if (battleContext.PlayCutIn)
            {
                TriggerFramePointUpLayer(data);
                TriggerFramePointBlack(data);
                TriggerFramePointAnimPause(data);
                TriggerFramePointSpeShow(data);
                TriggerFramePointCameraFocus(data);
            }
            TriggerFramePointSound(data);
            TriggerFramePointCameraShake(data);

            TriggerFramePointFxs(data);
        }

        /// <summary>
        /// Enemies add a suffix to every sound name: "_r" normally, or "_r_pvp" on map 999999. So
        /// "atk01" on an enemy becomes "atk01_r". Players use the names unchanged.
        /// </summary>
        private void TriggerFramePointSound(SOLRAZOAnimFramePointData data)
        {
            string buf = string.Empty;
            if (roleEntity.battleType == SOLRAZORoleBattleType.ENEMY)
            {
                if (TheBattle.mapData.id != 999999)
                {
                    buf = "_r";
                }
                else
                {
                    buf = "_r_pvp";
                }
            }
            foreach (var item in data.sfxs)
            {
                SimpleSingleton<AudioManager>.Instance.PlayVoice(item + buf);
            }
        }


        /// <summary>
        /// fxIds and pos_standss are parallel arrays. If their lengths differ, no fx plays at all.
        /// The value -2 targets the current skill target point, -3 the main target point, and -4
        /// the entity's TargetPosition. Any other value is passed to PLAY_ROLE_FX with the role.
        /// </summary>
        private void TriggerFramePointFxs(SOLRAZOAnimFramePointData data)
        {
            int[] fileIds = data.fxIds;
            int[] posIds = data.pos_standss;
            if (fileIds.Length != posIds.Length)
            {
                return;
            }
            int deviceLev = GameQualitySetting.GameQualityManager.GetDeviceQuality();
            int userLev = GameQualitySetting.GameQualityManager.Quality;

            for (int i = 0; i < posIds.Length; i++)
            {
                int posType = posIds[i];
                if (posType == -2)
                {
                    object[] arg1 = new object[3] { this, roleEntity.GetCurrentSkillTargetPoint().StV3ToV3(), fileIds[i] };
                    TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.Play_FX_TO_POS, arg1);
                }
                else if (posType == -3)
                {
                    // && binds tighter than ||, so the check passes for device level 2 or more, or
                    // for device level 1 with user quality above 0. Device 1 with user 0 skips
                    // this fx.
                    if (deviceLev >= 2 || deviceLev >= 1 && userLev > 0)
                    {
                        object[] arg1 = new object[3] { this, roleEntity.GetCurrentSkillMainTargetPoint().StV3ToV3(), fileIds[i] };
                        TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.Play_FX_TO_POS, arg1);
                    }
                }
                else if (posType == -4)
                {
                    object[] del = new object[3] { this, roleEntity.TargetPosition.StV3ToV3(), fileIds[i] };
                    TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.Play_FX_TO_POS, del);
                }
                else
                {
                    object[] arg1 = new object[3] { roleEntity, posIds[i], fileIds[i] };
                    TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.PLAY_ROLE_FX, arg1);
                }
            }
        }

        /// <summary>
        /// A value of 1 pauses both the battle and the view context; -1 resumes both. The
        /// logicPause check makes repeated flags harmless. Any other value does nothing.
        /// </summary>
        private void TriggerFramePointAnimPause(SOLRAZOAnimFramePointData data)
        {
            int pause = data.pause;
            if (pause == -1)
            {
                if (logicPause)
                {
                    TheBattle.GameContinue();

                    battleContext.GameContinue();
                    logicPause = false;
                }
            }
            else if (pause == 1)
            {
                if (!logicPause)
                {
                    TheBattle.GamePause();
                    battleContext.GamePause();
                    logicPause = true;
                }
            }
        }

        /// <summary>
        /// With 1, this role and all its current targets move to layer 8; with -1, they go back to
        /// layer 0. Targets with no view are skipped. The target list is read at the moment the
        /// point fires.
        /// </summary>
        private void TriggerFramePointUpLayer(SOLRAZOAnimFramePointData data)
        {
            if (data.uplayer == 1)
            {
                Utils.SetGameObjectLayer(this.gameObject, 8);
                List<SOLRAZOBattleRole> targets = roleEntity.currentAllTargets;
                if (targets == null)
                {
                    return;
                }
                foreach (SOLRAZOBattleRole trole in targets)
                {
                    SOLRAZORoleViewObject view = battleContext.roleViewManager.GetViewByEntity(trole);
                    if (view != null)
                    {
                        Utils.SetGameObjectLayer(view.gameObject, 8);
                    }
                }
            }
            else if (data.uplayer == -1)
            {
                Utils.SetGameObjectLayer(this.gameObject, 0);

                List<SOLRAZOBattleRole> targets = roleEntity.currentAllTargets;
                if (targets == null)
                {
                    return;
                }
                foreach (SOLRAZOBattleRole trole in targets)
                {
                    SOLRAZORoleViewObject view = battleContext.roleViewManager.GetViewByEntity(trole);
                    if (view != null)
                    {
                        Utils.SetGameObjectLayer(view.gameObject, 0);
                    }
                }
            }
        }

        /// <summary>
        /// startBlack 1 starts the black screen and -1 ends it; other values do nothing.
        /// </summary>
        private void TriggerFramePointBlack(SOLRAZOAnimFramePointData data)
        {
            if (data.startBlack == -1)
            {
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.END_BLACK, null);
            }
            else if (data.startBlack == 1)
            {
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.START_BLACK, null);
            }
        }


        /// <summary>
        /// Any non-zero screenShock value is passed on as the shake argument.
        /// </summary>
        private void TriggerFramePointCameraShake(SOLRAZOAnimFramePointData data)
        {
            if (data.screenShock != 0)
            {
                object[] arg = new object[1] { data.screenShock };
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.START_SHAKE_CAMERA, arg);
            }
        }

        /// <summary>
        /// The skin name is looked up by serverId and sent with the show name and whether the
        /// caster is a player.
        /// </summary>
        private void TriggerFramePointSpeShow(SOLRAZOAnimFramePointData data)
        {
            if (!string.IsNullOrEmpty(data.spe_show_name))
            {
                string key = battleContext.GetHeroSkinName(roleEntity.serverId);
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.PASS_BATTLE_CASTING, new object[]{
                    SOLRAZOBattleEvent.PASS_BATTLE_CASTING,data.spe_show_name, roleEntity.battleType == SOLRAZORoleBattleType.PLAYER,key
                });

            }
        }

        /// <summary>
        /// A value of 1 focuses the camera on this view, -1 ends the focus, and other values do
        /// nothing.
        /// </summary>
        private void TriggerFramePointCameraFocus(SOLRAZOAnimFramePointData data)
        {
            if (data.camera_focusing == 1)
            {
                object[] arg = new object[] { this };
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.STATE_CAMERA_FOCUS, arg);
            }
            else if (data.camera_focusing == -1)
            {
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.END_CAMERA_FOCUS, null);
            }
        }

        /// <summary>
        /// Crit shows crit digits only for negative changes; a crit heal shows normal digits.
        /// SUICIDE leaves the image type as None with no state text. The side of the number follows
        /// battleType.
        /// </summary>
        public void OpreateHp(int hpChange, SOLRAZOSkillEffectHitType _hurtType)
        {
            //伤害飘窗
            BattleNumberFactory.EnSpStateStringType stateStrType = BattleNumberFactory.EnSpStateStringType.Nnoe;
            BattleNumberFactory.HurtImgType img_type = BattleNumberFactory.HurtImgType.None;

            CampType camptype = (roleEntity.battleType == SOLRAZORoleBattleType.PLAYER ? CampType.CAMP_LEFT : CampType.CAMP_RIGHT);
            switch (_hurtType)
            {
                case SOLRAZOSkillEffectHitType.NORMAL:
                    img_type = BattleNumberFactory.HurtImgType.NormalNumber;
                    break;
                case SOLRAZOSkillEffectHitType.CRIT:
                    if (hpChange < 0) img_type = BattleNumberFactory.HurtImgType.CritImgNumber;
                    else img_type = BattleNumberFactory.HurtImgType.NormalNumber;
                    break;
                case SOLRAZOSkillEffectHitType.DODGE:          //闪避
                    img_type = BattleNumberFactory.HurtImgType.ImgNumber;
                    stateStrType = BattleNumberFactory.EnSpStateStringType.Shanbi;
                    break;
                case SOLRAZOSkillEffectHitType.INVINCIBLE:        //无敌
                    img_type = BattleNumberFactory.HurtImgType.ImgNumber;
                    stateStrType = BattleNumberFactory.EnSpStateStringType.Wudi;
                    break;
                case SOLRAZOSkillEffectHitType.ABSORB:       //吸收
                    img_type = BattleNumberFactory.HurtImgType.ImgNumber;
                    stateStrType = BattleNumberFactory.EnSpStateStringType.Xishou;
                    break;
                case SOLRAZOSkillEffectHitType.RESISTANCE:        //抵抗    
                    img_type = BattleNumberFactory.HurtImgType.ImgNumber;
                    stateStrType = BattleNumberFactory.EnSpStateStringType.Dikang;
                    break;
                case SOLRAZOSkillEffectHitType.IMMUNE:        //免疫  
                    img_type = BattleNumberFactory.HurtImgType.ImgNumber;
                    stateStrType = BattleNumberFactory.EnSpStateStringType.Mianyi;
                    break;
                case SOLRAZOSkillEffectHitType.MAGICIMMUNE:       //法术免疫
                    img_type = BattleNumberFactory.HurtImgType.ImgNumber;
                    stateStrType = BattleNumberFactory.EnSpStateStringType.MoFaMianYi;
                    break;
                case SOLRAZOSkillEffectHitType.PHYSICALIMMUNE:        //物理免疫
                    img_type = BattleNumberFactory.HurtImgType.ImgNumber;
                    stateStrType = BattleNumberFactory.EnSpStateStringType.WuliMianYi;
                    break;
                case SOLRAZOSkillEffectHitType.BLEEDING:       //流血 
                    img_type = BattleNumberFactory.HurtImgType.LiuXueNumber;
                    stateStrType = BattleNumberFactory.EnSpStateStringType.LiuXue;
                    break;
                case SOLRAZOSkillEffectHitType.POISONING:       //中毒
                    img_type = BattleNumberFactory.HurtImgType.LiuXueNumber;
                    stateStrType = BattleNumberFactory.EnSpStateStringType.ZhongDu;
                    break;
                case SOLRAZOSkillEffectHitType.SUICIDE:      // 自杀
                    break;
                default:
                    img_type = BattleNumberFactory.HurtImgType.NormalNumber;
                    break;
            }

            // Floating numbers appear only when the DemageNumber setting is 1. Their height is
            // capped at 3.2, so a role of height 4 shows them at 3.2.
            if (SimpleSingleton<UserInfoManager>.Instance.DemageNumber == 1)
            {
                var height = localData.height;
                BattleNumberFactory.CreatHartNumber(img_type, hpChange, stateStrType,
                    trans.position + Vector3.up * Math.Min(3.2f, height), camptype);
            }

            // HP display follows the same boss-or-bar split as InitBlood. The rim flash starts
            // only on a negative change.
            var dic = battleContext.CharInfoSetting;
            SOLRAZOBattleViewContext.InfoSetting setting;
            if (dic != null && dic.TryGetValue(roleEntity.serverId, out setting) && setting.blodNum > 0)
            {
                float hpPrecent = roleEntity.currentHpPersent;
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.UPDATE_BOSS_BLOOD, new object[] { SOLRAZOBattleEvent.UPDATE_BOSS_BLOOD, hpPrecent });
            }
            else if (null != battleBlood)
            {
                battleBlood.SetBloodPrecent(roleEntity.currentHpPersent, (int)roleEntity.roleType);
            }
            if (hpChange < 0 && hurtEff != null)
            {
                hurtEff.BeginRimColor();
            }

        }

        /// <summary>
        /// The side comes from the entity's Direction rather than battleType. The height offset
        /// here is not capped.
        /// </summary>
        public void OpreateEnergy(int num)
        {

            BattleNumberFactory.EnSpStateStringType stateStrType = BattleNumberFactory.EnSpStateStringType.Soul;
            BattleNumberFactory.HurtImgType img_type = BattleNumberFactory.HurtImgType.SoulNumber;
            CampType camptype = roleEntity.Direction == SOLRAZORoleDirection.LEFT ? CampType.CAMP_LEFT : CampType.CAMP_RIGHT;
            BattleNumberFactory.CreatHartNumber(img_type, num, stateStrType,
                trans.position + Vector3.up * (roleEntity.localData.height + 0.5f), camptype);
        }

        /// <summary>
        /// The original renderers are cached on the first call, before changeModel is parented, so
        /// the substitute's renderers are not in that list. ownerAnimator and ownerPoints are saved
        /// only when null, so a repeated ChangeBody does not overwrite them with the substitute's.
        /// </summary>
        public virtual void ChangeBody(string prefab_name)
        {
            if (ownerMeshes == null)
            {
                ownerMeshes = this.trans.GetComponentsInChildren<Renderer>();
            }
            for (int i = 0; i < ownerMeshes.Length; i++)
            {
                ownerMeshes[i].enabled = false;
            }
            if (changeModel == null)
            {
                // Loaded only when no substitute exists, so a later call with a different
                // prefab_name still shows the first model.
                changeModel = Singleton<AssetResourcesMgr>.Instance.LoadModelGame(prefab_name, true, true);
            }
            changeModel.transform.SetParent(trans, false);
            changeModel.transform.localPosition = Vector3.zero;
            changeModel.transform.localRotation = Quaternion.identity;
            changeModel.transform.localScale = Vector3.one;

            if (ownerAnimator == null)
            {
                ownerAnimator = animator;
            }
            animator = changeModel.transform.GetComponentInChildren<Animator>();

            // A skill already in progress is restarted on the new animator, using avatarAnimName
            // when the skill defines one. A skill without anim data plays nothing.
            if (currentState == SOLRAZORoleState.USING_SKILL && currentSkill != null && currentSkill.localData.animData != null)
            {
                currentAnimData = currentSkill.localData.animData;
                if (!string.IsNullOrEmpty(currentAnimData.avatarAnimName))
                {
                    Play(currentAnimData.avatarAnimName);
                }
                else
                {
                    Play(currentAnimData.animName);
                }
            }


            // Uses the same add-if-missing fallback as Init, applied to the substitute model.
            if (ownerPoints == null)
            {
                ownerPoints = hangpoints;
            }
            hangpoints = changeModel.gameObject.GetComponentInChildren<HangPoints>();
            if (hangpoints == null)
            {
                hangpoints = changeModel.gameObject.AddComponent<HangPoints>();
                hangpoints.Init();
            }
        }
        /// <summary>
        /// Parks the substitute under the context's inactive root for reuse instead of destroying
        /// it. It restores the animator and hang points, then re-enables the cached renderers;
        /// ownerMeshes is always set whenever changeModel exists.
        /// </summary>
        public virtual void EndChangeBody()
        {
            if (changeModel == null) return;
            changeModel.transform.SetParent(battleContext._dectiveViewRoot, false);
            animator = ownerAnimator;
            hangpoints = ownerPoints;
            if (hangpoints == null)
            {
                hangpoints = this.gameObject.AddComponent<HangPoints>();
                hangpoints.Init();
            }

            for (int i = 0; i < ownerMeshes.Length; i++)
            {

                ownerMeshes[i].enabled = true;
            }
        }


        protected void OpreateDropItem()
        {
            if (dropList != null && dropList.Count > 0)
            {
                battleContext.roleViewManager.OnDropItemCreate(this);
            }
        }

        /// <summary>
        /// Creates the countdown on demand, so it works before CreateSkillNote has been called.
        /// </summary>
        public void StartTimeCount(float time)
        {
            if (skill_time_note == null)
            {
                CreateSkillNote();
            }
            this.skill_time_note.StartTime(time);
        }
        /// <summary>
        /// Spawned with type 1, the same type Release uses to return it to the cache.
        /// </summary>
        public void CreateSkillNote()
        {
            if (null != this.skill_time_note) return;
            this.skill_time_note = IXMENEX.BattleUtils.SpwanSkillTimeNote(1);
            this.skill_time_note.TheBattle = TheBattle;
        }

        /// <summary>
        /// Sets the behaviour on whichever animator is active, including a substitute's. The clip
        /// still plays when the behaviour is missing.
        /// </summary>
        public void OnHitFly(float time)
        {
            if (roleEntity == null) return;
            // 注意 ：这里用的是最初始的位置
            var behaviour = this.animator.GetBehaviour<SOLRAZOHitFly>();
            if (behaviour != null)
            {
                behaviour.initPos = roleEntity.Position.StV3ToV3();
                behaviour.laseTime = time;
            }
            this.Play(AnimName_Name_HitFly);
        }
        public void OnHitBack(float time)
        {
            if (roleEntity == null) return;
            // 注意 ：这里用的是最初始的位置
            var behaviour = this.animator.GetBehaviour<SOLRAZOHitBack>();
            if (behaviour != null)
            {
                behaviour.initPos = roleEntity.Position.StV3ToV3();
                behaviour.laseTime = time;
            }
            this.Play(AnimName_Name_HitBack);

        }

        /// <summary>
        /// Unity's Destroy is deferred to the end of the frame, so the steps below still run.
        /// Boss-style roles send notification 816. The others destroy their bar, and the UI pieces
        /// go back to their caches rather than being destroyed.
        /// </summary>
        public void Release()
        {
            GameObject.Destroy(this.gameObject);
            if (changeModel != null)
            {
                GameObject.Destroy(changeModel);
            }
            var dic = battleContext.CharInfoSetting;
            SOLRAZOBattleViewContext.InfoSetting setting;
            if (dic != null && dic.TryGetValue(roleEntity.serverId, out setting) && setting.blodNum > 0)
            {
                FacadeManager.Instance.SendNotification(816, null);
            }
            else if (null != battleBlood)
            {
                battleBlood.DestroyThisGameObject();
                battleBlood = null;
            }

            if (null != skill_time_note)
            {
                CacheBattleViewElement.ReleaseSpawnSkillTimeNote(1, skill_time_note);
                skill_time_note = null;
            }
            if (null != effectIcon)
            {
                CacheBattleViewElement.ReleaseBuffList(effectIcon);
                effectIcon = null;
            }
            if (null != heart_soul_tip)
            {
                CacheBattleViewElement.ReleaseHeartSoulTipObj(heart_soul_tip);
                heart_soul_tip = null;
            }
        }


        /// <summary>
        /// Clears the hurt rim, restores the original body, then restores the materials.
        /// </summary>
        public void BattleEndRecoverShow()
        {
            hurtEff.EndRimColor();
            EndChangeBody();
            RecoverMaterial();
        }

        public void SetBloodStatus(bool show)
        {
            if (battleBlood != null)
            {
                battleBlood.SetBloodStatus(show);
            }
        }



        #region  boss的血条显示计算

        /// <summary>
        /// World-space HP bar. It stays null for boss-style roles.
        /// </summary>
        PassBattleBlood battleBlood; // 普通战场
        #endregion

        /// <summary>
        /// Countdown UI, created lazily and updated in update and lateUpdate.
        /// </summary>
        private SkillTimeCount skill_time_note; // 技能倒计时

        private heartSoulBattleTip heart_soul_tip;

        /// <summary>
        /// Each skinned renderer's property block from before the dissolve, keyed by renderer
        /// instance ID.
        /// </summary>
        private Dictionary<int, MaterialPropertyBlock> SMRMPBInfo;

        private SkinnedMeshRenderer[] _skinnedMeshRenderers;
        /// <summary>
        /// Shader each material had before the dissolve, keyed by material instance ID.
        /// </summary>
        private Dictionary<int, Shader> orginShader;
        /// <summary>
        /// Scratch block reused every frame of the dissolve ramp.
        /// </summary>
        private MaterialPropertyBlock _deadMpb;
        /// <summary>
        /// Kept in step with the dissolve: set when a dissolve starts and cleared by
        /// RecoverMaterial.
        /// </summary>
        protected bool dissoving = false;
        int strengthID = -1;
        private SOLRAZOHurtRim hurtEff;

        #region Buff的Icon
        public BattleBuffIcon effectIcon;
        #endregion

        public string GetRecycleType()
        {
            // Strips Unity's clone suffix to get the recycle key, so "Hero01(Clone)" becomes
            // "Hero01".
            return this.gameObject.name.Replace("(Clone)", string.Empty);
        }

        /// <summary>
        /// Unlike Release, this destroys every UI piece instead of returning it to a cache. It
        /// deactivates the root before destroying it, so the role disappears immediately.
        /// </summary>
        public void Dispose()
        {
            if (changeModel != null)
            {
                GameObject.Destroy(changeModel);
            }
            var dic = battleContext.CharInfoSetting;
            SOLRAZOBattleViewContext.InfoSetting setting;
            if (dic != null && dic.TryGetValue(roleEntity.serverId, out setting) && setting.blodNum > 0)
            {
                FacadeManager.Instance.SendNotification(816, null);
            }
            else if (null != battleBlood)
            {
                GameObject.Destroy(battleBlood.gameObject);
                battleBlood = null;
            }

            if (null != skill_time_note)
            {
                GameObject.Destroy(skill_time_note.gameObject);
                skill_time_note = null;
            }
            if (null != effectIcon)
            {
                GameObject.Destroy(effectIcon.gameObject);
                effectIcon = null;
            }
            if (null != heart_soul_tip)
            {
                GameObject.Destroy(heart_soul_tip.gameObject);
                heart_soul_tip = null;
            }
            this.gameObject.SetActive(false);
            GameObject.Destroy(this.gameObject);
        }
        /// <summary>
        /// 启动动作
        /// </summary>
        /// <param name="skill"></param>
        public virtual void OnUseSkill(SOLRAZORoleSkill skill)
        {
            // Starts the skill's clip and refills frameCases from its frame points. It then resets
            // the phase to PREPARE and the pause offset to zero. A skill without anim data still
            // resets the phase but plays no clip.
            currentSkill = skill;
            currentAnimData = currentSkill.localData.animData;
            if (currentAnimData != null)
            {
                Play(currentAnimData.animName);
                if (frameCases == null)
                {
                    frameCases = new List<SOLRAZOAnimFramePointData>();
                }
                else
                {
                    frameCases.Clear();
                }
                frameCases.AddRange(currentAnimData.framePoints);
            }
            skillReleaseState = SOLRAZOSkillReleaseState.PREPARE;
            skillReleaseTime = TheBattle.Timer.Time;
            pauseTimer = 0.0f;
        }

        /// <summary>
        /// Relies on heart_soul_tip having been created by Init.
        /// </summary>
        public void OnHeartSoulTipShow(string Name)
        {
            this.heart_soul_tip.Show(Name);
        }

        /// <summary>
        /// Freezes the current animator only; a swapped-out animator is not touched.
        /// </summary>
        public void OnGamePause()
        {
            animator.speed = 0;
        }

        /// <summary>
        /// Always sets speed back to 1, whatever it was before the pause.
        /// </summary>
        public void OnGameContinue()
        {
            animator.speed = 1;
        }
    }
}
