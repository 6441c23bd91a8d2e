/*
 * Reacts to bleed damage dealt by owner: when an enemy takes at least triggerDamage from a bleed,
 * adds a configured effect to that enemy and clears its bleed damage. All the work happens in
 * CheckIsTrigger; Release only runs the base check.
 */
using LitJson;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 出流血时，将引爆对身的流血
    /// </summary>
    public class RoleSkillEffect5640 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Threshold compared with the positive size of the bleed hit, read at the skill's level.
        /// </summary>
        private long triggerDamage;
        private SOLRAZORoleSkillEffectData effectData;

        public RoleSkillEffect5640(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill,
            OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            var json = data.jsonObject;
            if (json == null)
            {
                return;
            }

            JsonData _tmp1 = null;

            if (json.TryGetValue("damage", out _tmp1))
            {
                triggerDamage = (long) MathFormula.CalculateMathFormula1Value(_tmp1, belongSkill.level);
            }

            if (json.TryGetValue("effectId", out _tmp1))
            {
                int effectId = (int) _tmp1;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }
        }


        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_TRIGGER_BLEED_DANAGE, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_TRIGGER_BLEED_DANAGE, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length < 4)
            {
                return;
            }

            // The casts are direct, so each slot must hold the expected type; args[2] must be a
            // boxed long for the unboxing to succeed.
            SOLRAZOBattleRole role = (SOLRAZOBattleRole) args[1];
            // The HP change arrives as a negative number; negating it gives its size. Example:
            // -500 becomes 500, which passes a threshold of 300.
            long oriValue = (long) args[2] * -1;
            SOLRAZOBattleRole attacker = (SOLRAZOBattleRole) args[3];
            
            // Bleeds on owner's own side, bleeds from other attackers and a missing effect
            // definition all end here.
            if (oriValue < triggerDamage || role==null || role.battleType == owner.battleType || effectData == null || attacker!=owner)
            {
                return;
            }

            
            // The effect is added before the bleed damage is cleared, with owner as its sender.
            role.AddEffect(belongSkill, effectData, owner);
            role.ClearBleedDamage();
        }

        public override bool Release()
        {
            if (!base.Release())
            {
                return false;
            }
           


            return true;
        }
    }
}
