/*
 * Listens for SOMEONE_GET_DAMAGE_FINAL and reacts once, to the first hit on the owner that would
 * bring its HP to zero or below. On that hit it rolls a chance. On success, Release cancels the
 * pending loss, interrupts the owner's current skill and adds two configured effects. Whatever the
 * roll, the effect then marks itself triggered and calls Dead, so it does not wait for another
 * hit.
 */
using IXMENEX;
using IXMENEX.PropertySys;
using LitJson;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 1530 目标即将死亡时，概率埋伏技能效果
    /// </summary>
    public class RoleSkillEffect1530 : SOLRAZORoleSkillEffectBase
    {
        float probability;
        int effectId;
        /// <summary>
        /// Second effect id added by Release. Both ids are looked up only at that point.
        /// </summary>
        int effectId1;

        long refDamage = 0L;    //受到伤害的临时缓存
        bool isNormalSkill;
        SOLRAZOSkillEffectHitType hitType = SOLRAZOSkillEffectHitType.NORMAL;
        /// <summary>
        /// Set only when the sender has the skill named by "checkSkillId". It is evaluated at that
        /// skill's level, not at this skill's level.
        /// </summary>
        private float extraProbability = 0.0f;
        private float theoryProbability;

        public RoleSkillEffect1530(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : 
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData dat = data.jsonObject;
            if (dat == null)
            {
                return;
            }
            JsonData t_Json = null;
            if(dat.TryGetValue("probability", ref t_Json))
            {
                probability = MathFormula.CalculateMathFormula1Value((string)t_Json, belongSkill.level);
            }

            if (dat.TryGetValue("effectId", ref t_Json))
            {
                effectId = (int)t_Json;
            }
            if(dat.TryGetValue("effectId1",ref t_Json))
            {
                effectId1 = (int)t_Json;
            }

            if(dat.TryGetValue("checkSkillId",ref t_Json))
            {
                int skillId = (int)t_Json;
                SOLRAZO.Battle.SOLRAZORoleSkill skill = sender.GetSkillById(skillId);
                if(skill != null && dat.TryGetValue("extraProbability", ref t_Json))
                {
                    extraProbability = MathFormula.CalculateMathFormula1Value((string)t_Json, skill.level);
                }
            }
            if (belongSkill.localData.type == SOLRAZOSkillType.NORMAL)
            {
                isNormalSkill = true;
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
            if(args.Length < 7)
            {
                return;
            }
            SOLRAZOBattleRole target = (SOLRAZOBattleRole)args[1];
            if(target != owner)
            {
                return;
            }
            // args[4] is unboxed as a long. The lethal test treats damage as a negative value: HP
            // 50 and refDamage -80 give -30, so the hit counts.
            refDamage = (long)args[4];

            // Either test is enough; the second also catches HP that is already owed through
            // hpChange.
            if(refDamage + target.CurrentHp <= 0 || target.CurrentHp + target.hpChange <= 0)
            {
                // The chance adds extraProbability and fAddprobability before the sender's
                // Effect_hit is applied. For example, 0.3 + 0.1 + 0 = 0.4 goes into the formula.
                theoryProbability = SOLRAZOBattleAssistFunction.GetEffectTheoryProbability(probability + extraProbability + fAddprobability, sender.FinalProperty.GetAsFloat(PropType.Effect_hit));
                if(TheBattle.battleManager.random.Rnd() <= theoryProbability)
                {
                    Release();
                }
                // Runs after the roll, whether it passed or not.
                this.Triggered = true;
                this.Dead();
            }
        }


        public override bool Release()
        {
            // Cached damage of zero or more means there is no loss to cancel.
            if (refDamage >= 0)
            {
                return false;
            }
            if (base.Release() == false)
            {
                return false;
            }
            if(owner.hpChange < 0)
            {
                // Subtracting the negative hit cancels it: an hpChange of -80 minus -80 gives 0,
                // and anything above 0 is clamped.
                owner.hpChange = owner.hpChange - refDamage;
                if(owner.hpChange > 0)
                {
                    owner.hpChange = 0;
                }
            }
            owner.BreakCurrentSkill();
            SOLRAZORoleSkillEffectData effectData1 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            SOLRAZORoleSkillEffectData effectData2 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId1);
            owner.AddEffect(belongSkill, effectData1, sender);
            owner.AddEffect(belongSkill, effectData2, sender);
            refDamage = 0;

            return true;
        }
    }
}
