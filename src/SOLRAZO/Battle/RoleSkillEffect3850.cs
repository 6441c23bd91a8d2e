/*
 * Reacts to TRANSMIT_DAMAGE events. It acts when the owner is the damaged role in args[2], the
 * role in args[1] has a different battleType, and the damaging effect belongs to checkSkillId (any
 * skill when that is 0). In that case it kills every effect carrying markType on that attacker. If
 * at least one was removed, Release applies the configured effect to the attacker, with the owner
 * as its source.
 */
namespace SOLRAZO.Battle
{
    using System.Collections.Generic;
    using IXMENEX.PropertySys;
    using SOLRAZO;
    using UnityEngine;
    /// <summary>
    /// 燃烧星旋
    /// 受到敌方指定技能的伤害时，移除攻击者身上指定标记的状态，并对攻击者施加效果。
    /// </summary>
    public class RoleSkillEffect3850 : SOLRAZORoleSkillEffectBase
    {
        private SOLRAZORoleSkillEffectData effectData;
        private SOLRAZOEffectMarkType markType;
        private SOLRAZOBattleRole trigger;

        public RoleSkillEffect3850(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectId = 0;

            var effectJson = data.jsonObject;
            if (effectJson == null)
            {
                return;
            }

            LitJson.JsonData valueJson = null;
            if (effectJson.TryGetValue("effectId", out valueJson))
            {
                effectId = (int)valueJson;
                // Resolved once here. When the key is absent, effectData stays null and Release
                // always returns false.
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }

            if (effectJson.TryGetValue("markType", out valueJson))
            {
                // The JSON number is cast directly to the mark enum, with no range check.
                markType = (SOLRAZOEffectMarkType)(int)valueJson;
            }

            if (effectJson.TryGetValue("checkSkillId", out valueJson))
            {
                checkSkillId = (int)valueJson;
            }
        }

        /// <summary>
        /// A value of 0 disables the skill filter.
        /// </summary>
        private int checkSkillId;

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
            if (args == null || args.Length < 7)
            {
                return;
            }

            var effect = (SOLRAZORoleSkillEffectBase)args[3];
            var hurtTarget = (SOLRAZOBattleRole)args[2];
            trigger = (SOLRAZOBattleRole)args[1];
            // Stops here when the effect is null or comes from a skill other than checkSkillId.
            if (effect == null || (checkSkillId != 0 && checkSkillId != effect.belongSkill.localData.id))
            {
                return;
            }

            if (hurtTarget != null && trigger != null && hurtTarget.battleType != trigger.battleType && hurtTarget == owner)
            {
                List<SOLRAZORoleSkillEffectBase> fangyi = trigger.GetEffectByMark(markType);
                // Nothing is applied when the attacker carries no effect with this mark.
                if (fangyi.Count > 0)
                {
                    for (int i = 0; i < fangyi.Count; i++)
                    {
                        fangyi[i].Dead();
                    }
                    // Release uses the trigger field set above, so it must run before the field is
                    // cleared.
                    Release();
                }
            }

            // Cleared on every path past the filters, so a stale attacker is never reused.
            trigger = null;
        }

        public override bool Release()
        {
            if (effectData == null || trigger == null)
            {
                return false;
            }

            if (!base.Release())
            {
                return false;
            }

            // The attacker receives the effect, and the owner is passed as its source.
            trigger.AddEffect(belongSkill, effectData, owner);

            return true;
        }
    }
}
