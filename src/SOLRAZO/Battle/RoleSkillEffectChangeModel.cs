/*
 * Switches the sender's body to a named prefab for the life of this effect. Release broadcasts
 * ROLE_BEGIN_CHANGE_BODY with the sender and prefab name. When a role's HP reaches zero or its
 * skill is broken, and that role is the sender, the effect dies. Dead then broadcasts
 * ROLE_END_CHANGE_BODY to end the change.
 */
namespace SOLRAZO.Battle
{
    using System;

    public class RoleSkillEffectChangeModel : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Read from the lowercase "prefab_name" JSON key; null when absent.
        /// </summary>
        public string prefab_Name;

        public RoleSkillEffectChangeModel(int _id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle _battle, SOLRAZORoleSkillEffectData _data)
            : base(_id, _sender, _owner, _belongSkill, _battle, _data)
        {
            var tempJsonData = this.data.jsonObject;
            if (tempJsonData == null) return;

            LitJson.JsonData tmpData = null;
            if (tempJsonData.TryGetValue("prefab_name", ref tmpData))
            {
                this.prefab_Name = (string)tmpData;
            }
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_HP_ZERO, this.ReceiveBattleEvent);
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_BREAK_SKILL, this.ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            var tRole = args[1] as SOLRAZOBattleRole;
            // Both subscribed events are handled alike. Only events whose second argument is the
            // sender end the change, whichever role owns the effect.
            if (tRole != null && tRole.Equals(this.sender))
            {
                Dead();
            }
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_HP_ZERO, this.ReceiveBattleEvent);
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_BREAK_SKILL, this.ReceiveBattleEvent);
        }

        public override bool Release()
        {
            if (!base.Release()) return false;
            var args = new object[] { this.sender, this.prefab_Name };
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.ROLE_BEGIN_CHANGE_BODY, args);
            return true;
        }
        public override void Dead()
        {
            base.Dead();
            var args = new object[] { this.sender };
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.ROLE_END_CHANGE_BODY, args);
        }
    }
}
