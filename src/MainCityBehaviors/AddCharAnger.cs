/*
 * Conditional that adds to an anger total each tick and succeeds once the total reaches maxAnger.
 * Between ticks, the total drains linearly with elapsed time.
 */
using System.Linq;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace MainCityBehaviors
{
    [TaskCategory("MainCity")]
    public class AddCharAnger : Conditional
    {
        public SharedFloat maxAnger;

        public SharedFloat addAnger;

        public SharedFloat releaseSpeed;
        //当前的怒气值
        private float anger;

        private float lastAngerTime;

        public override void OnAwake()
        {
            anger = 0;
            lastAngerTime = 0;
        }

        public override TaskStatus OnUpdate()
        {

            // Applies the decay since the previous tick, floored at 0. Example: anger 3,
            // releaseSpeed 1, 2 seconds since the last tick and addAnger 2 give 3-2+2 = 3; with
            // maxAnger 3 the task succeeds and anger returns to 0.
            anger = Mathf.Max(0f, anger - releaseSpeed.Value * (Time.time - lastAngerTime));
            lastAngerTime = Time.time;
            anger += addAnger.Value;

            Debuger.Log(string.Format("currnet Anger: {0}",anger.ToString()),string.Empty);
            if (anger >= maxAnger.Value)
            {
                anger = 0;
                return TaskStatus.Success;
            }
            return TaskStatus.Failure;
        }

        public override void OnReset()
        {
            anger = 0;
            lastAngerTime = 0;
        }
    }
}
