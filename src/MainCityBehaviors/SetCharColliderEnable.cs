/*
 * Action that sets the enabled state of a Collider on the target GameObject, or on the task's own
 * GameObject when no target is given, to the value of isEnable.
 */
using System;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;
using BehaviorDesigner.Runtime;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;
namespace MainCityBehaviors
{
    [TaskCategory("MainCity")]
    public class SetCharColliderEnable: BehaviorDesigner.Runtime.Tasks.Action
    {
        [Tooltip("The GameObject that the task operates on. If null the task GameObject is used.")]
        public SharedGameObject targetGameObject;
        public SharedBool isEnable;
        public override void OnStart()
        {
            var go = GetDefaultGameObject(targetGameObject.Value);
            // A missing object or collider means the task does nothing.
            if (go != null)
            {
                // GetComponent returns only the first Collider, so other colliders on the object
                // keep their state.
                var col = go.GetComponent<Collider>();
                if (col != null)
                {
                    col.enabled = isEnable.Value;
                }
            }
        }
    }
}
