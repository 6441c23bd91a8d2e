/*
 * A behavior-tree action that plays an effect on the owning main-city character, either reusing
 * one the character has cached by name or creating, placing and caching a new one. OnAwake looks
 * up the character component. OnStart then fetches or builds the effect controller, applies the
 * configured offsets only when it was just created, and plays it. OnUpdate returns success on the
 * first tick, so the task never waits for the effect to end.
 */
using BehaviorDesigner.Runtime.Tasks;
using TooltipAttribute = BehaviorDesigner.Runtime.Tasks.TooltipAttribute;
using UnityEngine;
using MainCityAI;

namespace MainCityBehaviors
{
    /// <summary>
    /// 播放特效
    /// </summary>
    [TaskCategory("MainCity")]
    public class CharShowFX : Action
    {
        /// <summary>
        /// Set once in OnAwake. If the owner has no such component it stays null, and OnStart then
        /// does nothing.
        /// </summary>
        BaseMainCityChar baseMainCityChar;
        [Tooltip("特效名称")]
        public string effectFXName;
        [Tooltip("是否循环动画")]
        public bool isCycleEffect;
        [Tooltip("是否跟随人物移动")]
        public bool isInner = true;
        [Tooltip("是否暂停也算销毁时间")]
        public bool unScaleTime = false;
        [Tooltip("特效路径")]
        public string effectFXPath = "Effect/";
        [Tooltip("如果是非循环动画那么间隔多少秒销毁")]
        public float destoryTime = 2f;
        [Tooltip("位置偏移量")]
        public Vector3 offsetPos = Vector3.zero;
        [Tooltip("角度偏移量")]
        public Vector3 offsetDir = Vector3.zero;
        [Tooltip("大小缩放")]
        public Vector3 offsetScale = Vector3.one;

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
            // The lookup is keyed by effectFXName, so a later run with the same name replays the
            // cached object without reapplying offsets.
            CharNpcFxCtrl commonFxLogic = baseMainCityChar.GetCacheCharNpcFxCtrlByName(effectFXName);
            bool firstCreated = false;
            if (commonFxLogic == null)
            {
                GameObject fxObject = Utils.CreateEffectInstByTransformAndInnter(effectFXName, Owner.transform, isInner, effectFXPath);
                if (fxObject != null)
                {
                    commonFxLogic = fxObject.transform.GetOrAddComponent<CharNpcFxCtrl>();
                    firstCreated = true;
                }
                else
                {
                    Debuger.LogError(string.Format("请检查特效名称是否正确 {0}{1}", effectFXPath, effectFXName));
                    return;
                }
            }

            if (firstCreated)
            {
                Vector3 originalPos = commonFxLogic.transform.position;
                // Passes the negation of isCycleEffect, so a looping effect sends false and a
                // one-shot effect sends true along with destoryTime.
                commonFxLogic.Init(baseMainCityChar, effectFXName, !isCycleEffect, destoryTime, unScaleTime);
                Vector3 originalDir = commonFxLogic.transform.forward;
                // offsetPos is converted from world direction into the owner's local space before
                // it is added to localPosition.
                commonFxLogic.transform.localPosition += transform.InverseTransformVector(offsetPos);
                commonFxLogic.transform.localScale = offsetScale;
                commonFxLogic.transform.Rotate(offsetDir, Space.Self);
                // Registered only after the offsets are applied, so later reuse keeps this
                // placement.
                baseMainCityChar.AddCacheCharNpcFxCtrlByObj(commonFxLogic);
            }
            ShowFx(commonFxLogic);
        }

        void ShowFx(CharNpcFxCtrl commonFxLogic)
        {
            if (commonFxLogic == null)
            {
                return;
            }
            commonFxLogic.PlayEffect();            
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
