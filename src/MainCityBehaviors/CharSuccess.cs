/*
 * Action that does nothing and returns success on every update, a leaf that ends a branch with
 * success.
 */
using MainCityAI;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace MainCityBehaviors
{
    [TaskCategory("MainCity")]
    [TaskIcon("{SkinColor}IdleIcon.png")]
    public class CharSuccess : Action
    {
        public override TaskStatus OnUpdate()
        {
            return TaskStatus.Success;
        }
    }
}
