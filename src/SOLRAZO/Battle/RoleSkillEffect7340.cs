/*
 * Softens incoming damage on the owner by a chance-based percentage. On each SOMEONE_GET_DAMAGE
 * aimed at the owner with a negative HP change, it rolls, stores that change in refDamage and
 * calls Release. Release shrinks owner.hpChange toward zero by the configured share and resets
 * refDamage.
 */
using UnityEngine;
using IXMENEX;
using IXMENEX.PropertySys;
using LitJson;
namespace SOLRAZO.Battle
{
    /// <summary>
    /// Desc:受到伤害时，按概率将本次伤害按比例减免
    /// </summary>
    public class RoleSkillEffect7340 : SOLRAZORoleSkillEffectBase
    {
        private float probability;
        private float feffectPct;
        private float refDamage;
		public RoleSkillEffect7340(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill,
			OneBattle battle, SOLRAZORoleSkillEffectData _data)
			: base(id, _sender, _owner, _belongSkill, battle, _data)
		{
			JsonData json = data.jsonObject;
			if (json == null)
				return;
            JsonData j = null;
			if (json.TryGetValue("effectPct", out j))
			{
                feffectPct = MathFormula.CalculateMathFormula1Value((string)j, belongSkill.level);
			}

			if (json.TryGetValue("probability", out j))
			{
				probability = MathFormula.CalculateMathFormula1Value((string)j, belongSkill.level);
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


        public override void CheckIsTrigger(params object[] args)
        {
            // args[1] is the damaged role and args[4] the HP change as a long; a negative value
            // means damage.
            if (args.Length < 7) 
                return;
            SOLRAZOBattleRole target = (SOLRAZOBattleRole)args[1];

            if (target == null || target != owner)
                return;

            long hp = (long)args[4];
            if (hp < 0)
            {
                // A probability of 1 or more skips the roll. Otherwise the hit is left unchanged
                // when the roll exceeds probability plus fAddprobability.
                if (probability < 1.0f && TheBattle.battleManager.random.Rnd() > probability + fAddprobability)
                    return;
                refDamage = hp;
                Release();
            }
            // Set whenever the owner was the target, even for a non-negative change or a failed
            // roll.
            Triggered = true;
        }

        public override bool Release()
		{    
            if (refDamage >= 0)
				return false;
			if (!base.Release())
				return false;
            // Example: refDamage -1000 with feffectPct 0.3 gives 300, so an owner.hpChange of
            // -1000 becomes -700. Each branch clamps at 0, so the sign of hpChange never flips.
            long hpChange = -(long)(refDamage * feffectPct);
            if (owner.hpChange < 0)
            {
                owner.hpChange += hpChange;
                if (owner.hpChange > 0)
                {
                    owner.hpChange = 0;
                }
            }
            else if (owner.hpChange > 0)
            {
                owner.hpChange -= hpChange;
                if (owner.hpChange < 0)
                {
                    owner.hpChange = 0;
                }
            }
            refDamage = 0;
			return true;
		}

        public override void Dead()
        {
            base.Dead(); 
        }
    }
}
