/*
 * Role view whose ChangeState records the previous and new state itself, starts a death dissolve
 * on DESTORY or undoes one on any other state, and then picks the animation and animator speed for
 * the new state.
 */
using UnityEngine;

namespace SOLRAZO.Battle
{
	/// <summary>
	/// 没 加粒子的b01
	/// </summary>
	public class SOLRAZOViewObject44 : SOLRAZORoleViewObject
    {
        public override void ChangeState(SOLRAZORoleState state)
        {
            base.ChangeState(state);
            this.preState = this.currentState;
            this.currentState = state;
            
            if(currentState!=SOLRAZORoleState.DESTORY)
            {
                // On any state but DESTORY, a running dissolve is dropped and the materials are
                // restored, so a role that comes back is shown normally.
                if(dissoving)
                {
                    if(deadRunner!=null)
                    {
                        deadRunner = null;
                    }
                    RecoverMaterial();
                }
            }
            else
            {
                if(!dissoving)
                {
                    // A dissolve starts only when dissoving is false, and its result is kept in
                    // deadRunner.
                    deadRunner = DoDeadDissove();
                }
            }

            switch(currentState)
            {
                case SOLRAZORoleState.IDLE:
                {
                    Play(SOLRAZORoleViewObject.AnimName_Name_Idle , false);
                    animator.speed = 1;
                    break;
                }
                case SOLRAZORoleState.MOVE:
                {
                    Play(SOLRAZORoleViewObject.AnimName_Name_Run , false);
                    animator.speed = 1;
                    break;
                }
                case SOLRAZORoleState.USING_SKILL:
                {
                    // This only lifts a slowed or frozen animator to normal speed; a speed above 1
                    // is left as is, and no animation is started here.
                    if(animator.speed < 1)
                    {
                        animator.speed = 1;
                    }
                    break;
                }
                case SOLRAZORoleState.HITTED:
                {
                    var current = animator.GetCurrentAnimatorStateInfo(0);
                    // While the hit state is still in its first pass (normalizedTime below 1), a
                    // new hit does not restart it and the method returns early.
                    if(current.shortNameHash == AnimName_Name_BeAttack && current.normalizedTime < 1)
                    {
                        return;
                    }
                    Play(SOLRAZORoleViewObject.AnimName_Name_BeAttack , false);
                    animator.speed = 1;
                    break;
                }
                case SOLRAZORoleState.OUTCONTROL:
                {
                    break;
                }
                case SOLRAZORoleState.SLEEPING:
                {
                    break;
                }
                case SOLRAZORoleState.DIE:
                {
                    // Drop items are handled before the death animation starts.
                    OpreateDropItem();
                    PlayDead();
                    break;
                }
                case SOLRAZORoleState.STAND_UP:
                {
                    animator.speed = 1;
                    Play(SOLRAZORoleViewObject.AnimName_Name_Revive , false);
                    break;
                }
                case SOLRAZORoleState.DESTORY:
                {
                    break;
                }
            }


        }

    }
}
