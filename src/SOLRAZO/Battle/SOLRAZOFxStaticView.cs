/*
 * Fx view that stays until its role view enters DIE and then calls Release; with no role view it
 * never releases itself.
 */
using UnityEngine;

namespace SOLRAZO.Battle
{
    public class SOLRAZOFxStaticView : SOLRAZOFxViewBase
    {
        //依附的技能
        public SOLRAZORoleViewObject basedView;

        public override void update()
        {
            base.update();
            if(basedView !=null && basedView.currentState == SOLRAZORoleState.DIE)
            {
                Release();
            }
        }
    }

}
