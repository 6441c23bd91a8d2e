/*
 * Composite that picks which child to run by matching the shared curEvent value against eventList.
 * The child at the first matching index runs, and child 0 runs when nothing matches. Once a child
 * finishes with any status other than Running, curEvent is reset to 0, so the next pass selects
 * the entry equal to 0, or child 0.
 */
namespace MainCityBehaviors
{
    using BehaviorDesigner.Runtime;
    using BehaviorDesigner.Runtime.Tasks;

    [TaskCategory("MainCity")]
    public class CharIntSelector : Composite
    {

        public int[] eventList;
        public SharedInt curEvent;

        private const string clickEvent = "EventTrigger";

        public CharIntSelector()
        {
        }


        public override void OnStart()
        {
        }

        public override void OnBehaviorComplete()
        {
        }

        public override bool CanExecute()
        {
            return true;
        }

        /// <summary>
        /// Example: with eventList {0, 5, 7}, a curEvent of 7 gives index 2, and a curEvent of 3
        /// matches nothing and gives 0.
        /// </summary>
        public override int CurrentChildIndex()
        {
            var index = 0;
            for (int i = 0, i_max = eventList.Length; i < i_max; ++i)
            {
                if (eventList[i] == curEvent.Value)
                {
                    index = i;
                    break;
                }
            }
            return index;
        }

        public override void OnChildExecuted(TaskStatus childStatus)
        {
            if (childStatus == TaskStatus.Running)
            {
                return;
            }
            else
            {
                curEvent.Value = 0;
            }
        }
    }
}
