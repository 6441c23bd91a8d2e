/*
 * Reacts to TRANSMIT_DAMAGE events produced by one specific skill effect and aimed at this
 * effect's sender. After a chance roll, it removes every effect of a configured mark type from the
 * role in args[1] and then adds a configured effect to that role. CheckIsTrigger stores that role
 * in the trigger field, calls Release, then clears the field, so Release does nothing when called
 * outside an event. Two separate rolls are made: one against a theory chance from the sender's
 * Effect_hit, and one against a final chance from the role's Effect_dodge.
 */
using System.Collections.Generic;
using IXMENEX;
using IXMENEX.PropertySys;
using LitJson;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 1330   概率驱散目标效果，驱散后给目标添加一个效果
    /// </summary>
    public class RoleSkillEffect1330 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Together with checkEffectId, this identifies the only skill effect whose events fire
        /// this one; both ids must match.
        /// </summary>
        private int checkSkillId;
        private int checkEffectId;
        /// <summary>
        /// Loaded once in the constructor. It is null when the id is missing or unknown, which
        /// makes every release return false.
        /// </summary>
        private SOLRAZO.Battle.SOLRAZORoleSkillEffectData effectData;
        /// <summary>
        /// Stays None unless a nonzero integer is given, and None makes Release return false.
        /// </summary>
        private SOLRAZOEffectMarkType markType = SOLRAZOEffectMarkType.None;
        private SOLRAZOBattleRole trigger;
        private float probability = 1.0f;
        private float theoryProbability;

        public RoleSkillEffect1330(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : 
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData dat = data.jsonObject;
            if (dat == null)
            {
                return;
            }
            JsonData t_Json = null;
            if (dat.TryGetValue("probability", ref t_Json))
            {
                probability = MathFormula.CalculateMathFormula1Value((string)t_Json, belongSkill.level);
            }

            if (dat.TryGetValue("effectId", ref t_Json))
            {
                int t_EffectId = (int)t_Json;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(t_EffectId);
            }
            //checkData
            if (dat.TryGetValue("checkSkillId", ref t_Json))
            {
                checkSkillId = (int)t_Json;
            }
            if (dat.TryGetValue("checkEffectId", ref t_Json))
            {
                checkEffectId = (int)t_Json;
            }
            if (dat.TryGetValue("markType", ref t_Json))
            {
                int temp = 0;
                // The JSON value is cast to string before parsing, so it must be stored as text.
                if (int.TryParse((string)t_Json, out temp))
                {
                    if(temp != 0)
                    {
                        markType = (SOLRAZOEffectMarkType)temp;
                    }
                }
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
            // Events with fewer than seven arguments are ignored, even though only indexes 1 to 3
            // are read here.
            if (args == null || args.Length < 7)
            {
                return;
            }
            trigger = (SOLRAZOBattleRole)args[1];
            SOLRAZOBattleRole receiver = (SOLRAZOBattleRole)args[2];
            SOLRAZORoleSkillEffectBase t_Effect = (SOLRAZORoleSkillEffectBase)args[3];

            if(trigger != null && receiver != null && receiver == sender)
            {
                if(t_Effect.data.id == checkEffectId && t_Effect.belongSkill.localData.id == checkSkillId)
                {
                    Release();
                }
            }

            // Cleared after every event, so a later direct Release call finds no trigger.
            trigger = null;
        }


        public override bool Release()
        {
            // These checks come before base.Release, so nothing is consumed when there is no
            // trigger, no effect data or no mark type.
            if (trigger == null || effectData == null || markType == 0)
            {
                return false;
            }
            if (base.Release() == false)
            {
                return false;
            }
            theoryProbability = SOLRAZOBattleAssistFunction.GetEffectTheoryProbability(probability, sender.FinalProperty.GetAsFloat(PropType.Effect_hit));
            // A failed roll still returns true: the release counts, but nothing is dispelled.
            if (theoryProbability < TheBattle.battleManager.random.Rnd())
            {
                return true;
            }
            List<SOLRAZORoleSkillEffectBase> effectBaseList = trigger.GetEffectByMark(markType);
            // The new effect is added only when at least one effect with the mark was found and
            // killed.
            if (effectBaseList.Count > 0)
            {
                for (int i = 0; i < effectBaseList.Count; i++)
                {
                    effectBaseList[i].Dead();
                }
                float finalProbability = SOLRAZOBattleAssistFunction.GetEffectFinalProbability(theoryProbability, trigger.FinalProperty.GetAsFloat(PropType.Effect_dodge));
                if (finalProbability < TheBattle.battleManager.random.Rnd())
                {
                    // The flag is set on the role before AddEffect, so that call sees it.
                    trigger.effectCanBeAdd = false;
                }

                trigger.AddEffect(belongSkill, effectData, sender);

            }
            return true;
        }
    }
}
