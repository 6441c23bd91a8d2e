/*
 * Gives the owner one stack of an effect for each full step of HP it has lost, checked whenever a
 * damage-transmit event names the owner. CheckIsTrigger records the event's role and calls Release
 * when that role is the owner. Release then adds stacks until the count covers the HP lost so far.
 * effectCount lasts for the effect's whole life and never goes down.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using IXMENEX.PropertySys;
using LitJson;

namespace SOLRAZO.Battle
{
    // 主动传递伤害后，每损失一定比例生命值给自己叠加一层效果
    public class RoleSkillEffect12230 : SOLRAZORoleSkillEffectBase
    {
        SOLRAZORoleSkillEffectData effectData;
        private SOLRAZOBattleRole trigger;
        /// <summary>
        /// Stacks granted so far, so later Releases add only the difference.
        /// </summary>
        int effectCount;
        float hpTriggerPct;

        public RoleSkillEffect12230(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData infos = data.jsonObject;
            if (infos == null) return;
            JsonData value = null;

            if (infos.TryGetValue("effectId", out value))
            {
                int effectId = (int)value;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }
            if (infos.TryGetValue("hpTriggerPct", out value))
                hpTriggerPct = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
        }
        
        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length < 4)
                return;
            trigger = (SOLRAZOBattleRole)args[1];
            // Only events whose index-1 role is the owner count.
            if (trigger == owner)
            {
                Release();
            }
        }

        public override bool Release()
        {
            if (trigger == null || effectData == null)
                return false;
            if (!base.Release())
                return false;

            // Adds stacks while HP fraction + step × (count + 1) stays at or below 1. With step
            // 0.1 at 0.75 HP, the checks at 0.85 and 0.95 pass and 1.05 stops, giving 2 stacks.
            // Dropping to 0.55 later adds 2 more. The step > 0 guard keeps a zero step from
            // looping forever.
            while (hpTriggerPct > 0 && owner.currentHpPersent + hpTriggerPct*(effectCount+1) <= 1)
            {
                owner.AddEffect((SOLRAZORoleSkill)belongSkill, effectData, sender);
                effectCount++;
            }
            
            // Clears the stored role so a later direct Release returns false.
            trigger = null;

            return true;
        }
    }
}
