/*
 * Composite that waits a time window for a "Click" event on the owner and chooses among up to
 * three children. It runs child 0 while waiting, child 1 once a click arrives inside the window,
 * and child 2 once after the window expires if there is a third child. Choosing child 1 or 2 marks
 * the branch as taken and calls OnConflict on the linked click actions and waiters, clearing their
 * pending clicks. A successful child moves startTime back, so the window counts as expired.
 */
using MainCityAI;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace MainCityBehaviors
{
    [TaskCategory("MainCity")]
    public class CharWaitForClickEvent : Composite
    {
        public SharedFloat waitTime = 1;
        public CharClickAction[] clickAction;
        public CharWaitForClickEvent[] otherWaiter;

        const string eventName = "Click";
        private bool eventReceived, registered, subIsRunning, subExed;
        private float startTime;

        public override void OnStart()
        {
            if (!registered)
            {
                Owner.RegisterEvent(eventName, ReceivedEvent);
                registered = true;
            }
            startTime = Time.time;
            subExed = false;
        }

        void ReceivedEvent()
        {
            eventReceived = true;
        }

        public override void OnBehaviorComplete()
        {
            Owner.UnregisterEvent(eventName, ReceivedEvent);
            eventReceived = false;
            registered = false;
        }

        public override bool CanExecute()
        {
            // Keeps executing while inside the window, while a child reports Running, or until a
            // third child has had its single turn after the timeout.
            return Time.time - startTime < waitTime.Value || subIsRunning || (children.Count >= 3 && !subExed);
        }

        public override int CurrentChildIndex()
        {
            // Example with waitTime 1: a click 0.4 seconds after start picks child 1; with no
            // click by 1.0 seconds, child 2 is picked if present, else child 0.
            if (Time.time - startTime < waitTime.Value)
            {
                if (eventReceived)
                {
                    OnExeNoIdleTask();
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            else
            if (!subExed && children.Count >= 3)
            {
                OnExeNoIdleTask();
                return 2;
            }
            return 0;
        }

        private void OnExeNoIdleTask()
        {
            // subExed stops the click or timeout branch from being chosen a second time before the
            // next OnStart.
            subExed = true;

            if (clickAction != null && clickAction.Length > 0)
            {
                for (int i = clickAction.Length, j = 0; j < i; j++)
                {
                    clickAction[j].OnConflict();
                }
            }

            if (otherWaiter != null && otherWaiter.Length > 0)
            {
                for (int i = otherWaiter.Length, j = 0; j < i; j++)
                {
                    otherWaiter[j].OnConflict();
                }
            }
        }
        public override void OnChildExecuted(TaskStatus childStatus)
        {
            if (childStatus == TaskStatus.Success)
            {
                eventReceived = false;
                // Setting startTime to now minus waitTime makes the elapsed time equal waitTime,
                // which fails the strict less-than test, so the window closes at once.
                startTime = Time.time - waitTime.Value;
            }

            // Tracks whether a child is still running, so CanExecute keeps the composite alive
            // past the window.
            subIsRunning = childStatus == TaskStatus.Running;
        }

        public void OnConflict()
        {
            // Called from another waiter's OnExeNoIdleTask to drop this waiter's pending click, so
            // only one waiter acts on it.
            eventReceived = false;
        }
    }
}
