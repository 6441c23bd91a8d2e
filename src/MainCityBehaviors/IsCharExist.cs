/*
 * Condition that succeeds only when a character GameObject is found under charName and is active
 * in the hierarchy; a failed lookup, or an object that is inactive itself or under an inactive
 * parent, returns Failure.
 */
using MainCityAI;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

namespace MainCityBehaviors
{
    [TaskCategory("MainCity")]
    public class IsCharExist : Conditional
    {
        [Tooltip("目标角色名")]
        public SharedString charName;

        public override TaskStatus OnUpdate()
        {
            var go = MainCityBehavioursUtilities.GetCharGameObjectByName(charName.Value, false);
            if (go != null && go.activeInHierarchy)
            {
                return TaskStatus.Success;
            }
            return TaskStatus.Failure;
        }
    }
}
