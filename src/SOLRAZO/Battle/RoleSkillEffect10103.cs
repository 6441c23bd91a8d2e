/*
 * Mirrors the other death trigger with the attacker test inverted. It releases only when the owner
 * is dying by its own hand, meaning the reported attacker is the owner itself. The constructor
 * resolves the follow-up effect from "effectId". The dying-event handler routes through
 * CheckIsTrigger to Release, and Release applies that effect to targets chosen by GetAttackTargets
 * around the owner.
 */
using LitJson;
using System;
using System.Collections.Generic;
namespace SOLRAZO.Battle
{
    public class RoleSkillEffect10103 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Follow-up effect data from the "effectId" key. It stays null if the JSON is absent or
        /// the key is missing.
        /// </summary>
        private SOLRAZORoleSkillEffectData effData;
        public RoleSkillEffect10103(int _id,
            SOLRAZOBattleRole _sender,
            SOLRAZOBattleRole _owner,
            SOLRAZORoleSkill _belongSkill,
            OneBattle _battle,
            SOLRAZORoleSkillEffectData _data)
            : base(_id, _sender, _owner, _belongSkill, _battle, _data)
        {
            // Without a JSON config, effData remains null.
            JsonData jd = data.jsonObject;
            if (jd == null)
            {
                return;
            }
            JsonData tmpJsonData = null;
            if (jd.TryGetValue("effectId", out tmpJsonData))
            {
                int effectId = (int)tmpJsonData;
                effData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_DYING, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_DYING, ReceiveBattleEvent);
        }

        /// <summary>
        /// Layout of args: [0] is the event, [1] is the dying role and [2] is the attacker. Both
        /// the dying role and the attacker must be this owner. A kill by any other role does not
        /// trigger.
        /// </summary>
        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length < 3) return;
            SOLRAZOBattleEvent tmpeEvent = (SOLRAZOBattleEvent)args[0];
            if (tmpeEvent == SOLRAZOBattleEvent.SOMEONE_DYING)
            {
                SOLRAZOBattleRole tmpOwner = args[1] as SOLRAZOBattleRole;
                SOLRAZOBattleRole tmpAttacker = args[2] as SOLRAZOBattleRole;
                if (tmpOwner != null && tmpOwner == this.owner && tmpAttacker != null && tmpAttacker == this.owner)
                {
                    Release();
                    // Triggered is set regardless of Release's result.
                    Triggered = true;
                }
            }

        }
        /// <summary>
        /// False only when the base release check fails. An empty or null target list still counts
        /// as a successful release and returns true.
        /// </summary>
        public override bool Release()
        {
            
            if (!base.Release())
                return false;
            List<SOLRAZOBattleRole> targets = SOLRAZOBattleAssistFunction.GetAttackTargets(TheBattle.battleManager,
                owner, effData.attackDis, effData.targetRangeStr, effData.effectType, effData.targetRoleTypes, effData.targetCondition, effData.targetConditionValue, effData.targetNum, effData.checkTargerBasePosType);
            if (targets == null || targets.Count < 1)
                return true;
            for (int i = 0; i < targets.Count; i++)
            {
                // Every target receives the same effData, with the owner as its source.
                targets[i].AddEffect(belongSkill, effData, owner);
            }
            return true;
        }
    } 
}
