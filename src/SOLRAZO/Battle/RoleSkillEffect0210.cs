/*
 * Gives the owner a shield that absorbs its pending hp loss on final damage, skips hits of damage
 * type 5, and ends through Dead once its capacity is used up. Its size is fixed at construction
 * from a level-scaled flat amount plus a property share, scaled by the owner's ShiledStrengthen. A
 * crit roll on the sender's Crit property can then multiply it by the sender's CritMultiple.
 * CheckIsTrigger sets reduceDamage, Release applies it to owner.hpChange and alreadyReduceDamage,
 * and AddCurrShieldNum lets other code raise the base amount.
 */
using SOLRAZO.Battle;

namespace SOLRAZO.Battle
{
    //护盾(吸收所受伤害，护盾值耗尽后消失，施加者暴击时护盾值提升)
    public class RoleSkillEffect0210 : SOLRAZORoleSkillEffectBase
    {
        public int _id;
        long shieldNum = 0;//护盾总值
        long reduceDamage = 0;//每次扣减护盾值
        int damageType = 0;//攻击类型
        long alreadyReduceDamage = 0;//已伤害吸收值

        public RoleSkillEffect0210(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {


            // When there is no JSON the constructor returns early, so no crit roll is made and
            // shieldNum stays 0.
            int effectNum = 0;
            int prop      = 0;
            int propFrom  = 0;
            float propPct = 0f;

            LitJson.JsonData _jsonData = data.jsonObject;
            if (_jsonData == null)
            {
                return;
            }
            LitJson.JsonData tempJsonData = null;
            if (_jsonData.TryGetValue("effectNum", out tempJsonData))
            {
                effectNum =(int)MathFormula.CalculateMathFormula1Value((string)tempJsonData, belongSkill.level);
            }
            if (_jsonData.TryGetValue("prop", out tempJsonData))
            {
                prop = (int)tempJsonData;
            }
            if (_jsonData.TryGetValue("propFrom", out tempJsonData))
            {
                propFrom = (int)tempJsonData;
            }
            if (_jsonData.TryGetValue("propPct", out tempJsonData))
            {
                propPct = MathFormula.CalculateMathFormula1Value((string)tempJsonData, belongSkill.level);
            }

            // propFrom 0 reads the property from the sender, any other value from the owner.
            shieldNum = (long)((effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom == 0 ? sender : owner, prop) * propPct) * owner.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.ShiledStrengthen));

            //根据护盾施加者的暴击率来判断是否增加护盾值
            float senderCirt = sender.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.Crit);
            // Example: Crit 0.25 against a roll of 0.2 succeeds, and a shieldNum of 400 with
            // CritMultiple 1.5 becomes 600.
            if (senderCirt >= TheBattle.battleManager.random.Rnd())
            {//增加护盾值
                shieldNum = (long)(shieldNum * sender.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.CritMultiple));
            }
            // The minimum of 1 is applied after the crit multiplier.
            shieldNum = System.Math.Max(1, shieldNum);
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
            {
                return;
            }
            SOLRAZOBattleRole _target = (SOLRAZOBattleRole)args[1];
            // damageType is stored before the target check, so it holds the type of the latest hit
            // on any role.
            damageType = (int)args[6];
            if (_target != null && _target != owner)
            {
                return;
            }
            if (owner.hpChange >= 0)
            {
                return;
            }
            //溅射伤害不吸收
            if (damageType ==5 )
            {
                return;
            }
            // Example: with 200 remaining and hpChange -350, only -200 is absorbed and -150 gets
            // through.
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
            // Release needs a negative amount from CheckIsTrigger and returns false otherwise.
            if (reduceDamage >= 0)
            {
                return false;
            }
            if(!base.Release())
            {
                return false;
            }
            if (owner.hpChange < 0)
            {
                // The negative running total lowers CurrentShieldNum by the amount just absorbed.
                alreadyReduceDamage += reduceDamage;
                owner.hpChange -= reduceDamage;
                if (owner.hpChange > 0)
                {
                    owner.hpChange = 0;
                }
            }
            owner.effectHitType = SOLRAZOSkillEffectHitType.ABSORB;
            // Resetting makes each later Release need a fresh amount from CheckIsTrigger.
            reduceDamage = 0;
            if (CurrentShieldNum() <= 0)
            {
                // Once capacity reaches 0 the shield ends itself.
                Dead();
            }
            return true;
        }

        public void AddCurrShieldNum(long _num)
        {
            // This changes the base amount, which CurrentShieldNum scales by 1 + extraShieldPct;
            // for example, adding 100 with extraShieldPct 0.2 raises capacity by 120.
            shieldNum += _num;
        }

        int CurrentShieldNum()
        {
            // The capacity is base times (1 + extraShieldPct), plus extraShieldNum, plus the
            // negative absorbed total, cast to int.
            return (int)(shieldNum * (1 + extraShieldPct) + extraShieldNum + alreadyReduceDamage);
        }

    }
}
