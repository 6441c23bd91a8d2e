/*
 * Role view that drives a child DragonCompoent: it calls SwiftFollow at Init and when skill
 * 2005330 is used, and calls RecoverInitFollow 0.2 seconds after Init, on any state but
 * USING_SKILL, and on each update while the battle is OVER.
 */
using UnityEngine;

namespace SOLRAZO.Battle
{
	/// <summary>
	/// 有龙的b01
	/// </summary>
    public class SOLRAZOViewObject20053 : SOLRAZORoleViewObject
    {
        private DragonCompoent dragon;
        public override void Init(SOLRAZOBattleViewContext context, SOLRAZOBattleRole entity)
        {
            base.Init(context, entity);
            // Init needs a DragonCompoent on this object or an active child; without one these
            // calls throw NullReferenceException.
            dragon=transform.GetComponentInChildren<DragonCompoent>();
            dragon.SwiftFollow();
            Invoke("ResetDragon",0.2f);
        }
        void ResetDragon()
        {
            dragon.RecoverInitFollow();
        }

        public override void ChangeState(SOLRAZORoleState state)
        {
            base.ChangeState(state);
            if(currentState!=SOLRAZORoleState.USING_SKILL)
            {
                dragon.RecoverInitFollow();
            }
        }

        public override void OnUseSkill(SOLRAZORoleSkill skill)
        {
            base.OnUseSkill(skill);
            if(skill.localData.id==2005330)
            {
                dragon.SwiftFollow();
            }
        }

        public override void update()
        {
            base.update();
            //战斗结束时，让龙回到初始位置
            if(TheBattle.battleManager.CurrentState==SOLRAZOBattleFiledState.OVER)
            {
                dragon.RecoverInitFollow();
            }
        }

    }
}
