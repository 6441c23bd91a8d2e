/*
 * When the owner's HP reaches zero, applies a configured effect to the targets that the effect's
 * own targeting data selects around the owner. CheckIsTrigger sets receiveEvent on the owner's
 * zero-HP event and calls Release. Release acts only when that flag is set and effectData is
 * loaded. Each chosen target receives the effect under this effect's skill and sender.
 */
using System.Collections.Generic;
using LitJson;
using UnityEngine;
using Object = System.Object;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 给周围敌人添加个技能效果
    /// </summary>
    public class RoleSkillEffect0230 : SOLRAZORoleSkillEffectBase
    {
        private SOLRAZORoleSkillEffectData effectData;
        private bool receiveEvent;

        public RoleSkillEffect0230(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData jd = data.jsonObject;
            if (jd == null)
                return;
            JsonData jda;

            if (jd.TryGetValue("effectId", out jda))
            {
                int effectId = (int)jda;
                // effectData stays null when effectId is missing, and Release then always returns
                // false.
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_HP_ZERO, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_HP_ZERO, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            // Events with fewer than four arguments are ignored; only the owner's own zero-HP
            // event arms the release.
            if (args == null || args.Length < 4)
                return;
            SOLRAZOBattleRole deadRole = (SOLRAZOBattleRole)args[1];//死亡的人

            if (deadRole == owner)
            {
                receiveEvent = true;
                Release();
            }
        }

        public override bool Release()
        {
            if (!receiveEvent)
                return false;

            if (effectData == null)
                return false;

            // The flag is cleared before the base check, so a refused release does not stay armed
            // for later calls.
            receiveEvent = false;

            if (base.Release() == false)
            {
                return false;
            }

            // Range, target type, conditions and count all come from effectData and are measured
            // from the owner.
            List<SOLRAZOBattleRole> roles = SOLRAZOBattleAssistFunction.GetAttackTargets(TheBattle.battleManager, owner, effectData.attackDis, effectData.targetRangeStr, effectData.effectType, effectData.targetRoleTypes, effectData.targetCondition, effectData.targetConditionValue, effectData.targetNum, effectData.checkTargerBasePosType);
            if (roles != null)
            {
                for (int i = 0; i < roles.Count; i++)
                {
                    roles[i].AddEffect(belongSkill, effectData, sender);
                }
            }

            return true;
        }
    }
}
