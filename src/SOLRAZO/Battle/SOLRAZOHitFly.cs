/*
 * Animator state behaviour that bounces a hit character up and down around initPos height, then
 * resets its root position when the state exits.
 */
using DG.Tweening;
using UnityEngine;

namespace SOLRAZO.Battle
{
    public class SOLRAZOHitFly : StateMachineBehaviour
    {
        public Vector3 initPos;
        public float laseTime = 0.5f;
        public float power = 1.5f;

        public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            Sequence s = DOTween.Sequence();
            // The rise takes the first quarter of laseTime, and the delayed fall takes the rest;
            // 0.5 gives 0.125 and 0.375 seconds.
            s.Insert(0f, animator.transform.DOMoveY(initPos.y + 1.6f, 0.25f * laseTime, false));
            s.Insert(0f, animator.transform.DOMoveY(initPos.y, 0.75f * laseTime, false).SetDelay(0.25f * laseTime).SetEase(Ease.OutBounce));
        }

        public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            animator.rootPosition = initPos;
        }
    }
}
