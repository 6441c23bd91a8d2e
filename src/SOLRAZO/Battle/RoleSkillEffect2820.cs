/*
 * Keeps a damage-absorbing shield on the owner and, when the shield ends, spreads an effect to
 * nearby enemies. The constructor fixes shieldNum from skill-level formulas, a sender or owner
 * property and the owner's ShiledStrengthen. If the owner has skill 2840, it also fills property
 * with magic attack values. On each final-damage event that targets the owner, CheckIsTrigger
 * works out how much of the pending negative hpChange the shield can take and stores it as a
 * negative reduceDamage. Release shrinks the shield by that amount, returns it to hpChange, and
 * calls Dead once the shield reaches zero.
 */
using IXMENEX.PropertySys;
using System;
using System.Collections.Generic;
namespace SOLRAZO.Battle
{
    /// <summary>
    /// 持续伤害
    /// 身上附加持续【护盾量】护盾
    /// 当护盾持续时间结束或被破坏 对周边【范围】码内随机【上限】个位随机的敌方单位（可带物理、魔法和无视属性）造成【效果N】
    /// 护盾量[shieldNum]＝{ [prop]*[propPct] }
    /// 范围[distance]
    /// 上限[limitNum]
    /// 效果N[effectId]
    /// </summary>
    public class RoleSkillEffect2820 : SOLRAZORoleSkillEffectBase
    {
        int effectId;
        /// <summary>
        /// The base shield pool. It shrinks by each absorbed amount, and CurrentShieldNum scales
        /// and extends it.
        /// </summary>
        int shieldNum;
        /// <summary>
        /// Amount to absorb on the next Release. It is negative when something should be absorbed
        /// and 0 otherwise.
        /// </summary>
        int reduceDamage;
        float distance;
        int limitNum;

        /// <summary>
        /// Becomes true only when the constructor reaches its end. Without a JSON object it stays
        /// false, and Release and Dead then return early.
        /// </summary>
        bool bSkillEffectInit = false;
        int alreadyReduceDamage;
        public RoleSkillEffect2820(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            property = new PropertyCompont();
            int effectNum = 0;
            int propType = 0;
            int propFrom = 0;
            float propPct = 0;

            int magicAtkAdd = 0;
            float magicAtkPct = 0;

            LitJson.JsonData jsonObj = data.jsonObject;
            if (jsonObj == null) return;

            LitJson.JsonData jsonVal = null;
            if(jsonObj.TryGetValue("effectNum", out jsonVal))
            {
                effectNum = (int)MathFormula.CalculateMathFormula1Value((string)jsonVal, belongSkill.level);
            }
            if(jsonObj.TryGetValue("prop", out jsonVal))
            {
                propType = (int)jsonVal;
            }
            if(jsonObj.TryGetValue("propFrom", out jsonVal))
            {
                propFrom = (int)jsonVal;
            }
            if(jsonObj.TryGetValue("propPct", out jsonVal))
            {
                propPct = MathFormula.CalculateMathFormula1Value((string)jsonVal, belongSkill.level);
            }
            if (jsonObj.TryGetValue("distance", out jsonVal))
            {
                distance = (float)jsonVal;
            }
            if (jsonObj.TryGetValue("effectId", out jsonVal))
            {
                effectId = (int)jsonVal;
            }
            if (jsonObj.TryGetValue("limitNum", out jsonVal))
            {
                limitNum = (int)jsonVal;
            }
            // The magic attack values are read at the level of the owner's skill 2840 and set only
            // when the owner has that skill.
            SOLRAZORoleSkill skill = owner.GetSkillById(2840);
            if (skill != null)
            {
                if (jsonObj.TryGetValue("magicAtkAdd", out jsonVal))
                {
                    magicAtkAdd = (int)MathFormula.CalculateMathFormula1Value((string)jsonVal, skill.level);
                }
                if (jsonObj.TryGetValue("magicAtkPct", out jsonVal))
                {
                    magicAtkPct = MathFormula.CalculateMathFormula1Value((string)jsonVal, skill.level);
                }
                property.Set(PropType.MagicAttackAdd, magicAtkAdd);
                property.Set(PropType.MagicAttackPct, magicAtkPct);
                property.Apply();
            }

            // Example: effectNum 100, property 1000 and propPct 0.5 give 600. With
            // ShiledStrengthen 1.2 the shield is 720, floored at 1.
            shieldNum = (int)((effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, propType) * propPct) * owner.FinalProperty.GetAsFloat(PropType.ShiledStrengthen));
            shieldNum = Math.Max(1, shieldNum);
            bSkillEffectInit = true;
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
            // The event needs at least 7 arguments. Only [1], the damaged role, is read here.
            if (args.Length < 7) return;

