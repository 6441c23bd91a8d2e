/*
 * Fx view that calls Release once its timer reaches live_time from the fx logic; with no fx logic
 * liveTime is 0, so it releases on its first update.
 */
using UnityEngine;

namespace SOLRAZO.Battle
{
    public class SOLRAZOFxOnceView : SOLRAZOFxViewBase
    {
        public float liveTime;
        float releaseTimer;

        public override void Init(SOLRAZOFxFollowType followType)
        {
            base.Init(followType);
            if (fxlogic != null)
            {
                liveTime = fxlogic.live_time;
            }
            else
            {
                liveTime = 0.0f;
            }

            // Reset in Init so a reused view counts its lifetime again from zero.
            releaseTimer = 0.0f;
        }

        public override void update()
        {
            base.update();
            // Counts frame time after following; for example, a live_time of 1.5 releases on the
            // first update whose total reaches 1.5.
            releaseTimer += Time.deltaTime;
            if (releaseTimer >= liveTime)
            {
                Release();
            }
        }
    }

}
