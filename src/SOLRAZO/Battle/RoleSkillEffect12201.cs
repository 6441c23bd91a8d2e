/*
 * Deals physical damage to the owner and heals the sender by a share of the damage dealt, but only
 * while the sender's HP fraction is below a threshold. The constructor fixes the base damage and
 * reads the heal share and the threshold from config. Release applies the hit first and then the
 * heal. No events are hooked, so it acts only when Release is called.
 */
using System;
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using IXMENEX.PropertySys;
using LitJson;

namespace SOLRAZO.Battle
{
    // 造成伤害时使自己回复伤害比值，当自己生命值大于阈值时无效
    public class RoleSkillEffect12201 : SOLRAZORoleSkillEffectBase
    {
        private bool isNormalSkill = false;
        private int damage;
        SOLRAZOSkillEffectHitType hitType = SOLRAZOSkillEffectHitType.NORMAL;
        private float healPct;
        /// <summary>
        /// Read from the hpLosePct key and compared with the sender's current HP fraction.
        /// </summary>
        private float triggerThreadhold;

        public RoleSkillEffect12201(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectNum = 0;
            int propType = 0;
            int propFrom = 0;
            float propPct = 0;
            JsonData infos = data.jsonObject;
            // Without JSON every value stays zero. Damage is 0, and the heal never fires because
            // healPct must be above 0.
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

            if (belongSkill.localData.type == SOLRAZOSkillType.NORMAL)
                isNormalSkill = true;
            // Base damage is effectNum plus propPct times the property of sender (propFrom 0) or
            // owner, truncated and floored at 1.
            damage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType((propFrom == 0 ? sender : owner), (int)(PropType)propType) * propPct);
            damage = Math.Max(1, damage);

            // The heal share is read from the effectPct key.
            if (infos.TryGetValue("effectPct", out value))
                healPct = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            if (infos.TryGetValue("hpLosePct", out value))
                triggerThreadhold = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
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
                return false;
            // Hit-percentage, bleeding, firing and poison marks are flagged as hit-percentage
            // damage for the physical damage pass.
            bool isHitPercent = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;
            int atValue = SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(TheBattle.battleManager, sender, owner, damage, isNormalSkill, ref hitType, data.markType, data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isHitPercent);
            atValue += GetFinalDamageOrCureValue(atValue);
            owner.OpreateHp(-atValue, sender, this, hitType, 1);
            // All three conditions must hold. Because the test is strict <, a sender exactly at
            // the threshold gets no heal.
            if (sender.currentHpPersent < triggerThreadhold&&atValue>0&&healPct>0)
                sender.OpreateHp((int)Math.Round(atValue * healPct), sender, this, SOLRAZOSkillEffectHitType.NORMAL, 9);
            return true;
        }

        public override void Dead()
        {
            base.Dead();
        }
    }

}
