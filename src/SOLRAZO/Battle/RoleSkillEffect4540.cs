/*
 * Re-runs effects of a configured type on an enemy role when a damage-transmission event has the
 * sender in slot 2, a role of the other side in slot 1 and an effect of a normal-type skill in
 * slot 3. CheckIsTrigger stores that role in trigger and calls Release. Release rolls a
 * hit-versus-dodge check and broadcasts a dodge event when the roll fails. Otherwise it resets
 * each matching effect and releases again the ones not flagged awakeRelease. trigger is shared by
 * the two calls and is cleared once Release gets past the base checks.
 */
namespace SOLRAZO.Battle
{
    /// <summary>
    /// 分享技能-加自己时触发-
    /// </summary>
    public class RoleSkillEffect4540 : SOLRAZORoleSkillEffectBase
    {
        private int effectType;
        private float probability;

        private SOLRAZOBattleRole trigger;
        private float theoryProbability;
        public RoleSkillEffect4540(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner,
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

            if (js.TryGetValue("effectType", out value))
            {
                effectType = (int)value;
            }

            if (js.TryGetValue("probability", out value))
            {
                // The formula string is evaluated at the owning skill's level, so the chance
                // scales with skill level.
                probability = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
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
            // Slots 1 to 3 are cast directly; args[3] must be an effect so that its owning skill's
            // type can be checked.
            trigger = (SOLRAZOBattleRole)args[1];
            SOLRAZOBattleRole attacker = (SOLRAZOBattleRole)args[2];
            SOLRAZORoleSkill skill = ((SOLRAZORoleSkillEffectBase)args[3]).belongSkill;
            if (trigger.battleType != sender.battleType && attacker == sender && skill.localData.type == SOLRAZOSkillType.NORMAL)
            {
                Release();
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
           var effects = trigger.GetEffectByType(effectType);
            theoryProbability = SOLRAZOBattleAssistFunction.GetEffectTheoryProbability(probability + fAddprobability,
            sender.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.Effect_hit));
            // If the role has no effects of the type, nothing is refreshed and no roll is made,
            // but the call still returns true.
            if (effects.Count > 0 && probability + fAddprobability >= theoryProbability)
            {
                
                
                var finalProbability = SOLRAZOBattleAssistFunction.GetEffectFinalProbability(theoryProbability,
                trigger.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.Effect_dodge));
                // Example: a finalProbability of 0.6 against a roll of 0.7 counts as dodged, and
                // effects[0].data is reported as the dodged effect.
                if (finalProbability < base.TheBattle.battleManager.random.Rnd())
                {
                    //闪避啦
                    base.TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SOMEONE_DODGE_EFFECT,
                      new object[] { SOLRAZOBattleEvent.SOMEONE_DODGE_EFFECT, this, effects[0].data, sender, belongSkill });
                    trigger = null;
                    return false;
                }
                for (int i = 0; i < effects.Count; i++)
                {
                    // Reset runs on every matching effect, but only those not marked awakeRelease
                    // are released again here.
                    effects[i].Reset();
                    if (!effects[i].data.awakeRelease)
                        effects[i].Release();
                }
            }
            trigger = null;
            return true;
        }
    }
}
