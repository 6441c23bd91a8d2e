/*
 * Interrupts the sender's cast when the role it is aimed at starts dying. On SOMEONE_DYING it
 * checks that the dying role in args[1] is the first of the sender's current targets and that the
 * sender is using a skill, then breaks the skill and ends this effect. Release does nothing, so
 * this effect acts only through the event.
 */
using UnityEngine;
using LitJson;

namespace SOLRAZO.Battle
{
    //强制取消自身动作
    public class RoleSkillEffect0036 : SOLRAZORoleSkillEffectBase
    {
        public RoleSkillEffect0036(int id, SOLRAZOBattleRole _sender, SOLRAZOBattleRole _owner, SOLRAZORoleSkill _belongSkill, OneBattle battle, SOLRAZORoleSkillEffectData _data)
            : base(id, _sender, _owner, _belongSkill, battle, _data)
        {

        }
        public override void AddEventListener()
        {
            TheBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_DYING, ReceiveBattleEvent);
        }
        public override void RemoveEventListener()
        {
            TheBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_DYING, ReceiveBattleEvent);
        }
        public override void CheckIsTrigger(object[] args)
        {
            // A dead effect ignores further events, so one effect breaks at most one cast.
            if(CurrentState == SOLRAZOSkillEffectState.DEAD)
            {
                return;
            }
            if(args.Length < 3)
            {
                return;
            }
            SOLRAZOBattleRole target = (SOLRAZOBattleRole)args[1];
            // Only the first entry of currentAllTargets is compared, so a dying secondary target
            // does not interrupt the cast.
            if(target!=null&& sender.currentAllTargets != null && sender.currentAllTargets.Count > 0 && target== sender.currentAllTargets[0] && sender.currentState== SOLRAZORoleState.USING_SKILL)
            {
                sender.BreakCurrentSkill();
                Dead();
            }
        }
        public override bool Release()
        {
            return true;
        }
    }
}
