/*
 * Conditional counter: each tick adds addInt to the shared usedInt and succeeds once the total
 * reaches maxInt, otherwise it fails. Because usedInt is shared, other tasks can read or change
 * the count.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace MainCityBehaviors
{
    [TaskCategory("MainCity")]
    public class AddCharNum : Conditional
    {
        public SharedInt maxInt;

        public SharedInt addInt;

        public SharedInt usedInt;

        public bool  needClearOnComplete;

        public override void OnAwake()
        {
            // This sets the value of the SharedInt to 0, keeping any shared variable bound
            // in the designer.
            usedInt.Value = 0;
        }

        public override TaskStatus OnUpdate()
        {

            // Example: with addInt 1 and maxInt 3, starting from 0, the task fails twice and
            // succeeds on the third tick. Without needClearOnComplete the count stays at 3 or
            // more, so every later tick also succeeds.
            usedInt.Value += addInt.Value;
            if(usedInt.Value >= maxInt.Value)
            {
                if(needClearOnComplete)
                {
                    usedInt.Value = 0;
                }
                return TaskStatus.Success;
            }
            return TaskStatus.Failure;
        }

        public override void OnReset()
        {
            if (needClearOnComplete)
            {
                usedInt.Value = 0; 
            }
        }
    }
}
