/*
 * Grants the owner a damage-absorbing shield and drains it as hits land. The constructor sizes the
 * shield from a flat amount plus a scaled property, multiplies it by the owner's shield-strengthen
 * value and may roll a crit on it. On each SOMEONE_GET_DAMAGE_FINAL event aimed at the owner,
 * CheckIsTrigger works out how much of the owner's pending hpChange the remaining shield can take.
 * Release applies that amount, records it in alreadyReduceDamage and ends the effect once nothing
 * is left. Stacking adds another freshly rolled copy of the base shield.
 */
using UnityEngine;
using LitJson;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 获得护盾值=触发角色的某项属性*n
    /// </summary>
    public class RoleSkillEffect1620 : SOLRAZORoleSkillEffectBase
    {        
        public int _id;
        private int effectNum = 0;
        private int propType = 0;
        private int propFrom = 0; //属性来源角色，0-使用角色  1-中状态角色
        private float propPct = 0f;
        private int shieldNum;
        /// <summary>
        /// Shield size before the crit roll; each stack in OverlyData adds this amount again, so
        /// one crit never carries into later stacks.
        /// </summary>
        private int initShieldNum;
        /// <summary>
        /// Holds a negative amount to absorb; CheckIsTrigger sets it and Release zeroes it after
        /// use.
        /// </summary>
        private long reduceDamage; //触发时临时存储引起伤害的值
        /// <summary>
        /// Running negative total of everything absorbed, which CurrentShieldNum adds to shrink the
        /// remaining shield.
        /// </summary>
        private long alreadyReduceDamage;
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="_sender">伤害来源者</param>
        public RoleSkillEffect1620(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData json = data.jsonObject;
            if (json == null)
                return;
            JsonData temp = null;
            if (json.TryGetValue("effectNum", out temp)) 
            {
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)temp, belongSkill.level);
            }
            if (json.TryGetValue("prop", out temp))
            {
                propType = (int)temp;
            }
            if (json.TryGetValue("propFrom", out temp))
            {
                propFrom = (int)temp;
            }
            if (json.TryGetValue("propPct", out temp))
            {
                propPct = MathFormula.CalculateMathFormula1Value((string)temp, belongSkill.level);
            }
            // Example: effectNum 50, property 200, propPct 0.5 and strengthen 1.2 give (50 + 100)
            // * 1.2 = 180; the int cast drops fractions and the next line lifts 0 or less to 1.
            shieldNum = (int)((effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, propType) * propPct) * owner.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.ShiledStrengthen));
            shieldNum = Mathf.Max(1, shieldNum);
            initShieldNum = shieldNum;
            float crit = sender.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.Crit);
            // A crit happens when the sender's Crit value is at least the random roll; with
            // CritMultiple 1.5 a 180 shield becomes 270, while initShieldNum stays 180.
            if (crit >= TheBattle.battleManager.random.Rnd())
            {
                shieldNum = (int)(shieldNum * sender.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.CritMultiple));
            }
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
            SOLRAZOBattleRole victim = (SOLRAZOBattleRole)args[1];
            if (victim != null && victim != owner)
                return;
            // Nothing to absorb unless the owner is losing HP in this event.
            if (owner.hpChange >= 0)
                return;
            // Example with 100 shield left: hpChange -30 absorbs all 30 (reduceDamage -30);
            // hpChange -150 absorbs only the remaining 100 (reduceDamage -100).
            if (CurrentShieldNum() + owner.hpChange >= 0)
            {
                reduceDamage = owner.hpChange;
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
            if (!base.Release())
                return false;
            if (owner.hpChange < 0)
            {
                alreadyReduceDamage += reduceDamage;
                // Subtracting the negative amount moves hpChange toward zero: -150 minus -100
                // leaves -50 for the owner to take; the clamp stops a shield from turning damage
                // into healing.
                owner.hpChange -= reduceDamage;
                if (owner.hpChange > 0)
                    owner.hpChange = 0;
            }
            owner.effectHitType = SOLRAZOSkillEffectHitType.ABSORB; //标记成吸收
            reduceDamage = 0;
            // Once the running total matches the shield, as in the -100 case, the remaining amount
            // is 0 and the effect ends.
            if (CurrentShieldNum() <= 0)
            {
                Dead();
            }
            return true;
        }

        public override void OverlyData()
        {
            base.OverlyData();
            int initshield = initShieldNum; //叠加新护盾时，计算暴击
            float crit = sender.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.Crit);
            if (crit >= TheBattle.battleManager.random.Rnd())
            {
                initshield = (int)(initshield * sender.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.CritMultiple));
            }
            shieldNum += initshield;
        }

        private long CurrentShieldNum()
        {
            // Remaining shield: the base scaled by extraShieldPct, plus extraShieldNum for each
            // stack, plus the negative absorbed total; the sum is cut to int before being returned
            // as long.
            return (int)(shieldNum * (1 + extraShieldPct) + extraShieldNum * dataOverlyingNum + alreadyReduceDamage);
        }
    }
}
