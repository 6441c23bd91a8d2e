/*
 * Hits the owner with a physical attack from the sender, then grants anger to the live role on the
 * sender's side with the least anger. The damage base is fixed in the constructor. Release
 * computes the hit, scales it when the sender has skill 5230, applies it, then picks that role and
 * adds the configured amount. No events are registered, so it acts only when Release is called.
 */
using System;

using LitJson;
namespace SOLRAZO.Battle
{
    /// <summary>
    /// 影刃--技能物理攻击---敌人----加自己
    /// </summary>
    public class RoleSkillEffect5210 : SOLRAZORoleSkillEffectBase
    {
        private int finalDamage;
        private int addAngerCount;
        private bool isNormalSkill;
        private SOLRAZOSkillEffectHitType hitType;

        public RoleSkillEffect5210(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner,
          SOLRAZORoleSkill _belongSkill, OneBattle battle
        , SOLRAZORoleSkillEffectData _data)
          : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            // The default bonus, used when the JSON lacks skill3DmgPct; it is set before the null
            // check, so it holds even with no JSON object.
            skill3DmgPct = 0.2f;
            int effectNum = 0;
            int property = 0;
            int propertyFrom = 0;
            float propPct = 0;
            var js = data.jsonObject;
            if (js == null)
            {
                return;
            }
            LitJson.JsonData value = null;

            if (js.TryGetValue("effectNum", out value))
            {
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            }
            if (js.TryGetValue("prop", out value))
            {
                property = (int)value;
            }
            if (js.TryGetValue("propFrom", out value))
            {
                propertyFrom = (int)value;
            }
            if (js.TryGetValue("propPct", out value))
            {
                propPct = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            }
            if(js.TryGetValue("addAngerCount", out value))
            {
                // Evaluated at the owning skill's level and truncated to int.
                addAngerCount = (int)MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            }

            if (js.TryGetValue("skill3DmgPct", out value))
            {
                skill3DmgPct = MathFormula.CalculateMathFormula1Value((string)value, belongSkill.level);
            }

            if (belongSkill.localData.type == SOLRAZOSkillType.NORMAL)
            {
                isNormalSkill = true;
            }
            // A flat amount plus a stat of the sender (propFrom 0) or of the owner, times propPct,
            // truncated and floored at 1.
            int refDamage = (int)(effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propertyFrom == 0 ? sender : owner, property) * propPct);
            finalDamage = Math.Max(1, refDamage);
        }

        private float skill3DmgPct;
        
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
            bool isJirectInjuryRate = data.markType == SOLRAZOEffectMarkType.HITPERCENTAGE || data.markType == SOLRAZOEffectMarkType.BLEEDING ||
                data.markType == SOLRAZOEffectMarkType.FIRING || data.markType == SOLRAZOEffectMarkType.POISON;
            int ddd = SOLRAZOBattleAssistFunction.GetFinalPhysicalDamage(base.TheBattle.battleManager,
              sender, owner, finalDamage, isNormalSkill, ref hitType, data.markType,
             data.markType == SOLRAZOEffectMarkType.CRITPERCENTAGE, fAddskillCritPct, isJirectInjuryRate);
            // Applied whenever the sender has skill 5230, using the default or the configured
            // percentage; e.g. 100 with 0.2 becomes 120.
            if (sender.HaveSkill(5230))
            {
                ddd = (int)(ddd * (1 + skill3DmgPct));
            }
            // The hit gets no GetFinalDamageOrCureValue adjustment; that call is applied to the
            // anger amount instead.
            owner.OpreateHp(-ddd, sender, this, hitType, 1);

            int refcureMe = GetFinalDamageOrCureValue(addAngerCount);
            var liveRoles = TheBattle.battleManager.GetLiveNowRolesByType(sender.battleType);
            // A null or empty list skips the anger step; the damage has already been applied by
            // then.
            if (liveRoles != null && liveRoles.Count > 0)
            {
                SOLRAZOBattleRole target = null;
                // Keeps the role with the lowest currentAnger. Because the comparison is strict, a
                // tie goes to the first role in the list; e.g. anger 30, 10, 10 picks the first
                // 10.
                foreach (var role in liveRoles)
                {
                    if (target == null)
                    {
                        target = role;
                    }
                    else if (target.currentAnger > role.currentAnger)
                    {
                        target = role;
                    }

                }
                if (target != null)
                {
                    target.OpreateAnger(refcureMe, BattleAngerSourceType.Attack);
                }
            }
            return true;
        }
    }
}
