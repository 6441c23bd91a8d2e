/*
 * Conditional that fails until a fixed or random interval has passed since its last reset, then
 * succeeds once and starts a new interval. ResetRepeatTimer calls ResetTimer to restart it from
 * outside.
 */
using System;
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

namespace MainCityBehaviors
{
    [TaskCategory("MainCity")]
    [TaskIcon("{SkinColor}WaitIcon.png")]
    public class RepeatTimer : Conditional
    {
        [Tooltip("持续时间")]
        public SharedFloat duration = 1;
        [Tooltip("是否是随机时间计时器")]
        public SharedBool isRandomTime;
        [Tooltip("最短时间")]
        public SharedFloat minDuration = 1;
        [Tooltip("最长时间")]
        public SharedFloat maxDuration = 1;

        //是否在开始时触发行为
        public bool triggerAtAwake = false;

        //current completion time
        private float randomTime = 0;
        /// <summary>
        /// Start of the current interval.
        /// </summary>
        private float lastTime = 0;

        public override void OnAwake()
        {
            DoGenDuration();
            if (triggerAtAwake)
                lastTime = Time.time - randomTime;
            else
                lastTime = Time.time;
        }

        private void DoGenDuration()
        {
            if (isRandomTime.Value)
            {
                float min = 0;
                float max = 0;
                // Reversed bounds are reordered, so a minimum of 5 and a maximum of 2 give a range
                // of 2 to 5.
                min = Mathf.Min(minDuration.Value, maxDuration.Value);
                max = Mathf.Max(minDuration.Value, maxDuration.Value);
                randomTime = UnityEngine.Random.Range(min, max);
            }
            else
            {
                randomTime = duration.Value;
            }
        }

        public override TaskStatus OnUpdate()
        {
            // With a 3-second interval starting at 10, the check fails at 12.9 and succeeds at 13.
            if (Time.time - lastTime < randomTime) return TaskStatus.Failure;
            ResetTimer(false);
            return TaskStatus.Success;
        }

        //重置类
        public void ResetTimer(bool triggerNow)
        {
            DoGenDuration();
            if (triggerNow)
                lastTime = Time.time - randomTime;
            else
                lastTime = Time.time;
        }
    }
}
