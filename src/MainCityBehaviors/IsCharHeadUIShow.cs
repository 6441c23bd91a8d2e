/*
 * Condition that pairs with CharShowHeadUI: on each update it looks up the owning character's
 * cached head UI by uiName, default "mainCityTipPrb", and succeeds while that UI reports it is
 * shown. The owner component is fetched once in OnAwake.
 */
using MainCityAI;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

namespace MainCityBehaviors
{
    [TaskCategory("MainCity")]
    public class IsCharHeadUIShow : Conditional
    {
        [Tooltip("UI名称")]
        public string uiName = "mainCityTipPrb";

        private BaseMainCityChar baseMainCityChar;

        public override void OnAwake()
        {
            baseMainCityChar = this.Owner.GetComponent<BaseMainCityChar>();
        }

        public override void OnStart()
        {
            base.OnStart();
        }

        public override TaskStatus OnUpdate()
        {
            if (baseMainCityChar == null)
            {
                return TaskStatus.Failure;
            }

            // Only the cache is read; if no UI exists under this name, the task fails rather than
            // creating one.
            var cacheUI = baseMainCityChar.GetCacheHeadUIByName(uiName);
            if (cacheUI == null)
            {
                return TaskStatus.Failure;
            }

            return cacheUI.IsShow() ? TaskStatus.Success : TaskStatus.Failure;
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
