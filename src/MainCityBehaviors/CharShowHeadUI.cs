/*
 * Action that shows a named head UI over the owning character. It reuses the UI the character has
 * cached under that name, or else creates one under a parent object found by its scene path. The
 * owner's BaseMainCityChar is fetched once in OnAwake. All the work happens in OnStart, and
 * OnUpdate reports success on its first tick, so the task ends at once.
 */
using MainCityAI;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;
using Tooltip = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;

namespace MainCityBehaviors
{
    [TaskCategory("MainCity")]
    public class CharShowHeadUI : Action
    {
        [Tooltip("UI名称")]
        public string uiName = "mainCityTipPrb";
        [Tooltip("参数")]
        public string param = string.Empty;
        [Tooltip("是否立即显示")]
        public bool isShowNow = true;
        [Tooltip("是否带动画显示,否则立即显示")]
        public bool showWithAnim = true;
        [Tooltip("相对父级UI路径")]
        public string ownParentPath = "Canvas/LoginScene/(auto)npcUIRootTran";

        [Tooltip("UI路径")]
        public string uiPath = "Prefabs/Fight/";
        [Tooltip("相对于人物的偏移量")]
        public Vector3 offset = Vector3.zero;
        [Tooltip("UI缩放大小")]
        public Vector3 scale = Vector3.one;
        [Tooltip("人物高度")]
        public float personHeight = 2;
        [Tooltip("UI动画弹出速度")]
        public float moveDuration = 0.1f;             //UI动画弹出

        private BaseMainCityChar baseMainCityChar;

        public override void OnAwake()
        {
            baseMainCityChar = this.Owner.GetComponent<BaseMainCityChar>();
        }

        public override void OnStart()
        {
            base.OnStart();
            // Without the owner component nothing is shown, but the task still reports success on
            // update.
            if (baseMainCityChar == null)
            {
                return;
            }
            MainCityNPCBaseFuncation cacheUI = null;
            cacheUI = baseMainCityChar.GetCacheHeadUIByName(uiName);
            if (cacheUI == null)
            {
                // The parent is resolved by path through GameObject.Find on each start; a missing
                // parent logs the path, character and UI name, and the task shows nothing.
                var ownParent = GameObject.Find(ownParentPath);
                if (ownParent == null)
                {
                    Debuger.LogError(string.Format("头顶UI路径没有找到 : {0} 人物 :{1} 名称 : {2}", ownParentPath, baseMainCityChar.name, uiName));
                    return;
                }

                // Offset, scale, personHeight and moveDuration only matter when a new UI is
                // created here; a cached UI keeps whatever it was built with.
                cacheUI = ContinuousMoveFactory.CreateNpcHeadMessage(ownParent.transform, baseMainCityChar, uiName, param, offset, scale, personHeight, moveDuration, uiPath);
            }

            // The factory can return null, and in that case nothing is shown.
            if (cacheUI == null)
            {
                return;
            }
            
            // Both flags are passed on to SetShow, which decides visibility and whether the change
            // is animated.
            cacheUI.SetShow(isShowNow, showWithAnim);
        }

        public override TaskStatus OnUpdate()
        {
            // The display was already triggered in OnStart, so the first tick ends the task.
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
