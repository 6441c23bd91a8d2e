/*
 * Conditional that tests whether a shared int appears in a shared int list, using
 * Utils.IsIntExistIntList. In succeeds on a match, and NotIn succeeds when there is none.
 */
using System.Collections.Generic;
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using TooltipAttribute = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

namespace MainCityBehaviors
{
    [TaskCategory("MainCity")]
    [TaskDescription("比较int是否在数组中")]
    public class CharCompareSharedIntList : Conditional
    {
        [Tooltip("The first variable to compare")]
        public SharedInt variable;
        [Tooltip("The variable to compare to")]
        public SharedIntList compareTo;
        [Tooltip("判定条件")]
        public Operation operation;

        public enum Operation
        {
            In,NotIn
        };

        // Returns success if the comparison operator returns true
        public override TaskStatus OnUpdate()
        {
            int left = variable.Value;
            List<int> right = compareTo.Value;

            switch (operation)
            {
                case Operation.In:
                    // NotIn is the exact negation of In, so whatever IsIntExistIntList returns for
                    // an empty or null list decides both cases.
                    return Utils.IsIntExistIntList(left,right) ? TaskStatus.Success : TaskStatus.Failure;
                case Operation.NotIn:
                    return Utils.IsIntExistIntList(left, right) ? TaskStatus.Failure : TaskStatus.Success;
            }
            return TaskStatus.Failure;
        }

        public override void OnReset()
        {
            // Clears the list reference itself rather than emptying the list.
            variable = 0;
            compareTo.Value = null;
        }
    }
}
