/*
 * A shield on the owner absorbs incoming damage and can send part of it back to the attacker. On
 * each final-damage event for the owner, CheckIsTrigger works out how much of the pending negative
 * owner.hpChange the remaining shield can cover. Release then lowers that change by the covered
 * amount and records the absorption. Unless the hit is excluded, Release also rebounds damage to
 * the attacker, and it calls Dead once the capacity reaches zero. The remaining capacity is
 * derived on demand from the base shield, the base-class extras and the running absorbed total.
 */
using System;
using UnityEngine;

using IXMENEX.StableMath;
using IXMENEX.PropertySys;

namespace SOLRAZO.Battle
{
    public class RoleSkillEffect2005810 : SOLRAZORoleSkillEffectBase
    {
        private int damage;
        private int shieldNum;
        /// <summary>
        /// The negative amount absorbed from the current hit. It is reset to 0 after each Release.
        /// </summary>
        private long reduceDamage = 0;
        private float returnPct;
        private SOLRAZOBattleRole attacker;
        private int damageType;

        private int returnNum;

        private SOLRAZOSkillEffectHitType hitType;

        /// <summary>
        /// Negative running total added into CurrentShieldNum, so every absorption lowers the
        /// remaining capacity.
        /// </summary>
        private long alreadyReduceDamage = 0;//护盾回收伤害

        private SOLRAZORoleSkillEffectBase hitEffect;

        public RoleSkillEffect2005810(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill,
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

            if (json.TryGetValue("returnNum", out tmp)) returnNum = (int)SOLRAZO.Battle.MathFormula.CalculateMathFormula1Value((string)tmp, belongSkill.level);
            if (json.TryGetValue("returnPct", out tmp)) returnPct = (float)MathFormula.CalculateMathFormula1Value((string)tmp, belongSkill.level);

            // The base is multiplied by the owner's ShiledStrengthen property. For example, (100 +
            // 1000 × 0.5) × 1.2 = 720.
            shieldNum = (int)((effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, prop) * (propPct))
                                * owner.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.ShiledStrengthen));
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
            // Argument layout: 1 is the damaged role, 2 is the attacker, 3 is the hitting effect,
            // 5 is the hit type and 6 is the damage type.
            if (args.Length < 7) return;

            SOLRAZOBattleRole role = (SOLRAZOBattleRole)args[1];
            attacker = (SOLRAZOBattleRole)args[2];

            // A null role passes through. Only a different, non-null role is rejected.
            if (role != null)
            {
                if (role != owner)
                {
                    return;
                }
            }

            // A zero or positive pending change is healing or no damage, and the shield ignores
            // it.
            if (owner.hpChange >= 0)
            {
                return;
            }

            // With 720 capacity, a −300 hit leaves 420, so all −300 is absorbed. A −1000 hit would
            // leave −280, so only −720 is absorbed.
            if (CurrentShieldNum() + owner.hpChange >= 0)
            {
                reduceDamage = (int)owner.hpChange;
            }
            else
            {
                reduceDamage = -CurrentShieldNum();
            }

            hitEffect = (SOLRAZORoleSkillEffectBase)args[3];
            
            hitType = (SOLRAZOSkillEffectHitType)args[5];
            damageType = (int)args[6];
            
            Release();

            this.Triggered = true;
        }

        public override bool Release()
        {
            // Needs a pending negative absorption and an attacker. Both are cleared after each
            // release.
            if (reduceDamage >= 0 || attacker == null) return false;
            if (!base.Release()) return false;

            if (owner.hpChange < 0)
            {
                alreadyReduceDamage += reduceDamage;
                // Subtracting the negative absorption raises hpChange toward 0, and the next line
                // clamps it so it never turns positive.
                owner.hpChange -= reduceDamage;
                if (owner.hpChange > 0) owner.hpChange = 0;
            }
            // Marks the owner's current hit as absorbed.
            owner.effectHitType = SOLRAZOSkillEffectHitType.ABSORB;


            //反伤buff不造成反伤
            if(hitEffect != null)
            {
                SOLRAZOEffectMarkType type = hitEffect.data.markType;
                // No rebound for hits that are themselves rebound or share hits, damage type 6, or
                // bleed, fire or poison marks.
                if(hitType != SOLRAZOSkillEffectHitType.REBOUND && damageType != 6 
                    && hitType != SOLRAZOSkillEffectHitType.SHARE && type != SOLRAZOEffectMarkType.BLEEDING
                    && type != SOLRAZOEffectMarkType.FIRING && type != SOLRAZOEffectMarkType.POISON)
                {
                    // reduceDamage is negative, so with returnNum 0 and returnPct 0.5, −300 gives
                    // −150. The Min below keeps it at least 1 damage.
                    int damage = returnNum + (int)(reduceDamage * returnPct);
                    damage = Math.Min(-1, damage);
                    attacker.OpreateHp(damage,
                        sender, this, SOLRAZOSkillEffectHitType.REBOUND, 5);
                }
            }

            // Clearing these makes a stray Release fail its guard until the next damage event.
            reduceDamage = 0;
            attacker = null;

            // Compares the capacity after this absorption. For example, 720 − 720 = 0 ends the
            // shield.
            if (CurrentShieldNum() <= 0)
            {
                Dead();
            }

            return true;
        }

        private long CurrentShieldNum()
        {
            // Capacity is shieldNum × (1 + extraShieldPct) + extraShieldNum + alreadyReduceDamage.
            // For example, 720 × 1.1 + 0 − 300 = 492.
            int extra = (int)(shieldNum * (1 + extraShieldPct) + extraShieldNum + alreadyReduceDamage);
            return extra;
        }
    }


}
