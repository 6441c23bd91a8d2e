/*
 * Fx view that follows like its base and calls Release, after each update, once its attached skill
 * effect is in the DEAD state.
 */
using UnityEngine;

namespace SOLRAZO.Battle
{
    public class SOLRAZOFxBasedEffectView : SOLRAZOFxViewBase
    {
        //依附的状态
        public SOLRAZORoleSkillEffectBase based_skill_effect;

        public override void update()
        {
            base.update();
            if (based_skill_effect.CurrentState == SOLRAZOSkillEffectState.DEAD)
            {
                Release();
            }
        }
    }
}
