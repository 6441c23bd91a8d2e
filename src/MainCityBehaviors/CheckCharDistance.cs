/*
 * Condition that looks up a character by name and compares its straight-line distance from this
 * task's owner with a threshold, using the chosen operator. It succeeds when the comparison holds
 * and fails when no character is found under that name.
 */
using MainCityAI;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

namespace MainCityBehaviors
{
    /// <summary>
    /// 检查目标人物距离
    /// </summary>
    [TaskCategory("MainCity")]
    public class CheckCharDistance : Conditional
    {
        /// <summary>
        /// Each operator is applied as distance-operator-threshold; for example, GreaterThan with a
        /// threshold of 5 and a distance of 6 succeeds.
        /// </summary>
        public enum Operation { LessThan, LessThanOrEqualTo, EqualTo, NotEqualTo, GreaterThanOrEqualTo, GreaterThan };
        [Tooltip("目标角色名")]
        public SharedString charName;

        [Tooltip("角色判定距离")]
        public SharedFloat distance;

        [Tooltip("判定条件")]
        public Operation operation;

        public override TaskStatus OnUpdate()
        {
            var go = MainCityBehavioursUtilities.GetCharGameObjectByName(charName.Value, false);
            if (go != null)
            {
                // Vector3.Distance is the full 3D distance, so a difference in height counts
                // toward it.
                var tempDis = Vector3.Distance(go.transform.position, transform.position);
                switch (operation)
                {
                    case Operation.LessThan:
                        return tempDis < distance.Value ? TaskStatus.Success : TaskStatus.Failure;
                    case Operation.LessThanOrEqualTo:
                        return tempDis <= distance.Value ? TaskStatus.Success : TaskStatus.Failure;
                    case Operation.EqualTo:
                        // EqualTo and NotEqualTo compare the floats exactly: a distance of 3.0001
                        // against a threshold of 3 counts as not equal.
                        return tempDis == distance.Value ? TaskStatus.Success : TaskStatus.Failure;
                    case Operation.NotEqualTo:
                        return tempDis != distance.Value ? TaskStatus.Success : TaskStatus.Failure;
                    case Operation.GreaterThanOrEqualTo:
                        return tempDis >= distance.Value ? TaskStatus.Success : TaskStatus.Failure;
                    case Operation.GreaterThan:
                        return tempDis > distance.Value ? TaskStatus.Success : TaskStatus.Failure;
                }
            }

            // Reached when the lookup returns null.
            return TaskStatus.Failure;
        }
    }
}
