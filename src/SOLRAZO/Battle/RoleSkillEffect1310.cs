/*
 * Deals one hit of magic damage to the owner. The base amount is a flat value plus a scaled
 * property of either the sender or the owner, and there is a bonus when the owner carries a
 * configured effect mark. The constructor reads the JSON settings once and fixes the base damage.
 * Release runs that amount through GetFinalMagicDamage, applies the mark bonus and the base class
 * adjustment, then lowers the owner's HP. The three event hooks are empty, so the effect acts only
 * when Release is called directly.
 */
using LitJson;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 1310  根据自身的某属性（攻击，防御，速度，幸运，最大生命值），对敌方造成伤害
    /// </summary>
    public class RoleSkillEffect1310 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Base damage fixed in the constructor. It is at least 1 once JSON is present, but stays 0
        /// when the effect has no JSON data, because the early return skips the minimum.
        /// </summary>
        private int finalDamage;
        private float effectPct;
        private bool isNormalSkill;
        /// <summary>
        /// Effect mark type id that enables the effectPct bonus in Release; 0 turns the bonus off.
        /// </summary>
        private int mark;
        /// <summary>
        /// Passed by ref to GetFinalMagicDamage and then on to OpreateHp. Being a field, the value
        /// left by one release is the starting value for the next.
        /// </summary>
        private SOLRAZOSkillEffectHitType hitType = SOLRAZOSkillEffectHitType.NORMAL;
        public RoleSkillEffect1310(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : 
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectNum = 0, prop = 0, propFrom = 0;
            float propPct = 0f;
            int finalValue = 0;
            JsonData dat = data.jsonObject;
            if (dat == null)
            {
                return;
            }
            JsonData t_Json = null;
            if(dat.TryGetValue("effectNum", ref t_Json))
            {                
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)t_Json, belongSkill.level);
            }

            if(dat.TryGetValue("prop", ref t_Json))
            {
                prop = (int)t_Json;
            }
            if(dat.TryGetValue("propFrom", ref t_Json))
            {
                propFrom = (int)t_Json;
            }
            if (dat.TryGetValue("propPct", ref t_Json))
            {
                propPct = MathFormula.CalculateMathFormula1Value((string)t_Json, belongSkill.level);
            }
            if(dat.TryGetValue("effectPct", ref t_Json))
            {
                effectPct = MathFormula.CalculateMathFormula1Value((string)t_Json, belongSkill.level);
            }
            if (dat.TryGetValue("mark", ref t_Json))
            {
                mark = (int)t_Json;
            }
            if(belongSkill.localData.type == SOLRAZOSkillType.NORMAL)
            {
                isNormalSkill = true;
            }
            // propFrom 0 reads the property from the sender and any other value reads it from the
            // owner. For example, effectNum 100, a property of 500 and propPct 0.2 give 100 + 100
            // = 200. The whole sum is truncated to int, and any result below 1 becomes 1 on the
            // next line.
            finalValue = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType((propFrom == 0 ? sender : owner), prop) * propPct);
            finalDamage = System.Math.Max(1, finalValue);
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
            if(base.Release() == false)
            {
                return false;
            }

            // True for four mark types and passed to the damage formula. A separate crit flag is
            // passed when the mark type is CRITPERCENTAGE.
            bool damageMark = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING
                            || data.markType == SOLRAZOEffectMarkType.FIRING   || data.markType == SOLRAZOEffectMarkType.POISON;

            int actualDamage = SOLRAZOBattleAssistFunction.GetFinalMagicDamage(TheBattle.battleManager, sender, owner, finalDamage, isNormalSkill, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, damageMark);

            // The bonus is applied after the formula. For example, 200 damage with effectPct 0.5
            // becomes (int)(1.5 × 200) = 300.
            if(mark > 0 && owner.HaveEffectMark((SOLRAZOEffectMarkType)mark))
            {
                actualDamage = (int)((1 + effectPct) * actualDamage);
            }
            // The base class amount for this damage is added on top, and the negated total is what
            // OpreateHp receives.
            actualDamage += GetFinalDamageOrCureValue(actualDamage);

            owner.OpreateHp(-actualDamage, sender, this, hitType, 2);
            
            return true;
        }
    }
}
