/*
 * Condition task that looks up a named character's GameObject when it starts and succeeds while
 * that character's Animator is in a given state on a given layer. OnStart fetches the Animator
 * only when the lookup returns a different object from last time, so repeated starts on the same
 * character skip GetComponent. OnUpdate then checks the current state on each tick, and OnReset
 * clears the cache and the inputs.
 */
using MainCityAI;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks.Basic.UnityAnimator
{
    /// <summary>
    /// 动画调用
    /// </summary>
    [TaskCategory("MainCity")]
    [TaskDescription("Returns success if the specified name matches the name of the active state.")]
    public class IsCharAnimName : Conditional
    {
        [Tooltip("目标角色名")]
        public SharedString charName;

        [Tooltip("The layer's index")]
        public SharedInt index = 0;
        [Tooltip("The state name to compare")]
        public SharedString name;

        private Animator animator;
        private GameObject prevGameObject;

        public override void OnStart()
        {
            var go = global::MainCityBehavioursUtilities.GetCharGameObjectByName(charName.Value, false);
            // A null lookup leaves the earlier animator cached, so OnUpdate keeps testing the last
            // character that was found.
            if (go != null && go != prevGameObject)
            {
                animator = go.GetComponent<Animator>();

                if (animator == null)
                {
                    Debuger.LogError("currentAnimname is not found!!!: " + go.name);
                }

                prevGameObject = go;
            }
        }

        public override TaskStatus OnUpdate()
        {
            if (animator == null)
            {
                Debuger.LogWarning("Animator is null");
                return TaskStatus.Failure;
            }
            // AnimatorStateInfo.IsName matches either the short state name or the "Layer.State"
            // full path of the current state on that layer.
            return animator.GetCurrentAnimatorStateInfo(index.Value).IsName(name.Value) ? TaskStatus.Success : TaskStatus.Failure;
        }

        public override void OnReset()
        {
            animator = null;
            prevGameObject = null;
            index = 0;
            name = string.Empty;
        }
    }
}
