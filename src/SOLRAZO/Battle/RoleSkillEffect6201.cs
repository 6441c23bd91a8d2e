/*
 * Builds one physical hit whose base damage is fixed at construction from configured numbers and a
 * chosen attribute. On release it deals that hit to the owner and may splash a share of it onto
 * roles near the owner. The constructor reads the effect's JSON, computes damage, and reads extra
 * tuning values only when the sender has certain other skills, using those skills' levels. Release
 * depends on that state: the bonus against summoned owners needs effectPct, and the splash needs
 * aoeSkill to exist and be READY, plus probability, probabilityAdd, distance and effectPct1.
 */
using System;
using System.Collections.Generic;

namespace SOLRAZO.Battle
{
    /// <summary>技能效果:追加巫毒爆发</summary>
    public class RoleSkillEffect6201 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Base hit value fixed in the constructor and scaled later in Release.
        /// </summary>
        private int damage;

        /// <summary>
        /// Filled by GetFinalPhysicalDamage through ref, then passed to OpreateHp for the main hit.
        /// </summary>
        private SOLRAZOSkillEffectHitType hitType;

        private float probability;

        private float probabilityAdd;

		/// <summary>
		/// Extra multiplier against summoned owners; stays 0, which turns the bonus off, unless the
		/// sender has skill 6230 or 30230.
		/// </summary>
		private float effectPct;

        /// <summary>
        /// Edge-to-edge reach of the splash: the radii of both roles are subtracted from the centre
        /// distance before the comparison.
        /// </summary>
        private float distance;

        private int effectId;

        private int hitEffectId;

        /// <summary>
        /// Share of the main hit dealt to each splash target; read only when aoeSkill is found.
        /// </summary>
        private float effectPct1;

        /// <summary>
        /// Skill whose readiness gates the splash; Release calls its Release each time it is READY.
        /// </summary>
        private SOLRAZORoleSkill aoeSkill;

