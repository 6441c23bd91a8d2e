/*
 * Deals one physical hit built from a formula base and a scaled property, like its sibling
 * effects. The hit also carries a conditional extra that depends on whether the sender has the
 * skill named by "checkSkillId". When that skill is present, each release either raises the damage
 * or gives the sender anger, depending on the owner's current HP percentage. All values are fixed
 * in the constructor, and Release only chooses the branch and applies the hit.
 */
using System;
using UnityEngine;

namespace SOLRAZO.Battle
{
    using LitJson;
    using IXMENEX.StableMath;
    using IXMENEX.PropertySys;

    public class RoleSkillEffect2005301 : SOLRAZORoleSkillEffectBase
    {
        private bool isNormalSkill = false;
        private int damage;
        private SOLRAZOSkillEffectHitType hitType;
        private float hpTriggerPct;
        private float hurtAddPct;
        private int addsoulval;
        /// <summary>
        /// Read from config. If the key is missing it stays 0, and the skill lookup below then runs
        /// with id 0.
        /// </summary>
        private int checkSkillId;

        /// <summary>
        /// Stays null when the sender lacks the skill. The three bonus fields then stay 0 and
        /// Release skips the bonus branch.
        /// </summary>
        private SOLRAZORoleSkill checkSkill = null;

        public RoleSkillEffect2005301(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill,
            OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {

            int effectNum = 0;
            int prop = 0;
            int propFrom = 0;
            float propPct = 0;

            LitJson.JsonData json = data.jsonObject;
            if (json == null) return;
            LitJson.JsonData tmp = null;
            if (json.TryGetValue("effectNum", out tmp)) effectNum = (int)SOLRAZO.Battle.MathFormula.CalculateMathFormula1Value((string)tmp, belongSkill.level);
            if (json.TryGetValue("prop", out tmp)) prop = (int)tmp;
            if (json.TryGetValue("propFrom", out tmp)) propFrom = (int)tmp;
            if (json.TryGetValue("propPct", out tmp)) propPct = (float)MathFormula.CalculateMathFormula1Value((string)tmp, belongSkill.level);

            if(json.TryGetValue("checkSkillId", out tmp)){
                checkSkillId = (int)tmp;
            }

            checkSkill = sender.GetSkillById(checkSkillId);
            if (checkSkill != null)
            {
                // All three bonus values are evaluated at the check skill's level, not at
                // belongSkill.level.
                if (json.TryGetValue("hpTriggerPct", out tmp)) hpTriggerPct = (float)MathFormula.CalculateMathFormula1Value((string)tmp, checkSkill.level);
                if (json.TryGetValue("hurtAddPct", out tmp)) hurtAddPct = (float)MathFormula.CalculateMathFormula1Value((string)tmp, checkSkill.level);
                if (json.TryGetValue("addsoulval", out tmp)) addsoulval = (int)MathFormula.CalculateMathFormula1Value((string)tmp, checkSkill.level);
            }

            if (belongSkill.localData.type == SOLRAZOSkillType.NORMAL) isNormalSkill = true;

            
            // propFrom 0 reads the property from the sender, and any other value reads it from the
            // owner. For example, 200 + 400 × 1.5 = 800, and the result is then clamped to at
            // least 1.
            damage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, prop) * (propPct));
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

            // These mark types are passed to the pipeline as damage over time.
            bool isDot = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;
            int temp = SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(TheBattle.battleManager, sender, owner, damage, isNormalSkill, ref hitType,
                data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isDot);
            temp += GetFinalDamageOrCureValue(temp);

            // Exactly one branch runs per release. The HP test uses the owner's percentage before
            // this hit lands.
            if(checkSkill != null){
                if(owner.currentHpPersent <= hpTriggerPct){
                    // For example, a result of 1000 with hurtAddPct 0.3 becomes 1000 + 300 = 1300.
                    temp += (int)(temp * hurtAddPct);
                }else{
                    // When the owner is above the threshold, damage is unchanged and the sender
                    // gains addsoulval anger instead.
                    sender.OpreateAnger(addsoulval, BattleAngerSourceType.Attack);
                }
            }
            
            // The amount is negated because OpreateHp takes a signed HP change.
            owner.OpreateHp(-temp, sender, this, hitType, 1);

            return true;
        }

        public override void Dead()
        {
            base.Dead();

        }
    }


}
