/*
 * Gives the owner an absorb shield, sized once in the constructor, that soaks up the owner's
 * pending negative hpChange when the final damage event reports hit type 2 or 6. Each hit first
 * goes through CheckIsTrigger, which decides the absorbed amount, and then through Release, which
 * moves that amount from hpChange into the negative running total alreadyReduceDamage.
 * CurrentShieldNum derives the remaining shield from that total, and Dead is called as soon as it
 * reaches zero.
 */
using System;
using LitJson;
using UnityEngine;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 受到法术攻击时，优先抵消单个伤害，生成吸收型护盾。公式为A1+B1%C2%D，A1B1C2D可于技能等级数值表内配置
    /// </summary>
    public class RoleSkillEffect0212 : SOLRAZORoleSkillEffectBase
    {
        public int _id;
        private int shieldNum;
        private Int64 reduceDamage;//本次减免的伤害
        private Int64 alreadyReduceDamage;//已经减少的伤害

        public RoleSkillEffect0212(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill ,OneBattle battle ,SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectNum = 0, prop = 0, propFrom = 0;
            float propPct = 0;
            JsonData jd = data.jsonObject;
            if (jd == null)
                return;
            JsonData jda;

            if (jd.TryGetValue("effectNum", out jda))
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)jda, belongSkill.level);
            if (jd.TryGetValue("prop", out jda))
                prop = (int)(int)jda;
            if (jd.TryGetValue("propFrom", out jda))
                propFrom = (int)(int)jda;
            if (jd.TryGetValue("propPct", out jda))
                propPct = MathFormula.CalculateMathFormula1Value((string)jda, belongSkill.level);

            // Shield size is (effectNum + property * propPct) scaled by the owner's
            // ShiledStrengthen and truncated; propFrom 0 takes the property from sender, otherwise
            // from owner. Example: (50 + 1000 * 0.2) * 1.0 = 250, then floored at 1.
            shieldNum = (int)((effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType((propFrom == 0) ? sender : owner, prop) * propPct) * owner.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.ShiledStrengthen));
            shieldNum = Math.Max(1, shieldNum);
        }


        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE_FINAL, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE_FINAL, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            if (args.Length < 7)
                return;

            SOLRAZOBattleRole role1 = (SOLRAZOBattleRole)args[1];//谁扣血

            if (role1 != null && role1 != owner)
                return;

            int hitType = (int)args[6];//伤害类型

            if (hitType != 2 && hitType != 6)
                return;

            if (owner.hpChange >= 0)
                return;

            // Absorbs all of the hit when enough shield remains, otherwise only the remainder.
            // Example: a shield of 250 and an hpChange of -100 absorb 100 and leave 150.
            if (CurrentShieldNum() + owner.hpChange >= 0)
            {
                reduceDamage = (int)owner.hpChange;
            }
            else
            {
                reduceDamage = -CurrentShieldNum();
            }

            Release();

            Triggered = true;
        }

        public override bool Release()
        {
            if (reduceDamage >= 0)
                return false;

            if (base.Release() == false)
            {
                return false;
            }

            if (owner.hpChange < 0)
            {
                alreadyReduceDamage += reduceDamage;
                // Subtracting the negative amount raises hpChange toward 0. The clamp keeps
                // absorption from turning damage into healing.
                owner.hpChange -= reduceDamage;
                if (owner.hpChange > 0)
                    owner.hpChange = 0;
            }

            owner.effectHitType = SOLRAZOSkillEffectHitType.ABSORB;
            reduceDamage = 0;

            if (CurrentShieldNum() <= 0)
                Dead();

            return true;
        }

        private Int64 CurrentShieldNum()
        {
            // The remaining shield is the base shield scaled by 1 + extraShieldPct, plus
            // extraShieldNum, plus the negative absorbed total; for example 250 + 0 - 100 = 150.
            return (int)(shieldNum * (1 + extraShieldPct) + extraShieldNum + alreadyReduceDamage);
        }
    }
}
