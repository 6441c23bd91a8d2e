/*
 * Collects hits that the sender takes from effects of a given skill and later may place a
 * configured effect on each attacker. CheckIsTrigger stores each matching SOMEONE_GET_DAMAGE event
 * as an EventTriggerData with the attacker and the timer time. While Triggered is set, Update
 * handles the entries whose time no longer equals the current timer time. Release(trigger) rolls
 * against the sender's effect hit and then against the attacker's effect dodge.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 技能效果：2530
    ///概率命中时添加的效果，搭配2230使用(被对方攻击时这样添加)
    ///x1概率
    ///x2指定技能id
    /// </summary>
    public class RoleSkillEffect2530 : SOLRAZORoleSkillEffectBase
    {
        public int _id;
        private int skillId;
        /// <summary>
        /// Level-scaled base chance; Release combines it with the sender's Effect_hit.
        /// </summary>
        private float probability;
        // 理论概率 = probability + skillhit (用技能命中计算有效概率)
        private float theoryProbability;
        private SOLRAZORoleSkillEffectData effectData;
        /// <summary>
        /// Pending hits, kept until Update handles them and removed one entry at a time.
        /// </summary>
        private List<EventTriggerData> eventList;
        public RoleSkillEffect2530(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {

            JsonData jd = data.jsonObject;
            if (jd == null) return;
            JsonData idt = null;


            if (jd.TryGetValue("probability", out idt))
            {
                probability = MathFormula.CalculateMathFormula1Value((string)idt, belongSkill.level);
            }
            if (jd.TryGetValue("effectId", out idt))
            {
                int num1 = (int)idt;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(num1);
            }
            if (jd.TryGetValue("skillId", out idt))
            {
                skillId = (int)idt;
            }
            eventList = new List<EventTriggerData>();
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            // Events with fewer than seven arguments are ignored.
            if (args.Length < 7)
            {
                return;
            }
            SOLRAZOBattleRole tmpMan = (SOLRAZOBattleRole)args[2];//受击者
            // The skill id is read from the effect in args[3] before any other check.
            int id=((SOLRAZORoleSkillEffectBase)args[3]).belongSkill.localData.id;//效果所属技能id
            // Only hits on the sender by effects of skill skillId are queued; several hits give
            // several entries, each handled on its own.
            if (tmpMan == sender && id==skillId)
            {
                EventTriggerData eventItem = new EventTriggerData
                {
                    trigger = (SOLRAZOBattleRole)args[1], // 攻击者
                    trigTime = TheBattle.Timer.Time,  // 当前时间（记录最后一次伤害时间）
                    passTime = 0f         // 初始化结算时间戳
                };
                eventList.Add(eventItem);
            }
        }
        public override void Update(float deltaTime)
        {
            // Queued entries are processed only while Triggered is set and the effect is alive.
            if (!Triggered || CurrentState == SOLRAZOSkillEffectState.DEAD)
            {
                return;
            }
            if (eventList != null && eventList.Count > 0)
            {
                // Iterating from the end keeps the indices valid after RemoveAt.
                for (int i = eventList.Count - 1; i >= 0; i--)
                {
                    // Entries recorded at the current timer time are kept, so a hit is handled on
                    // a later update.
                    if (eventList[i].trigTime != TheBattle.Timer.Time)
                    {
                        Release(eventList[i].trigger);
                        // The entry is removed whether or not Release added anything, so each hit
                        // gets one attempt.
                        eventList.RemoveAt(i);
                    }
                }
            }

            passTimer += deltaTime;
            if (passTimer >= data.lifeTime + extraAddTimer)
            {
                Dead();
            }
        }
        public bool Release(SOLRAZOBattleRole trigger)
        {
            // Dead or missing attackers get no effect.
            if (trigger == null||!trigger.IsLive)
            {
                return false;
            }
            // Recomputed on every call from the sender's current Effect_hit.
            theoryProbability = SOLRAZOBattleAssistFunction.GetEffectTheoryProbability(probability, sender.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.Effect_hit));

            /***************概率添加**************/
            if (TheBattle.battleManager.random.Rnd() > theoryProbability)
            {
                return false;
            }
            // The base Release is reached only after the first roll succeeds.
            if (!base.Release()) return false;

            /***************添加****************/
            if (effectData != null)
            {
                float effectivityPct = SOLRAZOBattleAssistFunction.GetEffectFinalProbability(theoryProbability, trigger.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.Effect_dodge));//实际通过概率判定
                // A failed second roll does not skip AddSkillEffect; it only clears
                // trigger.effectCanBeAdd before the call.
                if (TheBattle.battleManager.random.Rnd() > effectivityPct)
                {
                    trigger.effectCanBeAdd = false;
                }
                trigger.AddSkillEffect(belongSkill, effectData, sender);
            }
            trigger = null;
            return true;
        }
    }
}
