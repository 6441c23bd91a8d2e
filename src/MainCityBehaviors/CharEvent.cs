/*
 * Action that sends a named event, with up to three arguments, to the behaviour tree of another
 * character looked up by name. OnStart finds the target GameObject through
 * MainCityBehavioursUtilities and picks one of its BehaviorTree components. OnUpdate sends the
 * event and reports success, or fails when no target was found.
 */
using UnityEngine;
using BehaviorDesigner.Runtime.Tasks;
using TooltipAttribute = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;
using BehaviorDesigner.Runtime;

namespace MainCityBehaviors
{
    [TaskCategory("MainCity")]
    [TaskDescription("Sends an event to the behavior tree, returns success after sending the event.")]
    [TaskIcon("{SkinColor}SendEventIcon.png")]
    public class CharEvent : Action
    {
        [Tooltip("目标角色名")]
        public SharedString charName;

        [Tooltip("The event to send")]
        public SharedString eventName;

        [Tooltip("The group of the behavior tree that the event should be sent to")]
        public SharedInt group;

        [Tooltip("Optionally specify a first argument to send")]
        [SharedRequired]
        public SharedVariable argument1;

        [Tooltip("Optionally specify a second argument to send")]
        [SharedRequired]
        public SharedVariable argument2;

        [Tooltip("Optionally specify a third argument to send")]
        [SharedRequired]
        public SharedVariable argument3;


        // The behavior tree that should receive the event.
        private BehaviorTree behaviorTree;
        /// <summary>
        /// Set in OnStart; a null value makes OnUpdate fail without sending anything.
        /// </summary>
        private GameObject targetGameObject;

        public override void OnStart()
        {
            // The lookup runs on every start, so the target follows the current value of charName.
            targetGameObject = MainCityBehavioursUtilities.GetCharGameObjectByName(charName.Value,false);

            if(targetGameObject == null)
            {
                return;
            }


            // GetDefaultGameObject would fall back to the task's own GameObject for a null
            // argument, but the null case has already returned above.
            BehaviorTree[] behaviorTrees = GetDefaultGameObject(targetGameObject).GetComponents<BehaviorTree>();


            // A single tree is used whatever its group. With several trees, the first whose Group
            // equals group is used, or else the first one. Example: with trees in groups 0 and 2,
            // group 2 picks the second tree and group 5 picks the first.
            if(behaviorTrees.Length == 1)
            {
                behaviorTree = behaviorTrees[0];
            }else if(behaviorTrees.Length > 1)
            {
                for (int i = 0; i < behaviorTrees.Length; i++)
                {
                    if (behaviorTrees[i].Group == group.Value)
                    {
                        behaviorTree = behaviorTrees[i];
                        break;
                    }
                }
                if (behaviorTree == null)
                    behaviorTree = behaviorTrees[0];
            }
        }

        public override TaskStatus OnUpdate()
        {

                 if (targetGameObject == null)
            {
                return TaskStatus.Failure;
            }
            // The event is sent to all children.
            if (argument1 == null || argument1.IsNone)
            {
                // With no argument1 the event is sent plain. Each later argument is used only if
                // every argument before it is set, so argument1 set and argument2 unset sends one
                // argument even when argument3 is set.
                behaviorTree.SendEvent(eventName.Value);
            }
            else if (argument2 == null || argument2.IsNone)
            {
                behaviorTree.SendEvent(eventName.Value, argument1.GetValue());
            }
            else if (argument3 == null || argument3.IsNone)
            {
                behaviorTree.SendEvent(eventName.Value, argument1.GetValue(), argument2.GetValue());
            }
            else
            {
                behaviorTree.SendEvent(eventName.Value, argument1.GetValue(), argument2.GetValue(), argument3.GetValue());
            }
            // Success is reported once the event is handed to the tree, whether or not anything
            // handles it.
            return TaskStatus.Success;
        }

        public override void OnReset()
        {
            // Clears the resolved target and the event name; the next OnStart looks the target up
            // again.
            targetGameObject = null;
            eventName = string.Empty;
        }
    }
}