            SOLRAZOBattleRole target = (SOLRAZOBattleRole)args[1];
            // A null target passes this check, so only events for another non-null role are
            // ignored.
            if (target != null && target != owner) return;
            // A zero or positive hpChange means no damage is pending, so there is nothing to
            // absorb.
            if (owner.hpChange >= 0)
            {
                return;
            }

            // Example: with a shield of 300 and hpChange -200, the sum is 100, so all 200 is
            // absorbed. With hpChange -500, the sum is negative, so reduceDamage becomes -300 and
            // only the shield's amount is absorbed.
            if ((CurrentShieldNum()) + owner.hpChange >= 0)
            {
                reduceDamage = (int)owner.hpChange;
            }
            else
            {
                reduceDamage = -(CurrentShieldNum());
            }
            Release();

            Triggered = true;
        }

        public override bool Release()
        {
            // A non-negative reduceDamage means nothing was queued, so neither the base release
            // nor the shield change runs.
            if (reduceDamage >= 0) return false;

            if (!base.Release()) return false;
            if (!bSkillEffectInit) return false;

            if (owner.hpChange < 0)
            {
                // reduceDamage is negative, so shieldNum drops and hpChange rises toward zero. The
                // clamp keeps absorption from turning into healing.
                shieldNum += reduceDamage;
                owner.hpChange -= reduceDamage;
                owner.effectHitType = SOLRAZOSkillEffectHitType.ABSORB;
                if (owner.hpChange > 0) owner.hpChange = 0;
            }
            // Reset so that a later Release without a new event does nothing.
            reduceDamage = 0;

            // A spent shield ends the effect, and Dead spreads the configured effect.
            if (CurrentShieldNum() <= 0)
            {
                Dead();
            }
            return true;
        }

        public override void Dead()
        {
            if (!bSkillEffectInit) return;
            // This local shadows the data field and holds the effect to spread, looked up by
            // effectId.
            SOLRAZORoleSkillEffectData data =  SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            if (data == null) return;

            List<SOLRAZOBattleRole> enemys = new List<SOLRAZOBattleRole>();
            List<SOLRAZOBattleRole> roles = TheBattle.battleManager.LiveInBattleNowRoles;
            for (int i = 0; i < roles.Count; i++)
            {
                // Edge distance = centre distance minus both radii. Live enemies of the owner
                // within that distance are the candidates; limitNum of them, picked at random, get
                // the effect whose id is effectId.
                if (roles[i].battleType != owner.battleType && IXMENEX.StableMath.Vector3.Distance(owner.Position,roles[i].Position) - (owner.localData.radius + roles[i].localData.radius) < distance)
                {
                    enemys.Add(roles[i]);
                }
            }
            enemys = SOLRAZOBattleAssistFunction.RandomPickUpNum(TheBattle.battleManager, enemys, limitNum);

            for (int i = 0; i < enemys.Count; i++)
            {
                // The owner and roles already at zero HP are skipped, even after being picked.
                if (enemys[i] == owner || enemys[i].CurrentHp <= 0) continue;
                enemys[i].AddEffect(belongSkill, data, sender);
            }

            base.Dead();
        }

        int CurrentShieldNum()
        {
            // Example: shieldNum 700, extraShieldPct 0.1, extraShieldNum 50 and
            // alreadyReduceDamage 0 give 770 + 50 = 820.
            return (int)(shieldNum * (1 + extraShieldPct) + extraShieldNum + alreadyReduceDamage);
        }
    }
}
