/*
 * Deals magic damage to the owner from a flat value plus a scaled property of the sender or the
 * owner. The damage is raised by a percentage when the owner carries at least one effect of a
 * configured type. The constructor fixes the base damage. Release runs it through
 * GetFinalMagicDamage, applies the type bonus and the base class adjustment, then lowers the
 * owner's HP. No events are used.
 */
using LitJson;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 1510 根据属性造成伤害，目标身上有指定类型效果时伤害提高
    /// </summary>
    public class RoleSkillEffect1510 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// 0 when the effect has no JSON data, since the early return skips the minimum of 1.
        /// </summary>
        int damage;
        /// <summary>
        /// -1 means no type check; the value comes from the "effectType" key.
        /// </summary>
        int typeId = -1;
        float effectPct;
        bool isNormalSkill;

        SOLRAZOSkillEffectHitType hitType = SOLRAZOSkillEffectHitType.NORMAL;
        public RoleSkillEffect1510(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : 
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            typeId = -1;
            int effectNum = 0, prop = 0, propFrom = 0;
            float propPct = 0f;
            float finalValue = 0;
            JsonData dat = data.jsonObject;
            if (dat == null)
            {
                return;
            }
            JsonData t_Json = null;
            if (dat.TryGetValue("effectNum", ref t_Json))
            {
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)t_Json, belongSkill.level);
            }

            if (dat.TryGetValue("prop", ref t_Json))
            {
                prop = (int)t_Json;
            }
            if (dat.TryGetValue("propFrom", ref t_Json))
            {
                propFrom = (int)t_Json;
            }
            if (dat.TryGetValue("propPct", ref t_Json))
            {
                propPct = MathFormula.CalculateMathFormula1Value((string)t_Json, belongSkill.level);
            }
            if (dat.TryGetValue("effectType", ref t_Json))
            {
                typeId = (int)t_Json;
            }
            if(dat.TryGetValue("effectPct", ref t_Json))
            {
                effectPct = MathFormula.CalculateMathFormula1Value((string)t_Json, belongSkill.level);
            }
            if (belongSkill.localData.type == SOLRAZOSkillType.NORMAL)
            {
                isNormalSkill = true;
            }
            finalValue = effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType((propFrom == 0 ? sender : owner), prop) * propPct;
            // The sum is kept as a float and truncated once. For example, 10 + 333 × 0.5 = 176.5
            // becomes 176, and any result below 1 becomes 1.
            damage = System.Math.Max(1, (int)finalValue);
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
            if (base.Release() == false)
            {
                return false;
            }

            // Four mark types flag the hit as mark damage for the formula; CRITPERCENTAGE sets the
            // crit flag instead.
            bool damageMark = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING
                            || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;

            int actualDamage = SOLRAZOBattleAssistFunction.GetFinalMagicDamage(TheBattle.battleManager, sender, owner, damage, isNormalSkill, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, damageMark);
            // Only a positive type id is checked. For example, 200 damage with effectPct 0.25
            // becomes 250.
            if (typeId > 0 && owner.GetNumEffectByType(typeId) > 0)
            {
                actualDamage = (int)(actualDamage * (1 + effectPct));
            }
            actualDamage += GetFinalDamageOrCureValue(actualDamage);

            owner.OpreateHp(-actualDamage, sender, this, hitType, 2);
            return true;
        }
    }
}
