/*
 * Listens for damage events and adds a share of the reported damage to a role's pending hp change.
 * This happens only when the role in args[1] carries a POISON mark, the role in args[2] is this
 * effect's sender, and the damaging effect has id 3701, 3710 or 3720. CheckIsTrigger stores the
 * role and the amount in fields, then calls Release, which consumes and clears them.
 */
namespace SOLRAZO.Battle
{
    using IXMENEX.PropertySys;
    using SOLRAZO;
    using UnityEngine;
    /// <summary>
    /// 中了毒爆..
    /// </summary>
    public class RoleSkillEffect3730 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Copied from args[4] for each matching event and read by the Release call that follows.
        /// </summary>
        private long refDamage;

        /// <summary>
        /// 伤害倍数.
        /// </summary>
        private float effectPct;

        public RoleSkillEffect3730(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            var effectJson = data.jsonObject;
            if (effectJson == null)
            {
                return;
            }

            LitJson.JsonData valueJson = null;
            if (effectJson.TryGetValue("effectPct", out valueJson))
            {
                // If the key is absent, effectPct stays 0 and Release adds nothing.
                effectPct = MathFormula.CalculateMathFormula1Value((string)valueJson, belongSkill.level);
            }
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
            // Events carrying fewer than 7 arguments are ignored.
            if (args.Length < 7)
            {
                return;
            }

            trigger = args[1] as SOLRAZOBattleRole;
            var hurtTarget = args[2] as SOLRAZOBattleRole;
            var effectData = args[3] as SOLRAZORoleSkillEffectBase;
            if (trigger != null && hurtTarget != null && trigger.GetEffectMarkNum(SOLRAZOEffectMarkType.POISON) > 0 && hurtTarget == sender)
            {
                if(effectData.data.id == 3701 || effectData.data.id == 3710 || effectData.data.id == 3720)
                {
                    refDamage = (long)args[4];
                    // Release reads the trigger and refDamage values set just above.
                    Release();
                }
            }
        }

        /// <summary>
        /// Holds a value only between CheckIsTrigger and the end of Release.
        /// </summary>
        private SOLRAZOBattleRole trigger;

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

            // Only a pending loss is adjusted. Example: an hpChange of -100 with a refDamage of
            // -100 and an effectPct of 0.5 becomes -150. A zero or positive hpChange is left
            // alone.
            if (trigger.hpChange < 0)
            {
                trigger.hpChange = trigger.hpChange + (long)(refDamage * effectPct);
            }

            // Cleared so that a later Release without a new event returns false at the first
            // check.
            trigger = null;

            return true;
        }

        public override void Dead()
        {
            base.Dead();
        }
    }
}
