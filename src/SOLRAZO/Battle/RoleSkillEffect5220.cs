/*
 * Deals one physical hit from sender to owner and can then spread a timed effect over the sender's
 * physical-type allies. The constructor reads its numbers from the effect's JSON, evaluating
 * formula fields at the owning skill's level, and fixes a base damage and a cloned effect
 * definition once. Release turns that base into final damage, scales it when the sender has skill
 * 5230, applies it to owner, and then hands the clone to every qualifying living role.
 */
using System;
using System.Collections.Generic;
using IXMENEX.PropertySys;
using LitJson;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;

namespace SOLRAZO.Battle
{
    public class RoleSkillEffect5220 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Base damage fixed in the constructor and at least 1 once computed; it stays 0 when the
        /// JSON is absent, because the constructor returns before computing it.
        /// </summary>
        private int finalDamage;
        private float keepTime;

        private int effectId;

        private bool isNormalSkill;

        /// <summary>
        /// Passed by ref to the damage formula on every release, so it holds the hit type of the
        /// latest hit.
        /// </summary>
        private SOLRAZOSkillEffectHitType hitType;

        /// <summary>
        /// Extra damage share applied when the sender has skill 5230; 0.2 unless the JSON gives
        /// skill3DmgPct.
        /// </summary>
        private float skill3DmgPct;

        /// <summary>
        /// Copy of the definition named by effectId with lifeTime set to keepTime; null when the
        /// lookup finds nothing, which turns off the spread step in Release.
        /// </summary>
        private SOLRAZORoleSkillEffectData cloneEffectData;

        public RoleSkillEffect5220(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            skill3DmgPct = 0.2f;

            int effectNum = 0;
            int propId = 0;
            int propFrom = 0;
            float propPct = 0;
            // This local hides the field of the same name; the field is written only after the
            // clamp below.
            int finalDamage = 0;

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

            if (json.TryGetValue("keepTime", out _tmp1))
            {
                keepTime = MathFormula.CalculateMathFormula1Value(_tmp1, this.belongSkill.level);
            }

            if (json.TryGetValue("effectId", out _tmp1))
            {
                effectId = (int) _tmp1;
            }

            if (json.TryGetValue("skill3DmgPct", out _tmp1))
            {
                skill3DmgPct = MathFormula.CalculateMathFormula1Value(_tmp1, this.belongSkill.level);
            }

            // Skill type 0 counts as a normal skill, a flag the damage formula receives.
            if ((int)belongSkill.localData.type == 0)
            {
                isNormalSkill = true;
            }


            // propFrom 0 reads the stat from sender, any other value from owner. Example:
            // effectNum 100, stat 500 and propPct 0.5 give 100 + 250 = 350.
            finalDamage = (int) (effectNum +
                                 SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, propId) *
                                 propPct);
            // A zero or negative sum becomes 1, so every hit deals something.
            this.finalDamage = Math.Max(1, finalDamage);

            SOLRAZORoleSkillEffectData skillEffectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            if (skillEffectData!=null)
            {
                cloneEffectData = SkillEffectFactory.CloneEffectData(skillEffectData);
                cloneEffectData.lifeTime = keepTime;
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
            // When the base refuses the release, neither damage nor spread happens.
            if (!base.Release())
            {
                return false;
            }

            // Hit-percentage, bleeding, firing and poison marks are passed to the damage formula
            // as bleed-style damage.
            bool is_bleed = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE ||
                            data.markType == SOLRAZOEffectMarkType.BLEEDING || data.markType == SOLRAZOEffectMarkType.FIRING ||
                            data.markType == SOLRAZOEffectMarkType.POISON;

            // hitType goes by ref, so the formula can set it and the same value labels the HP
            // change below.
            int damage = SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(TheBattle.battleManager, sender, owner,
                this.finalDamage, isNormalSkill, ref hitType,
                data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, is_bleed);

            if (sender.HaveSkill(5230))
            {
                // Example: 1000 with skill3DmgPct 0.2 becomes 1200; the int cast drops fractions.
                damage = (int) (damage*(1+skill3DmgPct));
            }
            

            // The base class adjustment is added on top of the already scaled damage.
            damage += GetFinalDamageOrCureValue(damage);

            // A negative amount lowers owner's HP.
            owner.OpreateHp(-damage, sender, this, hitType, 1);

            if (cloneEffectData!=null)
            {
                List<SOLRAZOBattleRole> targets = new List<SOLRAZOBattleRole>();
                List<SOLRAZOBattleRole> liveRoles = TheBattle.battleManager.LiveInBattleNowRoles;
                // Picks living roles on the sender's side whose attack type is PHYSICS, the sender
                // included when it qualifies.
                for (int i = 0; i < liveRoles.Count; i++)
                {
                   if (liveRoles[i].battleType == sender.battleType && liveRoles[i].localData.roleAtkType==SOLRAZORoleAtkType.PHYSICS)
                    {
                        targets.Add(liveRoles[i]); 
                    }
                }

                if (targets!=null && targets.Count>0)
                {
                    foreach (SOLRAZOBattleRole role in targets)
                    {
                        role.AddEffect(this.belongSkill, cloneEffectData, sender);
                    }
                }
            }

            

            return true;
        }
    }
}
