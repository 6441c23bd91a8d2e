/*
 * A battle unit's runtime: it builds its skills and attack reach from table data, then each Update
 * drives a state machine through idle, walking toward the nearest foe, using skills, hit recoil,
 * out-of-control, dying, destruction and standing up after a revive. Skills fire effect points
 * that place effects on targets through AddSkillEffect and AddEffect. Effects are kept in
 * allEffects and in a dictionary grouped by effect id, and their property bonuses are folded
 * lazily into FinalProperty through a dirty flag. Damage and healing go through OpreateHp, which
 * applies immunities and lifesteal, clamps HP, broadcasts events on the battle's event manager and
 * feeds a statistics log. Callers use SetLocalData, then SetPropertyData, then Awake; until Awake
 * moves the state out of INIT, Update returns at once.
 */
using System;
using System.Collections.Generic;
using System.Text;
using IXMENEX.PropertySys;
using IXMENEX.StableMath;
using BehaviorDesigner;
using BehaviorDesigner.Runtime.Tasks;
using DG.Tweening;
using System.Linq;
namespace SOLRAZO.Battle
{
    /// <summary>
    /// Members used but not declared here, such as localData, property, Position, Direction, onlyId
    /// and the base state and movement, come from SOLRAZORoleBase.
    /// </summary>
    public class SOLRAZOBattleRole : SOLRAZORoleBase
    {
        /// <summary>
        /// Set in SetLocalData and then used for its eventManager, battleManager and bulletManager
        /// and for the per-battle extra effect lists that Awake reads.
        /// </summary>
        public OneBattle TheBattle;
        
        /// <summary>
        /// The grid slot for posIndex from GetPosByPosIndex; players stand posOffset to its left,
        /// while enemies use its mirrored position.
        /// </summary>
        protected Vector3 bornPosition;

        public string serverId;
        /// <summary>
        /// Decides which side this role searches for targets (always the other one), which pet
        /// effects Awake adds and which side is told to retarget after a revive.
        /// </summary>
        public SOLRAZORoleBattleType battleType;
        public SOLRAZORoleType roleType;
        /// <summary>
        /// 角色的站位索引。1-12内,范围外都是透明怪
        /// </summary>
        public int posIndex { get; set; }
        /// <summary>
        /// 角色的主目标
        /// </summary>
        public SOLRAZOBattleRole mainTarget;

        /// <summary>
        /// Null when no skill is playing. UseSkill sets it; it is cleared when the skill reports
        /// PlayOver, when HP reaches zero mid-skill, and by StandAt and MoveTo. TriggerPassiveSkill
        /// sets it briefly so effect points can see the passive skill.
        /// </summary>
        public SOLRAZORoleSkill currentSkill { get; set; }

        /// <summary>
        /// Targets chosen when a skill is released. Effect points fall back to their own target
        /// search when this list is empty, but bullets are only ever fired at the roles in this
        /// list.
        /// </summary>
        public List<SOLRAZOBattleRole> currentAllTargets;

        /// <summary>
        /// Time since the last failed target search; a new search runs only once it reaches
        /// searchTargetInterval. With 0.033 s frames the checks read 0, 0.033, 0.066, 0.099, 0.132,
        /// so the search runs on the fifth frame.
        /// </summary>
        float searchTargetTimer;
        float searchTargetInterval = 0.1f;
        /// <summary>
        /// Per-state timers for HITTED, DIE/DESTORY and STAND_UP; each is reset to 0 when its phase
        /// ends so the next entry starts from zero.
        /// </summary>
        float hittedTimer;
        float deadTimer;
        float standUpTimer;
        /// <summary>
        /// Set from outside; while true the role searches for a new main target even if the current
        /// one is alive. The flag is cleared right after that search.
        /// </summary>
        public bool envDirt;
        
        /// <summary>
        /// Every skill kept by SetLocalData, in table order; locked non-normal skills are never
        /// added, so lookups by id do not find them.
        /// </summary>
        List<SOLRAZORoleSkill> allSkills;
        /// <summary>
        /// The NORMAL skills from allSkills in table order, used round robin by AutoUseSkill.
        /// </summary>
        List<SOLRAZORoleSkill> normalSkills;
        /// <summary>
        /// Index into normalSkills of the only normal skill allowed to fire next; it wraps to 0
        /// after the last one.
        /// </summary>
        int currentNormalSkillIndex;
        /// <summary>
        /// True after a manual skill request failed to release; AutoUseSkill keeps retrying a
        /// MANUAL skill while it is set, and UseManualSkill ignores new requests meanwhile.
        /// </summary>
        bool manualSkillWaiting;

        /// <summary>
        /// All effects on this role; an effect marked DEAD stays here until UpdateEffect removes it
        /// and calls OnRemoveEffect.
        /// </summary>
        List<SOLRAZORoleSkillEffectBase> allEffects;

        /// <summary>
        /// The same effects grouped by effect data id. AddEffect and OnRemoveEffect keep it in step
        /// with allEffects, and empty groups are removed.
        /// </summary>
        Dictionary<int, List<SOLRAZORoleSkillEffectBase>> allEffectDic;

        public List<SOLRAZORoleSkillEffectBase> AllEffects { get { return allEffects; } }
        // 角色当前的免控效果
        public List<SOLRAZORoleSkillEffectBase> outControlList;
        /// <summary>
        /// 召唤类的角色，会记录自己的召唤者，当被删除时，需要通知召唤者移除它
        /// </summary>
        List<SOLRAZOBattleRole> Summoneds;
        /// <summary>
        /// The summoner of this role, if any; when this role is deleted, OpreateDead asks the
        /// caller to prune its summon list.
        /// </summary>
        public SOLRAZOBattleRole caller;

        /// <summary>
        /// Makes Awake trigger passive skills only the first time; ReRevive calls
        /// TriggerPassiveSkill directly and is not limited by this flag.
        /// </summary>
        bool _awakeTriggerPassive = true;
        /// <summary>
        /// Checked right after the BEFORE_SOMEONE_ADD_EFFECT broadcast: if it is false then, the
        /// incoming effect is dodged and the flag returns to true, so each false cancels exactly
        /// one effect.
        /// </summary>
        public bool effectCanBeAdd = true;
        /// <summary>
        /// Extra reach added to both roles' radii when deciding whether the main target is close
        /// enough to attack; set in SetLocalData from the table value and the stand row.
        /// </summary>
        float NormalSkillAttackDis;
        /// <summary>
        /// Scratch values of the current OpreateHp call, public so event listeners can see them.
        /// hpChange is read again after the SOMEONE_GET_DAMAGE broadcast, so a listener that
        /// changes it alters the damage applied; it is reset to 0 when the call ends.
        /// </summary>
        public long hpChange;
        public SOLRAZOSkillEffectHitType effectHitType;
        public int attackTimes;
        /// <summary>
        /// Running sum of bleed damage dealt by a sender whose local data id is 56; it holds
        /// negative values and is cleared by ClearBleedDamage and when the role starts dying.
        /// </summary>
        private long SKSBleedDamage;
        public int battlewave;
        /// <summary>
        /// Cumulative damage taken, stored as a positive number and sent with SHOW_PERSON_BOSS_HP
        /// for bosses.
        /// </summary>
        public long totalDamage;
        long allDamage;

        /// <summary>
        /// Parallel lists of extra effect ids and their levels; TriggerPassiveSkill applies them
        /// through a virtual skill, and a missing level counts as 1.
        /// </summary>
        List<int> extraEffectIds = new List<int>();
        List<int> extraEffectLevels = new List<int>();

        bool isSilence;
        public bool IsSilence
        {
            get { return isSilence; }
            // Turning silence on breaks a running non-normal skill at once; turning it off only
            // lifts the block in UseSkill and does not resume anything.
            set 
            { 
                isSilence = value; 
                if(isSilence && currentSkill != null && currentSkill.localData.type != SOLRAZOSkillType.NORMAL )
                {
                    BreakCurrentSkill();
                }
            }
        }
        bool isDisarm;
        /// <summary>
        /// The counterpart of IsSilence: turning disarm on breaks a running NORMAL skill, and
        /// UseSkill then refuses normal attacks while it stays on.
        /// </summary>
        public bool IsDisarm
        {
            get { return isDisarm; }
            set
            {
                isDisarm = value;
                if (isDisarm && currentSkill != null && currentSkill.localData.type == SOLRAZOSkillType.NORMAL)
                {
                    BreakCurrentSkill();
                }
            }
        }

        /// <summary>
        /// Event payload built by Revive and broadcast only when the stand-up phase ends; it is
        /// nulled afterwards so SOMEONE_REVIVE fires once per revive.
        /// </summary>
        object[] reviveArgs;

        long currentHp;
        /// <summary>
        /// The setter also recomputes currentHpPersent against FinalProperty's MaxHp, which may
        /// first rebuild the final properties if they are dirty. For example 300 HP with MaxHp 1200
        /// gives 0.25 before Trim.
        /// </summary>
        public long CurrentHp
        {
            get { return currentHp; }
            protected set
            {
                currentHp = value;
                currentHpPersent = SOLRAZOStMath.Trim(currentHp * 1f / FinalProperty.GetAsLong(PropType.MaxHp));
            }
        }

        /// <summary>
        /// Only updated through the CurrentHp setter, so a change in max HP alone leaves it stale
        /// until HP is next set; AddEffect uses it to scale HP when max HP changes.
        /// </summary>
        public float currentHpPersent { get; private set; }

        /// <summary>
        /// Kept within 0 and the anger cap by OpreateAnger; SetPropertyData sets the starting
        /// value.
        /// </summary>
        public int currentAnger { get; protected set; }

        /// <summary>
        /// The last role that affected this one, set by AddSkillEffect and OpreateHp and passed as
        /// the killer in the dying, dead and destroy events.
        /// </summary>
        public SOLRAZOBattleRole lastRoleEffectMe { get; protected set; }
        public int lastAcceptSkillId { get; protected set; }

        SOLRAZORoleState lastStateRecord;
        public override SOLRAZORoleState currentState
        {
            get
            {
                return base.currentState;
            }
            set
            {
                // The event fires only on a real change; setting the same state again is silent,
                // which is why UseSkill broadcasts by hand when a new skill starts while already
                // in USING_SKILL.
                if (base.currentState != value)
                {
                    base.currentState = value;
                    if (TheBattle != null && TheBattle.eventManager != null)
                    {
                        TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_CHANGE_STATE, new object[] { SOLRAZOBattleEvent.SOMEONE_CHANGE_STATE, this, currentState });
                    }
                }
            }
        }

        #region 外部使用接口

