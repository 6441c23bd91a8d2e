/*
 * Composite with the same click-window choice of children as CharWaitForClickEvent, plus a shuffle
 * of child indices on each start. OnAwake fills childIndexList with 0 to n-1. Each OnStart
 * registers the "Click" handler once, restarts the window and pushes a random permutation onto
 * childrenExecutionOrder. CurrentChildIndex still picks child 0, 1 or 2 from the window and the
 * click flag, not from that stack. Choosing child 1 or 2 clears pending clicks in the linked click
 * actions and waiters.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using System.Collections.Generic;
using UnityEngine;

namespace MainCityBehaviors
{
    [TaskCategory("MainCity")]
    [TaskDescription("随机权重选择节点")]
    public class CharWeightSelector : Composite
    {
        private List<int> childIndexList = new List<int>();
        private TaskStatus executionStatus;
        private Stack<int> childrenExecutionOrder = new Stack<int>();

        public SharedFloat waitTime = 0;
        public CharClickAction[] clickAction;
        public CharWaitForClickEvent[] otherWaiter;
        public SharedIntList shareListInt;

        private bool eventReceived, registered, subIsRunning, subExed;
        private float startTime;

        public override void OnAwake()
        {
            base.OnAwake();
            // Filled once at awake, so the list size matches the number of children at that time.
            childIndexList.Clear();
            for (int i = 0; i < children.Count; i++)
            {
                childIndexList.Add(i);
            }
        }

        private void ShuffleChilden()
        {
            // Fisher-Yates shuffle: each step picks a random slot among the first i unshuffled
            // entries, pushes that index and swaps it to the end of the unshuffled part. With
            // three children, i=3 picks from 0..2, i=2 from 0..1, and i=1 takes the last one, so
            // every index is pushed exactly once.
            for (int i = childIndexList.Count; i > 0; i--)
            {
                int randomIndex = UnityEngine.Random.Range(0, i);
                int temp = childIndexList[randomIndex];
                // Each start adds another full set of n entries on top of whatever the stack
                // already holds.
                childrenExecutionOrder.Push(temp);
                childIndexList[randomIndex] = childIndexList[i - 1];
                childIndexList[i - 1] = temp;
            }
        }

        public override void OnStart()
        {
            if (!registered)
            {
                Owner.RegisterEvent("Click", ReceivedEvent);
                registered = true;
            }
            startTime = Time.time;
            subExed = false;
            ShuffleChilden();
        }

        void ReceivedEvent()
        {
            eventReceived = true;
        }

        public override void OnBehaviorComplete()
        {
            Owner.UnregisterEvent("Click", ReceivedEvent);
            eventReceived = false;
            registered = false;
        }

        public override bool CanExecute()
        {
            // With the default waitTime of 0 the window is closed from the start, so only a
            // running child or the single turn of a third child keeps the composite executing.
            return Time.time - startTime < waitTime.Value || subIsRunning || (children.Count >= 3 && !subExed);
        }

        public override int CurrentChildIndex()
        {
            // With waitTime 0, an elapsed time of 0 fails 0 < 0, so the first pick goes straight
            // to child 2 when there are at least three children, else to child 0.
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
            // Prevents the click or timeout branch from being chosen again until the next OnStart
            // resets the flag.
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
                // Backdating startTime by waitTime ends the window at once after a child succeeds.
                startTime = Time.time - waitTime.Value;
            }

            // Keeps the composite executing past the window for as long as the current child
            // reports Running.
            subIsRunning = childStatus == TaskStatus.Running;
        }

        public void OnConflict()
        {
            // Lets linked tasks discard a click this selector has not yet acted on.
            eventReceived = false;
        }
    }
}
