/*
 * Deals a fixed magic hit to the owner on Release. If the owner then carries any effect with the
 * configured markType, all of those effects are ended and the effect whose id is effectId is
 * added. Damage is computed once in the constructor from skill-level formulas and a sender or
 * owner property. GetFinalMagicDamage turns it into the final amount and writes hitType. The
 * markType field, read from JSON, only chooses which effects are consumed. The damage call is
 * driven by data.markType instead.
 */
using IXMENEX.PropertySys;
using System;
using System.Collections.Generic;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 伤害目标,并消耗身上带有的【效果1】造成额外伤害
    /// 效果1[effectId]
    /// 伤害[effectNum]＝{[prop]*[propPct]}
    /// </summary>
    public class RoleSkillEffect2810 : SOLRAZORoleSkillEffectBase
    {
        bool isNormalSkill;
        int damage;
        SOLRAZORoleSkillEffectData effectData;
        SOLRAZOSkillEffectHitType hitType;

        /// <summary>
        /// When the markType key is missing, this keeps the enum's default value.
        /// </summary>
        SOLRAZOEffectMarkType markType;

        public RoleSkillEffect2810(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectNum = 0;
            int propType = 0;
            int propFrom = 0;
            float propPct = 0;
            int effectId = 0;

            LitJson.JsonData jsonObj = data.jsonObject;
            if (jsonObj == null) return;

            LitJson.JsonData jsonVal = null;
            if (jsonObj.TryGetValue("effectNum", out jsonVal))
            {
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
            if (jsonObj.TryGetValue("effectId", out jsonVal))
            {
                effectId = (int)jsonVal;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }
            // A skill of type 0 counts as a normal skill in the damage calculation.
            if ((int)belongSkill.localData.type == 0)
            {
                isNormalSkill = true;
            }
            if (jsonObj.TryGetValue("markType", out jsonVal))
            {
                markType = (SOLRAZOEffectMarkType)((int)jsonVal);
            }
            // propFrom 0 reads the property from the sender and any other value reads it from the
            // owner. Example: effectNum 50, property 800 and propPct 0.25 give 250. The result is
            // floored at 1.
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
            if (!base.Release()) return false;

            // These four mark types make the damage call use the hit-percentage path.
            bool isMarkRefHitPercentage = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING 
                || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;
            int finalDamage = SOLRAZOBattleAssistFunction.GetFinalMagicDamage(TheBattle.battleManager, sender, owner, damage, isNormalSkill, ref hitType,
                data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isMarkRefHitPercentage);
            finalDamage += GetFinalDamageOrCureValue(finalDamage);

            // HP is changed before the marked effects are checked. Nothing in Release tests
            // hitType.
            owner.OpreateHp(-finalDamage, sender, this, hitType, 2);

            // Every effect carrying markType is collected. Each one's Dead is called in list
            // order.
            List<SOLRAZORoleSkillEffectBase> me = owner.GetEffectByMark(markType);
            if (me.Count > 0)
            {
                for (int i = 0; i < me.Count; i++)
                {
                    me[i].Dead();
                }

                // The extra effect is added only when at least one marked effect was consumed and
                // effectData was found.
                if (effectData != null)
                {
                    owner.AddEffect(belongSkill, effectData, sender);
                }
            }
            return true;
        }
    }
}
