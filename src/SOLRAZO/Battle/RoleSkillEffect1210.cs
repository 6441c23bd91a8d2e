/*
 * Deals physical damage to the owner and adds a percentage bonus when the owner has a dizzy or
 * frozen control effect or a silence effect. The constructor fixes the base damage from config and
 * from the sender's or owner's property. Release runs that base through the physical damage pass,
 * then the base adjustment, then GetDamageAdd. The event hooks are empty, so only a direct Release
 * call acts.
 */
using System;
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using IXMENEX.PropertySys;
using LitJson;

namespace SOLRAZO.Battle
{
    // 对被控制目标伤害增加一定百分比
    public class RoleSkillEffect1210 : SOLRAZORoleSkillEffectBase
    {
        private int damage;
        SOLRAZOSkillEffectHitType hitType = SOLRAZOSkillEffectHitType.NORMAL;
        private float addPct;

        public RoleSkillEffect1210(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectNum = 0;
            int propType = 0;
            int propFrom = 0;
            float propPct = 0;
            JsonData infos = data.jsonObject;
            // Without JSON, damage stays 0 because the floor at 1 below is skipped.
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
            if (infos.TryGetValue("addPct", out value))
                addPct = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            // Base damage is the flat effectNum plus the chosen property times propPct, truncated
            // and floored at 1. propFrom 0 reads sender; any other value reads owner.
            damage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType((propFrom == 0 ? sender : owner), (int)(PropType)propType)*propPct);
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
            // Passed as a non-normal skill without hit-percentage handling, whatever the mark
            // type, and with the base crit bonus fAddskillCritPct.
            int atValue = SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(TheBattle.battleManager, sender, owner, damage, false, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, false);
            atValue += GetFinalDamageOrCureValue(atValue);
            // The bonus is worked out on a value that already includes the base adjustment.
            atValue += GetDamageAdd(atValue);
            owner.OpreateHp(-atValue, sender, this, hitType, 1);

            return true;
        }
        
        // 额外增加伤害
        private int GetDamageAdd(int damage)
        {
            // Stays 0 unless one of the three control states is present.
            int atValue = 0;
            // 如果我攻击的对象拥有眩晕、禁锢、沉默Debuff，则额外增加伤害
            if (owner.GetEffectByOutControlType(OutControlType.DIZZY).Count > 0 || owner.GetEffectByOutControlType(OutControlType.FROZEN).Count > 0 || owner.GetEffectByType((int)SOLRAZOSkillEffectType.SILENT).Count > 0)
            {
                // The bonus is truncated: 260 × 0.3 = 78, and 7 × 0.25 gives 1.
                atValue = (int)(damage * this.addPct);
            }
            return atValue;
        }

    }

}
