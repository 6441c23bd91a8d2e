/*
 * Behavior Designer action that works as a repeating gate: it fails until duration seconds have
 * passed since the last success or reset, then succeeds once and starts the interval again.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace MainCityBehaviors
{

    [TaskCategory("MainCity")]
    [TaskIcon("{SkinColor}WaitIcon.png")]
    public class RandomRepeatTimer : Action
    {
        public SharedFloat duration = 1;
        public bool triggerAtAwake = false;

        private float lastTime = 0;

        public override void OnAwake()
        {
            if (triggerAtAwake)
            {
                // Backdating lastTime by one duration makes the first OnUpdate succeed at once;
                // with duration 2 and Time.time 10, lastTime becomes 8.
                lastTime = Time.time - duration.Value;
            }
            else
            {
                lastTime = Time.time;
            }
        }

        public override TaskStatus OnUpdate()
        {
            if(Time.time - lastTime < duration.Value)
            {
                return TaskStatus.Failure;
            }
            else
            {
                lastTime = Time.time;
                return TaskStatus.Success;
            }
        }

        /// <summary>
        /// Starts the interval again from now, so the next success is a full duration away.
        /// </summary>
        public void ResetTimer()
        {
            lastTime = Time.time;
        }

    }

}
