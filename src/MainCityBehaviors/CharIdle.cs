/*
 * Idle action whose every update returns Failure, so its parent composite sees it fail on each
 * tick.
 */
namespace MainCityBehaviors
{
    using BehaviorDesigner.Runtime.Tasks;
    using UnityEngine;


    /// <summary>
    /// 待机
    /// </summary>
    [TaskCategory("MainCity"),TaskIcon("{SkinColor}IdleIcon.png")]
    public class CharIdle : Action
    {
        private const float waitTime = 0.1f;
        public override TaskStatus OnUpdate()
        {
            return TaskStatus.Failure;
        }
    }
}
