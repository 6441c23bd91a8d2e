/*
 * Behavior tree action that cross-fades a target's Animator to a named state on layer 0 and
 * reports Running until that state is over. OnStart caches the Animator per game object, rejects
 * unknown states, starts the fade unless the state is already current, and records a start time
 * and play length. OnUpdate steps actionState from ready to running to over. Non-looping states
 * end after one full play or once they are neither current nor next. Looping states end once the
 * chosen length has passed after startTime.
 */
namespace MainCityBehaviors
{
    using UnityEngine;
    using BehaviorDesigner.Runtime;
    using BehaviorDesigner.Runtime.Tasks;
    using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

    [TaskCategory("MainCity")]
    public class CharPlayAnim : Action
    {
        [Tooltip("The GameObject that the task operates on. If null the task GameObject is used.")]
        public SharedGameObject targetGameObject;

        [Tooltip("The duration of the transition. Value is in source state normalized time")]
        public SharedFloat transitionDuration = 0.5f;

        [Tooltip("The name of the state")]
        public SharedString stateName;

        [Tooltip("当动作为【循环】动作时，这个参数生效")]
        public SharedFloat animLength = 0;

        [Tooltip("随机最短动画时间 当动作为【循环】动作时随机打开时，这个参数生效")]
        public SharedFloat minAnimLength = 1;

        [Tooltip("随机最长动画时间 当动作为【循环】动作时随机打开时，这个参数生效")]
        public SharedFloat maxAnimLength = 1;

        [Tooltip("是否是随机的循环动画时间,当这个打开时候循环动画随机生效")]
        public SharedBool isRandomAnimLength = false;

        private Animator animator;
        private GameObject prevGameObject;

        private int stateNameHash;

        private float startTime;
        private int actionState;

        private float randomAnimTime;//随机动画播放长度
        /// <summary>
        /// Values of actionState. OnUpdate fails for any value below AC_ST_READY, such as
        /// AC_ST_ERROR set for a missing state.
        /// </summary>
        private const int AC_ST_ERROR = -1;
        private const int AC_ST_INIT = 0;
        private const int AC_ST_READY = 1;
        private const int AC_ST_RUNNING = 2;
        private const int AC_ST_OVER = 3;

        public override void OnStart()
        {
            var currentAnimname = GetDefaultGameObject(targetGameObject.Value);
            // cache the animator
            if (currentAnimname != prevGameObject)
            {
                animator = currentAnimname.GetComponent<Animator>();
                if (null == animator)
                {
                    Debuger.LogError("currentAnimname is not found!!!: "+ currentAnimname.name);
                }
                prevGameObject = currentAnimname;
            }

            stateNameHash = Animator.StringToHash(stateName.Value);
            // 当角色不拥有这个状态时候返回错误
            if (null != animator&& !animator.HasState(0, stateNameHash))
            {
                // This is only a plain log, but AC_ST_ERROR makes the next OnUpdate fail.
                Debuger.Log(string.Format("角色{1}没有这个动作状态:{0}", stateName.Value, animator.gameObject.name), string.Empty);
                actionState = AC_ST_ERROR;
                return;
            }
            // A state that is already current is not restarted, though startTime still includes
            // transitionDuration.
            if (null != animator)
            {
                if (!animator.GetCurrentAnimatorStateInfo(0).IsName(stateName.Value)) {
                    animator.CrossFade(stateName.Value, transitionDuration.Value, 0, 0);
                }
            }
            //记住开始时间方便后面做判断
            startTime = Time.time + transitionDuration.Value;

            // For looping states, the length is a random pick between the two bounds given in
            // either order; for example, min 3 and max 1 gives a value from 1 to 3. Otherwise
            // animLength is used, and its default of 0 ends a looping state as soon as startTime
            // passes.
            if (isRandomAnimLength.Value)
            {
                //计算随机动画时间
                float minTime = 0.0f, maxTime = 0.0f;
                minTime = Mathf.Min(minAnimLength.Value, maxAnimLength.Value);
                maxTime = Mathf.Max(minAnimLength.Value, maxAnimLength.Value);
                randomAnimTime = Random.Range(minTime, maxTime);
            }
            else
            {
                randomAnimTime = animLength.Value;
            }

            actionState = AC_ST_READY;
        }

        public override TaskStatus OnUpdate()
        {
            // Fails when there is no Animator, or when OnStart found no such state.
            if (null == animator || actionState < AC_ST_READY)
            {
                Debuger.LogError("角色没有Animater组件 ： "+ gameObject + " stateName.Value : " + stateName.Value);
                return TaskStatus.Failure;
            }

            var cur = animator.GetCurrentAnimatorStateInfo(0);
            switch (actionState)
            {
                // READY waits until the state becomes current, or until transitionDuration has
                // passed after startTime. That is twice transitionDuration after OnStart, so 0.5
                // gives up to 1 s.
                case AC_ST_READY:
                    if (cur.shortNameHash == stateNameHash)
                    {
                        actionState = AC_ST_RUNNING;
                    }
                    else if ((Time.time - startTime) >= transitionDuration.Value)
                    {
                        actionState = AC_ST_RUNNING;
                    }
                    return TaskStatus.Running;
                case AC_ST_RUNNING:
                    // A non-looping state is done when neither the current nor the next state is
                    // the target, or when the target is current and normalizedTime has reached 1,
                    // meaning one full play.
                    if (!cur.loop)
                    {
                        var next = animator.GetNextAnimatorStateInfo(0);

                        if ((cur.shortNameHash != stateNameHash && next.shortNameHash != stateNameHash) ||
                            (cur.shortNameHash == stateNameHash && cur.normalizedTime >= 1.0f))
                        {
                            actionState = AC_ST_OVER;
                            return TaskStatus.Success;
                        }
                        else
                        {
                            return TaskStatus.Running;
                        }
                    }
                    else
                    {
                        // Example: with startTime 10.5 and randomAnimTime 2, the task keeps
                        // running until Time.time passes 12.5.
                        if ((Time.time - startTime) <= randomAnimTime)
                        {
                            return TaskStatus.Running;
                        }
                        else
                        {
                            actionState = AC_ST_OVER;
                            return TaskStatus.Success;
                        }
                    }
            }
            // Reached only for other states, such as AC_ST_OVER when updated again without a new
            // OnStart.
            return TaskStatus.Failure;
        }

        /// <summary>
        /// The values are reset through implicit conversions; transitionDuration becomes 0 here,
        /// not the 0.5 set by the field initializer.
        /// </summary>
        public override void OnReset()
        {
            targetGameObject = null;
            stateName = "";
            transitionDuration = 0.0f;
            randomAnimTime = 0;
        }
    }
}
