/*
 * Reacts when an effect whose id is checkEffectId, from the skill with id checkSkillId, is added
 * to any role, and then gives a configured effect to the role that sent it. CheckIsTrigger stores
 * the added effect and its sender in fields. Release reads those fields to call AddEffect on that
 * sender, with this effect's owner as the source.
 */
using SOLRAZO.Battle;

namespace SOLRAZO.Battle
{
    //当敌方获得X效果，则触发
    public class RoleSkillEffect0073 : SOLRAZORoleSkillEffectBase
    {
        int checkSkillId = 0;//检测技能id
        int checkEffectId = 0;//检测效果id
        SOLRAZORoleSkillEffectData effectData;
        public RoleSkillEffect0073(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            LitJson.JsonData _jsonData = data.jsonObject;
            if (_jsonData == null)
            {
                return;
            }
            LitJson.JsonData tempJsonData = null;
            if (_jsonData.TryGetValue("checkSkillId", out tempJsonData))
            {
                checkSkillId = (int)tempJsonData;
            }
            if (_jsonData.TryGetValue("checkEffectId", out tempJsonData))
            {
                checkEffectId = (int)tempJsonData;
            }
            if (_jsonData.TryGetValue("effectId", out tempJsonData))
            {
                // The id is kept only as a local; only the looked-up data is stored.
                int effectId = (int)tempJsonData;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }
        }

        public override void AddEventListener()
        {
            // An effect whose own data id equals checkEffectId never subscribes, so it cannot
            // react to additions of its own id.
            if (data.id != checkEffectId)
            {
                TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_ADD_EFFECT, ReceiveBattleEvent);
            }
        }
        public override void RemoveEventListener()
        {
            // Uses the same condition as AddEventListener so removal matches registration.
            if (data.id != checkEffectId)
            {
                TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_ADD_EFFECT, ReceiveBattleEvent);
            }
        }


        /// <summary>
        /// These fields carry the matched effect and its sender from CheckIsTrigger to Release;
        /// within this class, sender names this field.
        /// </summary>
        SOLRAZORoleSkillEffectBase triggerEffect = null;
        SOLRAZOBattleRole sender = null;
        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length < 3)
            {
                return;
            }
            // args[1] is the effect being added and args[2] is the role receiving it.
            triggerEffect = (SOLRAZORoleSkillEffectBase)args[1];
            SOLRAZOBattleRole _target = (SOLRAZOBattleRole)args[2];
            sender = triggerEffect != null ? triggerEffect.sender : null;
            if (triggerEffect == null || _target == null || sender == null)
            {
                return;
            }
            // Both the skill id and the effect id must match the configured pair.
            if (triggerEffect.belongSkill.localData.id != checkSkillId || triggerEffect.data.id != checkEffectId)
            {
                return;
            }
            Release();
        }
        public override bool Release()
        {
            if(!base.Release())
            {
                return false;
            }
            // The new effect goes to the sender of the matched effect, credited to that effect's
            // skill, with this owner as source.
            sender.AddEffect(triggerEffect.belongSkill, effectData, owner);
            return true;
        }
    }
}
