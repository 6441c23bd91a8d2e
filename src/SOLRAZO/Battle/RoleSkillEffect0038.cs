/*
 * Grants the owner a fixed amount of anger each time it is released. The amount is parsed from the
 * whole JSON string as an integer, and is 0 when parsing fails.
 */
namespace SOLRAZO.Battle
{
    //命中后增加怒气:命中1回怒+[addAngerCount]
    public class RoleSkillEffect0038 : SOLRAZORoleSkillEffectBase
    {
        private int addAngerCount;
        public RoleSkillEffect0038(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            int.TryParse(data.jsonString, out addAngerCount);
        }
       
        public override void AddEventListener()
        {
        }
        public override void RemoveEventListener()
        {
        }
        public override void CheckIsTrigger(object[] args)
        {
        }
        /// <summary>
        /// Overridden as empty, so base.Reset is not run for this effect.
        /// </summary>
        public override void Reset()
        {

        }
        public override bool Release()
        {
            if(!base.Release())
            {
                return false;
            }
            // Only owners facing LEFT also broadcast KILL_SOMEONE_ADD_ENERGY with the amount; the
            // anger itself is added for either direction.
            if(owner.Direction == SOLRAZORoleDirection.LEFT)
            {
                object[] evtArgs = new object[] { SOLRAZOBattleEvent.KILL_SOMEONE_ADD_ENERGY, owner, addAngerCount };
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.KILL_SOMEONE_ADD_ENERGY, evtArgs);
            }


            //击中增加的怒气目前统一设定为普通攻击来源
            owner.OpreateAnger(addAngerCount , BattleAngerSourceType.Hit);
            return true;
        }
    }
}
