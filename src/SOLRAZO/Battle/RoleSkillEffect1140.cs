/*
 * While the owner's HP fraction is at or below a threshold, each Release adds two configured
 * effects to the owner, no more often than once per interval of battle time. There are no event
 * hooks, so timing depends entirely on whoever calls Release, and lastTriggerTime carries the
 * cooldown from one call to the next.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using IXMENEX.PropertySys;
using LitJson;

namespace SOLRAZO.Battle
{
    // 当角色血量小于某百分比时，每隔一定时间给自己添加两个效果
    public class RoleSkillEffect1140 : SOLRAZORoleSkillEffectBase
    {
        float hpTriggerPct;
        SOLRAZORoleSkillEffectData effectData;
        SOLRAZORoleSkillEffectData effectData1;
        private float triggerInterval;
        /// <summary>
        /// Battle time of the last grant. A value of 0 means no grant yet, which lets the first
        /// grant skip the cooldown.
        /// </summary>
        private float lastTriggerTime;

        public RoleSkillEffect1140(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData infos = data.jsonObject;
            if (infos == null) return;
            JsonData value = null;
            
            if (infos.TryGetValue("hpTriggerPct", out value))
            {
                hpTriggerPct = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            }
            if (infos.TryGetValue("effectId", out value))
            {
                int effectId = (int)value;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }
            if (infos.TryGetValue("effectId1", out value))
            {
                int effectId = (int)value;
                effectData1 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }
            if (infos.TryGetValue("triggerInterval", out value))
            {
                triggerInterval = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            }
        }

        public override void AddEventListener()
        {

        }

        public override void RemoveEventListener()
        {

        }

        public override void CheckIsTrigger(object[] args)
        {

        }

        public override bool Release()
        {
			// Both effects must be configured; otherwise Release returns false before base.Release
			// is consulted.
			if(effectData == null || effectData1 == null)
				return false;
            if (!base.Release())
                return false;
            
            // The check uses <=, so HP exactly at the threshold counts.
            if (owner.currentHpPersent <= hpTriggerPct)
            {
                // Cooldown example: with interval 5 and the last grant at 10, a call at 13 is
                // skipped and a call at 15 grants.
                if (lastTriggerTime == 0 || TheBattle.Timer.Time - lastTriggerTime >= triggerInterval)
                {
                    lastTriggerTime = TheBattle.Timer.Time;
                    owner.AddEffect(belongSkill, effectData, sender);
                    owner.AddEffect(belongSkill, effectData1, sender);
                }
            }

            // Returns true once base.Release passes, even when HP or the cooldown blocked the
            // grant.
            return true;
        }

    }

}
