/*
 * Conditional that compares two shared ints with the chosen operator. It succeeds when the
 * comparison holds and fails otherwise.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using TooltipAttribute = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

namespace MainCityBehaviors
{
    [TaskCategory("MainCity")]
    [TaskDescription("Returns success if the variable value is Operation to the compareTo value.")]
    public class CharCompareSharedInt : Conditional
    {
        [Tooltip("The first variable to compare")]
        public SharedInt variable;
        [Tooltip("The variable to compare to")]
        public SharedInt compareTo;
        [Tooltip("判定条件")]
        public Operation operation;

        public enum Operation
        {
            LessThan, LessThanOrEqualTo, EqualTo, NotEqualTo, GreaterThanOrEqualTo, GreaterThan
        };

        // Returns success if the comparison operator returns true
        public override TaskStatus OnUpdate()
        {
            // Both values are read fresh on each tick. Example: with variable 3 and compareTo 5,
            // LessThan, LessThanOrEqualTo and NotEqualTo succeed, while EqualTo and both Greater
            // operators fail.
            int left = variable.Value;
            int right = compareTo.Value;

            switch (operation)
            {
                case Operation.LessThan:
                    return left < right ? TaskStatus.Success : TaskStatus.Failure;
                case Operation.LessThanOrEqualTo:
                    return left <= right ? TaskStatus.Success : TaskStatus.Failure;
                case Operation.EqualTo:
                    return left == right ? TaskStatus.Success : TaskStatus.Failure;
                case Operation.NotEqualTo:
                    return left != right ? TaskStatus.Success : TaskStatus.Failure;
                case Operation.GreaterThanOrEqualTo:
                    return left >= right ? TaskStatus.Success : TaskStatus.Failure;
                case Operation.GreaterThan:
                    return left > right ? TaskStatus.Success : TaskStatus.Failure;
            }
            // Reached only for an operation value outside the enum.
            return TaskStatus.Failure;
        }

        public override void OnReset()
        {
            // Resets both operands to 0 through SharedInt's implicit conversion from int;
            // operation keeps its current value.
            variable = 0;
            compareTo = 0;
        }
    }
}
