/*
 * Builds a physical hit once, then on Release deals it to the owner and gives anger to one ally of
 * the sender. The constructor reads all JSON parameters and caches the damage and anger values.
 * Release runs the cached damage through GetFinalPhysicalDamage, which also writes hitType, and
 * applies the result. Unless that hit type is DODGE, it then finds the live role on the sender's
 * side with the least current anger and adds anger to it. This class registers no event listeners
 * of its own.
 */
using IXMENEX.PropertySys;
using System;
using System.Collections.Generic;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 攻击目标
    /// 1.攻击范围随机N个通用随机攻击敌方单位（可带物理、魔法和无视属性）
    /// 伤害[effectNum]＝{ [prop]*[propPct] }
    /// </summary>
    public class RoleSkillEffect2620 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Base hit before GetFinalPhysicalDamage is applied. It is fixed in the constructor and is
        /// at least 1 whenever the JSON object exists.
        /// </summary>
        int damage;
        /// <summary>
        /// Flat anger given to the chosen ally. angerPct adds a fraction of that ally's MaxMp.
        /// multiple scales the total only while the owner carries a WINDSNOW mark.
        /// </summary>
        int anger;
        float angerPct;
        bool isNormalSkill = false;
        float multiple;

        /// <summary>
        /// Written by GetFinalPhysicalDamage through ref and reused for OpreateHp and for the dodge
        /// check.
        /// </summary>
        SOLRAZOSkillEffectHitType hitType;
        public RoleSkillEffect2620(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectNum = 0;
            int propType = 0;
            int propFrom = 0;
            float propPct = 0;

            LitJson.JsonData jsonObj = data.jsonObject;
            // With no JSON object the constructor stops here, so damage stays 0 and is not raised
            // to the minimum of 1 below.
            if (jsonObj == null) return;

            LitJson.JsonData jsonVal = null;
            if (jsonObj.TryGetValue("effectNum", out jsonVal))
            {
                // Formula strings are evaluated at the owning skill's level, and the result is
                // truncated to int.
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)jsonVal, belongSkill.level);
            }
            if (jsonObj.TryGetValue("prop", out jsonVal))
            {
                propType = (int)jsonVal;
            }
            if (jsonObj.TryGetValue("propFrom", out jsonVal))
            {
                propFrom = (int)jsonVal;
            }
            if (jsonObj.TryGetValue("propPct", out jsonVal))
            {
                propPct = MathFormula.CalculateMathFormula1Value((string)jsonVal, belongSkill.level);
            }
            if (jsonObj.TryGetValue("anger", out jsonVal))
            {
                anger = (int)MathFormula.CalculateMathFormula1Value((string)jsonVal, belongSkill.level);
            }
            if (jsonObj.TryGetValue("angerPct", out jsonVal))
            {
                angerPct = MathFormula.CalculateMathFormula1Value((string)jsonVal, belongSkill.level);
            }
            if (jsonObj.TryGetValue("multiple", out jsonVal))
            {
                multiple = MathFormula.CalculateMathFormula1Value((string)jsonVal, belongSkill.level);
            }
            // A skill of type 0 counts as a normal skill in the damage calculation.
            if ((int)belongSkill.localData.type == 0)
            {
                isNormalSkill = true;
            }
            // propFrom 0 reads the property from the sender and any other value reads it from the
            // owner. Example: effectNum 100, property 500 and propPct 0.4 give 100 + 200 = 300.
            damage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, propType) * propPct);
            damage = Math.Max(1, damage);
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
            // When the base refuses the release, nothing is dealt and no anger is given.
            if (!base.Release()) return false;

            // These four mark types make the damage call use the hit-percentage path.
            bool isMarkRefHitPercentage = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING 
                || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;

            int finalDamage = SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(TheBattle.battleManager, sender, owner, damage, isNormalSkill, ref hitType,
                data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isMarkRefHitPercentage);
            // GetFinalDamageOrCureValue returns an adjustment, which is added on top of the
            // computed damage.
            finalDamage += GetFinalDamageOrCureValue(finalDamage);

            owner.OpreateHp(-finalDamage, sender, this, hitType, 1);

            // A dodged hit also skips the anger reward.
            if (hitType != SOLRAZOSkillEffectHitType.DODGE)
            {
                List<SOLRAZOBattleRole> roles = new List<SOLRAZOBattleRole>();
                List<SOLRAZOBattleRole> tempRoles = TheBattle.battleManager.LiveInBattleNowRoles;
                for (int i = 0; i < tempRoles.Count; i++)
                {
                    if (tempRoles[i].battleType == sender.battleType)
                    {
                        roles.Add(tempRoles[i]);
                    }
                }

                if (roles.Count > 0)
                {
                    SOLRAZOBattleRole odreRole = roles[0];

                    // Strict greater-than keeps the earliest role in list order when anger values
                    // tie.
                    for (int i = 1; i < roles.Count; i++)
                    {
                        if (odreRole.currentAnger > roles[i].currentAnger)
                        {
                            odreRole = roles[i];
                        }
                    }

                    // Example: anger 10, MaxMp 100 and angerPct 0.2 give 30. With the mark present
                    // and multiple 1.5 this becomes 45.
                    if (owner.GetEffectMarkNum(SOLRAZOEffectMarkType.WINDSNOW) > 0)
                    {
                        odreRole.OpreateAnger((int)((anger + odreRole.FinalProperty[PropType.MaxMp] * angerPct) * multiple), BattleAngerSourceType.All);
                    }
                    else
                    {
                        odreRole.OpreateAnger((int)(anger + odreRole.FinalProperty[PropType.MaxMp] * angerPct), BattleAngerSourceType.All);
                    }
                }
            }
            return true;
        }
    }
}
