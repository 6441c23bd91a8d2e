/*
 * Starts only the root XffectComponent, doing nothing without one, and ends by stopping m_others
 * at once and each m_trails entry over the matching smooth_times delay.
 */
using System.Collections.Generic;
using UnityEngine;
using Xft;
namespace SOLRAZO.Battle
{
    public class TrailFxLogic : CommonFxLogic
    {
        public List<EffectLayer> m_others;
        public List<EffectLayer> m_trails;
        public List<float> smooth_times;

        public override void OnPlay()
        {
            XffectComponent xEffect = GetComponent<XffectComponent>();
            if (xEffect != null)
            {
                xEffect.Active();
            }
        }
        public override void OnEnd()
        {
            foreach (var on in m_others)
            {
                on.StopSmoothly(0f);
            }

            for (int i = 0; i < m_trails.Count; i++)
            {
                var t = m_trails[i];
                // Trails with no matching time are not stopped: with 3 trails and 2 times, the
                // third keeps running.
                if (i < smooth_times.Count)
                {
                    t.StopSmoothly(smooth_times[i]);
                }
            }

        }
    }
}
