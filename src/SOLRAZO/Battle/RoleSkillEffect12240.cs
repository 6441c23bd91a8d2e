/*
 * When the owner's HP fraction is at or below a threshold and damage from a specific skill passes
 * through, it rolls a chance to give the damaged target an effect. AddEventListener hooks
 * TRANSMIT_DAMAGE. CheckIsTrigger stores the defender, the attacker and the source effect from the
 * event, tests the conditions and calls Release. Release reads the defender back and clears it.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using IXMENEX.PropertySys;
using LitJson;

namespace SOLRAZO.Battle
{
    // 自身生命值低于阈值时，指定技能输出伤害后按概率给受击目标添加效果
    public class RoleSkillEffect12240 : SOLRAZORoleSkillEffectBase
    {
        SOLRAZORoleSkillEffectData effectData;

        private SOLRAZOBattleRole defender;
        private SOLRAZOBattleRole attacker;
        SOLRAZORoleSkillEffectBase triggerEffect;
        float hpTriggerPct;
        float probability;
        /// <summary>
        /// Id of the skill whose damage can trigger the effect, compared with the source effect's
        /// skill id.
        /// </summary>
        private int skillId;

        public RoleSkillEffect12240(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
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
            if (infos.TryGetValue("skillId", out value))
            {
                skillId = (int)value;
            }
            if (infos.TryGetValue("hpTriggerPct", out value))
                hpTriggerPct = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            if (infos.TryGetValue("probability", out value))
                probability = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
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
            // Index 1 is the damaged role, index 2 the attacker, and index 3 the effect that
            // caused the damage.
            defender = (SOLRAZOBattleRole)args[1];
            attacker = (SOLRAZOBattleRole)args[2];
            triggerEffect = (SOLRAZORoleSkillEffectBase)args[3];
            // The random roll is the first test, so one random value is drawn for every event with
            // enough arguments, even when a later test rejects it. The chance is probability plus
            // fAddprobability compared with the roll using >=. For example, 0.3 + 0.1 succeeds
            // when the roll is at most 0.4.
            if (probability + fAddprobability >= TheBattle.battleManager.random.Rnd() && owner.currentHpPersent <= hpTriggerPct && attacker == owner && triggerEffect != null && triggerEffect.belongSkill.localData.id == skillId)
            {
                Release();
            }
        }

        public override bool Release()
        {
            // With no stored target or no effect config, Release does nothing and returns false.
            if (defender == null || effectData == null)
                return false;
            if (!base.Release())
                return false;
            defender.AddEffect((SOLRAZORoleSkill)belongSkill, effectData, sender);
            // Cleared so the next effect needs a new event.
            defender = null;
            return true;
        }

    }

}
