/*
 * Applies a configured effect to the owner whenever another role's HP reaches zero. CheckIsTrigger
 * accepts any role other than the owner, on either side, records that an event arrived and calls
 * Release. Release adds the effect to the owner, credited to the sender.
 */
using LitJson;

namespace SOLRAZO.Battle
{
    //受死效果
    public class RoleSkillEffect0067 : SOLRAZORoleSkillEffectBase
    {
        private SOLRAZORoleSkillEffectData effectData;
        private bool receiveEvent;
        public RoleSkillEffect0067(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : 
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData jsonData = data.jsonObject;
            if (jsonData == null)
                return;
            JsonData jd = null;
            if (jsonData.TryGetValue("effectId", out jd))
            {
                int effectId = 0;
                if (int.TryParse((string)jd, out effectId))
                    this.effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }
        }

        public override void AddEventListener()
        {
            this.TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_HP_ZERO, this.ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            this.TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_HP_ZERO, this.ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length < 6)
                return;
            // Only args[1] is read, though the length check still requires at least six entries.
            SOLRAZOBattleRole tmpBattleRole = (SOLRAZOBattleRole)args[1];
            if(tmpBattleRole!=null && this.owner != tmpBattleRole)
            {
                receiveEvent = true;
                Release();
            }
        }

        public override bool Release()
        {
            if (this.effectData == null)
                return false;
            // Blocks a Release made before any death event has been seen.
            if (!receiveEvent)
                return false;
            bool validSkill = base.Release();
            if (!validSkill)
                return false;

            // The owner, not the role whose HP reached zero, receives the effect.
            owner.AddEffect(this.belongSkill, this.effectData, this.sender);
            return true;
        }
    }
}
