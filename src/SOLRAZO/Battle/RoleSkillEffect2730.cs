/*
 * Listens for HP-zero events. When the dead role is on the owner's side and carries an effect of
 * type checkTypeId, Release chooses targets from the sender and adds the configured effect to
 * each. CheckIsTrigger stores the reported role in trigger before calling Release. Release returns
 * false while trigger or effectData is null, and clears trigger after a successful run.
 */
namespace SOLRAZO.Battle
{
    /// <summary>
    /// 持续效果
    /// 1.检测场上死亡且身上带有【检测目标的类型id】单位，每个死亡的d 单位是目标添加【效果1】持续效果
    /// 效果1[effectId]
    /// 检测目标的类型id[checkTypeId]
    /// </summary>
    public class RoleSkillEffect2730 : SOLRAZORoleSkillEffectBase
    {
        int checkTypeId;
        SOLRAZORoleSkillEffectData effectData;
        /// <summary>
        /// The role from the most recent HP-zero event. It is set on every event received, whether
        /// or not the conditions match.
        /// </summary>
        SOLRAZOBattleRole trigger;

        public RoleSkillEffect2730(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            LitJson.JsonData jsonObj = data.jsonObject;
            if (jsonObj == null) return;

            LitJson.JsonData jsonVal = null;
            if (jsonObj.TryGetValue("effectId", out jsonVal))
            {
                int effectId = (int)jsonVal;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }
            if (jsonObj.TryGetValue("checkTypeId", out jsonVal))
            {
                checkTypeId = (int)jsonVal;
            }
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_HP_ZERO, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            // The event arguments are read as: [0] event type, [1] the role whose HP reached zero.
            if (args == null || args.Length < 4) return;
            SOLRAZOBattleEvent eventType = (SOLRAZOBattleEvent)args[0];
            trigger = ((SOLRAZOBattleRole)args[1]);
            // The dead role must share the owner's battleType and carry at least one effect of
            // type checkTypeId.
            if (eventType == SOLRAZOBattleEvent.SOMEONE_HP_ZERO && trigger.battleType == owner.battleType 
                && trigger.GetEffectByType(checkTypeId).Count > 0)
            {
                Release();
                Triggered = true;
            }
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_HP_ZERO, ReceiveBattleEvent);
        }

        public override bool Release()
        {
            if (trigger == null) return false;
            if (effectData == null) return false;

            if (!base.Release()) return false;

            // Targets come from effectData's own settings: distance, range, target types,
            // condition and count, measured from the sender. The dead role is not passed in.
            var roles = SOLRAZOBattleAssistFunction.GetAttackTargets(TheBattle.battleManager, sender, effectData.attackDis, effectData.targetRangeStr,
                effectData.effectType, effectData.targetRoleTypes, effectData.targetCondition, effectData.targetConditionValue, effectData.targetNum, 
                effectData.checkTargerBasePosType);
            for (int i = 0; i < roles.Count; i++)
            {
                roles[i].AddEffect(belongSkill, effectData, sender);
            }

            trigger = null;
            return true;
        }
    }
}
