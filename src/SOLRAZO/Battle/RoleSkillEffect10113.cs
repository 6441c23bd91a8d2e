/*
 * Places the owner in a timed out-of-control state. Every incoming hit removes a fixed share of
 * its HP, and healing is turned into a dodge. If the owner survives past its lifetime it is
 * revived, and after enough hits it is killed. The constructor sets up this state right away: it
 * raises the owner's max HP, marks the effect as releasing and broadcasts a countdown start. The
 * damage handler counts hits and rescales HP. Release checks elapsed time for the revive, and
 * OnDead ends this effect and any revive effects before it kills the owner.
 */
using LitJson;
using System;
using System.Collections.Generic;
namespace SOLRAZO.Battle
{
    /// <summary>
    /// 哈洛德
    /// </summary>
    public class RoleSkillEffect10113 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Hits counted since creation. A count equal to MaxDamageTimes ends in OnDead.
        /// </summary>
        public int DamageCount                  { get; private set; }   //当前受到伤害的次数
        /// <summary>
        /// Evaluated from "damCount" with data.releaseNum as the formula input, not the skill
        /// level.
        /// </summary>
        public int MaxDamageTimes               { get; private set; }   //受到伤害X次以上后死亡
        /// <summary>
        /// From "lifeTime" with data.releaseNum as input, truncated to a whole number before being
        /// stored as a float.
        /// </summary>
        public float LifeTime                   { get; private set; }
        /// <summary>
        /// Effect ids that ClearEff leaves alive. It is null when "ignoreEffIds" is missing or
        /// empty.
        /// </summary>
        public HashSet<int> ignoreEffIDs;
        private int reviveEffId;
        private int deadEffId;
        public RoleSkillEffect10113(int id,
            SOLRAZOBattleRole _sender,
            SOLRAZOBattleRole _owner,
            SOLRAZORoleSkill _belongSkill,
            OneBattle battle,
            SOLRAZORoleSkillEffectData _data) : 
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData jd = data.jsonObject;
            if (jd == null)
            {
                return;
            }
            JsonData tmpJsonData = null;
            if (jd.TryGetValue("damCount", out tmpJsonData))
            {
                MaxDamageTimes = (int)MathFormula.CalculateMathFormula1Value((string)tmpJsonData, data.releaseNum);
            }
            if (jd.TryGetValue("lifeTime", out tmpJsonData))
            {
                LifeTime = (int)MathFormula.CalculateMathFormula1Value((string)tmpJsonData, data.releaseNum);
            }
            if (jd.TryGetValue("ignoreEffIds", out tmpJsonData))
            {
                string ignoreEffIdsStr = (string)tmpJsonData;
                if (!string.IsNullOrEmpty(ignoreEffIdsStr))
                {
                    // The ids are '#'-separated, and pieces that do not parse as int are skipped.
                    // For example, "12#x#30" keeps 12 and 30.
                    string[] ids = ignoreEffIdsStr.Split(new char[] { '#' });
                    if (ids != null && ids.Length > 0)
                    {
                        int effId = -1;
                        ignoreEffIDs = new HashSet<int>();
                        for (int i = 0; i < ids.Length; i++)
                        {
                            if (int.TryParse(ids[i], out effId))
                            {
                                ignoreEffIDs.Add(effId);
                            }
                        }
                    }
                }
            }

            DamageCount = 0;

            // The effect counts as triggered and releasing from construction on, without waiting
            // for an event.
            Triggered = true;

            // Overwrites the interval in data, so this effect is released every 0.2 seconds.
            data.interval = 0.2f; //每0.2秒刷新一次