        public RoleSkillEffect6201(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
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

            LitJson.JsonData jsonData = data.jsonObject;
            // Without config every tuning field stays 0, so damage also stays 0 rather than being
            // lifted to the usual minimum of 1.
            if (jsonData == null)
            {
                return;
            }

            LitJson.JsonData temp;

            if (jsonData.TryGetValue("effectNum", out temp))
            {
                // Formula values here are evaluated at this effect's own skill level; the splash
                // values below use the level of the skill that unlocks them.
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)temp, belongSkill.level);
            }

            if (jsonData.TryGetValue("prop", out temp))
            {
                prop = (int)temp;
            }

            if (jsonData.TryGetValue("propFrom", out temp))
            {
                propFrom = (int)temp;
            }

            if (jsonData.TryGetValue("propPct", out temp))
            {
                propPct = MathFormula.CalculateMathFormula1Value((string)temp, belongSkill.level);
            }

            if (jsonData.TryGetValue("distance", out temp))
            {
                distance = (float)(temp);
            }

            if (jsonData.TryGetValue("effectId", out temp))
            {
                effectId = (int)temp;
            }

            if (jsonData.TryGetValue("hitEffectId", out temp))
            {
                hitEffectId = (int)temp;
            }

            // The attribute comes from the sender when propFrom is 0 and from the owner otherwise;
            // e.g. effectNum 100, attribute 500 and propPct 0.6 give (int)(100 + 300) = 400.
            damage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(((propFrom == 0) ? sender : owner), prop) * propPct);

            // Clamps a zero or negative result to 1, so a configured hit always has some base
            // damage.
            damage = Math.Max(1, damage);

            SOLRAZORoleSkill tempbelongSkill = null;

            // Looks up skill 6220 first and falls back to 30220; whichever is found supplies the
            // level for probability and effectPct1.
            aoeSkill = sender.GetSkillById(6220);
            if(aoeSkill == null)
            {
                aoeSkill = sender.GetSkillById(30220);
            }
            if (aoeSkill != null)
            {
                if (jsonData.TryGetValue("probability", out temp))
                {
                    probability = MathFormula.CalculateMathFormula1Value((string)temp, aoeSkill.level);
                }

                if (jsonData.TryGetValue("effectPct1", out temp))
                {
                    effectPct1 = MathFormula.CalculateMathFormula1Value((string)temp, aoeSkill.level);
                }
            }

            // probabilityAdd is read only when the sender has skill 6240; otherwise it stays 0 and
            // adds nothing to the roll.
            tempbelongSkill = sender.GetSkillById(6240);
            if (tempbelongSkill != null)
            {
                if (jsonData.TryGetValue("probabilityAdd", out temp))
                {
                    probabilityAdd = MathFormula.CalculateMathFormula1Value((string)temp, tempbelongSkill.level);
                }
            }

            tempbelongSkill = sender.GetSkillById(6230);
            if (tempbelongSkill == null)
            {
                tempbelongSkill = sender.GetSkillById(30230);
            }
            if (tempbelongSkill != null)
            {
                if (jsonData.TryGetValue("effectPct", out temp))
                {
                    effectPct = MathFormula.CalculateMathFormula1Value((string)temp, tempbelongSkill.level);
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
            // When the base class refuses the activation, nothing is dealt.
            if (!base.Release()) return false;

            bool emitRealDamageEvent = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;

            // 计算伤害数值
            int realDamageValue = SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(TheBattle.battleManager, sender, owner, damage, true, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, emitRealDamageEvent);

			// The bonus applies only to summoned owners: e.g. 200 damage with effectPct 0.5
			// becomes (int)(200 * 1.5) = 300.
			if (effectPct > 0 && owner.roleType == SOLRAZORoleType.SUMMONED)
			{
				realDamageValue = (int)(realDamageValue * (1 + effectPct));
            }
			
            // Adds the base-class adjustment on top of the possibly boosted value before HP is
            // changed.
            realDamageValue += GetFinalDamageOrCureValue(realDamageValue);

            // 记录伤害数值或飙词
            owner.OpreateHp(-realDamageValue, sender, this, hitType, 1);

            // A hit that ends at 0 skips the splash entirely, including the aoeSkill release.
            if (realDamageValue == 0)
                return true;

            if (aoeSkill != null && aoeSkill.CurrentState == SOLRAZOSkillState.READY)
            {
                // Called before the roll, so it runs whether or not the splash roll below
                // succeeds.
                aoeSkill.Release();

                float theoryProb = probability + probabilityAdd;
                // A total of 1 or more always splashes, and a total of 0 or less never does, even
                // with fAddprobability. Between those limits, e.g. 0.3 + 0.2 = 0.5, a roll below
                // 0.5 plus fAddprobability succeeds.
                if(theoryProb >= 1 || (theoryProb > 0 && theoryProb < 1 && TheBattle.battleManager.random.Rnd() < theoryProb + fAddprobability))
                {
                    List<SOLRAZOBattleRole> targetBattleRoles = new List<SOLRAZOBattleRole>();
                    List<SOLRAZOBattleRole> liveRoles = TheBattle.battleManager.LiveInBattleNowRoles;
                    for (int i = 0; i < liveRoles.Count; ++i)
                    {
                        // Picks roles on the owner's side, other than the owner, whose edge gap is
                        // within distance; e.g. centres 5 apart with radii 1 and 0.5 give a gap of
                        // 3.5, which is inside a distance of 4.
                        if (liveRoles[i].battleType == owner.battleType && liveRoles[i] != owner && IXMENEX.StableMath.Vector3.Distance(owner.Position, liveRoles[i].Position) - (owner.localData.radius + liveRoles[i].localData.radius) <= distance)
                        {
                            targetBattleRoles.Add(liveRoles[i]);
                        }
                    }

                    SOLRAZORoleSkillEffectData effData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
                    SOLRAZORoleSkillEffectData hitEffectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(hitEffectId);
                    
                    // The effectId effect goes on the owner once per successful roll, even when no
                    // neighbour is in range.
                    owner.AddEffect(belongSkill, effData, sender);

                    // Every neighbour takes the same amount, never less than 1; e.g. 250 with
                    // effectPct1 0.4 gives 100.
                    int finalDamage = Math.Max(1, (int)(realDamageValue * effectPct1));

                    if (targetBattleRoles != null && targetBattleRoles.Count > 0)
                    {
                        for (int i = 0; i < targetBattleRoles.Count; ++i)
                        {
                            // 目标执行的扣血操作
                            targetBattleRoles[i].OpreateHp(-finalDamage, sender, this, SOLRAZOSkillEffectHitType.NORMAL, 1);
                            // Each splashed role also gets the hitEffectId effect, with the sender
                            // as source.
                            targetBattleRoles[i].AddEffect(belongSkill, hitEffectData, sender);

						}
					}
				}
            }
            return true;
		}

        public override void Dead()
        {
            base.Dead();
        }
	}
}
