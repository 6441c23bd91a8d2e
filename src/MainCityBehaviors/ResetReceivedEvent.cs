/*
 * Action that, on start, calls OnConflict on each listed HasReceivedEvent in array order, and does
 * nothing when the array is null or empty.
 */
using BehaviorDesigner.Runtime.Tasks;
using MainCityAI;
using UnityEngine;

namespace MainCityBehaviors
{
    [TaskCategory("MainCity")]
    public class ResetReceivedEvent : Action
    {
        public HasReceivedEvent[] receivedEvents;
        public override void OnStart()
        {
            if (receivedEvents != null && receivedEvents.Length > 0)
            {
                for (int i = receivedEvents.Length, f = 0; f < i; f ++)
                {
                    receivedEvents[f].OnConflict();
                }
            }
        }
    }
}
