/*
 * Behavior tree action that sends a named event to its own behavior tree with zero to three
 * arguments, then succeeds in the same update. The first argument slot that is null or marked None
 * decides the count, and slots after it are never sent even if set.
 */
namespace MainCityBehaviors
{
    using UnityEngine;
    using BehaviorDesigner.Runtime.Tasks;
    using BehaviorDesigner.Runtime;
    using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

    [TaskDescription("Sends an event to the behavior tree, returns success after sending the event.")]
    [TaskIcon("{SkinColor}SendEventIcon.png")]
    [TaskCategory("MainCity")]
    public class CharSelfEvent : Action
    {
        [Tooltip("The event to send")]
        public SharedString eventName;
        [Tooltip("Optionally specify a first argument to send")] [SharedRequired]
        public SharedVariable argument1;
        [Tooltip("Optionally specify a second argument to send")] [SharedRequired]
        public SharedVariable argument2;
        [Tooltip("Optionally specify a third argument to send")] [SharedRequired]
        public SharedVariable argument3;

        public override void OnStart()
        {
        }

        public override TaskStatus OnUpdate()
        {
            // Example: with argument1 set, argument2 None and argument3 set, only argument1 is
            // sent.
            if (argument1 == null || argument1.IsNone)
            {
                Owner.SendEvent(eventName.Value);
            }
            else
            {
                if (argument2 == null || argument2.IsNone)
                {
                    Owner.SendEvent(eventName.Value, argument1.GetValue());
                }
                else
                {
                    if (argument3 == null || argument3.IsNone)
                    {
                        Owner.SendEvent(eventName.Value, argument1.GetValue(), argument2.GetValue());
                    }
                    else
                    {
                        Owner.SendEvent(eventName.Value, argument1.GetValue(), argument2.GetValue(), argument3.GetValue());
                    }
                }
            }
            return TaskStatus.Success;
        }

        /// <summary>
        /// Clears the event name through SharedString's implicit conversion; the argument slots
        /// keep their values.
        /// </summary>
        public override void OnReset()
        {
            eventName = string.Empty;
        }
    }
}
