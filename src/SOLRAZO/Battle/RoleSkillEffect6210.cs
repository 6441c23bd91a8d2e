/*
 * Deals one physical hit to the owner on release, using a base value fixed when the effect is
 * built from configured numbers and an attribute of the sender or owner. The constructor math
 * matches RoleSkillEffect6201, and the optional summoned bonus is read at the level of skill 6230.
 * There is no splash, and the normal-attack slot of the damage routine gets false.
 */
using System;

namespace SOLRAZO.Battle
{
    /// <summary>技能效果:巫力爆发</summary>
	public class RoleSkillEffect6210 : SOLRAZORoleSkillEffectBase
	{
        private int damage;

        private SOLRAZOSkillEffectHitType hitType;

        private float effectPct;

        public RoleSkillEffect6210(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
		{
			int effectNum = 0;

			/** @brief
			 * 1生命值
			 * 2物理攻击
			 * 3物理防御
			 * 4魔法攻击
			 * 5魔法防御
			*/
			int prop = 0;

			/** @brief
			 * 0自己
			 * 1被伤害者
			 */
			int propFrom = 0;

			float propPct = 0f;

			LitJson.JsonData jsonDataResult = data.jsonObject;
			if (jsonDataResult == null)
			{
				return;
			}

			LitJson.JsonData tempjd;

			if (jsonDataResult.TryGetValue("effectNum", out tempjd))
			{
				effectNum = (int)MathFormula.CalculateMathFormula1Value((string)tempjd, belongSkill.level);
			}

			if (jsonDataResult.TryGetValue("prop", out tempjd))
			{
				prop = (int)tempjd;
			}

			if (jsonDataResult.TryGetValue("propFrom", out tempjd))
			{
				propFrom = (int)tempjd;
			}

			if (jsonDataResult.TryGetValue("propPct", out tempjd))
			{
				propPct = MathFormula.CalculateMathFormula1Value((string)tempjd, belongSkill.level);
			}
			
			// e.g. effectNum 50, attribute 1000 and propPct 0.3 give (int)(50 + 300) = 350; the
			// Max below lifts 0 or less to 1.
			damage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(((propFrom == 0) ? sender : owner), prop) * propPct);

			damage = Math.Max(1, damage);

			SOLRAZORoleSkill tempbelongSkill = null;

			tempbelongSkill = sender.GetSkillById(6230);
			if (tempbelongSkill != null)
			{
				if (jsonDataResult.TryGetValue("effectPct", out tempjd))
				{
					// effectPct stays 0 unless the sender has skill 6230, and at 0 the summoned
					// bonus in Release is turned off.
					effectPct = MathFormula.CalculateMathFormula1Value((string)tempjd, tempbelongSkill.level);
				}
			}
		}

        public override void AddEventListener()
        {
        }

        public override void RemoveEventListener()
        {
        }

        public override void CheckIsTrigger(object[] args)
        {
        }

        public override bool Release()
        {
            if (!base.Release()) return false;

			bool emitRealDamageEvent = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;

			// 计算伤害数值
			int realDamageValue = SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(TheBattle.battleManager, sender, owner, damage, false, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, emitRealDamageEvent);

			// Applies to summoned owners only: e.g. 300 damage with effectPct 0.2 becomes
			// (int)(300 * 1.2) = 360.
			if (effectPct > 0 && owner.roleType == SOLRAZORoleType.SUMMONED)
			{
				realDamageValue = (int)(realDamageValue * (1 + effectPct));
			}

			// The base adjustment is added after the summoned bonus, so it sees the boosted value.
			realDamageValue += GetFinalDamageOrCureValue(realDamageValue);

			// 记录伤害数值或飙词
			owner.OpreateHp(-realDamageValue, sender, this, hitType, 1);

            return true;
		}

        public override void Dead()
        {
            base.Dead();
        }
	}
}
