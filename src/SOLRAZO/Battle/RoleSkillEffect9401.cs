/*
 * Deals physical damage to the owner and can attach one extra effect by chance. The constructor
 * fixes a base damage from a flat value plus a scaled property of the sender or owner, with each
 * formula evaluated at the skill's level. Release passes this damage through
 * GetFinalPhysicalDamage and rolls for the extra effect. It then adds GetFinalDamageOrCureValue
 * and takes the total from the owner's HP.
 */
namespace SOLRAZO.Battle
{
    using System;

    public class RoleSkillEffect9401 : SOLRAZORoleSkillEffectBase
    {
        int finalDamage;
        private bool isNormalSkill;
        private int effectId;
        private float superArmorTime;
        private float probability;
        /// <summary>
        /// Filled through ref by GetFinalPhysicalDamage on each release, then handed to OpreateHp.
        /// </summary>
        private SOLRAZOSkillEffectHitType hitType;

        public RoleSkillEffect9401(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectNum = 0;
            int prop = 0;
            int propFrom = 0;
            float propPct = 0;
            int num = 0;
            var tempJsonData = this.data.jsonObject;
            {
                if (tempJsonData == null) return;
                LitJson.JsonData tmpData = null;
                if (tempJsonData.TryGetValue("effectNum", ref tmpData))
                {
                    effectNum = (int)MathFormula.CalculateMathFormula1Value((string)tmpData, this.belongSkill.level);
                }

                if (tempJsonData.TryGetValue("prop", ref tmpData))
                {
                    prop = ((int)tmpData);
                }
                if (tempJsonData.TryGetValue("propFrom", ref tmpData))
                {
                    propFrom = ((int)tmpData);
                }
                if (tempJsonData.TryGetValue("propPct", ref tmpData))
                {
                    propPct = MathFormula.CalculateMathFormula1Value((string)tmpData, this.belongSkill.level);
                }
                if (tempJsonData.TryGetValue("effectId", ref tmpData))
                {
                    effectId = ((int)tmpData);
                }
                if (tempJsonData.TryGetValue("probability", ref tmpData))
                {
                    probability = MathFormula.CalculateMathFormula1Value((string)tmpData, this.belongSkill.level);
                }
            }
            // Skills whose local data type is 0 count as normal skills in the damage calculation.
            if ((int)this.belongSkill.localData.type == 0) this.isNormalSkill = true;
            // propFrom 0 reads the property from the sender, any other value from the owner.
            // Example: effectNum 100, property 500 and propPct 0.2 give 100 + 500 * 0.2 = 200; a
            // sum of 0 or below is raised to 1.
            num = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, prop) * propPct);
            finalDamage = (Math.Max(1, num));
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
            // These four mark types set the last argument of the damage calculation;
            // CRITPERCENTAGE sets the crit flag instead.
            bool effectDetermineCallback = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE
                                           || data.markType == SOLRAZOEffectMarkType.BLEEDING
                                           || data.markType == SOLRAZOEffectMarkType.FIRING
                                           || data.markType == SOLRAZOEffectMarkType.POISON;
            int extraDamage = SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(this.TheBattle.battleManager, this.sender, this.owner,
                finalDamage, this.isNormalSkill, ref this.hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, this.fAddskillCritPct, effectDetermineCallback);
            if (this.effectId > 0)
            {
                // A probability of 1 or more always applies the effect. Otherwise the chance plus
                // fAddprobability must be positive and exceed the random roll. For example, 0.3 +
                // 0.1 = 0.4 passes on a roll of 0.35.
                if (this.probability >= 1 || ((this.probability + this.fAddprobability) > 0 && this.TheBattle.battleManager.random.Rnd() < this.probability + this.fAddprobability))
                {
                    SOLRAZORoleSkillEffectData addData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(this.effectId);
                    if (addData != null)
                    {
                        this.owner.AddEffect(this.belongSkill, addData, this.sender);
                    }
                }
            }
            // The extra effect is attached before the HP change. The final adjustment is added to
            // the computed damage, and the total is passed negated.
            extraDamage += this.GetFinalDamageOrCureValue(extraDamage);
            this.owner.OpreateHp(-extraDamage, sender, this, this.hitType, 1);
            return true;
        }
    }
}
