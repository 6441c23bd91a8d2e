/*
 * Watches for the sender casting one configured skill and, on each such cast, tries a chance-based
 * release. That release applies a configured effect to targets picked by the effect's own
 * targeting data. The constructor reads the watched skill id, the effect id and a level-scaled
 * probability. CheckIsTrigger remembers the first matching skill instance and calls Release, which
 * rolls the chance and adds the effect with that skill as owner and this effect's owner as source.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

namespace SOLRAZO.Battle
{
    //技能触发:A对敌方施放[技能X],有[prop概率]对敌人增加B[效果X]
    public class RoleSkillEffect0032 : SOLRAZORoleSkillEffectBase
    {
        private int checkSkillId = 0;
        private float probability = 1f;      //概率
        private SOLRAZORoleSkillEffectData effectData;
        public RoleSkillEffect0032(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData json = data.jsonObject;
            if (json == null)
            {
                return;
            }


            JsonData param = null;
            if (json.TryGetValue("checkSkillId", out param))
            {
                this.checkSkillId = (int)param;
            }
            if (json.TryGetValue("effectId", out param))
            {
                int effid = (int)param;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effid);
            }

            if (json.TryGetValue("probability", out param))
            {
                probability = MathFormula.CalculateMathFormula1Value((string)param, belongSkill.level);
            }

        }
        /// <summary>
        /// Set from the first matching cast and kept afterwards; it is passed as the owning skill
        /// of every effect this releases.
        /// </summary>
        private SOLRAZORoleSkill triggerSkill;
        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_USE_SKILL, ReceiveBattleEvent);
        }
        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_USE_SKILL, ReceiveBattleEvent);
        }
        /// <summary>
        /// Expects args[1] to be the casting role and args[2] the skill used; only casts of
        /// checkSkillId by this effect's sender count.
        /// </summary>
        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length < 3)
            {
                return;
            }

            SOLRAZOBattleRole sd = (SOLRAZOBattleRole)args[1];
            SOLRAZORoleSkill userSkill = (SOLRAZORoleSkill)args[2];
            if (sd != null && sd == sender)
            {
                if (userSkill.localData.id == this.checkSkillId)
                {
                    if (triggerSkill == null)
                    {
                        triggerSkill = userSkill;
                    }
                    Release();
                }
            }
        }
        public override bool Release()
        {
            // Without effect data there is nothing to apply, so this returns false before
            // base.Release runs.
            if (effectData == null)
            {
                return false;
            }
            if (!base.Release())
            {
                return false;
            }
            // Passes when the roll is at most the chance, so with probability 0.25 and no bonus a
            // roll of exactly 0.25 still succeeds.
            if (probability + fAddprobability >= TheBattle.battleManager.random.Rnd())
            {
                List<SOLRAZOBattleRole> targets = SOLRAZOBattleAssistFunction.GetAttackTargets(TheBattle.battleManager, sender, effectData.attackDis, effectData.targetRangeStr,
                                effectData.effectType, effectData.targetRoleTypes, effectData.targetCondition, effectData.targetConditionValue, effectData.targetNum, effectData.checkTargerBasePosType);
                // Every selected target receives the effect. An empty list applies nothing, and
                // Release still returns true.
                if (targets != null)
                {
                    for (int index = 0; index < targets.Count; index++)
                    {
                        targets[index].AddEffect(triggerSkill, effectData, owner);
                    }
                }
            }

            return true;
        }
    }
}
