/*
 * Deals direct damage to the owner when released. The constructor fixes a base damage from
 * effectNum plus a scaled property of the sender or owner, floored at 1. Release runs that base
 * through the physical, magic or actual damage formula chosen by damageType and adds
 * GetFinalDamageOrCureValue's adjustment. It caps the result with GetLimitDamage when isLimit is
 * set and subtracts it through OpreateHp. There are no event listeners, so the effect acts only
 * when Release is called.
 */
using System;
using LitJson;
using IXMENEX.PropertySys;

namespace SOLRAZO.Battle
{
    //直接伤害 effectNum 直接伤害基值 prop 基值引用的基础属性 propFrom 属性来源甲方 0/乙方 1 propPct属性系数 
    public class RoleSkillEffect0068 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// True when the owning skill is of type NORMAL; passed to every damage formula.
        /// </summary>
        private bool isNormalSkill;
        private int damage;
        private SOLRAZOSkillEffectHitType hitType;

        private int damageType;//1物理伤害 2魔法伤害 其他直接伤害
        private bool isLimit;//是否设置了上限
        private int limitPropFrom;//上限来源
        private int limitPropType;
        private float limitPropPct;
        private int limitNum;
        public RoleSkillEffect0068(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : 
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectNum = 0;//直接伤害基值
            int prop = 0;//基值引用的基础属性
            int propFrom = 0;//属性来源
            float propPct = 0;//属性系数
            JsonData jsonData = data.jsonObject;
            if (jsonData == null)
                return;
            JsonData jd = null;
            if (jsonData.TryGetValue("effectNum", out jd))
            {
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)jd, this.belongSkill.level);
            }
            if (jsonData.TryGetValue("prop", out jd))
            {
                // prop and propFrom are cast straight from JSON numbers, while most other keys are
                // parsed from strings.
                prop = (int)jd;
            }
            if (jsonData.TryGetValue("propFrom", out jd))
            {
                propFrom = (int)jd;
            }
            if (jsonData.TryGetValue("propPct", out jd))
            {
                propPct = MathFormula.CalculateMathFormula1Value((string)jd, this.belongSkill.level);
            }
            if (this.belongSkill.localData.type == SOLRAZOSkillType.NORMAL)
            {
                this.isNormalSkill = true;
            }

            if(jsonData.TryGetValue("damageType",out jd))
            {
                int.TryParse((string)jd, out this.damageType);
            }
            if(jsonData.TryGetValue("isLimit",out jd))
            {
                // Only a parsed value above zero turns the cap on; 0, non-numeric text or a
                // missing key leaves damage uncapped.
                if(int.TryParse((string)jd,out int limitData))
                    this.isLimit = limitData > 0;
            }
            if (jsonData.TryGetValue("limitPropFrom", out jd))
            {
                this.limitPropFrom = (int)jd;
            }
            if (jsonData.TryGetValue("limitProp", out jd))
            {
                this.limitPropType = (int)jd;
            }
            if (jsonData.TryGetValue("limitPropPct", out jd))
            {
                this.limitPropPct = MathFormula.CalculateMathFormula1Value((string)jd, this.belongSkill.level);
            }
            if (jsonData.TryGetValue("limitNum", out jd))
            {
                this.limitNum = (int)MathFormula.CalculateMathFormula1Value((string)jd, this.belongSkill.level);
            }

            // Example: effectNum 100, a property of 2000 and propPct 0.5 give 100 + 1000 = 1100.
            // propFrom 0 reads the sender and any other value the owner, and the property is read
            // here at construction, not at release.
            damage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? this.sender : this.owner, prop) * propPct);
            ///攻击最小为1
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
            bool validSkill = base.Release();
            if (!validSkill)
                return false;
            // True for the four listed mark types; passed to each damage formula as its last
            // argument.
            bool isHitPress = this.data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || this.data.markType == SOLRAZOEffectMarkType.BLEEDING || this.data.markType == SOLRAZOEffectMarkType.FIRING || this.data.markType == SOLRAZOEffectMarkType.POISON;

            int curdamage = 0;
            switch (this.damageType)
            {             
                case 1:
                    // hitType is passed by ref so the formula can set it before it is reported to
                    // OpreateHp with the damage.
                    curdamage = SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(this.TheBattle.battleManager, this.sender, this.owner, damage, isNormalSkill, ref hitType, this.data.markType, this.data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, -3.4028235e+37f, isHitPress);
                    curdamage += GetFinalDamageOrCureValue(curdamage);
                    curdamage = GetLimitDamage(curdamage);
                    // Negated so the call lowers HP, matching how cures are passed to OpreateHp as
                    // positive values in RoleSkillEffect0069.
                    this.owner.OpreateHp(-curdamage, this.sender, this, hitType, BattleDamageType.Physcis);
                    break;
                case 2:
                    curdamage = SOLRAZOBattleAssistFunction.GetFinalMagicDamage(this.TheBattle.battleManager, this.sender, this.owner, damage, isNormalSkill, ref hitType, this.data.markType, this.data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, -3.4028235e+37f, isHitPress);
                    curdamage += GetFinalDamageOrCureValue(curdamage);
                    curdamage = GetLimitDamage(curdamage);
                    this.owner.OpreateHp(-curdamage, this.sender, this, hitType, BattleDamageType.Magic);
                    break;
                default:
                    curdamage = SOLRAZOBattleAssistFunction.GetFinalActualDamage(this.TheBattle.battleManager, this.sender, this.owner, damage, isNormalSkill, ref hitType, this.data.markType, this.data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, -3.4028235e+37f, isHitPress);
                    curdamage += GetFinalDamageOrCureValue(curdamage);
                    curdamage = GetLimitDamage(curdamage);
                    this.owner.OpreateHp(-curdamage, this.sender, this, hitType, BattleDamageType.actual);
                    break;
            }
         
            return true;
        }

        public override void Dead()
        {
            base.Dead();
        }

        /// <summary>
        /// Example: limitNum 200, a limit property of 3000 and limitPropPct 0.1 give a cap of 500,
        /// so 800 damage becomes 500 and 300 stays 300. The cap is recomputed from current
        /// properties on each call.
        /// </summary>
        private int GetLimitDamage(int refDamage)
        {
            if(this.isLimit)
            {
                int tmpLimit = (int)(this.limitNum + SOLRAZOBattleAssistFunction.GetPropByPropType(this.limitPropFrom == 0 ? this.sender : this.owner, this.limitPropType) * this.limitPropPct);
                return Math.Min(tmpLimit, refDamage);
            }
            return refDamage;
        }
    }
}