        /// <summary>
        /// 初始化角色的详细数据
        /// </summary>
        public bool SetLocalData(OneBattle battle,SOLRAZORoleAllData roleData, SOLRAZORoleBattleType roleBattleType, int wave, float posOffset)
        {
            // Returns false when the role id has no table row or the server data has no property
            // block; the second check runs after localData is already set.
            TheBattle = battle;
            //根据数据表初始化出这个牌的本地数据
            localData = SOLRAZOLocalDataManager.Instance.GetDataById(roleData.roleId, typeof(SOLRAZORoleData)) as SOLRAZORoleData;
            if (localData == null) { return false; }

            if (roleData.property == null)
            {
                Debuger.LogError(string.Format("没有发现数据角色属性数据: {0}", roleData.roleId));
                return false;
            }

            battleType = roleBattleType;
            roleType = localData.roleType;
            posIndex = roleData.posIndex;
            serverId = roleData.serverId;
            // Position is derived from the slot here and then shifted by posOffset below, in
            // opposite directions for the two sides.
            bornPosition = SOLRAZOBattleAssistFunction.GetPosByPosIndex(battle, posIndex);
            
            Summoneds = new List<SOLRAZOBattleRole>();
            allEffects = new List<SOLRAZORoleSkillEffectBase>();
            allEffectDic = new Dictionary<int, List<SOLRAZORoleSkillEffectBase>>();
            outControlList = new List<SOLRAZORoleSkillEffectBase>();

            if (battleType == SOLRAZORoleBattleType.PLAYER)
            {
                Position = bornPosition - Vector3.right * posOffset;
            }
            else
            {
                // Enemy slots are mirrored by GetMirrorPosInBattle with an extra distance of
                // battleWaveDis times the wave number, so later waves start further away.
                Position = SOLRAZOBattleAssistFunction.GetMirrorPosInBattle(TheBattle, bornPosition, SOLRAZOLocalDataManager.GlobalData.battleWaveDis * wave) + Vector3.right * posOffset;
            }
            
            //初始化所拥有的技能
            allSkills = new List<SOLRAZORoleSkill>();
            normalSkills = new List<SOLRAZORoleSkill>();
            // NORMAL skills are always kept at level 1. When unlockSkills exists, other skills are
            // kept only if listed, taking the level at the same index in skillLevels with a floor
            // of 1; if unlockSkills is null every skill is kept at level 1. Example: unlockSkills
            // [101, 205] and skillLevels [3] keep 101 at level 3 and 205 at level 1, and drop all
            // other non-normal skills.
            for (int i = 0; i < localData.skillDatas.Count; ++i)
            {
                var skillData = localData.skillDatas[i];
                int skillLevel = 1;
                if (roleData.unlockSkills != null && skillData.type != SOLRAZOSkillType.NORMAL)
                {
                    int _index = roleData.unlockSkills.IndexOf(skillData.id);
                    if (_index >= 0)
                    {
                        if (_index < roleData.skillLevels.Count)
                        {
                            skillLevel = Math.Max(1, roleData.skillLevels[_index]);
                        }
                    }
                    else
                    {
                        continue;
                    }
                }
                var skill = new SOLRAZORoleSkill(localData.skillDatas[i], skillLevel);
                skill.owner = this;
                allSkills.Add(skill);

                if (skill.localData.type == SOLRAZOSkillType.NORMAL)
                {
                    normalSkills.Add(skill);
                }
            }
            // Extra effects from the role data are appended here but only applied later, when
            // TriggerPassiveSkill runs.
            if (roleData.extraEffects != null)
            {
                extraEffectIds.AddRange(roleData.extraEffects);
            }
            if (roleData.extraEffLevels != null)
            {
                extraEffectLevels.AddRange(roleData.extraEffLevels);
            }
            if (localData.roleType == SOLRAZORoleType.HERO)
            {
                // The row comes from integer division of the zero-based slot. With rowRoleNum 4,
                // posIndex 6 gives (6 - 1) / 4 = 1, which is then cast to SOLRAZORolePosType and
                // compared with the hero's preferred row.
                SOLRAZORolePosType posType = (SOLRAZORolePosType)((posIndex - 1) / SOLRAZOLocalDataManager.GlobalData.rowRoleNum);

                // A hero standing outside its preferred row gets its reach adjusted by that
                // preferred row: BACK loses 1.5, MIDDLE gains 1.5 and FRONT gains 1.8. A preferred
                // row not listed here leaves the reach at its previous value.
                if (posType != localData.posType)
                {
                    switch (localData.posType)
                    {
                        case SOLRAZORolePosType.BACK:
                            NormalSkillAttackDis = localData.attackDis - 1.5f;
                            break;
                        case SOLRAZORolePosType.MIDDLE:
                            NormalSkillAttackDis = localData.attackDis + 1.5f;
                            break;
                        case SOLRAZORolePosType.FRONT:
                            NormalSkillAttackDis = localData.attackDis + 1.8f;
                            break;
                    }
                }
                else
                {
                    NormalSkillAttackDis = localData.attackDis;
                }
            }
            else
            {
                NormalSkillAttackDis = localData.attackDis;
            }
            battlewave = wave;
            return true;

        }
        public void SetPropertyData(PropertyCompont _property, long InitHp = 0, long InitMp = 0)
        {
            // A null property leaves the role untouched.
            if (_property != null)
            {
                property = _property;
                // The final property copy must exist before CurrentHp is set below, since the
                // setter divides by FinalProperty's MaxHp.
                _finalProperty = new PropertyCompont(_property);
                // InitHp is used only when it is positive and differs from MaxHp; otherwise the
                // role starts at full HP.
                if (InitHp > 0 && InitHp != property[PropType.MaxHp])
                {
                    CurrentHp = InitHp;
                }
                else {
                    CurrentHp = (long)property[PropType.MaxHp];
                }
              
                // 角色的初始怒气值包含InitMp值
                if (InitMp > 0) {
                    int i = 0;
                    // The long InitMp is converted through its text form; a value above
                    // int.MaxValue fails the parse and leaves the starting anger at 0.
                    int.TryParse(InitMp.ToString(),out i);
                    currentAnger = i;
                }
                else
                    currentAnger = (int)property[PropType.InitMp];
            }
        }

