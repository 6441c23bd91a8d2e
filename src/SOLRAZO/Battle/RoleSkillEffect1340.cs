/*
 * Listens for SOMEONE_HP_ZERO. When a role on the other side from the owner reaches zero HP while
 * carrying the configured effect mark, it adds a configured effect to the owner. The constructor
 * only reads the mark and the effect id. CheckIsTrigger filters the event, and Release looks up
 * and applies the effect data.
 */
using LitJson;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// 1340 目标死亡时，检查敌方是否有自身效果，有则添加新的效果
    /// </summary>
    public class RoleSkillEffect1340 : SOLRAZORoleSkillEffectBase
    {
        /// <summary>
        /// Cast to SOLRAZOEffectMarkType when the event arrives; it is 0 if the key is missing.
        /// </summary>
        private int mark;
        private int effectId;

        public RoleSkillEffect1340(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data) : 
            base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData dat = data.jsonObject;
            if (dat == null)
            {
                return;
            }
            JsonData t_Json = null;
            if (dat.TryGetValue("mark", ref t_Json))
            {
                mark = (int)t_Json;
            }

            if (dat.TryGetValue("effectId", ref t_Json))
            {
                effectId = (int)t_Json;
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
            if (args == null || args.Length < 2)
            {
                return;
            }
            // args[0] carries the event type, so any other event delivered here is ignored.
            SOLRAZOBattleEvent t_EventType = (SOLRAZOBattleEvent)args[0];
            if (t_EventType == SOLRAZOBattleEvent.SOMEONE_HP_ZERO)
            {
                SOLRAZOBattleRole trigger = args[1] as SOLRAZOBattleRole;
                // The dead role's side must differ from the owner's, so roles on the owner's side
                // never trigger this.
                if (trigger != null && trigger.battleType != owner.battleType && trigger.HaveEffectMark((SOLRAZOEffectMarkType)mark))
                {
                    Release();
                }
            }
        }


        public override bool Release()
        {
            if(base.Release() == false)
            {
                return false;
            }
            // Checked after base.Release, so a zero or negative id still goes through the base
            // call before returning false.
            if(effectId <= 0)
            {
                return false;
            }
            SOLRAZORoleSkillEffectData skillEffectDataByReward = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            // Unknown ids are skipped, but Release still returns true.
            if (skillEffectDataByReward != null)
            {
                owner.AddEffect(belongSkill, skillEffectDataByReward, sender);
            }
            return true;
        }
    }
}
