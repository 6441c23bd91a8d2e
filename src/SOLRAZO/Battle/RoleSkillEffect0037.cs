/*
 * Adds anger to the owner when it ends, and is armed by the start of one configured wave. The
 * constructor reads the anger amount and the wave index; missing keys leave both at 0, so wave 0
 * is matched by default. CheckIsTrigger sets Triggered when NEW_WAVE_START carries the configured
 * index. Dead grants the anger and broadcasts an effect notification before the base cleanup.
 */
using LitJson;
namespace SOLRAZO.Battle
{
    //指定波次[waveindex]开始时触发,结束时增加怒气[anger]
    public class RoleSkillEffect0037 : SOLRAZORoleSkillEffectBase
    {
        private int addAngerCount;
        private int waveindex;
        public RoleSkillEffect0037(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData json = data.jsonObject;
            if (json == null || json.Count <=0)
            {
                return;
            }
            JsonData param = null;
            if (json.TryGetValue("anger", out param))
            {
                addAngerCount = (int)param;
            }
            if (json.TryGetValue("waveindex", out param))
            {
                    this.waveindex = (int)param;
            }

        }
        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.NEW_WAVE_START, ReceiveBattleEvent);
        }
        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.NEW_WAVE_START, ReceiveBattleEvent);
        }
        public override void CheckIsTrigger(object[] args)
        {
            if (args == null || args.Length < 2)
            {
                return;
            }

            // args[0] must unbox as an int holding the event id, and args[1] is the starting wave
            // index compared with waveindex.
            int eventType = (int)args[0];
            int level = (int)args[1];
            SOLRAZOBattleEvent evtId = (SOLRAZOBattleEvent)eventType;

            if(evtId == SOLRAZOBattleEvent.NEW_WAVE_START && level == waveindex)
            {
                Triggered = true;
            }
        }
        public override bool Release()
        {
            if (!base.Release())
            {
                return false;
            }
            
            return true;
        }
        public override void Dead()
        {
            // Runs on every death of the effect, whether or not the wave matched. The anger
            // (source All) and the notification are sent before base.Dead.
            owner.OpreateAnger(addAngerCount, BattleAngerSourceType.All);
            TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.EFFECT_EVENT_NOTIFY
           , new object[] { SOLRAZOBattleEvent.EFFECT_EVENT_NOTIFY, this });
            base.Dead();
        }
    }
}
