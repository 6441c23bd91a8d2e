/*
 * Fx view that calls Release, after each update, once its role view is no longer in USING_SKILL;
 * with no role view it never releases itself.
 */
using UnityEngine;

namespace SOLRAZO.Battle
{
    public class SOLRAZOFxBasedSkillView : SOLRAZOFxViewBase
    {
        //依附的技能
        public SOLRAZORoleViewObject basedView;

        public override void update()
        {
            base.update();
            if (basedView != null && basedView.currentState != SOLRAZORoleState.USING_SKILL)
            {
                Release();
            }
        }
    }
}
