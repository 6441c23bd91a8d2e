/*
 * A lifesteal add-on that listens for damage-transmission events. It acts when a configured effect
 * of a configured skill deals damage whose target role is this effect's sender, and the sender
 * holds at least one instance of a required effect. It then heals the sender by a share of that
 * damage. CheckIsTrigger stores the acting role and the damage in fields and calls Release, which
 * reads them.
 */
using UnityEngine;
using System;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// BUFF吸血效果【额外】
    /// </summary>
    public class RoleSkillEffect1920 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// 检查的技能id
        /// </summary>
        int checkSkillId;
        /// <summary>
        /// 检查的效果id
        /// </summary>
        int checkEffectId;
        /// <summary>
        /// 已有的效果id
        /// </summary>
        int effectId;
        /// <summary>
        /// 触发者
        /// </summary>
        private SOLRAZOBattleRole trigger;
        /// <summary>
        /// 吸血比率
        /// </summary>
        float vampirePct = 0;
        /// <summary>
        /// 参考伤害
        /// </summary>
        long refDamage = 0;
        /// <summary>
        /// Missing JSON keys leave their fields at zero. vampirePct is evaluated once from its
        /// formula string at the skill's current level, so this instance keeps that ratio for its
        /// whole life.
        /// </summary>
        public RoleSkillEffect1920(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            LitJson.JsonData jsonData = data.jsonObject;
            if (jsonData == null)
            return;

            LitJson.JsonData ejd = null;
            if (jsonData.TryGetValue("effectId",out ejd))
                effectId = (int)ejd;
            if (jsonData.TryGetValue("checkSkillId", out ejd))
                checkSkillId = (int)ejd;
            if (jsonData.TryGetValue("checkEffectId", out ejd))
                checkEffectId = (int)ejd;
            if (jsonData.TryGetValue("vampirePct", out ejd))
                vampirePct = MathFormula.CalculateMathFormula1Value((string)ejd, belongSkill.level);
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
            // The event must carry at least seven arguments. Index 1 is the acting role, 2 the
            // damaged role, 3 the effect that caused the damage and 4 the damage as a boxed long.
            if (args == null || args.Length < 7)
                return;

            trigger = (SOLRAZOBattleRole)args[1];
            SOLRAZOBattleRole target = (SOLRAZOBattleRole)args[2];
            SOLRAZORoleSkillEffectBase effect = (SOLRAZORoleSkillEffectBase)args[3];

            // Every check must pass: the damaged role is this sender, the causing effect has
            // checkEffectId and belongs to the checkSkillId skill, and the sender currently holds
            // at least one effectId instance.
            if (trigger != null && target != null && target == sender
                && effect.data.id == checkEffectId
                && effect.belongSkill.localData.id == checkSkillId && sender.GetNumEffect(effectId) > 0)
            {
                refDamage = (long)args[4];
                Release();
            }

            // Release refuses to run with a null trigger, and trigger is cleared after every
            // event, so Release only acts while an event is being handled.
            trigger = null;
        }

        public override bool Release()
        {
            // Only negative damage values pass, so the damage is read as a negative HP change;
            // zero or positive values heal nothing.
            if (trigger == null || refDamage >= 0)
                return false;

            if (!base.Release())
                return false;

            // Negating turns the damage share into a positive heal. For example, refDamage -200
            // with vampirePct 0.15 gives -(long)(-30.0) = 30. Math.Max still heals 1 when the
            // share truncates to 0.
            long value = -(long)(refDamage * vampirePct);
            value = Math.Max(1, value);
            // The heal is applied to the sender, with the sender as its source, and is tagged as
            // vampire damage type.
            sender.OpreateHp(value, sender,this, SOLRAZOSkillEffectHitType.NORMAL, BattleDamageType.vampire);

            return true;
        }
    }
}
