/*
 * Gives the owner a shield that absorbs its pending hp loss on final damage until the capacity is
 * used up, and then ends the effect through Dead. The constructor sizes the shield from a
 * level-scaled flat amount plus a share of a property read from the sender or the owner, scaled by
 * the owner's ShiledStrengthen property. CheckIsTrigger works out how much of the current hit to
 * absorb into reduceDamage. Release applies that amount to owner.hpChange and adds it to
 * alreadyReduceDamage.
 */
using SOLRAZO.Battle;

namespace SOLRAZO.Battle
{
    //护盾(吸收所受伤害，护盾值耗尽后消失)
    public class RoleSkillEffect0208 : SOLRAZORoleSkillEffectBase
    {
        public int _id;
        int shieldNum = 0;//护盾总值
        int reduceDamage = 0;//每次扣减护盾值
        int alreadyReduceDamage = 0;//已伤害吸收值
        public RoleSkillEffect0208(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {


            // When there is no JSON the constructor returns early and shieldNum stays 0, skipping
            // the minimum of 1 below.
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

            // propFrom 0 reads the property from the sender and any other value reads it from the
            // owner; example: effectNum 100, property 500, propPct 0.2 and ShiledStrengthen 1.5
            // give (100 + 100) * 1.5 = 300.
            shieldNum = (int)((effectNum + SOLRAZOBattleAssistFunction.GetPropByPropType(propFrom==0?sender:owner,prop) * propPct) * owner.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.ShiledStrengthen));
            // A configured shield always has at least 1 point.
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
            if (_target != null && _target != owner)
            {
                return;
            }
            // There is nothing to absorb unless a loss is pending.
            if (owner.hpChange >= 0)
            {
                return;
            }

            // Example: with 300 remaining and hpChange -120, the whole -120 is absorbed; with
            // hpChange -500, only -300 is absorbed and -200 gets through.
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
            // Release does nothing unless CheckIsTrigger set a negative amount, so a direct call
            // with 0 returns false.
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
                // alreadyReduceDamage builds up as a negative total, which lowers
                // CurrentShieldNum.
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

        int CurrentShieldNum()
        {
            // The capacity is the base value grown by extraShieldPct, plus extraShieldNum, plus
            // the negative absorbed total; for example 300 * 1.1 + 20 - 120 = 230.
            return (int)(shieldNum * (1 + extraShieldPct) + extraShieldNum + alreadyReduceDamage);
        }
    }
}
