/*
 * Gives the owner an absorb shield whose size is fixed once in the constructor from skill-level
 * formulas. It then uses the final damage event to soak up the owner's pending negative hpChange,
 * for hits of type 1 only. CheckIsTrigger decides how much to absorb and stores it in
 * reduceDamage. Release moves that amount out of hpChange and adds it to the negative running
 * total alreadyReduceDamage. CurrentShieldNum derives the remaining shield from that total, and
 * Dead is called once it reaches zero or less.
 */
using System;
using LitJson;
using UnityEngine;
using Object = System.Object;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 受到物理攻击时，优先抵消单个伤害，生成吸收型护盾。公式为A1+B1%C2%D，A1B1C2D可于技能等级数值表内配置
    /// </summary>
    public class RoleSkillEffect0211 : SOLRAZORoleSkillEffectBase
    {
        public int _id;
        private int shieldNum;
        private long reduceDamage;//本次减免的伤害
        private long alreadyReduceDamage;//已经减少的伤害

        public RoleSkillEffect0211(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill ,OneBattle battle ,SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int effectNum = 0, prop = 0, propFrom = 0;
            float propPct = 0;
            JsonData jd = data.jsonObject;
            // With no JSON the constructor stops here and shieldNum stays 0. Every later hit then
            // computes a reduceDamage of 0, and Release refuses it.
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
                propPct = MathFormula.CalculateMathFormula1Value((string) jda, belongSkill.level);

            // The shield is (effectNum + chosen property * propPct) * the owner's
            // ShiledStrengthen, truncated to int; propFrom 0 reads the property from sender and
            // any other value reads it from owner. Example: 100 + 2000 * 0.1 = 300, and times 1.2
            // gives 360.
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

            if (hitType != 1)
                return;

            if (owner.hpChange >= 0)
                return;

            // Absorb the whole hit if the remaining shield covers it, otherwise absorb only what
            // is left. Example: a shield of 200 and an hpChange of -400 give a reduceDamage of
            // -200, so the owner still takes 200.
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
                owner.hpChange += -reduceDamage;
                if (owner.hpChange > 0)
                    owner.hpChange = 0;
            }

            owner.effectHitType = SOLRAZOSkillEffectHitType.ABSORB;
            reduceDamage = 0;

            if (CurrentShieldNum() <= 0)
            {
                Dead();
            }

            return true;
        }

        private int CurrentShieldNum()
        {
            return (int)(shieldNum * (1 + extraShieldPct) + extraShieldNum + alreadyReduceDamage);
        }
    }
}
