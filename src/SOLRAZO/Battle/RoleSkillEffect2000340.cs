/*
 * A timed buff that may put a configured effect on an enemy after that enemy lands a crit on this
 * effect's sender, if the crit came from a skill other than this effect's own. CheckIsTrigger only
 * records each qualifying crit in eventList, stamped with the battle timer's time. Update releases
 * and removes each record whose stamp no longer equals the current timer time, so the roll happens
 * once the timer has moved on. Update also ends the effect when its lifetime plus extraAddTimer
 * has elapsed.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 获得一个x%触发概率的ＢＵＦＦ
    /// </summary>
    public class RoleSkillEffect2000340 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// 反击概率
        /// </summary>
        float probability;

        /// <summary>
        /// 当前获取的效果
        /// </summary>
        SOLRAZORoleSkillEffectData effectData;

        /// <summary>
        /// 触发者的暴击时间（为了区分群体攻击，在这段时间内再次触发只为一次）
        /// </summary>
        List<EventTriggerData> eventList;


        public RoleSkillEffect2000340(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            LitJson.JsonData jsonData = data.jsonObject;
            if (jsonData == null)
                return;
           
            LitJson.JsonData ejd = null;
            // probability is a level-scaled value compared directly against random.Rnd(); no hit
            // or dodge adjustment is applied.
            if (jsonData.TryGetValue("probability", out ejd))
            {
                probability = MathFormula.CalculateMathFormula1Value((string)ejd, belongSkill.level);
            }
            if (jsonData.TryGetValue("effectId", out ejd))
            {
                int effectId = (int)ejd;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }

            eventList = new List<EventTriggerData>();
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_CRIT, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_CRIT, ReceiveBattleEvent);
        }

        public override void Update(float deltaTime)
        {
            // Nothing runs, not even the lifetime countdown, until the effect is Triggered;
            // nothing runs once it is dead.
            if (!Triggered || CurrentState == SOLRAZOSkillEffectState.DEAD)
                return;

            if (eventList != null && eventList.Count > 0)
            {
                // Iterating backwards lets RemoveAt drop entries without shifting the ones not yet
                // visited.
                for (int i = eventList.Count - 1; i >= 0; i--)
                {
                    // Entries stamped with the current time stay queued. Each is released on a
                    // later update, once the timer time differs.
                    if(eventList[i].trigTime != TheBattle.Timer.Time)
                    {
                        Release(eventList[i].trigger);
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

        /// <summary>
        /// 检查触发时间
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public override void CheckIsTrigger(object[] args)
        {
            // args[1] is the role that landed the crit, args[2] the role that was hit and args[3]
            // the effect that crit.
            if (args == null || args.Length < 5)
                return;

            SOLRAZOBattleRole trigger = (SOLRAZOBattleRole)args[1];
            SOLRAZOBattleRole target = (SOLRAZOBattleRole)args[2];
            SOLRAZORoleSkillEffectBase effect = (SOLRAZORoleSkillEffectBase)args[3];

            // The crit is ignored if the attacker is on the sender's own side or the crit came
            // from this effect's own skill.
            if (target != null && trigger != null && effect != null
                && target == sender && trigger.battleType != sender.battleType
                && effect.belongSkill.localData.id != belongSkill.localData.id)
            {
                EventTriggerData temp = new EventTriggerData()
                {
                    trigger = trigger,
                    trigTime = TheBattle.Timer.Time,
                    passTime = 0,
                };
                eventList.Add(temp);
            }
        }

        public bool Release(SOLRAZOBattleRole trigger)
        {
            // A null role or missing effectData is rejected before base.Release runs.
            if (trigger == null || effectData == null)
                return false;

            if(!base.Release())
                return false;

            // Each queued entry gets its own roll. On success, the attacker receives the effect
            // with the sender as its source.
            if (probability >= TheBattle.battleManager.random.Rnd())
            {
                trigger.AddEffect(belongSkill, effectData, sender);    
            }

            trigger = null;
            return true;
        }
    }
}
