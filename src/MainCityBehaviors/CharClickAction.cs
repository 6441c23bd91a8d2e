/*
 * Conditional that succeeds when the owning tree receives a Click event. It registers its handler
 * on the first start and keeps it registered across ticks until a click is consumed, so a click
 * that arrives between evaluations is remembered. On success it clears the pending click on each
 * task listed in others, so those tasks do not also report the same click.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace MainCityBehaviors
{
    [TaskIcon("{SkinColor}HasReceivedEventIcon.png")]
    [TaskCategory("MainCity")]
    public class CharClickAction : Conditional
    {
        private bool eventReceived;
        private bool registered = false;
        private const string clickEvent = "Click";

        [SerializeField]
        public CharClickAction[] others;

        public override void OnStart()
        {
            // The registered flag stops the handler from being added again on each start while no
            // click has arrived.
            if (!registered)
            {
                Owner.RegisterEvent(clickEvent, ReceivedEvent);
                registered = true;
            }
        }

        public override TaskStatus OnUpdate()
        {
            if (eventReceived)
            {
                if (others != null)
                {
                    int length = others.Length;
                    if (length > 0)
                    {
                        for (int i = 0; i < length; i++)
                        {
                            others[i].OnConflict();
                        }
                    }
                }

                return TaskStatus.Success;
            }
            return TaskStatus.Failure;
        }

        // Unregister everything when the event has ended.
        public override void OnEnd()
        {
            // Unregisters only after a click was handled, and the next OnStart registers again. In
            // every case the pending flag is dropped when the task ends.
            if (eventReceived)
            {
                Owner.UnregisterEvent(clickEvent, ReceivedEvent);
                registered = false;
            }
            eventReceived = false;
        }

        private void ReceivedEvent()
        {
            eventReceived = true;
        }

        /// <summary>
        /// When the tree completes, the handler is always removed and the state reset.
        /// </summary>
        public override void OnBehaviorComplete()
        {
            Owner.UnregisterEvent(clickEvent, ReceivedEvent);
            eventReceived = false;
            registered = false;
        }

        public override void OnReset()
        {
        }

        /// <summary>
        /// Called by another CharClickAction that has just succeeded.
        /// </summary>
        public void OnConflict()
        {
            eventReceived = false;
        }
    }
}
