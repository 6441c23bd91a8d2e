/*
 * Moves part of the owner's final damage onto the owner's caller. On SOMEONE_GET_DAMAGE_FINAL
 * aimed at the owner, CheckIsTrigger keeps the role and the amount. Release then takes the
 * removePct share of that amount off the owner's pending hpChange and applies it to the caller,
 * provided the caller exists and is neither dead nor destroyed.
 */
using LitJson;
using IXMENEX;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 受到伤害时，召唤者按比例分担伤害
    /// </summary>
    public class RoleSkillEffect891930 : SOLRAZORoleSkillEffectBase
    {
        private float percentage;
        private SOLRAZOBattleRole trigger;
        long damage;
        public RoleSkillEffect891930(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill,
            OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData json = data.jsonObject;
            if (json == null)
                return;
            JsonData j = null;
            // removePct is scaled by skill level and stored as the share; without the key the
            // share stays 0.
            if (json.TryGetValue("removePct", out j))
            {
                percentage = MathFormula.CalculateMathFormula1Value((string)j, belongSkill.level);
            }
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE_FINAL, ReceiveBattleEvent);
        }
        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE_FINAL, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(params object[] args)
        {
            if (args == null || args.Length < 7)
                return;
            // args[1] is the damaged role and args[4] the amount as a long. args[2] is compared
            // with the caller, and events where it is the caller are skipped.
            trigger = (SOLRAZOBattleRole)args[1];
			damage = (long)args[4];
            SOLRAZOBattleRole beTransmitter = (SOLRAZOBattleRole)args[2];
            if (trigger == null || trigger != owner || beTransmitter == owner.caller)
            {
                return;
            }
            Release();
            // Set even when Release finds no living caller and nothing is shared.
            Triggered = true;
        }

        public override bool Release()
        {
            if (!base.Release())
                return false;
            if (owner.caller != null && owner.caller.currentState != SOLRAZORoleState.DIE && owner.caller.currentState != SOLRAZORoleState.DESTORY)
            {
                // For example, 1000 at 0.2 gives 200. That amount is taken off the owner's pending
                // change and applied to the caller instead, with hit type SHARE.
                long shareDamage = (long)(damage * percentage);
                // trigger is the owner at this point, as CheckIsTrigger requires.
                trigger.hpChange -= shareDamage;
                Debuger.LogError("鸟分担伤害");
                owner.caller.OpreateHp(shareDamage, owner, this, SOLRAZOSkillEffectHitType.SHARE, 5);
            }

            return true;
        }
    }
}
