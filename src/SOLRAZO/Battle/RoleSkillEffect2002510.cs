/*
 * A magic-damage version of the single-hit pattern. The constructor fixes a base amount from a
 * formula value plus a scaled property, and adds a bonus scale when the owner has skill 2002530.
 * Release runs that base through GetFinalMagicDamage, adds the base-class extra and subtracts the
 * result from the owner's HP. Any exception inside Release is caught and reported as a false
 * return.
 */
using System;
using UnityEngine;

namespace SOLRAZO.Battle
{
    using LitJson;
    using IXMENEX.StableMath;
    using IXMENEX.PropertySys;

    public class RoleSkillEffect2002510 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Set only in the constructor. Each Release reads this value and does not change it.
        /// </summary>
        private int finalDamage = 0;
        private bool isNormalSkill = false;
        private SOLRAZOSkillEffectHitType hitType;

        public RoleSkillEffect2002510(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill,
            OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectNum = 0;
            int prop = 0;
            int propFrom = 0;
            float propPct = 0;
            float propPctAdd = 0;
            int damage = 0;

            LitJson.JsonData json = data.jsonObject;
            if (json == null) return;
            LitJson.JsonData tmp = null;
            if (json.TryGetValue("effectNum", out tmp)) effectNum = (int)SOLRAZO.Battle.MathFormula.CalculateMathFormula1Value((string)tmp, belongSkill.level);
            if (json.TryGetValue("prop", out tmp)) prop = (int)tmp;
            if (json.TryGetValue("propFrom", out tmp)) propFrom = (int)tmp;
            if (json.TryGetValue("propPct", out tmp)) propPct = (float)MathFormula.CalculateMathFormula1Value((string)tmp, belongSkill.level);
            // Unlike the base scale, the bonus is looked up on the owner and evaluated at that
            // skill's own level, not at belongSkill.level.
            SOLRAZORoleSkill s4 = _owner.GetSkillById(2002530);
            if (s4 != null && json.TryGetValue("propPctAdd", out tmp))
            {
                propPctAdd = (float)MathFormula.CalculateMathFormula1Value((string)tmp, s4.level);
            }

            if (belongSkill.localData.type == SOLRAZOSkillType.NORMAL) isNormalSkill = true;

            // propFrom 0 takes the property from the sender, and any other value takes it from the
            // owner. For example, 50 + 1000 × (0.6 + 0.15) = 800.
            damage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, prop) * (propPct + propPctAdd));
            // Clamped to at least 1, so empty or zero config still yields a positive base.
            finalDamage = Math.Max(1, damage);

            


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

            // Wraps the pipeline and the HP change. If something throws before OpreateHp, no HP is
            // changed and the method returns false.
            try
            {
                // These mark types are flagged to the pipeline as damage over time.
                bool isDot = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;

                // finalDamage stays the base, so each Release runs the formula on the same value.
                int temp = SOLRAZOBattleAssistFunction.GetFinalMagicDamage(TheBattle.battleManager, sender, owner, finalDamage, isNormalSkill, ref hitType,
                data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isDot);
                temp += GetFinalDamageOrCureValue(temp);

                // The damage is tagged as magic, so anything reacting to this HP change sees the
                // magic damage type.
                owner.OpreateHp(-temp, sender, this, hitType, BattleDamageType.Magic);
            }
            catch (Exception e)
            {
                return false;
            }
          


            return true;
        }
    }


}
