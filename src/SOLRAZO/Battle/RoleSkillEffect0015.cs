/*
 * Applies direct HP damage to the owner, multiplied by the effect's stack count at release time.
 * The constructor computes a base value from a flat formula plus a percentage of one property of
 * the sender or owner. It resolves this with GetFinalActualDamage, which also fills hitType.
 * Release adds GetFinalDamageOrCureValue, multiplies by curEffectOverlyingNum and subtracts the
 * result from the owner's HP.
 */
using LitJson;
using UnityEngine;
namespace SOLRAZO.Battle
{
    /// <summary>
    /// 直接生命值伤害
    /// </summary>
    public class RoleSkillEffect0015 : SOLRAZORoleSkillEffectBase
    {
        //表示是否属于普通攻击
        bool isNormalskill;
        int damage;
        //伤害命中类型
        SOLRAZOSkillEffectHitType hitType;

        public RoleSkillEffect0015(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectnum = 0;
            int prop = 0;
            int propFrom = 0;
            float propPct = 0;
            int baseDamage = 0;
            JsonData eo = data.jsonObject;
            if (eo == null)
                return;
            JsonData effectJsonData = null;
            if (eo.TryGetValue("effectNum", out effectJsonData))
            {
                effectnum = (int)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
            }
            if (eo.TryGetValue("prop", out effectJsonData))
            {
                prop = (int)effectJsonData;
            }
            if (eo.TryGetValue("propFrom", out effectJsonData))
            {
                propFrom = (int)effectJsonData;
            }

            if (eo.TryGetValue("propPct", out effectJsonData))
            {
                propPct = (float)MathFormula.CalculateMathFormula1Value((string)effectJsonData, belongSkill.level);
            }
            // Skill type 0 marks this as a normal attack.
            if ((int)belongSkill.localData.type == 0)
            {
                isNormalskill = true;
            }

            // Example: effectNum 30 plus 0.2 of 500 gives 130. propFrom 0 reads the sender, any
            // other value the owner.
            baseDamage = (int)(effectnum + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, prop) * propPct);
            bool isHitPercentage = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING
                || data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;
            // No floor is applied, so unlike the physical and magic versions the stored damage is
            // not raised to at least 1. With null JSON it stays 0.
            this.damage = SOLRAZOBattleAssistFunction.GetFinalActualDamage(TheBattle.battleManager, sender, owner, baseDamage, isNormalskill, ref hitType, data.markType,
                data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isHitPercentage);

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
            int temp = damage;
            temp += GetFinalDamageOrCureValue(temp);
            // The stack multiplier applies after the adjustment: damage 40, adjustment 10 and 3
            // stacks give 150.
            temp = temp * curEffectOverlyingNum;
            // This effect passes 5 as OpreateHp's last argument.
            owner.OpreateHp(-temp, sender, this, hitType, 5);

            return true;
        }

        public override void Dead()
        {
            // Adds nothing to the base behavior.
            base.Dead();
            
        }
    }
}
