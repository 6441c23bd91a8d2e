/*
 * Behavior tree action that hides a named head UI cached on the owning character, either with an
 * animation or at once. The lookup runs in OnStart. The UI is told to hide only when it is
 * currently shown, and a missing character or UI is skipped. The task succeeds on its first update
 * whatever happened.
 */
namespace MainCityBehaviors
{
    using BehaviorDesigner.Runtime.Tasks;
    using MainCityAI;

    /// <summary>
    /// 隐藏角色上的头顶表情
    /// </summary>
    [TaskCategory("MainCity")]
    public class CharHideHeadUI : Action
    {
        [Tooltip("UI名称")]
        public string uiName = "mainCityTipPrb";

        [Tooltip("是否带动画隐藏,否则立即隐藏")]
        public bool hideWithAnim = true;

        private BaseMainCityChar baseMainCityChar;

        public CharHideHeadUI()
        {
        }

        public override void OnAwake()
        {
            baseMainCityChar = Owner.GetComponent<BaseMainCityChar>();
        }

        public override void OnStart()
        {
            base.OnStart();
            if (baseMainCityChar == null) {
                return;
            }

            // The explicit cast throws if the cached object is of another type; a null result
            // passes through the cast and is handled below.
            var ui = (MainCityNPCBaseFuncation)baseMainCityChar.GetCacheHeadUIByName(uiName);
            if (null == ui) {
                return;
            }
            // Skipping a UI that is already hidden keeps a second hide from running its animation
            // again.
            if (!ui.IsShow()) {
                return;
            }
            ui.SetShow(false, hideWithAnim);
        }

        public override TaskStatus OnUpdate()
        {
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
