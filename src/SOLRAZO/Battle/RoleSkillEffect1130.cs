/*
 * Watches critical-hit events. When a role on the owner's side is crit by a role from another
 * side, it gives the attacker the configured effect and can broadcast a tip. AddEventListener
 * hooks SOMEONE_CRIT, and CheckIsTrigger stores both roles from the event and calls Release, which
 * reads them back. Release clears critSender after use, so each crit event applies the effect at
 * most once.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using IXMENEX.PropertySys;
using LitJson;

namespace SOLRAZO.Battle
{
    // 产生暴击的时候触发
    // 如果暴击来自敌方，则给暴击者添加效果
    public class RoleSkillEffect1130 : SOLRAZORoleSkillEffectBase
    {
        SOLRAZORoleSkillEffectData effectData;
        private SOLRAZOBattleRole trigger;
        private SOLRAZOBattleRole critSender;
        /// <summary>
        /// Optional tip text. When it is empty or missing, no broadcast is sent.
        /// </summary>
        private string tipName;
        public RoleSkillEffect1130(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {
            JsonData infos = data.jsonObject;
            if (infos == null) return;
            JsonData value = null;

            if (infos.TryGetValue("effectId", out value))
            {
                int effectId = (int)value;
                effectData = SOLRAZOLocalDataManager.Instance.GetSkillEffectData(effectId);
            }
            if (infos.TryGetValue("tipName", out value))
            {
                tipName = (string)value;
            }
        }

        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_CRIT, ReceiveBattleEvent);
        }

        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_CRIT, ReceiveBattleEvent);
        }

        public override void CheckIsTrigger(object[] args)
        {
            // Needs at least four arguments, but only index 1 (the crit victim) and index 2 (the
            // crit attacker) are read.
            if (args == null || args.Length < 4)
                return;
            trigger = (SOLRAZOBattleRole)args[1];
            critSender = (SOLRAZOBattleRole)args[2];
            // Fires only when the victim is on the owner's side and the attacker is on a different
            // side from the victim.
            if (trigger.battleType == owner.battleType && critSender.battleType != trigger.battleType)
            {
                Release();
                // Triggered is set whatever Release returns.
                Triggered = true;
            }
        }

        public override bool Release()
        {
            // A missing effect config or an already cleared critSender makes Release do nothing.
            // This keeps a direct call from reusing the attacker of an earlier event.
            if (trigger == null || critSender == null || effectData == null)
                return false;
            if (!base.Release())
                return false;

            // The effect is added to the crit attacker, credited to sender.
            critSender.AddEffect((SOLRAZORoleSkill)belongSkill, effectData, sender);
            critSender = null;

            if (!string.IsNullOrEmpty(tipName))
            {
                // The event arguments repeat the event id at index 0, followed by the owner and
                // the tip text.
                TheBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, new object[] { SOLRAZOBattleEvent.SHOW_HEARTSOUL_TIP, (SOLRAZOBattleRole)owner, tipName });
            }

            return true;
        }

    }

}
