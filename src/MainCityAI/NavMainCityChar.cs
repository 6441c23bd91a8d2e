/*
 * Navmesh-driven main-city character. After the base data init, it makes sure a NavMeshAgent
 * exists and sets its speed, avoidance priority, radius and height from the NPC setting.
 */
using UnityEngine;

namespace MainCityAI
{
    public class NavMainCityChar : BaseMainCityChar
    {
        protected UnityEngine.AI.NavMeshAgent nma;
        /// <summary>
        /// These very large values make the agent reach full speed and turn almost at once.
        /// </summary>
        protected const float roleAcceleration = 9999999f;//加速度
        protected const float roleAngularSpeed = 9999999f;
        public NavMainCityChar() :
            base()
        {
            
        }

        public override void NPCDataInit(SOLRAZO.SOLRAZONpcSettingEntity selfNpcSetting)
        {
            base.NPCDataInit(selfNpcSetting);
            nma = Utils.GetComponentIfNotExist<UnityEngine.AI.NavMeshAgent>(gameObject);

            nma.avoidancePriority = selfNpcSetting.avoidancePriority;
            nma.speed = selfNpcSetting.moveSpeed;
            nma.acceleration = roleAcceleration;
            nma.angularSpeed = roleAngularSpeed;
            nma.obstacleAvoidanceType = UnityEngine.AI.ObstacleAvoidanceType.LowQualityObstacleAvoidance;
            nma.radius = selfNpcSetting.avoidanceRadius;
            nma.height = selfNpcSetting.avoidanceHeight;
        }

        public override void Awake()
        {
            base.Awake();
        }

    }
}
