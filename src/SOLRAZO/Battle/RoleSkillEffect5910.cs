/*
 * Deals one magic hit from sender to owner and can then attach up to three configured effects. The
 * constructor fixes a base damage from a flat part and a scaled stat and loads the effect
 * definitions; the two extra ones load only if the sender has the skill named by checkSkillId.
 * Release runs the magic damage formula, applies the damage, rolls for the first effect and adds
 * the other two unconditionally.
 */
using System;
using LitJson;

namespace SOLRAZO.Battle
{
    public class RoleSkillEffect5910 : SOLRAZORoleSkillEffectBase
    {
        private int damage;
        private bool isNormalSkill;
        private SOLRAZOSkillEffectHitType hitType;
        
        /// <summary>
        /// Chance for eff0, read at the skill's level; 1 or more always applies, 0 or less never
        /// does.
        /// </summary>
        private float probability;

        private SOLRAZORoleSkillEffectData eff0;

        /// <summary>
        /// The sender's skill found at construction; eff1 and eff2 are added with it as their
        /// source skill.
        /// </summary>
        private SOLRAZORoleSkill checkSkill;

        private SOLRAZORoleSkillEffectData eff1;
        private SOLRAZORoleSkillEffectData eff2;
        
        public RoleSkillEffect5910(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectNum = 0;
            int propId = 0;
            int propFrom = 0;
            float propPct = 0;

            var json = data.jsonObject;

            if (json == null)
            {
                return;
            }

            
            JsonData _tmp1 = null;
            if (json.TryGetValue("effectNum", out _tmp1))
            {
                effectNum = (int)MathFormula.CalculateMathFormula1Value(_tmp1, this.belongSkill.level);
            }
            if (json.TryGetValue("prop", out _tmp1))
            {
                propId = (int) _tmp1;
            }
            if (json.TryGetValue("propFrom", out _tmp1))
            {
                propFrom = (int) _tmp1;
            }
            if (json.TryGetValue("propPct", out _tmp1))
            {
                propPct = MathFormula.CalculateMathFormula1Value(_tmp1, this.belongSkill.level);
            }

            if (json.TryGetValue("probability", out _tmp1))
            {
                probability = MathFormula.CalculateMathFormula1Value(_tmp1, this.belongSkill.level);
            }

            if (json.TryGetValue("effectId", out _tmp1))
            {
                int effectId = (int) _tmp1;
                eff0 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }

            if (json.TryGetValue("checkSkillId", out _tmp1))
            {
                int skillId = (int) _tmp1;

               checkSkill = sender.GetSkillById(skillId);

               // Without that skill eff1 and eff2 stay null and Release skips them.
               if (checkSkill != null)
               {
                   if (json.TryGetValue("effectId1", out _tmp1))
                   {
                       int effectId = (int) _tmp1;
                       eff1 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
                   }
                   
                   if (json.TryGetValue("effectId2", out _tmp1))
                   {
                       int effectId = (int) _tmp1;
                       eff2 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
                   }
               }
            }

            


            if ((int) belongSkill.localData.type == 0)
            {
                isNormalSkill = true;
            }

            // propFrom 0 takes the stat from sender, otherwise from owner. Example: effectNum 80,
            // stat 300 and propPct 0.4 give 200, then at least 1.
            this.damage = (int) (effectNum +
                                 SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, propId) *
                                 propPct);
            this.damage = Math.Max(1, this.damage);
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
            if (!base.Release())
            {
                return false;
            }
            
            

            // Hit-percentage, bleeding, firing and poison marks are passed to the damage formula
            // as bleed-style damage.
            bool is_bleed = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE ||
                            data.markType == SOLRAZOEffectMarkType.BLEEDING || data.markType == SOLRAZOEffectMarkType.FIRING ||
                            data.markType == SOLRAZOEffectMarkType.POISON;

            // The local shadows the base damage field; hitType goes by ref and later labels the HP
            // change.
            int damage = SOLRAZOBattleAssistFunction.GetFinalMagicDamage(TheBattle.battleManager, sender, owner,
                this.damage, isNormalSkill,
                ref hitType,
                data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, is_bleed);


            // The base class adjustment is added on top of the formula result.
            damage += GetFinalDamageOrCureValue(damage);

            owner.OpreateHp(-damage, sender, this,hitType,2);


            if (eff0!=null)
            {
                // Example: probability 0.3 with fAddprobability 0.1 applies eff0 when the roll is
                // below 0.4; the bonus is ignored when probability is 0.
                if (probability >= 1 || (probability > 0 && TheBattle.battleManager.random.Rnd()<probability + fAddprobability))
                {
                    owner.AddEffect(belongSkill, eff0, sender);
                }
            }

            if (eff1!=null)
            {
                // Added on every successful release, with no chance roll.
                owner.AddEffect(checkSkill, eff1, sender);
            }
            
            if (eff2!=null)
            {
                owner.AddEffect(checkSkill, eff2, sender);
            }
            

            return true;
        }
    }
}
