/*
 * Composite that runs one of its first two children per start, child 0 when curEvent is true and
 * child 1 when it is false. It finishes once that child returns anything other than Running.
 */
using UnityEngine;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;

namespace MainCityBehaviors
{
    [TaskCategory("MainCity")]
    public class CharBooleanSelect : Composite
    {
        public SharedBool curEvent;

        private bool childDone = false;

        public override void OnStart()
        {
            childDone = false;
        }

        public override void OnBehaviorComplete()
        {
        }

        public override bool CanExecute()
        {

            // Refuses to run when curEvent is unset or there are fewer than two children.
            // Otherwise it runs until the chosen child finishes, because childDone is reset only
            // in OnStart.
            if (curEvent == null)
            {
                return false;
            }

            int count = children.Count;
            if (count < 2)
            {
                return false;
            }


            return !childDone;
        }

        public override int CurrentChildIndex()
        {
            // Read on each child selection, so the branch follows the current value of curEvent;
            // children past index 1 are never chosen.
            int myIndex = curEvent.Value ? 0 : 1;
            return myIndex;
        }

        public override void OnChildExecuted(TaskStatus childStatus)
        {
            if (childStatus == TaskStatus.Running)
            {
                return;
            }
            childDone = true;
        }
    }
}