        /// <summary>
        /// 角色登场
        /// </summary>
        public void Awake()
        {
            // Writes the awake time to the boss, enemy and enemy-hero logs alike.
            long nowTime = Utils.ClientNowMillSeconds();
            Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetBossLogData(onlyId, "AwakeTime", nowTime);
            Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetEnemyLogData(onlyId, "AwakeTime", nowTime);
            Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetEnemyHeroLogData(onlyId, "AwakeTime", nowTime);
            // Leaving INIT through the state setter broadcasts SOMEONE_CHANGE_STATE, and from now
            // on Update does real work.
            currentState = SOLRAZORoleState.IDLE;
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SONEONE_AWAKE, new object[] { SOLRAZOBattleEvent.SONEONE_AWAKE, this });
            AddEventListener();
            //输入宠物的eff
            if (TheBattle.pokemonId >0 && TheBattle.pokemonEffId != null && TheBattle.pokemonLevel != null && battleType == SOLRAZORoleBattleType.PLAYER)
            {
                // Pet effects go only to roles on the pet's own side, and only when the pet id and
                // both lists are present.
                AddExtraEffId(TheBattle.pokemonEffId, TheBattle.pokemonLevel);
            }
            if (TheBattle.enemyPokemonId > 0 && TheBattle.enemyPokemonEffid != null && TheBattle.enemyPokemonLevel != null && battleType == SOLRAZORoleBattleType.ENEMY)
            {
                AddExtraEffId(TheBattle.enemyPokemonEffid, TheBattle.enemyPokemonLevel);
            }
            // Arena effects are added to every role on both sides, each at level 1.
            if (TheBattle.arenaBattleEffId != null && TheBattle.arenaBattleEffId.Count > 0)
            {
                if (extraEffectIds == null) { extraEffectIds = new List<int>();  }
                if (extraEffectLevels == null) { extraEffectLevels = new List<int>(); }
                foreach(int effid in TheBattle.arenaBattleEffId)
                {
                    extraEffectIds.Add(effid);
                    extraEffectLevels.Add(1);
                }
            }
            // The extra effects gathered above have to be appended before this call, because
            // TriggerPassiveSkill is where they are actually applied.
            if (_awakeTriggerPassive)
            {
                TriggerPassiveSkill();
                _awakeTriggerPassive = false;
            }
        }
        void AddEventListener()
        {
        }

        void RemoveEventListener()
        {
        }

        PropertyCompont _finalProperty;
        /// <summary>
        /// Set when an effect with a property is added or removed; the next read of FinalProperty
        /// rebuilds the copy once and clears it.
        /// </summary>
        bool propDirt = false;
        public PropertyCompont FinalProperty
        {
            get
            {
                if (propDirt)
                {
                    propDirt = false;
                    UpdateFinalProperty();
                }
                return _finalProperty;
            }
        }
        protected void UpdateFinalProperty()
        {
            _finalProperty.Reset();
            // Rebuilds from scratch: base properties first, then every listed effect's property,
            // including effects marked DEAD that UpdateEffect has not removed yet.
            _finalProperty.Clone(property);
            if (allEffects != null)
            {
                for (int i = 0; i < allEffects.Count; i++)
                {
                    if (allEffects[i].property != null)
                        _finalProperty.Add(allEffects[i].property);
                }
            }
            _finalProperty.Apply();
        }

        public override void Update(float deltaTime)
        {
            // INIT does nothing at all; DIE, STAND_UP and DESTORY only advance their timers,
            // skipping base update, skills, effects and the dying check.
            if (currentState == SOLRAZORoleState.INIT)
            {
                return;
            }
            if (currentState == SOLRAZORoleState.DIE || currentState == SOLRAZORoleState.STAND_UP || currentState == SOLRAZORoleState.DESTORY)
            {
                UpdateRoleAction(deltaTime);
                return;
            }

            // CheckDying runs last, so HP lost to skills or effects this frame moves the role into
            // DIE in the same frame.
            base.Update(deltaTime);
            UpdateRoleAction(deltaTime);
            UpdateSkill(deltaTime);
            UpdateEffect(deltaTime);
            CheckDying();
        }

        /// <summary>
        /// 角色动作
        /// </summary>
        /// <param name="deltaTime"></param>
        void UpdateRoleAction(float deltaTime)
        {
            // Nothing but IDLE/MOVE pathing, recoil, death, stand-up and out-of-control handling
            // happens here, and all of it waits while the battle is not BATTLING.
            if (currentState == SOLRAZORoleState.INIT)
            {
                return;
            }
            if (TheBattle.battleManager.CurrentState == SOLRAZOBattleFiledState.BATTLING) {

                // 待机中、或正在移动中的角色需要进行一下移动迭代
                if (currentState == SOLRAZORoleState.IDLE || currentState == SOLRAZORoleState.MOVE)
                {
                    // A missing or dead target, or an envDirt flag, starts a throttled search.
                    // While waiting for the timer the role is forced to IDLE, so a moving role
                    // stops.
                    if (mainTarget == null || mainTarget.CurrentHp <= 0 || envDirt)
                    {
                        if (searchTargetTimer >= searchTargetInterval)
                        {
                            SearchMainTarget();
                            searchTargetTimer = 0;
                            envDirt = false;
                        }
                        else
                        {
                            searchTargetTimer += deltaTime;
                            currentState = SOLRAZORoleState.IDLE;
                        }
                    }
                    else
                    {
                        // Range is measured on x only. With radii 0.5 and 0.5 and reach 1.5 the
                        // limit is 2.5, so at a distance of 3 the role walks and at 2 it attacks.
                        var dis = Math.Abs(Position.x - mainTarget.Position.x);
                        float sq = localData.radius + mainTarget.localData.radius + NormalSkillAttackDis;
                        if (dis > sq)
                        {
                            //误判防碰撞机制
                            SOLRAZOBattleRole tmp = null;
                            float tmpdis = sq;
                            float dist = 0;
                            // Blocking check: among roles in the same column (posIndex modulo
                            // rowRoleNum, so slots 1 and 5 match when rowRoleNum is 4) and ahead
                            // in the facing direction, find the nearest one closer than the attack
                            // limit.
                            int col = posIndex % SOLRAZOLocalDataManager.GlobalData.rowRoleNum;
                            List<SOLRAZOBattleRole> li = TheBattle.battleManager.LiveInBattleNowRoles;
                            for (int i = 0; i < li.Count; i++)
                            {
                                // Skips self, destroyed roles and dead non-heroes; dead heroes and
                                // roles of either side still count as blockers.
                                if (this == li[i] || li[i].currentState == SOLRAZORoleState.DIE && li[i].localData.roleType != SOLRAZORoleType.HERO || li[i].currentState == SOLRAZORoleState.DESTORY || li[i].posIndex % SOLRAZOLocalDataManager.GlobalData.rowRoleNum != col)
                                {
                                    continue;
                                }
                                // Ahead means larger x for players and smaller x for enemies.
                                if ((battleType == SOLRAZORoleBattleType.PLAYER && li[i].Position.x < Position.x) || (battleType == SOLRAZORoleBattleType.ENEMY && li[i].Position.x > Position.x))
                                {
                                    continue;
                                }
                                dist = Math.Abs(Position.x - li[i].Position.x);
                                if (dist < tmpdis)
                                {
                                    tmpdis = dist;
                                    tmp = li[i];
                                }
                            }
                            // A blocker within both radii plus 0.5 stops the walk; a moving role
                            // drops back to IDLE and the frame ends.
                            if (tmp != null && tmpdis <= localData.radius + tmp.localData.radius + 0.5)
                            {
                                if (currentState == SOLRAZORoleState.MOVE)
                                {
                                    currentState = SOLRAZORoleState.IDLE;
                                }
                                return;
                            }

                            // 向主目标迈出一小步
                            float angle = 0;
                            // Angle 0 steps toward +x and pi toward -x, so the role always walks
                            // straight at the target's x.
                            if (mainTarget.Position.x < Position.x)
                            {
                                angle = (float)Math.PI;
                            }
                            MoveByDirection(angle, deltaTime);
                        }
                        else
                        {
                            // If AutoUseSkill released nothing and the role is still in a state
                            // other than IDLE or USING_SKILL, StandAt halts it in place, which
                            // also clears currentSkill.
                            AutoUseSkill();
                            if (currentState != SOLRAZORoleState.USING_SKILL && currentState != SOLRAZORoleState.IDLE)
                            {
                                base.StandAt(Position);
                            }
                        }
                    }
                }
                else if (currentState == SOLRAZORoleState.HITTED)
                {
                    // Hit recoil lasts hitAnimLength seconds, then the role returns to IDLE.
                    hittedTimer += deltaTime;
                    if (hittedTimer >= localData.hitAnimLength)
                    {
                        currentState = SOLRAZORoleState.IDLE;
                        hittedTimer = 0;
                    }
                }
                else if (currentState == SOLRAZORoleState.DIE)
                {
                    // After the death animation, Dead decides between destruction and survival; it
                    // only moves the role to DESTORY when HP is still zero.
                    deadTimer += deltaTime;
                    if (deadTimer >= localData.dieAnimLength)
                    {
                        deadTimer = 0;
                        Dead();
                    }
                }
                else if (currentState == SOLRAZORoleState.DESTORY)
                {
                    // 1.01 s after destruction OpreateDead broadcasts SOMEONE_DELETE; the timer is
                    // reset and the state stays DESTORY.
                    deadTimer += deltaTime;
                    if (deadTimer >= 1.01)
                    {
                        deadTimer = 0;
                        OpreateDead();
                    }
                }
                else if (currentState == SOLRAZORoleState.STAND_UP)
                {
                    // When stand-up ends the role goes back to IDLE, the stored revive event
                    // fires, then the UI event carries the current HP ratio.
                    standUpTimer += deltaTime;
                    if (standUpTimer >= localData.standUpTimer)
                    {
                        standUpTimer = 0;
                        currentState = SOLRAZORoleState.IDLE;
                        if (reviveArgs != null)
                        {
                            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_REVIVE, reviveArgs);
                            reviveArgs = null;
                        }
                        TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_REVIVE_TO_UI, new object[] { SOLRAZOBattleEvent.SOMEONE_REVIVE_TO_UI, battleType, serverId, currentHpPersent });
                    }
                }
                else if (currentState == SOLRAZORoleState.OUTCONTROL)
                {
                    UpdateOutControl();
                }
            }
        }
        public void ClearBleedDamage()
        {
            SKSBleedDamage = 0;
        }
        /// <summary>
        /// 更新技能状态机
        /// </summary>
        /// <param name="deltaTime"></param>
        protected void UpdateSkill(float deltaTime)
        {
            // A role whose HP reached zero mid-skill drops the skill before any skill timers
            // advance.
            if (currentSkill != null && currentState == SOLRAZORoleState.USING_SKILL && CurrentHp <= 0)
            {
                BreakCurrentSkill();
                currentSkill = null;
                return;
            }

            // Every skill is advanced, not only the current one.
            for (int i = 0; i < allSkills.Count; ++i)
            {
                allSkills[i].Update(deltaTime);
            }

            if (currentSkill != null)
            {
                switch (currentState)
                {
                    case SOLRAZORoleState.USING_SKILL:
                        // Effect points queued by the releasing skill fire once: they run unless
                        // this cast's single probability roll failed, and the queue is cleared
                        // either way.
                        if (currentSkill.CurrentState == SOLRAZOSkillState.RELEASING && currentSkill.activeEffectPoints.Count > 0)
                        {
                            //默认情况下，检查当途循环使用技能效果是否成功
                            //通过随机数进行概率运算
                            if (IsSkillProbability && !skillProbabilitySuccess) { }
                            else
                            {
                                OpreateSkillEventPoint(currentSkill.activeEffectPoints);
                            }
                            currentSkill.activeEffectPoints.Clear();
                        }
                        break;
                    default:
                        // Any state other than USING_SKILL, such as HITTED or OUTCONTROL, breaks
                        // the skill; it is dropped once it reports PlayOver.
                        BreakCurrentSkill();
                        break;
                }

                // A finished skill returns the role to IDLE only if nothing else changed its state
                // meanwhile.
                if (currentSkill.PlayOver)
                {
                    currentSkill = null;
                    if (currentState == SOLRAZORoleState.USING_SKILL)
                        currentState = SOLRAZORoleState.IDLE;
                }
            }
        }

        protected void UpdateEffect(float deltaTime)
        {
            if (allEffects == null) return;

            // Walks backward so removing a DEAD effect does not skip the next one; OnRemoveEffect
            // runs after the removal.
            for (int i = allEffects.Count - 1; i >= 0; --i)
            {
                var effect = allEffects[i];
                if (effect == null)
                {
                    continue;
                }

                effect.Update(deltaTime);

                if (effect.CurrentState == SOLRAZOSkillEffectState.DEAD)
                {
                    allEffects.RemoveAt(i);
                    OnRemoveEffect(effect);
                }
            }

            // For each effect id group whose first entry has a buff icon, the first live effect's
            // remaining-life ratio is sent to the UI; groups with no live effect send nothing.
            foreach (var pair in allEffectDic)
            {
                if (pair.Value == null || pair.Value.Count <= 0 || pair.Value[0] == null || string.IsNullOrEmpty(pair.Value[0].data.buffIcon)) continue;
                bool _keep = false;
                SOLRAZORoleSkillEffectBase _currentEffect = null;
                
                if (pair.Value == null || pair.Value.Count < 1)
                    continue;//被清理完造成错误！！！
                foreach (SOLRAZORoleSkillEffectBase item in pair.Value)
                {
                    if (item.CurrentState == SOLRAZOSkillEffectState.DEAD)
                        continue;
                    if(_currentEffect == null)
                    {
                        _currentEffect = item;
                    }
                    else
                    {
                        _keep = true;
                        break;
                    }
                }
                if (_currentEffect == null)
                    continue;
                if (!_keep)
                {
                    float pct = _currentEffect.LifeTimePct();
                    updateffIconParam[0] = _currentEffect;
                    updateffIconParam[1] = pct;
                    TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.Update_Effect_Icon_Time, updateffIconParam);
                }
                else
                {
                    float pct = _currentEffect.LifeTimePct();
                    updateffIconParam[0] = _currentEffect;
                    updateffIconParam[1] = pct;
                    TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.Update_Effect_Icon_Time, updateffIconParam);
                }
            }
        }
        /// <summary>
        /// One array is reused for every icon broadcast, so its contents are overwritten by the
        /// next group.
        /// </summary>
        object[] updateffIconParam = new object[2];
        protected override void UpdateMove(float deltaTime)
        {
            // This override never calls the base movement, in any state; position changes come
            // from MoveByDirection instead.
            if (currentState == SOLRAZORoleState.USING_SKILL)
            {
                return;
            }
            else if (currentState == SOLRAZORoleState.HITTED)
            {

            }
        }

        protected void UpdateOutControl()
        {
            // With no out-of-control effects left, a living role in OUTCONTROL returns to IDLE.
            if (outControlList == null || outControlList.Count < 1)
            {
                if (currentState == SOLRAZORoleState.OUTCONTROL && currentHp > 0)
                    currentState = SOLRAZORoleState.IDLE;
                return;
            }

            int stateEffNum = 0;
            int listCount = outControlList.Count;
            // Prunes entries that are DEAD or whose passTimer reached lifeTime plus extraAddTimer
            // (lifeTime 2 and extra 0.5 expire at 2.5), and counts the rest; null entries are kept
            // but not counted.
            for (int i = listCount - 1; i >= 0; i--)
            {
                if (outControlList[i] == null)
                {
                    continue;
                }
                if (outControlList[i].CurrentState == SOLRAZOSkillEffectState.DEAD || (outControlList[i].passTimer >= (outControlList[i].data.lifeTime + outControlList[i].extraAddTimer) ))
                {
                    outControlList.RemoveAt(i);
                }
                else
                {
                    stateEffNum++;
                }
            }
            if (stateEffNum == 0 && currentState == SOLRAZORoleState.OUTCONTROL)
                currentState = SOLRAZORoleState.IDLE;
        }
        /// <summary>
        /// 触发自身所拥有的被动技能
        /// </summary>
        public void TriggerPassiveSkill()
        {
            // Each PASSIVE skill is cast on the role itself by firing all of its effect points at
            // once, without any animation or anger cost.
            if (allSkills == null) return;
            for (int i = 0; i < allSkills.Count; ++i)
            {
                if (allSkills[i].localData.type == SOLRAZOSkillType.PASSIVE)
                {
                    currentAllTargets = new List<SOLRAZOBattleRole>();
                    currentAllTargets.Add(this);
                    // currentSkill is set so OpreateSkillEventPoint attributes the effects to the
                    // passive skill, and it is cleared after the loop; calling this while another
                    // skill is playing replaces that skill.
                    currentSkill = allSkills[i];
					//添加log
					Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(onlyId, "AutoSkillCount");
					Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(onlyId, string.Format("AutoSkill{0}Count",currentSkill.GetSkillType()));

                    OpreateSkillEventPoint(new List<SOLRAZORoleSkillEffectPointData>(allSkills[i].localData.effectPoints));
                }
            }
            currentSkill = null;
            if (extraEffectIds != null && extraEffectIds.Count > 0)
            {
                // Extra effect ids pair with levels by index; ids [7, 8, 9] with levels [2] apply
                // 7 at level 2 and 8 and 9 at level 1.
                int levelNum = extraEffectLevels.Count;
                for (int i = 0; i < extraEffectIds.Count; i++)
                {
                    int id = extraEffectIds[i];
                    int level = 1;

                    if (i < levelNum)
                    {
                        level = Math.Max(1,extraEffectLevels[i]);
                    }
                    AddExtraEffect(id,level);
                }
            }
        }

        public void SetMainTarget(SOLRAZOBattleRole _MainTarget = null)
        {
            mainTarget = _MainTarget;
        }

        void SearchMainTarget(bool bismovecheck = true)
        {
            // Candidates are live roles of the opposite side that are not destroyed; when
            // bismovecheck is false they must also have HP above zero.
            SOLRAZORoleBattleType targetType = battleType == SOLRAZORoleBattleType.PLAYER ? SOLRAZORoleBattleType.ENEMY : SOLRAZORoleBattleType.PLAYER;
            List<SOLRAZOBattleRole> liEnemy = new List<SOLRAZOBattleRole>();
            List<SOLRAZOBattleRole> li = TheBattle.battleManager.GetLiveNowRolesByType(targetType);
            for (int i = 0; i < li.Count; i++)
            {
                if (li[i].currentState != SOLRAZORoleState.DESTORY)
                {
                    if (bismovecheck)
                        liEnemy.Add(li[i]);
                    else if (li[i].CurrentHp > 0)
                        liEnemy.Add(li[i]);
                }
            }
            SetMainTarget(null);
            // The first pass picks the candidate nearest in x; on a tie the earlier one in the
            // list wins.
            if (liEnemy != null && liEnemy.Count > 0)
            {
                SetMainTarget(liEnemy[0]);
                float disX = Math.Abs(Position.x - liEnemy[0].Position.x);
                for (int i = 1; i < liEnemy.Count; i++)
                {
                    float d = Math.Abs(Position.x - liEnemy[i].Position.x);
                    if (disX > d)
                    {
                        SetMainTarget(liEnemy[i]);
                        disX = d;
                    }
                }
                int rowNum = SOLRAZOLocalDataManager.GlobalData.rowRoleNum;
                // Rows are zero-based: with rowRoleNum 4, a target at posIndex 6 is row 1, so a
                // candidate at posIndex 3 (row 0) is considered and one at posIndex 10 (row 2) is
                // skipped.
                int row = ((mainTarget.posIndex - 1) / rowNum);
                float disZ = Math.Abs(Position.z - mainTarget.Position.z);
                for (int i = 0; i < liEnemy.Count; i++)
                {
                    if ((liEnemy[i].posIndex - 1) / rowNum > row) continue;
                    float d = Math.Abs(Position.x - liEnemy[i].Position.x);
                    float tz = Math.Abs(Position.z - liEnemy[i].Position.z);
                    // Since disX holds the smallest x distance, every candidate passes disX <= d,
                    // so this pass switches to any role in the same or a lower row that is closer
                    // in z, lowering disZ as it goes.
                    if (disX <= d && disZ > tz)
                    {
                        SetMainTarget(liEnemy[i]);
                        disZ = tz;
                    }
                }
            }
        }

        public void UseManualSkill()
        {
            // Silence, out-of-control and a still-pending manual request all cause this call to be
            // ignored.
            if (isSilence || currentState == SOLRAZORoleState.OUTCONTROL) return;
            if (manualSkillWaiting)
            {
                return;
            }
            // Scans from the end and tries only the first MANUAL skill for which a target can be
            // found, searching only among foes with HP above zero.
            for (int i = allSkills.Count - 1; i >= 0; i--)
            {
                if (allSkills[i].localData.type == SOLRAZOSkillType.MANUAL)
                {
                    if (mainTarget == null || mainTarget.CurrentHp <= 0)
                    {
                        SearchMainTarget(false);
                    }
                    if (mainTarget == null)
                        continue;
                    // A failed release leaves the request pending, and AutoUseSkill keeps retrying
                    // it in IDLE or MOVE.
                    manualSkillWaiting = !UseSkill(allSkills[i]);
                    break;
                }

            }

			//添加log
			Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(onlyId, "SkillCount");
        }

        public void ForceUseSkill(int skillId)
        {
            // An unknown id makes GetSkillById return null, UseSkill fail and the pending flag
            // turn on.
            manualSkillWaiting = !UseSkill(GetSkillById(skillId));
        }

        void AutoUseSkill()
        {
            // Only IDLE or MOVE roles pick skills. Later skills in the list are tried first; a
            // pending manual skill is retried when reached, and the first successful release ends
            // the call.
            if (currentState == SOLRAZORoleState.IDLE || currentState == SOLRAZORoleState.MOVE)
            {
                for (int i = allSkills.Count-1; i >=0; i--)
                {
                    SOLRAZORoleSkill item = allSkills[i];
                    if (manualSkillWaiting && item.localData.type == SOLRAZOSkillType.MANUAL)
                    {
                        manualSkillWaiting = !UseSkill(item);
                        if (!manualSkillWaiting)
                        {
                            return;
                        }
                    }
                    if (item.localData.type == SOLRAZOSkillType.ACTIVE)
                    {
                        if (item.CurrentState == SOLRAZOSkillState.READY)
                        {
                            // A TEAM_DEAD skill is tried only when the battle manager reports at
                            // least one dead role of this side in this role's wave.
                            if (item.localData.targetCondition != SOLRAZOTargetCondition.TEAM_DEAD)
                            {
                                if (UseSkill(item))
                                {
                                    return;
                                }
                            }
                            else
                            {
                                if (TheBattle.battleManager.GetCurWaveDiedRoles(battleType, battlewave).Count > 0)
                                {
                                    if (UseSkill(item))
                                    {
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
                // Normal attacks rotate: only the skill at currentNormalSkillIndex may fire, and
                // each success advances the index, so three normal skills go 0, 1, 2, 0.
                for (int i = 0; i < normalSkills.Count; i++)
                {
                    if (normalSkills[i].CurrentState == SOLRAZOSkillState.READY && currentNormalSkillIndex == i)
                    {
                        if (UseSkill(normalSkills[i]))
                        {
                            currentNormalSkillIndex++;
                            if (currentNormalSkillIndex >= normalSkills.Count)
                            {
                                currentNormalSkillIndex = 0;
                            }
                        }
                    }
                }
            }
        }

        public bool UseSkill(SOLRAZORoleSkill skill)
        {
            // A null skill is rejected; unknown ids passed through ForceUseSkill end up here.
            if (skill == null)
            {
                return false;
            }
            Singleton<BattleFieldManager>.Instance.ScereyLogMgr.OnHeroSkillRealseFinish(onlyId);
            // Silence blocks non-normal skills, disarm blocks normal skills, and OUTCONTROL blocks
            // all of them.
            if ((isSilence && skill.localData.type != SOLRAZOSkillType.NORMAL) || currentState == SOLRAZORoleState.OUTCONTROL)
            {
                return false;
            }
            if ((isDisarm && skill.localData.type == SOLRAZOSkillType.NORMAL) || currentState == SOLRAZORoleState.OUTCONTROL)
            {
                return false;
            }
            // A running skill that cannot be broken always wins; one that can be broken gives way
            // only to a strictly higher priority, so priority 2 against 2 is refused while 3
            // against 2 breaks the old skill.
            if (currentSkill != null && !currentSkill.localData.canBeBreak)
            {
                return false;
            }
            if (currentSkill != null && currentSkill.localData.canBeBreak)
            {
                if (skill.localData.priority <= currentSkill.localData.priority)
                {
                    return false;
                }
                BreakCurrentSkill();
            }
            
            currentSkill = skill;
            currentSkill.Release();
            if (currentSkill.localData.type == SOLRAZOSkillType.MANUAL)
            {
				//添加log
				Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("EnergyCountTotal");
            }
			Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(onlyId, string.Format("AutoSkill{0}Count",currentSkill.GetSkillType()));
            if( currentSkill.localData.type != SOLRAZOSkillType.MANUAL && currentSkill.localData.type !=  SOLRAZOSkillType.NORMAL)
            {
                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(onlyId, "AutoSkillCount");
            }
            if (currentSkill.localData.type == SOLRAZOSkillType.NORMAL)
            {
                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(onlyId, "HeroAttackCount");
                if (roleType == SOLRAZORoleType.SUMMONED && caller != null)
                {
                    Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(caller.onlyId, "HeroSummonAttackCount");
                }
            }
            if(currentSkill.localData.type == SOLRAZOSkillType.NORMAL)
            {
                if(roleType == SOLRAZORoleType.BOSS)
                {
					Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("BossAttackCount");
                }
                else if(roleType == SOLRAZORoleType.ENEMY)
                {
					Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("EnemyAttackCount1");
                }
            }
            else
            {
                if (roleType == SOLRAZORoleType.BOSS)
                {
					Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("BossUseSkillCount");
                }
                else if (roleType == SOLRAZORoleType.ENEMY)
                {
					Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("EnemyUseSkillCount");
                }
            }
            // The state setter would stay silent when the state does not change, so a skill
            // replacing another skill broadcasts the state change by hand.
            if (currentState == SOLRAZORoleState.USING_SKILL)
            {
                if (TheBattle != null && TheBattle.eventManager != null)
                {
                    TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_CHANGE_STATE, new object[] { SOLRAZOBattleEvent.SOMEONE_CHANGE_STATE, this, currentState });
                }
            }
            else
            {
                currentState = SOLRAZORoleState.USING_SKILL;
            }
            // The previous targets are cleared in place; without skillSelectTarget the list stays
            // empty, so effect points search on their own and no bullets fire.
            if (currentAllTargets != null) currentAllTargets.Clear();
            if (currentSkill.localData.skillSelectTarget)
            {
                currentAllTargets = SOLRAZOBattleAssistFunction.GetAttackTargetsBySkill(TheBattle.battleManager, this, currentSkill.localData);
            }
            // One probability roll per cast, shared by every effect point this cast fires.
            if (IsSkillProbability)
            {
                skillProbabilitySuccess = SOLRAZOBattleAssistFunction.CheckReleaseSuccess(TheBattle.battleManager, currentSkill.localData.probabilityPara, currentSkill.level);
            }
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_USE_SKILL, new object[] { SOLRAZOBattleEvent.SOMEONE_USE_SKILL, this, skill });
            if (currentSkill.localData.type == SOLRAZOSkillType.MANUAL)
            {
                // A manual skill consumes the first live effect of type 40 instead of paying its
                // anger cost.
                List<SOLRAZORoleSkillEffectBase> lankang = GetEffectByType(40);
                if (lankang != null && lankang.Count > 0)
                {
                    lankang[0].Dead();
                    return true;
                }
            }
            // The cost is passed as a negative value, so OpreateAnger applies it without the gain
            // multiplier and floors anger at 0.
            OpreateAnger(-currentSkill.localData.needAnger,BattleAngerSourceType.All);

            return true;
        }

        public void BreakCurrentSkill()
        {
            // The break event is sent even when there is no current skill; currentSkill itself is
            // not cleared here.
            if (currentSkill != null)
            {
                currentSkill.BeBreak();
            }
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_BREAK_SKILL, new object[] { SOLRAZOBattleEvent.SOMEONE_BREAK_SKILL, this, currentSkill });
        }

        public void OpreateSkillEventPoint(List<SOLRAZORoleSkillEffectPointData> skillEffectPointDatas)
        {
            if (skillEffectPointDatas == null) return;

            // Each point applies its effects first and then its bullets.
            for (int i = 0; i < skillEffectPointDatas.Count; i++)
            {
                if (skillEffectPointDatas[i] == null)
                {
                    continue;
                }
                //效果处理部分
                if (skillEffectPointDatas[i].effectIds != null)
                {
                    StringBuilder sb = new StringBuilder();
                    for (int j = 0; j < skillEffectPointDatas[i].effectIds.Length; j++)
                    {
                        sb.Append(skillEffectPointDatas[i].effectIds[j]).Append(",");
                        var effectData = SOLRAZOLocalDataManager.Instance.GetDataById(skillEffectPointDatas[i].effectIds[j], typeof(SOLRAZORoleSkillEffectData)) as SOLRAZORoleSkillEffectData;
                        Debuger.LogError(skillEffectPointDatas[i].effectIds[j]);
                        if (effectData != null)
                        {
                            // Targets are a copy of the cast's targets; an empty list or an effect
                            // with overrideSelectTarget uses the effect's own range, target type,
                            // condition and count instead.
                            List<SOLRAZOBattleRole> targets = new List<SOLRAZOBattleRole>();
                            if (currentAllTargets != null)
                            {
                                targets.AddRange(currentAllTargets);
                            }
                            if (targets.Count < 1 || effectData.overrideSelectTarget)
                            {
                                targets = SOLRAZOBattleAssistFunction.GetAttackTargets(
                                TheBattle.battleManager, this, effectData.attackDis, effectData.targetRangeStr, effectData.effectType,
                                effectData.targetRoleTypes, effectData.targetCondition, effectData.targetConditionValue, effectData.targetNum, effectData.checkTargerBasePosType
                               );
                            }
                            
                            if (targets != null && targets.Count > 0)
                            {
                                int n = 0;
                                // Only living targets receive the effect, and n counts them for
                                // the damage-count statistics.
                                for (int k = 0; k < targets.Count; k++)
                                {
                                    if (targets[k] != null && !targets[k].IsDead)
                                    {
                                        n++;
                                        targets[k].AddSkillEffect(currentSkill, effectData, this);
                                        // If a non-passive current skill reports PlayOver after an
                                        // effect lands, the whole call returns, skipping the
                                        // remaining targets, effects and bullets.
                                        if (currentSkill != null && currentSkill.localData.type != SOLRAZOSkillType.PASSIVE && currentSkill.PlayOver)
                                        {
                                            return;
                                        }
                                    }
                                }
                                if (currentSkill != null && currentSkill.localData.type == SOLRAZOSkillType.MANUAL)
                                {
                                    Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(onlyId, "SkillDamageCountMax", n);
                                    Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(onlyId, "SkillDamageCountMin", n);
                                }
                                else if(currentSkill == null || currentSkill.localData.type != SOLRAZOSkillType.NORMAL)
                                {
                                    Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(onlyId, "AutoSkillDamageCountMax", n);
                                    Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(onlyId, "AutoSkillDamageCountMin", n);
                                }
                            }
                        }
                    }
                }


                //子弹处理部分
                if (skillEffectPointDatas[i].bulletIds != null)
                {
                    // One bullet per bullet id and per living target in currentAllTargets; a
                    // bullet whose id has no table data is dropped.
                    for (int j = 0; j < skillEffectPointDatas[i].bulletIds.Length; ++j)
                    {
                        if (currentAllTargets == null) continue;
                        for (int k = 0; k < currentAllTargets.Count; ++k)
                        {
                            SOLRAZOBattleRole role = currentAllTargets[k];
                            if(role == null)
                            {
                                continue;
                            }
                            if (!role.IsDead)
                            {
                                var bullet = new SOLRAZOSkillBulletBase(skillEffectPointDatas[i].bulletIds[j], this, currentSkill, currentAllTargets[k]);

                                if (bullet.localData != null)
                                {
                                    TheBattle.bulletManager.AddBullet(bullet);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 角色被添加效果，该方法负责将效果组合起来，并激活
        /// </summary>
        public void AddSkillEffect(SOLRAZORoleSkill skill, SOLRAZORoleSkillEffectData effectData, SOLRAZOBattleRole sender)
        {
            // Dying roles take no effects. The sender and skill id are recorded even if AddEffect
            // later rejects the effect, and skill must not be null here.
            if (currentState == SOLRAZORoleState.DIE) { return; }
            lastRoleEffectMe = sender;
            lastAcceptSkillId = skill.localData.id;
            AddEffect(skill, effectData, sender);
        }

        public void AddExtraEffId(List<int> id,List<int> level)
        {
            // Appended as parallel lists; a level list shorter than the id list leaves the
            // remaining ids at level 1 when they are applied.
            extraEffectIds.AddRange(id);
            extraEffectLevels.AddRange(level);
        }

        public override void StandAt(Vector3 pos)
        {
            // Clears the skill without BreakCurrentSkill, so no break event is sent.
            base.StandAt(pos);
            currentSkill = null;
        }

        public override void MoveTo(Vector3 targetPos)
        {
            // Like StandAt, drops the current skill silently.
            base.MoveTo(targetPos);
            currentSkill = null;
        }

        public void MoveByDirection(float angle, float deltaTime)
        {
            currentState = SOLRAZORoleState.MOVE;
            // Step length is moveSpeed times deltaTime: speed 3 and a 0.02 s frame move 0.06 units
            // along the angle.
            float dis = localData.moveSpeed * deltaTime;
            Position += new Vector3((float)Math.Cos(angle) * dis, 0, (float)Math.Sin(angle) * dis);
            SOLRAZORoleDirection tmpDir = (Math.Cos(angle) > 0 ? SOLRAZORoleDirection.RIGHT : SOLRAZORoleDirection.LEFT);
            // Facing follows the sign of cos(angle), so angle pi faces LEFT, and is only written
            // when it changes.
            if (tmpDir != Direction)
            {
                Direction = tmpDir;
            }
        }

        #endregion

        #region 专属行为

        protected void CheckDying()
        {
            // Runs once per death: only a role at zero HP that is not already DIE or DESTORY
            // proceeds.
            if (CurrentHp > 0 || currentState == SOLRAZORoleState.DIE || currentState == SOLRAZORoleState.DESTORY)
            {
                return;
            }

            currentState = SOLRAZORoleState.DIE;
            deadTimer = 0;
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.BATTLE_HERO_DIE_TO_VIEW, new object[] { SOLRAZOBattleEvent.BATTLE_HERO_DIE_TO_VIEW, serverId, battleType, roleType });
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_DYING, new object[] { SOLRAZOBattleEvent.SOMEONE_DYING, this, lastRoleEffectMe });
            // Clears effects except the role's own passive effects and those marked DEADNOTCLEAN,
            // then resets the bleed sum.
            ClearAllEffects();
            SKSBleedDamage = 0;
        }

        protected bool Dead()
        {
            // The dead event goes out first; if HP is positive after it, the role counts as
            // revived, nothing is destroyed and false is returned.
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_DEAD, new object[] { SOLRAZOBattleEvent.SOMEONE_DEAD, this, lastRoleEffectMe });
            if(CurrentHp > 0)
            {
				Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(onlyId, "HeroEndLive", "1");
				Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(onlyId, "HeroReviveCount");
                return false;
            }

            // Every effect is killed, including passive effects, and the role moves to DESTORY,
            // where OpreateDead follows 1.01 s later.
            DestoryAllEffects();
            currentState = SOLRAZORoleState.DESTORY;
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_DESTROY, new object[] { SOLRAZOBattleEvent.SOMEONE_DESTROY, this, lastRoleEffectMe });
			Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(onlyId, "HeroDeathCount");


            long nowTime = Utils.ClientNowMillSeconds();
            Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetBossLogData(onlyId, "DeadTime", nowTime);
            Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetEnemyLogData(onlyId, "DeadTime", nowTime);
            Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetEnemyHeroLogData(onlyId, "EnemyHeroTimeTotal", nowTime);
            Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(onlyId, "HeroEndLive", "0");
            Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(onlyId, "EnergyEnd", this.currentAnger);

            return true;
        }
        protected void OpreateDead()
        {
            // A summon tells its caller only after the delete event, so the caller's pruning sees
            // it already dead.
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_DELETE, new object[] { SOLRAZOBattleEvent.SOMEONE_DELETE, this });
            if (caller != null)
            {
                //获取死时，由召唤者通知
                caller.CheckSummons();
            }
        }

        protected void CheckSummons()
        {
            if (Summoneds == null || Summoneds.Count < 1) return;
            // Walks backward, removing null entries and summons that report IsDead.
            for (int i = Summoneds.Count - 1; i >= 0; i--)
            {
                if (Summoneds[i] == null)
                {
                    Summoneds.RemoveAt(i); continue;
                }
                if (Summoneds[i].IsDead)
                {
                    Summoneds.RemoveAt(i);
                }
            }
        }

        public void Revive(long hp, SOLRAZOBattleRole effectSender, int effectSkillId)
        {
            // HP is set before STAND_UP so the later UI event carries the revived HP ratio.
            CurrentHp = hp;
            currentState = SOLRAZORoleState.STAND_UP;

            reviveArgs = new object[] { SOLRAZOBattleEvent.SOMEONE_REVIVE, this, effectSender, effectSkillId, hp };

            // The role is invincible for the stand-up time plus 0.3 s, or 1.3 s when standUpTimer
            // is not positive; standUpTimer 1.5 gives 1.8 s.
            float invincibleTime = localData.standUpTimer > 0 ? localData.standUpTimer : 1f;
            //复活无敌效果
            AddEffect(GetSkillById(effectSkillId) ?? SkillEffectFactory.GetVirtualSkill(1), SkillEffectFactory.CreateInvincibleEffectData(invincibleTime+0.3f), this);
            // Tells the battle manager about the opposite side so those roles retarget now that
            // this one is alive again.
            TheBattle.battleManager.OnEnvDirt(battleType == SOLRAZORoleBattleType.PLAYER ? SOLRAZORoleBattleType.ENEMY : SOLRAZORoleBattleType.PLAYER);
        }

        public void ReRevive(long hp, SOLRAZOBattleRole effectSender, int effectSkillId)
        {
            // Unlike Revive there is no stand-up phase: the view is re-added and the role returns
            // straight to IDLE.
            object[] args = new object[] { SOLRAZOBattleEvent.ADD_ROLE_VIEW, this };
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.ADD_ROLE_VIEW, args);
            CurrentHp = hp;
            currentState = SOLRAZORoleState.IDLE;
            BreakCurrentSkill();
            // Passives and extra effects are applied again, going through the usual stacking rules
            // in AddEffect.
            TriggerPassiveSkill();
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SONEONE_AWAKE, new object[] { SOLRAZOBattleEvent.SONEONE_AWAKE, this });
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_REVIVE_TO_UI, new object[] { SOLRAZOBattleEvent.SOMEONE_REVIVE_TO_UI, battleType, serverId, currentHpPersent });
            TheBattle.battleManager.OnEnvDirt(battleType == SOLRAZORoleBattleType.PLAYER ? SOLRAZORoleBattleType.ENEMY : SOLRAZORoleBattleType.PLAYER);
        }

        public void SimpleOperateHP(long hp)
        {
            // Clamps to 0 through max HP and sends no events; for example 1500 with max 1200
            // becomes 1200.
            if (hp < 0)
            {
                hp = 0;
            }
            if (hp >= FinalProperty[PropType.MaxHp])
            {
                CurrentHp = FinalProperty[PropType.MaxHp];
            }
            else
            {
                CurrentHp = hp;
            }
        }
        /// <summary>
        /// 发生伤害时，血量运算
        /// </summary>
        public void OpreateHp(long hp, SOLRAZOBattleRole effectSender, SOLRAZORoleSkillEffectBase hitEff, SOLRAZOSkillEffectHitType hitType, int damageType)
        {

            long hpchange = 0, lastHp = 0;
            // hp is signed: negative is damage and positive is healing. A zero value or a missing
            // effect is ignored.
            if (hitEff == null || hp == 0)
            {
                Debuger.LogError("效果为null");
                return;
            }
            // Monster damage is reported before the death check, so even hits on dead monsters are
            // recorded by that event.
            if (hp < 0)//记录怪物受击
            {
                if (localData.roleType == SOLRAZORoleType.BOSS || localData.roleType == SOLRAZORoleType.ENEMY)
                    TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.TEST_ALL_MONSTER_DAMAGE, new object[] { SOLRAZOBattleEvent.TEST_ALL_MONSTER_DAMAGE, this, hp });
            }
            // Dead, destroyed or zero-HP roles take no HP change.
            if (currentState == SOLRAZORoleState.DIE
                || currentState == SOLRAZORoleState.DESTORY
                || CurrentHp <= 0)
            {
                if(hp<0)
                {
                    Debuger.LogError("死亡后不操作血量");
                }
                return;
            }
            hpChange = hp;
            effectHitType = hitType;
            lastRoleEffectMe = hitEff.sender;
            // A dodge records miss statistics for the sender and broadcasts SOMEONE_DODGE.
            if (hitType == SOLRAZOSkillEffectHitType.DODGE)
            {
				if(effectSender != null)
				{
					if(effectSender.currentSkill != null && effectSender.currentSkill.localData.type == SOLRAZOSkillType.MANUAL)
					{
						Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.onlyId, "SkillMissCount");
                    }
                    else
                    {
						Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.onlyId, "AutoSkillMissCount");
					}
					
					if(effectSender.currentSkill != null && effectSender.currentSkill.localData.type == SOLRAZOSkillType.NORMAL)
					{
						Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.onlyId, "HeroAttackMissCount");
                    }

                    Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetTempData(effectSender.onlyId, "AutoSkillDamageMissCountMax");
					Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetTempData(effectSender.onlyId, "AutoSkillDamageMissCountMin");
                }

                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_DODGE, new object[] { SOLRAZOBattleEvent.SOMEONE_DODGE, this, effectSender, hitEff.belongSkill.localData.id });
            }
            if (hitType == SOLRAZOSkillEffectHitType.CRIT)
            {
				if(effectSender != null && effectSender.currentSkill != null && effectSender.currentSkill.localData.type == SOLRAZOSkillType.MANUAL)
				{
					Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.onlyId, "SkillCritCount");
				}
				if(effectSender != null && effectSender.currentSkill != null && effectSender.currentSkill.localData.type != SOLRAZOSkillType.NORMAL && effectSender.currentSkill.localData.type != SOLRAZOSkillType.MANUAL)
				{
					Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.onlyId, "AutoSkillCritCount");
				}
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_CRIT, new object[] { SOLRAZOBattleEvent.SOMEONE_CRIT, this, effectSender, hitEff, hp });
            }
            // Only damageType 3 counts as a cure for the SOMEONE_GET_CURE event.
            if (hp > 0 && damageType == 3)
            {
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_GET_CURE, new object[] { SOLRAZOBattleEvent.SOMEONE_GET_CURE, this, effectSender, hitEff, hp, hitType });
            }
            else if (hp < 0)
            {
                // The bleeding and poison marks change only the hit type shown; the amount is
                // untouched.
                if (hitEff.data.markType == SOLRAZOEffectMarkType.BLEEDING)
                {
                    effectHitType = SOLRAZOSkillEffectHitType.BLEEDING;
                }
                else if (hitEff.data.markType == SOLRAZOEffectMarkType.POISON)
                {
                    effectHitType = SOLRAZOSkillEffectHitType.POISONING;
                }
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, new object[] { SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, this, effectSender, hitEff, hp, hitType, damageType });
                // After listeners of SOMEONE_GET_DAMAGE run, a live effect of type 205 cancels any
                // damage; type 215 cancels it for damageType 1 and type 216 for damageType 2, and
                // each sets a matching hit type for display.
                if (hpChange < 0 &&  GetNumEffectByType(205) > 0)
                {
                    hpChange = 0;
                    effectHitType = SOLRAZOSkillEffectHitType.INVINCIBLE;
                    Debuger.LogError("无敌");
                }
                else if (hpChange < 0 &&  damageType == 1 && GetNumEffectByType(215) > 0)
                {
                    hpChange = 0;
                    effectHitType = SOLRAZOSkillEffectHitType.PHYSICALIMMUNE;
                    Debuger.LogError("物理免疫");
                }
                else if (hpChange < 0 &&  damageType == 2 && GetNumEffectByType(216) > 0)
                {
                    hpChange = 0;
                    effectHitType = SOLRAZOSkillEffectHitType.MAGICIMMUNE;
                    Debuger.LogError("魔法免疫");
                }
            }
            if (hpChange < 0)
            {
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE_FINAL, new object[] { SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE_FINAL, this, effectSender, hitEff, (long)hpChange, hitType, damageType });
            }
            hpchange = (long)hpChange;
            if (hpChange < 0)
            {
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, new object[] { SOLRAZOBattleEvent.TRANSMIT_DAMAGE, this, effectSender, hitEff, hpchange, hitType, damageType });
                // Lifesteal heals the sender by the rounded share of the damage: 200 damage with
                // PhysicalVampire 0.15 heals 30, applied through OpreateHp with damageType 9 and
                // only while the sender is alive.
                long backDamage = 0;
                if (damageType == BattleDamageType.Magic)
                {
                    backDamage = -(long)Math.Round(hpchange * effectSender.FinalProperty.GetAsFloat(PropType.MagicVampire));
                }
                else if (damageType == BattleDamageType.Physcis)
                {
                    backDamage = -(long)Math.Round(hpchange * effectSender.FinalProperty.GetAsFloat(PropType.PhysicalVampire));
                }
                if (backDamage > 0 && effectSender.IsLive)
                {
                    effectSender.OpreateHp(backDamage, effectSender, hitEff, SOLRAZOSkillEffectHitType.NORMAL, 9);
                }
                // Damage that got through may interrupt this role, depending on the effect's break
                // level.
                OpreateHit(hitEff);
            }
            // The top is clamped to max HP: 900 of 1000 healed by 250 ends at 1000. A clamped
            // change skips the damage totals below.
            if (CurrentHp + hpchange >= FinalProperty[PropType.MaxHp])
            {
                CurrentHp = FinalProperty[PropType.MaxHp];
            }
            else
            {
                CurrentHp += hpchange;
                if(hpchange < 0)
                {
                    long dmg = Math.Abs(hpchange);
                    totalDamage += dmg;
                    if (localData.roleType == SOLRAZORoleType.BOSS)
                    {
                        TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SHOW_PERSON_BOSS_HP, new object[] { SOLRAZOBattleEvent.SHOW_PERSON_BOSS_HP, this, totalDamage });
                    }
                    if(localData.roleType == SOLRAZORoleType.BOSS || localData.roleType == SOLRAZORoleType.ENEMY)
                    {
                        TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SHOW_FAMILY_BOSS_MONSTER_HP, new object[] { SOLRAZOBattleEvent.SHOW_FAMILY_BOSS_MONSTER_HP, this, dmg});
                    }
                }
            }

            // 具备了数量上的变化，做进一步表现处理：播飘数字、显示受击效果。供显示的类型见：SOLRAZOSkillEffectHitType
            if (hpchange != 0 ||
                effectHitType == SOLRAZOSkillEffectHitType.DODGE ||
                effectHitType == SOLRAZOSkillEffectHitType.IMMUNE ||
                effectHitType == SOLRAZOSkillEffectHitType.INVINCIBLE ||
                effectHitType == SOLRAZOSkillEffectHitType.ABSORB ||
                effectHitType == SOLRAZOSkillEffectHitType.MAGICIMMUNE ||
                effectHitType == SOLRAZOSkillEffectHitType.PHYSICALIMMUNE)
            {
                // Statistics need a sender; damage splits by crit, sender skill type and sender
                // role type, and healing credits both receiver and sender.
                if(effectSender != null)
                {
                    if (hpchange < 0)
                    {
                        long trueValue = -hpchange;
                        if (hitType == SOLRAZOSkillEffectHitType.CRIT)
                        {
                            if (effectSender.currentSkill != null && effectSender.currentSkill.localData.type == SOLRAZOSkillType.MANUAL)
                            {
                                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.onlyId, "SkillDamageMax3", trueValue);
                                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.onlyId, "SkillDamageMin3", trueValue);
                            }
                            else if (effectSender.currentSkill != null && effectSender.currentSkill.localData.type == SOLRAZOSkillType.NORMAL)
                            {
                                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.onlyId, "HeroDamageMax2", trueValue);
                                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.onlyId, "HeroDamageMin2", trueValue);
                                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.onlyId, "HeroAttackCritCount", trueValue);
                            }
                            else if (effectSender.currentSkill != null && effectSender.currentSkill.localData.type != SOLRAZOSkillType.MANUAL && effectSender.currentSkill.localData.type != SOLRAZOSkillType.NORMAL)
                            {
                                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.onlyId, "AutoSkillDamageMax3", trueValue);
                                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.onlyId, "AutoSkillDamageMin3", trueValue);
                            }
                            if (effectSender.roleType == SOLRAZORoleType.SUMMONED && effectSender.caller != null)
                            {
                                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.caller.onlyId, "HeroSummonDamageMax2", trueValue);
                                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.caller.onlyId, "HeroSummonDamageMin2", trueValue);
                            }
                        }
                        else
                        {
                            if (effectSender.currentSkill != null && effectSender.currentSkill.localData.type == SOLRAZOSkillType.NORMAL)
                            {
                                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.onlyId, "HeroDamageMax", trueValue);
                                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.onlyId, "HeroDamageMin", trueValue);
                            }
                            if (effectSender.roleType == SOLRAZORoleType.SUMMONED && effectSender.caller != null)
                            {
                                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.caller.onlyId, "HeroSummonDamageMax", trueValue);
                                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.caller.onlyId, "HeroSummonDamageMin", trueValue);
                            }
                            if (effectSender.currentSkill != null && effectSender.currentSkill.localData.type == SOLRAZOSkillType.MANUAL)
                            {
                                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.onlyId, "SkillDamageMax2", trueValue);
                                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.onlyId, "SkillDamageMin2", trueValue);
                            }
                            else if (effectSender.currentSkill != null && effectSender.currentSkill.localData.type != SOLRAZOSkillType.MANUAL && effectSender.currentSkill.localData.type != SOLRAZOSkillType.NORMAL)
                            {
                                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.onlyId, "AutoSkillDamageMax2", trueValue);
                                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.onlyId, "AutoSkillDamageMin2", trueValue);
                            }

                        }
                        if (effectSender.currentSkill != null && effectSender.currentSkill.localData.type == SOLRAZOSkillType.MANUAL)
                        {
                            Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetTempData(effectSender.onlyId, "SkillDamageMax1", trueValue);
                            Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetTempData(effectSender.onlyId, "SkillDamageMin1", trueValue);
                            Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.onlyId, "SkillDamageTotal", trueValue);
                        }
                        else if (effectSender.currentSkill != null && effectSender.currentSkill.localData.type == SOLRAZOSkillType.NORMAL)
                        {
                            Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.onlyId, "HeroAttackCountTotal", trueValue);
                            if (effectSender.roleType == SOLRAZORoleType.BOSS)
                            {
                                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("BossAttackMax", trueValue);
                                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("BossAttackMin", trueValue);
                            }
                            else if (effectSender.roleType == SOLRAZORoleType.ENEMY)
                            {
                                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("EnemyAttackMax", trueValue);
                                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("EnemyAttackMin", trueValue);
                            }
                        }
                        else if (effectSender.currentSkill != null && effectSender.currentSkill.localData.type != SOLRAZOSkillType.MANUAL && effectSender.currentSkill.localData.type != SOLRAZOSkillType.NORMAL)
                        {
                            Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.onlyId, "AutoSkillDamageTotal", trueValue);
                            Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.onlyId, "AutoSkillDamageMax1", trueValue);
                            Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.onlyId, "AutoSkillDamageMin1", trueValue);
                        }
                        if (effectSender.currentSkill != null && effectSender.currentSkill.GetSkillType() != 0)
                        {
                            Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("BossSkillDamageMax", trueValue);
                            Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("BossSkillDamageMin", trueValue);
                            Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("EnemySkillDamageMax1", trueValue);
                            Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("EnemySkillDamageMin1", trueValue);
                        }

                        if (effectSender.roleType == SOLRAZORoleType.SUMMONED && effectSender.caller != null)
                        {
                            Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.caller.onlyId, "HeroSummonAttackCountTotal", trueValue);
                        }
                        if (effectSender.roleType == SOLRAZORoleType.BOSS)
                        {
                            Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("BossAttackTotal", trueValue);
                        }
                        else if (effectSender.roleType == SOLRAZORoleType.ENEMY)
                        {
                            Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("EnemyAttackTotal", trueValue);
                        }
                        Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(onlyId, "HeroHurtCount");
                        Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(onlyId, "HeroHurtMax", trueValue);
                        Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(onlyId, "HeroHurtMin", trueValue);
                        Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(onlyId, "HeroHurtTotal", trueValue);
                        Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("BossHurtMax", trueValue);
                        Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("BossHurtMin", trueValue);
                        Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("BossHurtTotal", trueValue);
                        Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("EnemyHurtMax1", trueValue);
                        Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("EnemyHurtMin1", trueValue);
                        Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("EnemyHurtTotal1", trueValue);
                        Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("DPSTotal", trueValue);
                    }
                    else if(hpchange > 0)
                    {
                        Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetTempData(effectSender.onlyId, "IsUseCureSkill");
						Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(onlyId, "HeroHealCount", hpchange);
						Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(onlyId, "HeroHealMax", hpchange);
						Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(onlyId, "HeroHealMin", hpchange);
						Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(onlyId, "HeroHealTotal", hpchange);
					
						Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.onlyId, "HeroCureMax", hpchange);
						Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.onlyId, "HeroCureMin", hpchange);
						Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(effectSender.onlyId, "HeroCureTotal", hpchange);
					}
                }

                // Hit text is shown whenever HP changed or a dodge, immune, invincible, absorb or
                // damage-immune result must be displayed.
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SEND_HP_CHANGE_TO_VIEW, new object[] { SOLRAZOBattleEvent.SEND_HP_CHANGE_TO_VIEW, this, hpchange, effectHitType });
                // Bleed damage from a sender whose local data id is 56 is summed into
                // SKSBleedDamage and broadcast with the sum.
                if (hitEff.data.markType == SOLRAZOEffectMarkType.BLEEDING && effectSender.localData.id == 56 )
                {
                    SKSBleedDamage += hpchange;
                    TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_TRIGGER_BLEED_DANAGE, new object[] { SOLRAZOBattleEvent.SOMEONE_TRIGGER_BLEED_DANAGE, this, SKSBleedDamage, effectSender });
                }
            }
            // Overkill is reported before clamping: 100 HP taking 250 damage sends lastHp -150
            // with the HP-zero event, and the current skill is broken.
            if (CurrentHp < 0)
            {
                lastHp = CurrentHp;
                CurrentHp = 0;
                BreakCurrentSkill();
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_HP_ZERO, new object[] { SOLRAZOBattleEvent.SOMEONE_HP_ZERO, this, effectSender, hitEff, lastHp, damageType });
            }
            // Listeners get the change before clamping, which is -250 in that example.
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOME_HP_CHANGE, new object[] { SOLRAZOBattleEvent.SOME_HP_CHANGE, this, hpchange });
            hpChange = 0;
            {
                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("BossHPMax", CurrentHp);
                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("BossHPMin", CurrentHp);
                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("EnemyHPMax", CurrentHp);
                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("EnemyHPMin", CurrentHp);
                Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetHeroLogParam(onlyId, "HeroEndHp", CurrentHp);
            }
        }

        /// <summary>
        /// 运算角色的怒气变化
        /// </summary>
        /// <param name="anger"></param>
        public void OpreateAnger(int anger, BattleAngerSourceType defaultValue = BattleAngerSourceType.All)
        {
            // Dead or destroyed roles and zero changes are ignored.
            if (currentState == SOLRAZORoleState.DIE || currentState == SOLRAZORoleState.DESTORY)
                return;
            if (anger == 0)
            {
                return;
            }
			
            // Gains are scaled by 1 plus MpPercentAll and truncated: 100 with 0.2 gives 120. Costs
            // are applied unscaled.
            if (anger > 0)
            {
                currentAnger += (int)(anger * (1f + FinalProperty.GetAsFloat(PropType.MpPercentAll)));
            }
            else
            {
                currentAnger += anger;
            }
            // The cap is MaxMp but never below 1000, so MaxMp 800 still caps anger at 1000.
            int maxMP = (int)Math.Max(1000L, FinalProperty[PropType.MaxMp]);
            currentAnger = Math.Min(currentAnger, maxMP);
            currentAnger = Math.Max(currentAnger, 0);
            // The payload is serverId, a '#', then the anger ratio with two decimals, such as 0.50
            // for 500 of 1000.
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_ADD_ENERGY, new object[] { SOLRAZOBattleEvent.SOMEONE_ADD_ENERGY, serverId + "#" + (currentAnger * 1f / maxMP).ToString("F2") });

            {
                // The statistics log the raw value passed in, not the scaled gain.
                if(anger > 0 )
                {
					Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("EnergyAddMax", anger);
					Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("EnergyAddMin", anger);
					if(defaultValue == BattleAngerSourceType.Monster_Dead)
					{
						Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("EnergyAddMax1", anger);
						Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("EnergyAddMin1", anger);
					}
					else if(defaultValue == BattleAngerSourceType.Attack)
					{
						Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("EnergyAddMax3", anger);
						Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("EnergyAddMin3", anger);
					}
					else if(defaultValue == BattleAngerSourceType.Hit)
					{
						Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("EnergyAddMax2", anger);
						Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("EnergyAddMin2", anger);
					}
					
					Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("EnergyGetTotal", anger);
                }
                else
                {
					Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("EnergyCostMax", -anger);
					Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("EnergyCostMin", -anger);
					Singleton<BattleFieldManager>.Instance.ScereyLogMgr.SetSecreyLogParam("EnergyCostTotal", -anger);
                }
            }

        }

        /// <summary>
        /// 角色收到伤害时 产生霸体打断情况
        /// </summary>
        public void OpreateHit(SOLRAZORoleSkillEffectBase eff)
        {
            if (eff == null) return;
            // Any live control or listed effect type from IsHaveDontHitEffect makes the role
            // immune to recoil.
            if (IsHaveDontHitEffect())
            {
                return;
            }
            bool isHit = false;
            // The break level comes from the effect's skill, and the effect's own breakLevel
            // replaces it when overrideBreakLevel is set.
            int attackBreakLevel = 0;
            if (eff.belongSkill != null && eff.belongSkill.localData != null)
            {
                attackBreakLevel = eff.belongSkill.localData.attackBreakLevel;
            }
            if(eff.data != null && eff.data.overrideBreakLevel)
            {
                attackBreakLevel = eff.data.breakLevel;
            }

            // Level 1 interrupts only IDLE roles. Other levels, and any state not named below such
            // as MOVE, never cause recoil.
            if (attackBreakLevel == 1)
            {
                if (currentState == SOLRAZORoleState.IDLE)
                {
                    isHit = true;
                }
            }
            else if (attackBreakLevel == 2)
            {
                // Level 2 also interrupts normal attacks, or a USING_SKILL role with no skill.
                if (currentState == SOLRAZORoleState.IDLE)
                {
                    isHit = true;
                }
                else if (currentState == SOLRAZORoleState.USING_SKILL)
                {
                    if (currentSkill == null || currentSkill.localData.type == SOLRAZOSkillType.NORMAL)
                    {
                        isHit = true;
                    }
                }
            }
            else if (attackBreakLevel == 3)
            {
                // Level 3 also interrupts ACTIVE skills, except for bosses.
                if (currentState == SOLRAZORoleState.IDLE)
                {
                    isHit = true;
                }
                else if (currentState == SOLRAZORoleState.USING_SKILL)
                {
                    if (currentSkill == null || currentSkill.localData.type == SOLRAZOSkillType.NORMAL)
                    {
                        isHit = true;
                    }
                    else if (currentSkill.localData.type == SOLRAZOSkillType.ACTIVE && roleType != SOLRAZORoleType.BOSS)
                    {
                        isHit = true;
                    }
                }
            }
            else if (attackBreakLevel == 4)
            {
                // Level 4 interrupts IDLE roles or any skill in use, manual ones included.
                if (currentState == SOLRAZORoleState.IDLE || currentState == SOLRAZORoleState.USING_SKILL)
                {
                    isHit = true;
                }
            }
            // The state becomes HITTED before the break, and UpdateRoleAction returns it to IDLE
            // after hitAnimLength.
            if (isHit)
            {
                currentState = SOLRAZORoleState.HITTED;
                BreakCurrentSkill();
            }
        }

        /// <summary>
        /// 添加免控效果
        /// </summary>
        public void AddOutControlEffect(SOLRAZORoleSkillEffectBase OCEffect, OutControlType OCType)
        {
            // The effect is listed and any skill is broken; UpdateOutControl keeps the role in
            // OUTCONTROL until no listed effect is live.
            if (currentState == SOLRAZORoleState.DIE || currentState == SOLRAZORoleState.DESTORY)
                return;
            if (outControlList == null) outControlList = new List<SOLRAZORoleSkillEffectBase>();
            outControlList.Add(OCEffect);
            BreakCurrentSkill();
            currentState = SOLRAZORoleState.OUTCONTROL;
            object[] args = new object[] { SOLRAZOBattleEvent.SOMEONE_ADD_OUTCONTROL_EFFECT, OCEffect, OCEffect.owner, OCEffect.sender };
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_ADD_OUTCONTROL_EFFECT, args);
        }

        /// <summary>
        /// 增加角色的效果
        /// </summary>
        public void AddEffect(SOLRAZORoleSkill skill, SOLRAZORoleSkillEffectData effectData, SOLRAZOBattleRole sender)
        {
            // Null effect data, skill or battle, dying roles, and failed probability rolls (which
            // use the skill's level) all drop the effect silently.
            if (effectData == null || TheBattle == null || skill == null)
            {
                return;
            }
            if (currentState == SOLRAZORoleState.DIE || currentState == SOLRAZORoleState.DESTORY)
                return;
            if (!SOLRAZOBattleAssistFunction.CheckReleaseSuccess(TheBattle.battleManager, effectData.probability, skill.level))
            {
                return;
            }
            {
                // While an effect of type 207 is live or the role is standing up, control effects
                // from the other side are refused.
                if (GetNumEffectByType(207) > 0 || currentState == SOLRAZORoleState.STAND_UP)
                {
                    if (effectData.typeId == SOLRAZOConstData.RoleSkillEffect.CONTROLTYPEID //200
                        && sender.battleType != battleType)
                    {
                        return;
                    }
                }
                if (GetNumEffectByType(234) > 0
                        && effectData.typeId == 203)//宣战不吸能
                {
                    return;
                }
                if (effectData.typeId == SOLRAZOConstData.RoleSkillEffect.RECONVEYDAMAGEID //239
                    && GetNumEffectByType(240) > 0)//防反击免疫
                {
                    return;
                }
                if (GetNumEffectByType(10113) > 0 && effectData.typeId == 8)//不休放射
                {//免疫灼烧
                    return;
                }
            }

            // Listeners may set effectCanBeAdd to false during this broadcast to turn the incoming
            // effect into a dodge.
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.BEFORE_SOMEONE_ADD_EFFECT, new object[] { SOLRAZOBattleEvent.BEFORE_SOMEONE_ADD_EFFECT, this, sender, effectData, skill });
            if (!effectCanBeAdd)
            {
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_DODGE_EFFECT, new object[] { SOLRAZOBattleEvent.SOMEONE_DODGE_EFFECT, this, effectData, sender, skill });
                effectCanBeAdd = true;
                return;
            }
            // Every live effect with the same id is reset before stacking is decided.
            List<SOLRAZORoleSkillEffectBase> lia = GetEffectById(effectData.id);
            if (lia != null && lia.Count > 0)
            {
                foreach (SOLRAZORoleSkillEffectBase item in lia)
                {
                    item.Reset();
                }
            }
            //叠加效果处理部分
            if (lia != null && lia.Count > 0)
            {
                switch ((SOLRAZOEffectOverlyType)effectData.overlyingType)
                {
                    // OVERLY_NUM kills the oldest copy once the cap is reached and still adds the
                    // new one: with cap 3 and three copies, the first dies and a fourth instance
                    // is created.
                    case SOLRAZOEffectOverlyType.OVERLY_NUM:
                        //叠加效果数处理
                        if (lia.Count >= effectData.overlyingNum)
                        {
                            lia[0].Dead();
                        }
                        break;
                    // OVERLY_LYAER never adds an instance; it raises the first copy's layer count
                    // up to overlyingNum plus fAddoverlyingNum, so 5 plus 1 stops at 6 layers.
                    case SOLRAZOEffectOverlyType.OVERLY_LYAER:
                        //叠加层数处理
                        if (lia[0].curEffectOverlyingNum < effectData.overlyingNum + lia[0].fAddoverlyingNum)
                        {
                            lia[0].curEffectOverlyingNum++;
                            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.EFFECT_OVERLY_LYAER, new object[] { SOLRAZOBattleEvent.EFFECT_OVERLY_LYAER, this, sender, effectData, skill, lia[0].curEffectOverlyingNum });
                        }
                        return;
                    // OVERLY_DATA merges into the first copy; other stacking types fall through
                    // and add a new instance.
                    case SOLRAZOEffectOverlyType.OVERLY_DATA:
                        lia[0].OverlyData();
                        return;
                }
            }

            if (allEffects == null) { allEffects = new List<SOLRAZORoleSkillEffectBase>(); }



            // The factory may return null, in which case nothing is added.
            SOLRAZORoleSkillEffectBase neweffect = SkillEffectFactory.GetEffectInstance(effectData.id, sender, this, skill, effectData,TheBattle);
            if (neweffect == null) {
                return;
            }
            allEffects.Add(neweffect);
            if (allEffectDic.ContainsKey(effectData.id))
            {
                allEffectDic[effectData.id].Add(neweffect);
            }
            else
            {
                allEffectDic.Add(effectData.id, new List<SOLRAZORoleSkillEffectBase>() { neweffect });
            }

            object[] args = new object[] { SOLRAZOBattleEvent.SOMEONE_ADD_EFFECT, neweffect, this };
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_ADD_EFFECT, args);

            // The effect is started only after it is listed in both collections and announced.
            neweffect.Awake(); //加入效果队列之后马上触发自动效果
            if (FinalProperty == null)
            {
                Debuger.LogError("==============================");
            }
            // This first read flushes any earlier pending change, so hpBefore reflects the state
            // before this effect.
            long hpBefore = FinalProperty.GetAsLong(PropType.MaxHp);
            if (neweffect.property != null)
            {
                propDirt = true;
            }
            // The second read rebuilds the final properties with the new effect when it carries a
            // property.
            long hpAfter = FinalProperty.GetAsLong(PropType.MaxHp);

            // HP follows max HP at the same ratio: max 1000 rising to 1200 at ratio 0.5 adds 100
            // HP, truncated to int.
            if (hpAfter != hpBefore)
            {
                CurrentHp += (int)((hpAfter - hpBefore) * currentHpPersent);
            }
        }

        void AddExtraEffect(int id,int level)
        {
            // Extra effects are cast by the role on itself through a virtual skill of the given
            // level; unknown ids yield null data and AddEffect ignores them.
            SOLRAZORoleSkill virtualskill = SkillEffectFactory.GetVirtualSkill(level);
            SOLRAZORoleSkillEffectData effData =  SOLRAZOLocalDataManager.Instance.GetSkillEffectData(id);
            AddEffect(virtualskill, effData, this);
        }

        /// <summary>
        /// 删除效果
        /// </summary>
        public void OnRemoveEffect(SOLRAZORoleSkillEffectBase effect)
        {
            // Keeps the id groups in step and drops an empty group; the caller is the one that
            // removes the effect from allEffects.
            if (allEffectDic.ContainsKey(effect.data.id))
            {
                allEffectDic[effect.data.id].Remove(effect);
                if (allEffectDic[effect.data.id].Count <= 0)
                {
                    allEffectDic.Remove(effect.data.id);
                }
            }
            object[] args = new object[] { SOLRAZOBattleEvent.SOMEONE_REMOVE_EFFECT, effect, this };
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_REMOVE_EFFECT, args);
            // A dead control effect re-checks the out-of-control list at once, so the role can
            // leave OUTCONTROL in the same frame.
            if (effect.CurrentState == SOLRAZOSkillEffectState.DEAD && effect.data.typeId == SOLRAZOConstData.RoleSkillEffect.CONTROLTYPEID)
            {
                UpdateOutControl();
            }
            // An effect carrying a property forces FinalProperty to rebuild on its next read.
            if (effect.property != null)
            {
                propDirt = true;
            }
        }

        /// <summary>
        /// 清除所有buff
        /// </summary>
        public void ClearAllEffects()
        {
            // Effects are only marked dead here; they leave allEffects when UpdateEffect next sees
            // them.
            for (int i = allEffects.Count - 1; i >= 0; --i)
            {
                // Guards against the list shrinking while a Dead call runs.
                if (i >= allEffects.Count) break;
                if ((allEffects[i].sender == this && allEffects[i].belongSkill.localData.type == SOLRAZOSkillType.PASSIVE) ||
                    allEffects[i].data.markType == SOLRAZOEffectMarkType.DEADNOTCLEAN)
                    continue;
                    allEffects[i].Dead();
            }
        }

        public void DestoryAllEffects()
        {
            // Unlike ClearAllEffects, this kills every effect, passives and DEADNOTCLEAN ones
            // included.
            for (int i = allEffects.Count - 1; i >= 0; --i)
            {
                if(allEffects[i] == null)
                {
                    continue;
                }
                allEffects[i].Dead();
            }
        }

        public void RemoveSameEffectById(int effectId, SOLRAZORoleSkillEffectBase eff)
        {
            // Matches on effect data id; control effects get OnDispeal with the cleansing effect
            // instead of being killed.
            for (int i = allEffects.Count - 1; i >= 0; --i)
            {
                if (allEffects[i].data.id == effectId)
                {
                    if(allEffects[i].data.typeId == SOLRAZOConstData.RoleSkillEffect.CONTROLTYPEID) //如果是控制类型的效果不清掉，而进行dispel
                    {
                        allEffects[i].OnDispeal(eff);
                    }
                    else
                    {
                        allEffects[i].Dead();
                    }
                }
            }
        }

        public void RemoveSuperArmorCleanEffect(SOLRAZORoleSkillEffectBase eff)
        {
            // Dispels every control-type effect, whatever its id.
            for (int i = 0; i < allEffects.Count; i++)
            {
                if (allEffects[i].data.typeId == SOLRAZOConstData.RoleSkillEffect.CONTROLTYPEID) //如果是控制类型的效果不清掉，而进行dispel
                {
                    allEffects[i].OnDispeal(eff);
                }
            }
        }

        /// <summary>
        /// 获取所有Effect
        /// </summary>
        /// <returns></returns>
        public List<SOLRAZORoleSkillEffectBase> GetAllEffect()
        {
            // Returns the live list itself, so callers see later additions and removals.
            return allEffects;
        }

        /// <summary>
        /// 获取所有DicEffect
        /// </summary>
        /// <returns></returns>
        public Dictionary<int, List<SOLRAZORoleSkillEffectBase>> GetAllEffectDic()
        {
            return allEffectDic;
        }
        #endregion

        void GetEventBroadcast(object[] args)
        {
            int evt = (int)args[0];
            int waveIndex = (int)args[1];
            SOLRAZOBattleEvent battleEvent = (SOLRAZOBattleEvent)evt;

            if (battleEvent == SOLRAZOBattleEvent.NEW_WAVE_START)
            {
            }
        }

        public string Name
        {
            get
            {
                // Builds a label such as {ENEMY:12:3005} from the side, onlyId and table id.
                return new StringBuilder("{").Append(battleType.ToString()).Append(":").Append(onlyId).Append(":").Append(localData.id).Append("}").ToString();
            }
        }



        public List<SOLRAZORoleSkill> GetAllSkill()
        {
            // Returns the live list; only skills kept by SetLocalData are in it.
            return allSkills;
        }



        public bool HaveSkill(int skillId)
        {
            // Linear search by table id; locked skills are never found.
            for (int i = 0; i < allSkills.Count; i++)
            {
                if (allSkills[i].localData.id == skillId)
                {
                    return true;
                }
            }
            return false;
        }
        public List<SOLRAZORoleSkill> GetAllNormalSkill()
        {
            // Returns the live list used for round-robin normal attacks.
            return normalSkills;
        }
        public SOLRAZORoleSkill GetSkillById(int skillId)
        {
            // Returns the first match or null; Revive relies on the null to fall back to a virtual
            // skill.
            for (int i = 0; i < allSkills.Count; i++)
            {
                if (allSkills[i].localData.id == skillId)
                {
                    return allSkills[i];
                }
            }
            return null;
        }

        public int GetNumEffect(int id)
        {
            // Counts live effects whose data id matches; effects marked DEAD but not yet removed
            // are skipped.
            int count = 0;
            for (int i = 0; i < allEffects.Count; i++)
            {
                if (allEffects[i] != null && allEffects[i].data.id == id && allEffects[i].CurrentState != SOLRAZOSkillEffectState.DEAD)
                {
                    count++;
                }
            }
            return count;
        }

        public List<SOLRAZORoleSkillEffectBase> GetEffectById(int id)
        {
            // Returns a new list of the live matches, so changing it does not touch allEffects.
            List<SOLRAZORoleSkillEffectBase> li = new List<SOLRAZORoleSkillEffectBase>();
            for (int i = 0; i < allEffects.Count; i++)
            {
                if (allEffects[i] != null && allEffects[i].data.id == id && allEffects[i].CurrentState != SOLRAZOSkillEffectState.DEAD)
                {
                    li.Add(allEffects[i]);
                }
            }
            return li;
        }
        /// <summary>
        /// 找某种免控类型
        /// </summary>
        public List<SOLRAZORoleSkillEffectBase> GetEffectByOutControlType(OutControlType type)
        {
            // Only live RoleSkillEffect0200 effects of the given out-control type are returned;
            // NONE always yields an empty list.
            List<SOLRAZORoleSkillEffectBase> li = new List<SOLRAZORoleSkillEffectBase>();
            if (type == OutControlType.NONE) return li;
            for (int i = 0; i < allEffects.Count; i++)
            {
                if (allEffects[i] != null && allEffects[i].CurrentState != SOLRAZOSkillEffectState.DEAD && allEffects[i] is RoleSkillEffect0200 && ((RoleSkillEffect0200)allEffects[i]).outControlType == type)
                {
                    li.Add(allEffects[i]);
                }
            }
            return li;
        }
        public List<SOLRAZORoleSkillEffectBase> GetEffectByType(int type)
        {
            List<SOLRAZORoleSkillEffectBase> li = new List<SOLRAZORoleSkillEffectBase>();
            OutControlType octrl = OutControlType.NONE;
            // Six control type ids are answered by out-control type on RoleSkillEffect0200 effects
            // instead of by typeId; every other type id is matched against data.typeId.
            switch (type)
            {
            case SOLRAZOConstData.RoleSkillEffect.FREEZETYPEID:
                octrl = OutControlType.FROZEN;
                break;
            case SOLRAZOConstData.RoleSkillEffect.IRONSHACKLETYPEID:
                octrl = OutControlType.DIZZY;
                break;
            case SOLRAZOConstData.RoleSkillEffect.FASCINATINGTYPEID:
                octrl = OutControlType.SHEEP;
                break;
            case SOLRAZOConstData.RoleSkillEffect.SLEEPTYPEID:
                octrl = OutControlType.COMA;
                break;
            case SOLRAZOConstData.RoleSkillEffect.ICEBLOCKTYPEID:
                octrl = OutControlType.ICEBOX;
                break;
            case SOLRAZOConstData.RoleSkillEffect.FEARTYPEID:
                octrl = OutControlType.FEAR;
                break;
            }
            if (octrl != OutControlType.NONE)
            {
                return GetEffectByOutControlType(octrl);
            }
            for (int i = 0; i < allEffects.Count; i++)
            {
                if (allEffects[i] != null && allEffects[i].CurrentState != SOLRAZOSkillEffectState.DEAD && allEffects[i].data.typeId == type)
                {
                    li.Add(allEffects[i]);
                }
            }
            return li;
        }
        public void forceChangeTargets(List<SOLRAZOBattleRole> _targets)
        {
            // Stores the caller's list by reference, so the next UseSkill clears that same list in
            // place.
            currentAllTargets = _targets;
        }

        public int GetNumEffectByType(int type)
        {
            int count = 0;
            OutControlType octrl = OutControlType.NONE;
            // Uses the same mapping as GetEffectByType but returns only the count.
            switch (type)
            {
            case SOLRAZOConstData.RoleSkillEffect.FREEZETYPEID:
                octrl = OutControlType.FROZEN;
                break;
            case SOLRAZOConstData.RoleSkillEffect.IRONSHACKLETYPEID:
                octrl = OutControlType.DIZZY;
                break;
            case SOLRAZOConstData.RoleSkillEffect.FASCINATINGTYPEID:
                octrl = OutControlType.SHEEP;
                break;
            case SOLRAZOConstData.RoleSkillEffect.SLEEPTYPEID:
                octrl = OutControlType.COMA;
                break;
            case SOLRAZOConstData.RoleSkillEffect.ICEBLOCKTYPEID:
                octrl = OutControlType.ICEBOX;
                break;
            case SOLRAZOConstData.RoleSkillEffect.FEARTYPEID:
                octrl = OutControlType.FEAR;
                break;
            }
            if (octrl != OutControlType.NONE)
            {
                return GetEffectByOutControlType(octrl).Count;
            }
            for (int i = 0; i < allEffects.Count; i++)
            {
                if (allEffects[i] != null && allEffects[i].CurrentState != SOLRAZOSkillEffectState.DEAD && allEffects[i].data.typeId == type)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// 是否有进去就无法被打到的效果
        /// </summary>
        /// <returns></returns>
        public bool IsHaveDontHitEffect()
        {
            if (allEffects == null) return false;
            // True as soon as any live effect is a control effect of one of the six listed
            // out-control types, or has one of the listed type ids.
            for (int i = 0; i < allEffects.Count; i++)
            {
                if (allEffects[i] == null || allEffects[i].CurrentState == SOLRAZOSkillEffectState.DEAD) continue;
                switch (allEffects[i].data.typeId)
                {
                    case SOLRAZOConstData.RoleSkillEffect.CONTROLTYPEID:
                        if (allEffects[i] is RoleSkillEffect0200)
                        {
                            switch (((RoleSkillEffect0200)allEffects[i]).outControlType)
                            {
                                case OutControlType.FROZEN: case OutControlType.DIZZY: case OutControlType.SHEEP:
                                case OutControlType.COMA: case OutControlType.ICEBOX: case OutControlType.FEAR:
                                    return true;
                            }
                        }
                        break;
                    case SOLRAZOConstData.RoleSkillEffect.FREEZETYPEID:
                    case SOLRAZOConstData.RoleSkillEffect.IRONSHACKLETYPEID:
                    case SOLRAZOConstData.RoleSkillEffect.FASCINATINGTYPEID:
                    case 205:
                    case SOLRAZOConstData.RoleSkillEffect.SLEEPTYPEID:
                    case 207:
                    case 208:
                    case SOLRAZOConstData.RoleSkillEffect.ICEBLOCKTYPEID:
                        return true;
                    default:
                        break;
                }
            }
            return false;
        }

        public SOLRAZORoleSkillEffectBase GetEffectByIdAndIndex(int id, int index)
        {
            // Returns the index-th live effect whose own id matches, counting from zero; index 1
            // gives the second match, and null is returned past the end.
            int f = 0;
            for (int i = 0; i < allEffects.Count; i++)
            {
                if (allEffects[i] != null && allEffects[i].CurrentState != SOLRAZOSkillEffectState.DEAD && allEffects[i].id == id)
                {
                    if (f == index)
                    {
                        return allEffects[i];
                    }
                    f++;
                }
            }
            return null;
        }

        public int GetEffectMarkNum(SOLRAZOEffectMarkType marktype)
        {
            // Counts live effects with the given mark; a null effect list counts as zero.
            int num = 0;
            if (allEffects == null)
            {
                return num;
            }
            for (int i = 0; i < allEffects.Count; i++)
            {
                if (allEffects[i] != null && allEffects[i].CurrentState!=SOLRAZOSkillEffectState.DEAD && allEffects[i].data.markType == marktype)
                {
                    num++;
                }
            }
            return num;
        }
        public bool IsHaveEffectMark(List<SOLRAZOEffectMarkType> marktype)
        {
            // True if any live effect's mark is in the given list; a null or empty list gives
            // false.
            if(allEffects == null || marktype == null|| marktype.Count < 1)
            {
                return false;
            }
            for (int i = 0; i < allEffects.Count; i++)
            {
                if (allEffects[i] != null && allEffects[i].CurrentState != SOLRAZOSkillEffectState.DEAD && marktype.Contains(allEffects[i].data.markType))
                {
                    return true;
                }
            }
            return false;
        }

        public bool HaveEffectMark(SOLRAZOEffectMarkType marktype)
        {

            // Single-mark form of IsHaveEffectMark; it expects allEffects to be non-null.
            for (int i = 0; i < allEffects.Count; i++)
            {
                if (allEffects[i] != null && allEffects[i].CurrentState != SOLRAZOSkillEffectState.DEAD && allEffects[i].data.markType == marktype)
                {
                   return true;
                }
            }
            return false;
        }

        public List<SOLRAZORoleSkillEffectBase> GetEffectByMark(SOLRAZOEffectMarkType markType)
        {
            List<SOLRAZORoleSkillEffectBase> li = new List<SOLRAZORoleSkillEffectBase>();
            // NONE always yields an empty list, so unmarked effects can never be collected here.
            if (markType == SOLRAZOEffectMarkType.NONE)
                return li;
            if (allEffects == null)
            {
                return li;
            }
            for (int i = 0; i < allEffects.Count; i++)
            {
                if (allEffects[i] != null && allEffects[i].CurrentState != SOLRAZOSkillEffectState.DEAD && allEffects[i].data.markType == markType)
                {
                    li.Add(allEffects[i]);
                }
            }
            return li;
        }
        /// <summary>
        /// 返回召唤的角色
        /// </summary>
        public List<SOLRAZOBattleRole> GetSummoneds()
        {
            // Returns the live list that CheckSummons prunes.
            return Summoneds;
        }

        public float currentAngerPersent
        {
            // Divides by the base property's MaxMp: anger 500 with MaxMp 1000 gives 0.5.
            get { return currentAnger * 1f / property[PropType.MaxMp]; }
        }

        /// <summary>
        /// 获取一个技能上面目标的辐射点，这个值都是预先计算好的，这里直接拿出来用
        /// </summary>
        /// <returns></returns>
        public Vector3 GetCurrentSkillTargetPoint()
        {
            // Needs a current skill; the point lies targetPointDis along the facing direction, so
            // 3 facing LEFT is Position minus 3 on x.
            Vector3 dstPos = Position + (
                Direction == SOLRAZORoleDirection.RIGHT ? new Vector3(currentSkill.localData.targetPointDis, 0, 0) : new Vector3(-currentSkill.localData.targetPointDis, 0, 0)
                );
            return dstPos;
        }

        public Vector3 GetCurrentSkillMainTargetPoint()
        {
            // Falls back to the zero vector when the cast has no targets.
            if (!(currentAllTargets == null) && currentAllTargets.Count > 0)
            {
                return currentAllTargets[0].Position;
            }
            return Vector3.zero; 
        }

        public bool IsSkillProbability
        {
            get {
                // Needs a current skill; only a probabilityPara with exactly four entries makes
                // the cast roll for success.
                return currentSkill.localData.probabilityPara != null && currentSkill.localData.probabilityPara.Length == 4; }
        }
        /// <summary>
        /// Result of that roll, set in UseSkill and read by UpdateSkill for every effect point of
        /// the cast.
        /// </summary>
        bool skillProbabilitySuccess;
    }
}
