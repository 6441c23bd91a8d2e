/*
 * Listens for damage-transmission events. When the event's damaged role is the owner and the
 * causing effect belongs to the configured skill, it rolls a chance from probability plus
 * fAddprobability and the owner's effect hit. On success it gives the acting role a configured
 * effect. Release first rolls again against that role's effect dodge; if this roll fails, it sets
 * the role's effectCanBeAdd flag to false before calling AddEffect.
 */
using UnityEngine;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 自己在使用某个技能时给对方随机一个减益ｓｔａｔｕｓ持续Ｘ秒，
    /// 如果对方的状态栏满了，则不给最后的效果添加。
    /// </summary>
    public class RoleSkillEffect2001050 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// 检查触发的技能id
        /// </summary>
        int checkSkillId;

        /// <summary>
        /// 概率
        /// </summary>
        float probability;

        /// <summary>
        /// 成功的效果
        /// </summary>
        SOLRAZORoleSkillEffectData effectData;

        /// <summary>
        /// 触发者
        /// </summary>
        SOLRAZOBattleRole trigger;

        /// <summary>
        /// 最终概率
        /// </summary>
        float finalProbability;

        public RoleSkillEffect2001050(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            LitJson.JsonData jsonData = data.jsonObject;
            if (jsonData == null)
                return;
            LitJson.JsonData ejd = null;
            if (jsonData.TryGetValue("probability", out ejd))
            {
                probability = MathFormula.CalculateMathFormula1Value((string)ejd, belongSkill.level);
            }
            int effectId = 0;
            if (jsonData.TryGetValue("effectId", out ejd))
            {
                effectId =  (int)ejd;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }
            if (jsonData.TryGetValue("checkSkillId", out ejd))
            {
                checkSkillId = (int)ejd;
            }
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.TRANSMIT_DAMAGE, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            if (args.Length < 7)
                return;
            // Without resolved effect data, no roll is made at all.
            if (effectData == null)
                return;

            // args[1] is the acting role, args[2] the damaged role and args[3] the effect that
            // caused the damage.
            trigger = (SOLRAZOBattleRole)args[1];
            SOLRAZOBattleRole target = (SOLRAZOBattleRole)args[2];
            SOLRAZORoleSkillEffectBase effect = (SOLRAZORoleSkillEffectBase)args[3];

            if (target == owner && effect.belongSkill.localData.id == checkSkillId)
            {
                // The result is stored in the field because Release uses it as the base for the
                // dodge roll, so a success needs both the hit roll here and the dodge roll there.
                finalProbability = SOLRAZOBattleAssistFunction.GetEffectTheoryProbability(probability + fAddprobability, owner.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.Effect_hit));
                
                if (finalProbability >= TheBattle.battleManager.random.Rnd())
                {
                    Release();
                }
            }
        }

        public override bool Release()
        {
            if (!base.Release())
                return false;

            // The dodge-adjusted chance overwrites the field; the next event recalculates it from
            // scratch in CheckIsTrigger.
            finalProbability = SOLRAZOBattleAssistFunction.GetEffectFinalProbability(finalProbability, trigger.FinalProperty.GetAsFloat(IXMENEX.PropertySys.PropType.Effect_dodge));
            if (finalProbability < TheBattle.battleManager.random.Rnd())
            {
                trigger.effectCanBeAdd = false;
            }
            // AddEffect is called whether or not the dodge roll passed; only the flag set above
            // differs. The owner is passed as the source.
            trigger.AddEffect(belongSkill, effectData, owner);
            
            return true;
        }
    }
}
