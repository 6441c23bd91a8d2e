/*
 * Makes a delayed follow-up after the sender casts skillId. A successful hit roll arms the effect.
 * Update then counts time only while the owner's currentSkill is that same skill, and once
 * delayTime is reached it releases. Release applies effectData, and effectData1 when set, to
 * targets chosen by each data's own targeting fields, with a separate dodge roll for each target.
 * Update also tracks the effect's lifetime: it broadcasts icon progress and calls Dead when
 * passTimer reaches lifeTime plus extraAddTimer.
 */
namespace SOLRAZO.Battle
{
    using System;
    using System.Collections.Generic;
    using IXMENEX.PropertySys;
    using SOLRAZO;
    using UnityEngine;
    /// <summary>
    /// 处决仪式
    /// 施法者释放指定技能时按几率触发，延迟一段时间后对目标施加效果。
    /// </summary>
    public class RoleSkillEffect3940 : SOLRAZORoleSkillEffectBase
    {
        private int skillId;
        private SOLRAZORoleSkillEffectData effectData;
        private SOLRAZORoleSkillEffectData effectData1;
        private float probability;
        private float delayTime;
        private float theoryProbability;

        public RoleSkillEffect3940(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            // 0.8 is the delay used when the JSON or the delayTime key is missing.
            delayTime = 0.8f;

            var effectJson = data.jsonObject;
            if (effectJson == null)
            {
                return;
            }

            LitJson.JsonData valueJson = null;
            if (effectJson.TryGetValue("skillId", out valueJson))
            {
                skillId = (int)valueJson;
            }

            if (effectJson.TryGetValue("effectId", out valueJson))
            {
                int effectId = (int)valueJson;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }

            if (effectJson.TryGetValue("effectId1", out valueJson))
            {
                int effectId1 = (int)valueJson;
                effectData1 = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId1);
            }

            if (effectJson.TryGetValue("probability", out valueJson))
            {
                probability = MathFormula.CalculateMathFormula1Value((string)valueJson, belongSkill.level);
            }

            if (effectJson.TryGetValue("delayTime", out valueJson))
            {
                delayTime = MathFormula.CalculateMathFormula1Value((string)valueJson, belongSkill.level);
            }
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_USE_SKILL, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_USE_SKILL, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            // Events with fewer than 3 arguments are ignored.
            if (args.Length < 3)
            {
                return;
            }

            var battleRole = (SOLRAZOBattleRole)args[1];
            var skill = (SOLRAZORoleSkill)args[2];
            if (battleRole != null && skill != null && battleRole == sender && skill.localData.id == skillId)
            {
                // Recomputed for each matching cast. It includes fAddprobability and uses the
                // owner's Effect_hit, although the cast check above is on the sender.
                theoryProbability = SOLRAZOBattleAssistFunction.GetEffectTheoryProbability(probability + fAddprobability, owner.FinalProperty.GetAsFloat(PropType.Effect_hit));
                if (theoryProbability >= TheBattle.battleManager.random.Rnd())
                {
                    Triggered = true;

                    // The timer is reset so that each new trigger restarts the full delay.
                    releaseTimer = 0;
                }
            }
        }

        private float releaseTimer;

        public override void Update(float deltaTime)
        {
            // This returns before passTimer is advanced, so while the effect is not triggered its
            // lifetime and icon progress are frozen too.
            if (!Triggered || CurrentState == SOLRAZOSkillEffectState.DEAD)
            {
                return;
            }

            // When the owner is not casting skillId, releaseTimer keeps its value without
            // advancing.
            if(owner.currentSkill != null && owner.currentSkill.localData.id == skillId)
            {
                releaseTimer += deltaTime;
                if (releaseTimer >= delayTime)
                {
                    releaseTimer = 0;

                    Release();

                    // Disarmed after one release, so each successful trigger produces at most one
                    // release.
                    Triggered = false;
                }
            }

            passTimer += deltaTime;
            if (!string.IsNullOrEmpty(data.buffIcon))
            {
                var sameEffectList = owner.GetEffectById(id);
                // When several effects share this id, only the first in the list broadcasts, so
                // the icon gets one update per frame.
                if (sameEffectList.Count == 1)
                {
                    // Example: a passTimer of 2 with a lifeTime of 8 and an extraAddTimer of 0
                    // gives a progress of 0.25.
                    float f = passTimer / (data.lifeTime + extraAddTimer);

                    object[] args = { this, f };
                    TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.Update_Effect_Icon_Time, args);
                }
                else if (sameEffectList.Count > 1 && this.Equals(sameEffectList[0]))
                {
                    float f = passTimer / (data.lifeTime + extraAddTimer);

                    object[] args = { this, f };
                    TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.Update_Effect_Icon_Time, args);
                }
            }
            if (passTimer >= data.lifeTime + extraAddTimer)
            {
                Dead();
            }
        }

        public override bool Release()
        {
            // effectData is required; effectData1 is optional.
            if (effectData == null)
            {
                return false;
            }

            if (!base.Release())
            {
                return false;
            }

            AddEffect(effectData);
            if(effectData1 != null)
            {
                AddEffect(effectData1);
            }
            return true;
        }

        private void AddEffect(SOLRAZORoleSkillEffectData _data)
        {
            // Targets are picked relative to the sender, using each effect data's range, condition
            // and count.
            List<SOLRAZOBattleRole> targets = SOLRAZOBattleAssistFunction.GetAttackTargets(TheBattle.battleManager,
                        sender, _data.attackDis, _data.targetRangeStr, _data.effectType, _data.targetRoleTypes,
                        _data.targetCondition, _data.targetConditionValue, _data.targetNum, _data.checkTargerBasePosType);

            if (targets != null)
            {
                for (int i = 0; i < targets.Count; i++)
                {
                    // Uses the theoryProbability from the most recent trigger together with this
                    // target's Effect_dodge.
                    var pro = SOLRAZOBattleAssistFunction.GetEffectFinalProbability(theoryProbability, targets[i].FinalProperty.GetAsFloat(PropType.Effect_dodge));
                    if (pro < TheBattle.battleManager.random.Rnd())
                    {
                        targets[i].effectCanBeAdd = false;
                    }

                    targets[i].AddEffect(belongSkill, _data, sender);
                }
            }
        }
    }
}
