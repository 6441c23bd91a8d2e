/*
 * Heals owner by a share of each final damage taken by a role outside owner's side, unless the
 * attacker is on that role's own side. CheckIsTrigger computes the amount into returnBleed and
 * calls Release, which applies it to owner.
 */
using System;
using LitJson;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 敌方受到伤害时将伤害按比例返还给自己
    /// </summary>
    public class RoleSkillEffect5650 : SOLRAZORoleSkillEffectBase
    {
        private float retutnPct;
        /// <summary>
        /// Heal amount from the latest event, kept in a field because Release takes no arguments.
        /// </summary>
        private long returnBleed;

        public RoleSkillEffect5650(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            var json = data.jsonObject;
            if (json == null)
            {
                return;
            }

            JsonData _tmp1 = null;

            if (json.TryGetValue("returnPct", out _tmp1))
            {
                retutnPct = MathFormula.CalculateMathFormula1Value(_tmp1, belongSkill.level);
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

        public override void CheckIsTrigger(object[] args)
        {
            // Slots 1, 2 and 4 hold victim, attacker and damage; args[4] must be a boxed long.
            SOLRAZOBattleRole victim = (SOLRAZOBattleRole) args[1];
            SOLRAZOBattleRole attacker = (SOLRAZOBattleRole) args[2];
            long value = (long) args[4];
            // A null attacker still passes, so damage with no source also heals.
            if (victim == null || victim.battleType==owner.battleType || (attacker!=null && attacker.battleType == victim.battleType))
            {
                return;
            }

            // Abs makes the sign irrelevant: -200 with returnPct 0.1 gives 20, and the result is
            // raised to at least 1.
            returnBleed = Math.Abs((long)(value * retutnPct));

            returnBleed = Math.Max(1, returnBleed);


            Release();
            Triggered = true;
           
        }

        public override bool Release()
        {
            if (!base.Release())
            {
                return false;
            }
            // A positive amount raises owner's HP, with owner as the source.
            owner.OpreateHp(returnBleed,owner,this,SOLRAZOSkillEffectHitType.NORMAL,9);
            return true;
        }
    }
}
