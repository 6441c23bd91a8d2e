/*
 * Condition that reports whether the owning character's effect controller named effectFXName is
 * shown. The owner's BaseMainCityChar is fetched once in OnAwake. Each update looks up that
 * character's cached effect controller by name and turns its IsShow flag into Success or Failure.
 */
using MainCityAI;

using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

namespace MainCityBehaviors
{
    /// <summary>
    /// 检查人物的特效是否显示
    /// </summary>
    [TaskCategory("MainCity")]
    public class IsCharFXShow : Conditional
    {
        [Tooltip("特效名称")]
        public string effectFXName;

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
            // A missing owner component and a missing controller under that name both count as not
            // shown.
            if (baseMainCityChar == null)
            {
                return TaskStatus.Failure;
            }

            var cacheCtrl = baseMainCityChar.GetCacheCharNpcFxCtrlByName(effectFXName);
            if (cacheCtrl == null)
            {
                return TaskStatus.Failure;
            }

            return cacheCtrl.IsShow ? TaskStatus.Success : TaskStatus.Failure;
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
