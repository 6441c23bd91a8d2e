/*
 * Waits for a SOMEONE_REVIVE event whose role is the owner. When that happens, it applies the
 * configured effect to targets chosen from the sender's side, then makes the owner use the first
 * of its skills whose id matches skillId.
 */
namespace SOLRAZO.Battle
{
    using SOLRAZO;
    using UnityEngine;
    /// <summary>
    /// 复活之后使用对应技能，0747
    /// </summary>
    public class RoleSkillEffect4140 : SOLRAZORoleSkillEffectBase
    {
        public int _id;
        /// <summary>
        /// Set only by CheckIsTrigger, so Release refuses to run until the owner has been revived
        /// at least once.
        /// </summary>
        private bool getEvent;
        private int skillId;
        private SOLRAZORoleSkillEffectData effectData;

        public RoleSkillEffect4140(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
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
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_REVIVE, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_REVIVE, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            // The `as` cast yields null for a non-role argument, which fails the owner check.
            var battleRole = args[1] as SOLRAZOBattleRole;
            if (battleRole != null && battleRole == owner)
            {
                getEvent = true;

                Release();
            }
        }

        public override bool Release()
        {
            if (!getEvent)
            {
                return false;
            }

            if (!base.Release())
            {
                return false;
            }

            // The effect step is skipped when effectId was not configured, but the skill step
            // below still runs.
            if (effectData != null)
            {
                var targets = SOLRAZOBattleAssistFunction.GetAttackTargets(TheBattle.battleManager, sender, effectData.attackDis, effectData.targetRangeStr,
                effectData.effectType, effectData.targetRoleTypes, effectData.targetCondition, effectData.targetConditionValue,
                effectData.targetNum, effectData.checkTargerBasePosType);

                for (int i = 0; i < targets.Count; i++)
                {
                    targets[i].AddEffect(belongSkill, effectData, sender);
                }
            }

            // A linear search that acts on the first match only. When no skill matches, Release
            // still returns true.
            var skills = owner.GetAllSkill();
            for (int i = 0; i < skills.Count; i++)
            {
                if (skills[i].localData.id == skillId)
                {
                    // The skill gets one Update call with a 10000 delta immediately before
                    // UseSkill; keep this order.
                    skills[i].Update(10000f); 
                    owner.UseSkill(skills[i]);
                    return true;
                }
            }
            return true;
        }
    }
}
