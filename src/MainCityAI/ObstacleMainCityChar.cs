/*
 * Main-city character that, after the base data init, makes sure its GameObject has a
 * NavMeshObstacle and keeps it in nao; the obstacle's settings are not changed.
 */
using UnityEngine;

namespace MainCityAI
{
    public class ObstacleMainCityChar : BaseMainCityChar
    {
        protected UnityEngine.AI.NavMeshObstacle nao;
        public ObstacleMainCityChar() :
            base()
        {
            
        }

        public override void NPCDataInit(SOLRAZO.SOLRAZONpcSettingEntity selfNpcSetting)
        {
            base.NPCDataInit(selfNpcSetting);
            nao = Utils.GetComponentIfNotExist<UnityEngine.AI.NavMeshObstacle>(gameObject);
        }

        public override void Awake()
        {
            base.Awake();
        }

    }
}
