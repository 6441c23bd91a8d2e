/*
 * Deals magic damage to the owner, built from a flat value plus a scaled sender or owner property.
 * When that damage is positive it may also attach a second effect by id. The constructor fixes the
 * base damage and reads the chance. Release computes the final damage, rolls for the extra effect,
 * adds it before touching HP, and then applies the damage. No events are listened to.
 */
using IXMENEX;
using LitJson;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 1320  根据自身的属性，造成伤害后，有概率给目标添加伤害效果
    /// </summary>
    public class RoleSkillEffect1320 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// At least 1 when JSON is present; it stays 0 if the effect has no JSON data.
        /// </summary>
        private int finalDamage;
        /// <summary>
        /// Defaults to 1, so a missing key means the extra effect is always attempted.
        /// </summary>
        private float probability = 1.0f;
        private bool isNormalSkill;
        private int effectId;
        private SOLRAZOSkillEffectHitType hitType = SOLRAZOSkillEffectHitType.NORMAL;

        public RoleSkillEffect1320(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : 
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

            if(dat.TryGetValue("effectId",ref t_Json))
            {
                effectId = (int)t_Json;
            }
            if(dat.TryGetValue("probability",ref t_Json))
            {
                probability = MathFormula.CalculateMathFormula1Value((string)t_Json, belongSkill.level);
            }

            if (belongSkill.localData.type == SOLRAZOSkillType.NORMAL)
            {
                isNormalSkill = true;
            }
            // propFrom 0 takes the sender's property, otherwise the owner's. For example, 50 + 400
            // × 0.5 = 250.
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

            bool damageMark = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING
                            || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;

            int actualDamage = SOLRAZOBattleAssistFunction.GetFinalMagicDamage(TheBattle.battleManager, sender, owner, finalDamage, isNormalSkill, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, damageMark);
            // The extra effect needs a positive configured id and damage above zero after the
            // formula.
            if(effectId > 0 && actualDamage > 0)
            {
                // A chance of 1 or more skips the roll, and a chance of 0 or less never rolls.
                // Otherwise the roll must be below the chance plus fAddprobability; for example,
                // 0.3 + 0.1 passes on any roll under 0.4.
                if (probability >= 1 || (probability > 0 && TheBattle.battleManager.random.Rnd() < probability + fAddprobability))
                {
                    // An id with no effect data is skipped quietly, and the damage is still dealt.
                    SOLRAZORoleSkillEffectData skillEffectDataByReward = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
                    if(skillEffectDataByReward != null)
                    {
                        owner.AddEffect(belongSkill, skillEffectDataByReward, sender);
                    }
                }
            }
            // The base class adjustment comes after the extra effect, so the effect is attached
            // before the owner's HP is lowered.
            actualDamage += GetFinalDamageOrCureValue(actualDamage);

            owner.OpreateHp(-actualDamage, sender, this, hitType, 2);
            return true;
        }
    }
}