            owner.currentState = SOLRAZORoleState.OUTCONTROL;
            CurrentState = SOLRAZOSkillEffectState.RELEASING;
            // Replaces the effect's property set with one that only adds 10000 to MaxHpAdd.
            property = new IXMENEX.PropertySys.PropertyCompont();
            property.Set(IXMENEX.PropertySys.PropType.MaxHpAdd, 10000L, true);//增加角色原始血量
            object[] arg = { SOLRAZOBattleEvent.SOMEONE_START_TIME_COUNT, owner, LifeTime };
            // Announces the owner's countdown, carrying LifeTime, to any listeners of
            // SOMEONE_START_TIME_COUNT.
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_START_TIME_COUNT, arg);
            if (jd.TryGetValue("effectId", out tmpJsonData))
            {
                reviveEffId = (int)tmpJsonData;
            }
            if (jd.TryGetValue("effectId1", out tmpJsonData))
            {
                deadEffId = (int)tmpJsonData;
            }
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, base.ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, base.ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            // Once the effect is no longer RELEASING, hits are not intercepted.
            if (this.CurrentState != SOLRAZOSkillEffectState.RELEASING) return; //非释放状态不作处理
            if (args == null || args.Length < 3) return;
            SOLRAZOBattleRole tmpRole = (SOLRAZOBattleRole)args[1];
            if (this.owner == tmpRole)
            {
                if (tmpRole.hpChange < 0)
                {
                    // Any damage is replaced with 1, so the hit still registers while the real HP
                    // loss comes from the rescaling below.
                    tmpRole.hpChange = -1;//伤害置为-1，使其能够吃到伤害
                    DamageCount++;//当前伤害次数+1
                    long newHp = base.owner.FinalProperty[IXMENEX.PropertySys.PropType.MaxHp];
                    // HP becomes round(MaxHp * (1 - hits/MaxDamageTimes)). With a MaxHp of 1000
                    // and 4 allowed hits, HP goes 750, 500, 250, and then the result of 0 is
                    // raised to 2 before OnDead runs.
                    newHp = (long)Math.Round(newHp * (1 - 1.0f * DamageCount / MaxDamageTimes));
                    // A floor of 2 keeps the forced 1 damage from the same hit from killing the
                    // owner before the effect decides.
                    newHp = Math.Max(newHp, 2);//至少是2,以防1血时直接被打死
                    owner.SimpleOperateHP(newHp);
                    if (IsRoleDead())
                    {
                        OnDead();
                    }
                }
                else
                {
                    // A zero or positive change is cancelled and shown as a dodge, so the owner
                    // cannot be healed during this state.
                    tmpRole.hpChange = 0;//无法造成伤害
                    tmpRole.effectHitType = SOLRAZOSkillEffectHitType.DODGE;//闪避
                }
            }
        }

        public override bool Release()
        {
            if (this.CurrentState != SOLRAZOSkillEffectState.RELEASING) return false;
            // Revives only when the elapsed time exceeds LifeTime, meaning the fraction is
            // strictly above 1.
            if(LifePct() > 1)
            {
                OnRevive();
            }
            return true;
        }

        public float LifePct()
        {
            // Elapsed time passTimer as a fraction of LifeTime. 3 seconds of a 6-second life gives
            // 0.5.
            return passTimer / LifeTime;
        }

        private void ClearEff()
        {
            List<SOLRAZORoleSkillEffectBase> allEffs = owner.GetAllEffect();
            if(allEffs != null && allEffs.Count > 0)
            {
                // Walks backward through the owner's effects, ending each one except ignored ids
                // and effects of types 10112 and 10113.
                for (int i = allEffs.Count - 1; i >= 0; i--)
                {
                    if((ignoreEffIDs != null && ignoreEffIDs.Contains(allEffs[i].data.id)) || 
                        allEffs[i].data.typeId == 10112 || 
                        allEffs[i].data.typeId == 10113)
                    {
                        continue;
                    }
                    allEffs[i].Dead();
                }
            }
        }

        private void OnRevive()
        {
            if (this.CurrentState != SOLRAZOSkillEffectState.RELEASING) return;
            // This effect is ended before ClearEff runs.
            this.Dead();            
            ClearEff();
            // The owner is refilled to its max HP and returned to IDLE, ending the out-of-control
            // state.
            owner.SimpleOperateHP(owner.property[IXMENEX.PropertySys.PropType.MaxHp]);
            owner.currentState = SOLRAZORoleState.IDLE;
            if(reviveEffId > 0)
            {
                SOLRAZORoleSkillEffectData data = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(reviveEffId);
                if(data != null)
                {
                    owner.AddEffect(belongSkill, data, sender);
                }
            }
        }

        private void OnDead()
        {
            if (this.CurrentState != SOLRAZOSkillEffectState.RELEASING) return;
            // Effects of type 10112 are ended here by hand because ClearEff spares that type.
            // Without this step, they would still be on the owner when it dies.
            List<SOLRAZORoleSkillEffectBase> checkEffs = owner.GetEffectByType(10112);
            if (checkEffs != null && checkEffs.Count > 0)
            {
                for (int i = checkEffs.Count - 1; i >= 0; i--)
                {
                    checkEffs[i].Dead();
                }
            }
            ClearEff();
            Dead();
            if (deadEffId > 0)
            {
                SOLRAZORoleSkillEffectData data = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(deadEffId);
                if (data != null)
                {
                    owner.AddEffect(belongSkill, data, sender);
                }
            }
            // Deals the owner's current HP plus 10 as SUICIDE damage with code 5, so the hit
            // exceeds the remaining HP.
            owner.OpreateHp(-1 * base.owner.CurrentHp - 10, sender, this, SOLRAZOSkillEffectHitType.SUICIDE, 5);
        }

        public bool IsRoleDead()
        {
            // A MaxDamageTimes of 0, for example when "damCount" is missing, reads as dead right
            // away.
            return DamageCount >= MaxDamageTimes;
        }
    } 
}
