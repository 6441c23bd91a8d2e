/*
 * Composite that chooses which child to run from a string event. The "EventTrigger" event stores
 * its argument in curEvent, and CurrentChildIndex maps that string to its position in eventList. A
 * finished child clears curEvent, which stops the composite until the next event. The handler is
 * registered once in OnStart and removed when the behavior completes.
 */
using MainCityAI;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace MainCityBehaviors
{
    [TaskCategory("MainCity")]
    public class CharTriggerEventSelect : Composite
    {
        public string curEvent;
		public string[] eventList;

        private bool registered;

        const string clickEvent = "EventTrigger";

		public override void OnStart()
		{
            if (!registered)
            {
                Owner.RegisterEvent<string>(clickEvent, ReceivedEvent);
                registered = true;
            }
		}

        void ReceivedEvent(string arg1)
        {
            curEvent = arg1;
        }

        public override void OnBehaviorComplete()
        {
            Owner.UnregisterEvent<string>(clickEvent, ReceivedEvent);
            registered = false;
        }

        public override bool CanExecute()
        {
            // Children run only while an event string is pending.
            return !string.IsNullOrEmpty(curEvent);
        }

		public override int CurrentChildIndex()
		{
            var tempIndex = 0;
            // Example: with eventList {"A","B"}, a curEvent of "B" picks child 1, and a curEvent
            // of "C" matches nothing and falls back to child 0.
            for (int i = 0, max = eventList.Length; i < max; ++i)
            {
                if(eventList[i] == curEvent)
                {
                    tempIndex = i;
                    break;
                }
            }
			return tempIndex;
		}


        public override void OnChildExecuted(TaskStatus childStatus)
        {
            // While the child is Running, curEvent is kept, so the same child stays selected.
            if (childStatus == TaskStatus.Running)
            {
                return;
            }

            curEvent = string.Empty;
        }
    }
}
