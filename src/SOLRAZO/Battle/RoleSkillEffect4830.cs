/*
 * Counters attacks on the sender. On each damage-transmission event in which slot 1 is the sender,
 * it rolls a chance, and if the roll passes it gives a configured effect to the attacker in slot
 * 2. Release makes a second roll against the attacker's effect dodge before adding the effect.
 */
namespace SOLRAZO.Battle
{
    /// <summary>
    /// 侠客-加自己-攻击时触发-
    /// </summary>
    public class RoleSkillEffect4830 : SOLRAZORoleSkillEffectBase
    {
        private float probability;
        private SOLRAZORoleSkillEffectData effectData;
        /// <summary>
        /// Set by CheckIsTrigger just before Release and cleared after a successful release;
        /// Release does nothing while it is null.
        /// </summary>
        private SOLRAZOBattleRole attacker;

        private float theoryProbability;
        public RoleSkillEffect4830(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner,
          SOLRAZORoleSkill _belongSkill, OneBattle battle
        , SOLRAZORoleSkillEffectData _data)
          : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            var js = data.jsonObject;
            if (js == null)
            {
                return;
            }
            LitJson.JsonData value = null;

            if (js.TryGetValue("probability", out value))
            {
                probability = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            }
            if (js.TryGetValue("effectId", out value))
            {
                int effId = (int)value;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effId);
            }
        }

        public override void AddEventListener()
        {
            base.TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            base.TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length < 7)
            {
                return;
            }
            SOLRAZOBattleRole target = (SOLRAZOBattleRole)args[1];

            // Computed from slot 1's effect-hit stat before the sender check, so it is
            // recalculated on every event; Release reuses the stored value.
            theoryProbability = SOLRAZOBattleAssistFunction.GetEffectTheoryProbability(probability + fAddprobability, target.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.Effect_hit));
            if ( target == sender && theoryProbability >= TheBattle.battleManager.random.Rnd())
            {
                attacker = (SOLRAZOBattleRole)args[2];
                Release();
            }
        }

        public override bool Release()
        {
            // A missing effectId leaves effectData null, so Release returns false for the whole
            // life of the effect.
            if (attacker == null || effectData == null)
            {
                return false;
            }
            if (!base.Release())
            {
                return false;
            }

            float finalProbability = SOLRAZOBattleAssistFunction.GetEffectFinalProbability(theoryProbability,
                attacker.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.Effect_dodge));
            // When the roll exceeds finalProbability, the attacker's effectCanBeAdd flag is
            // cleared first; AddEffect is called either way.
            if (finalProbability < TheBattle.battleManager.random.Rnd())
            {
                attacker.effectCanBeAdd = false;
            }

            // The sender, not the owner, is recorded as the source of the added effect.
            attacker.AddEffect(belongSkill, effectData, sender);
            attacker = null;
            return true;
        }

        public override void Dead()
        {
            base.Dead();
        }
    }
}
