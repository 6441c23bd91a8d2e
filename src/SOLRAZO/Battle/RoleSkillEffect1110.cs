/*
 * Deals physical damage to the owner, then splashes a scaled amount onto other living roles of the
 * owner's side that stand inside a box centred on the owner. The constructor reads every number
 * from the effect's JSON, works out formula strings at the owning skill's level, and fixes the
 * base damage once. Release turns that base into final damage for each target. The event hooks are
 * empty, so this effect acts only when something calls Release directly. The hitType field is
 * shared by all damage calls, and each call rewrites it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using IXMENEX.PropertySys;
using LitJson;

namespace SOLRAZO.Battle
{
    public class RoleSkillEffect1110 : SOLRAZORoleSkillEffectBase
    {
        public int _id;
        private int damage;
        private float effectPct;
        private float length;
        private float width;
        /// <summary>
        /// Extra crit chance from config. Release uses it only when the owner carries a
        /// MORE_CRIT_SPELL effect.
        /// </summary>
        private float _extraCritPct = 0;
        private bool isNormalSkill = false;
        SOLRAZOSkillEffectHitType hitType = SOLRAZOSkillEffectHitType.NORMAL;
        public RoleSkillEffect1110(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill,battle, _data)
        {
            int effectNum = 0;
            int propType = 0;
            int propFrom = 0;
            float propPct = 0;
            // With no JSON the constructor returns early, so every number stays zero and damage
            // stays 0, because the floor at 1 below is skipped.
            JsonData infos = data.jsonObject;
            if (infos == null) return;
            JsonData value = null;
            
            if (infos.TryGetValue("effectNum", out value))
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            if (infos.TryGetValue("prop", out value))
                propType = (int)value;
            if (infos.TryGetValue("propFrom", out value))
                propFrom = (int)value;
            if (infos.TryGetValue("propPct", out value))
                propPct = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            if (infos.TryGetValue("effectPct", out value))
                effectPct = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            if (infos.TryGetValue("length", out value))
                length = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            if (infos.TryGetValue("width", out value))
                width = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            if (infos.TryGetValue("extraCritPct", out value))
                _extraCritPct = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            if (belongSkill.localData.type == SOLRAZOSkillType.NORMAL)
                isNormalSkill = true;
            // Base damage is the flat effectNum plus a property scaled by propPct, truncated to
            // int. The property comes from sender when propFrom is 0 and from owner otherwise. For
            // example, effectNum 100, property 500 and propPct 1.2 give 700.
            damage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType((propFrom == 0 ? sender : owner), (int)(PropType)propType)*propPct);
            // Floors the value at 1 so a zero or negative config still deals damage.
            damage = Math.Max(1, damage);
        }

        

        public override void AddEventListener()
        {

        }

        public override void CheckIsTrigger(object[] args)
        {
            
        }

        public override void RemoveEventListener()
        {

        }

        public override bool Release()
        {
            if (!base.Release())
                return false;
            // This local shadows the field. The configured bonus is passed on only when the owner
            // has at least one MORE_CRIT_SPELL effect; otherwise 0 goes to the damage call.
            float _extraCritPct = 0;
            if (owner.GetNumEffectByType((int)SOLRAZOSkillEffectType.MORE_CRIT_SPELL) > 0)
                _extraCritPct = this._extraCritPct;
            // Hit-percentage, bleeding, firing and poison marks are all passed to the damage
            // function as hit-percentage damage.
            bool isHitPercent = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;
            int finalDamage = SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(TheBattle.battleManager, sender, owner, damage, isNormalSkill, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, _extraCritPct, isHitPercent);
            // The splash value comes from the base damage, not from finalDamage. For example, base
            // 700 with effectPct 0.3 gives 210, before each splash target's own damage pass.
            int specialDamage = (int)(damage * effectPct);
            finalDamage += GetFinalDamageOrCureValue(finalDamage); 
            // Applies the main hit with the hitType the damage call just wrote into the field. It
            // must run before the splash loop, because the splash calls overwrite hitType again.
            owner.OpreateHp(-finalDamage, sender, this, hitType, 1);

            List<SOLRAZOBattleRole> enemyRoles = new List<SOLRAZOBattleRole>();
            // Collects live roles whose battleType equals the owner's, meaning the owner's own
            // side, as splash candidates.
            List<SOLRAZOBattleRole> runtimeRoles = TheBattle.battleManager.LiveInBattleNowRoles;
            for (int i = 0; i < runtimeRoles.Count; ++i)
                if (runtimeRoles[i].battleType == owner.battleType)
                {
                    enemyRoles.Add(runtimeRoles[i]);
                }
            for(int i = 0; i < enemyRoles.Count; ++i)
            {
                // Skips the owner, which already took the main hit, and roles at zero HP or less.
                if (enemyRoles[i] == owner || enemyRoles[i].CurrentHp <= 0) continue;
                // Distance on each axis is the gap between positions minus the target's radius, so
                // larger roles are caught sooner. The test doubles that distance and compares it
                // with the full length on x and the full width on z. With length 6, a target 3.5
                // away on x with radius 1 gives 2.5, and 5 < 6 passes.
                float dis = Math.Abs(owner.Position.x - enemyRoles[i].Position.x) - enemyRoles[i].localData.radius;
                float dis2 = Math.Abs(owner.Position.z - enemyRoles[i].Position.z) - enemyRoles[i].localData.radius;
                if (dis * 2 < length && dis2 * 2 < width)
                {
                    // The damage call still receives owner as the defender, so each splash result
                    // is worked out as if against owner and then applied to the splashed role. The
                    // call also overwrites the shared hitType, although the splash hit is applied
                    // as NORMAL.
                    int specialDamage2 = SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(TheBattle.battleManager, sender, owner, specialDamage, isNormalSkill, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, _extraCritPct, isHitPercent);
                    specialDamage2 += GetFinalDamageOrCureValue(specialDamage2);
                    enemyRoles[i].OpreateHp(-specialDamage2, sender, this, SOLRAZOSkillEffectHitType.NORMAL, 1);
                }
            }
           
            // Returns true once the main hit is applied, whether or not any other role was in
            // range.
            return true;
        }
    }
}
