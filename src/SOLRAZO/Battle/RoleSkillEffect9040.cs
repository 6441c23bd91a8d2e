/*
 * Gives the sender a configured effect whenever the sender damages a role that carries an effect
 * of a configured type. It listens for damage events. CheckIsTrigger stores the damaged role as
 * trigger and calls Release, which adds the effect to the sender and clears trigger.
 */
namespace SOLRAZO.Battle
{
    public class RoleSkillEffect9040 : SOLRAZORoleSkillEffectBase
    {
        private int typeId;
        private SOLRAZORoleSkillEffectData effectData;
        /// <summary>
        /// Damaged role from the latest matching damage event; Release needs it set and resets it
        /// to null after a successful release.
        /// </summary>
        private SOLRAZOBattleRole trigger;
        public RoleSkillEffect9040(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            var tempJsonData = this.data.jsonObject;
            if (tempJsonData == null) return;

            LitJson.JsonData tmpData = null;
            if (tempJsonData.TryGetValue("effectId", ref tmpData))
            {
                int effectId = ((int)tmpData);
                this.effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }

            if (tempJsonData.TryGetValue("typeId", ref tmpData))
            {
                // typeId is stored as a string. A value that fails to parse leaves 0, and Release
                // refuses to run with 0.
                int.TryParse((string)tmpData, out this.typeId);
            }
        }

        public override void AddEventListener()
        {
            this.TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, this.ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            this.TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_GET_DAMAGE, this.ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            // Reads args[1] as the damaged role and args[2] as the attacker; arrays with fewer
            // than seven entries are ignored.
            if (args == null || args.Length < 7) return;
            this.trigger = (SOLRAZOBattleRole)args[1];
            var attack = (SOLRAZOBattleRole)args[2];
            if (attack == this.sender && this.trigger.GetEffectByType(this.typeId).Count > 0)
            {
                this.Release();
            }
        }

        public override bool Release()
        {
            if (this.effectData == null || this.trigger == null || this.typeId == 0) return false;
            if (!base.Release()) return false;
            this.sender.AddEffect(this.belongSkill, this.effectData, this.sender);
            this.trigger = null;
            return true;
        }
    }
}
