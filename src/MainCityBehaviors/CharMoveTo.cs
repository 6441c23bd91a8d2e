/*
 * Behavior tree action that moves the owner with its NavMeshAgent to a fixed point, or follows a
 * named character plus an offset, and plays move and stand animation states. OnStart saves the
 * agent's speed and stopping distance, sets the destination and speed, and cross-fades to the move
 * state. OnUpdate re-aims at the target and succeeds once the owner is within stopDistance. OnEnd
 * cross-fades to the stand state, clears the path and restores the saved agent values.
 */
namespace MainCityBehaviors
{
    using UnityEngine;
    using BehaviorDesigner.Runtime.Tasks;
    using BehaviorDesigner.Runtime;
    using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

    /// <summary>
    /// 角色移动
    /// </summary>
    [TaskCategory("MainCity")]
    public class CharMoveTo : Action
    {
        [Tooltip("是否开启测试模式")]
        public bool isDebug;

        [Tooltip("目标角色名")]
        public SharedString charName;

        [Tooltip("要移动到的位置")]
        public Vector3 tarPos;

        [Tooltip("设定停止移动的距离")]
        public float stopDistance;

        [Tooltip("设定角色的移动速度")]
        public float moveSpeed;

        [Tooltip("当目标为角色时，设定目标位置的偏移")]
        public Vector3 offset;

        public string standStateName;
        public string moveStateName;

        private UnityEngine.AI.NavMeshAgent navMeshAgent;

        private Animator anim;
        private Transform target;

        private float oldMoveSpeed;
        private float oldStopDistan;
        public CharMoveTo()
        {
        }

        public override void OnAwake()
        {
            navMeshAgent = GetComponent<UnityEngine.AI.NavMeshAgent>();
            anim = GetComponent<Animator>();
        }

        public override void OnDrawGizmos()
        {
            base.OnDrawGizmos();
            if (!isDebug)
            {
                return;
            }
            Gizmos.color = Color.green;
            Gizmos.DrawLine(Owner.transform.position, tarPos);
            Gizmos.DrawWireSphere(tarPos, 0.2f);
        }

        public override void OnStart()
        {
            target = null;
            // When a character with that name exists, it overrides the inspector tarPos and is
            // tracked. Otherwise tarPos is used as set.
            var go = MainCityBehavioursUtilities.GetCharGameObjectByName(charName.Value);
            if (go != null)
            {
                target = go.transform;
                tarPos = target.position + offset;
            }

            //保留状态信息
            oldStopDistan = navMeshAgent.stoppingDistance;
            oldMoveSpeed = navMeshAgent.speed;

            // The old values are saved before this early return, so OnEnd restores them unchanged.
            // OnUpdate then repeats the same distance check.
            if (Vector3.Distance(transform.position, tarPos) < stopDistance)
            {
                return;
            }

            navMeshAgent.SetDestination(tarPos);
            navMeshAgent.stoppingDistance = stopDistance;

            // A moveSpeed below 0.1 keeps the agent's current speed.
            if (moveSpeed >= 0.1f)
            {
                navMeshAgent.speed = moveSpeed;
            }
            // Acceleration lets the agent reach full speed in about 0.1 s; for example, a speed of
            // 3.5 gives an acceleration of 35.
            navMeshAgent.acceleration = navMeshAgent.speed / 0.1f;

            //动画表现
            if (null != anim && !string.IsNullOrEmpty(moveStateName))
            {
                anim.CrossFade(moveStateName, 0.1f);
            }
        }

        /// <summary>
        /// The target's position is re-read each update so a moving character is followed. The
        /// distance test is straight-line, not the length of the path.
        /// </summary>
        public override TaskStatus OnUpdate()
        {
            if (target != null)
            {
                tarPos = target.position + offset;
            }

            if (Vector3.Distance(transform.position, tarPos) < stopDistance)
            {
                return TaskStatus.Success;
            }

            navMeshAgent.SetDestination(tarPos);
            return TaskStatus.Running;
        }

        public override void OnBehaviorComplete()
        {
            base.OnBehaviorComplete();
        }

        /// <summary>
        /// Runs after either success or interruption. The null check covers an owner without a
        /// NavMeshAgent.
        /// </summary>
        public override void OnEnd()
        {
            base.OnEnd();
            //动画表现
            if (null != anim && !string.IsNullOrEmpty(standStateName))
            {
                anim.CrossFade(standStateName, 0.1f);
            }

            if(navMeshAgent != null)
            {
                navMeshAgent.ResetPath();
                navMeshAgent.stoppingDistance = oldStopDistan;
                navMeshAgent.speed = oldMoveSpeed;
            }

        }
    }
}
