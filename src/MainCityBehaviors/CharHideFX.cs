/*
 * Behavior tree action that looks up the owning character's cached effect controller by name when
 * the task starts and stops its effect. If the owner has no BaseMainCityChar, or no controller
 * with that name exists, nothing happens. The task still succeeds on its first update.
 */
namespace MainCityBehaviors
{
    using BehaviorDesigner.Runtime.Tasks;
    using MainCityAI;

    /// <summary>
    /// 隐藏角色特效
    /// </summary>
    [TaskCategory("MainCity")]
    public class CharHideFX : Action
    {
        private BaseMainCityChar baseMainCityChar;

        [Tooltip("特效名称")]
        public string effectFXName;


        public CharHideFX()
        {
        }

        public override void OnAwake()
        {
            baseMainCityChar = Owner.GetComponent<BaseMainCityChar>();
        }

        public override void OnStart()
        {
            base.OnStart();
            if (baseMainCityChar == null)
            {
                return;
            }
            var fx = baseMainCityChar.GetCacheCharNpcFxCtrlByName(effectFXName);
            if (null == fx)
            {
                return;
            }
            fx.EndEffect();
        }

        public override TaskStatus OnUpdate()
        {
            // Success is returned whether or not an effect was found and stopped.
            return TaskStatus.Success;
        }

        public override void OnEnd()
        {
            base.OnEnd();
        }

        public override void OnBehaviorComplete()
        {
            base.OnBehaviorComplete();
        }
    }
}
