/*
 * Turns a damage event into a critical hit. It acts when the role in args[2] is this effect's
 * sender, the role in args[1] has at least one type-201 effect, and the damaging effect's skill is
 * not Normal. Release scales the reported amount by the owner's CritMultiple, adds the difference
 * to the pending hpChange of the role in args[1], and marks the hit type as CRIT. The trigger and
 * refDamage fields pass data from CheckIsTrigger to Release.
 */
namespace SOLRAZO.Battle
{
    using IXMENEX.PropertySys;
    using SOLRAZO;
    using UnityEngine;
    /// <summary>
    /// 挑战自己
    /// 目标带有类型201的状态时，施法者非普通技能对其造成的伤害按暴击倍数计算，并显示为暴击。
    /// </summary>
    public class RoleSkillEffect3930 : SOLRAZORoleSkillEffectBase
    {
        private long refDamage;
        private SOLRAZOBattleRole trigger;

        public RoleSkillEffect3930(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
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
            if (args.Length < 7)
            {
                return;
            }

            trigger = (SOLRAZOBattleRole)args[1];
            var hurtTarget = (SOLRAZOBattleRole)args[2];
            var effect = (SOLRAZORoleSkillEffectBase)args[3];
            // The type-201 check is made on the role in args[1], and the sender match is made on
            // the role in args[2].
            if (trigger != null && hurtTarget != null && trigger.GetNumEffectByType(201) > 0 && hurtTarget == sender&& effect.belongSkill.localData.type != SOLRAZOSkillType.Normal)
            {
                refDamage = (long)args[4];
                Release();
                // Triggered is set even if Release returned false.
                Triggered = true;
            }
        }

        public override bool Release()
        {
            if (trigger == null)
            {
                return false;
            }

            if (!base.Release())
            {
                return false;
            }

            // Example: a refDamage of -200 and a CritMultiple of 1.5 give a critDamage of -300, so
            // the difference of -100 moves an hpChange of -200 to -300.
            var critDamage = (long)(refDamage * owner.FinalProperty.GetAsFloat(PropType.CritMultiple));
            if (trigger.hpChange < 0)
            {
                trigger.hpChange = trigger.hpChange + (critDamage - refDamage);
                // Stops the adjustment from turning a pending loss into a gain.
                if (trigger.hpChange > 0)
                {
                    trigger.hpChange = 0;
                }
            }
            else if (trigger.hpChange > 0)
            {
                // For a pending heal the extra loss reduces the heal total.
                trigger.hpChange = trigger.hpChange + (critDamage - refDamage);
            }
            // Set unconditionally, even when hpChange was 0 and nothing was added.
            trigger.effectHitType = SOLRAZOSkillEffectHitType.CRIT;//暴击
            // Cleared so that only the next matching event can release again.
            trigger = null;

            return true;
        }
    }
}
