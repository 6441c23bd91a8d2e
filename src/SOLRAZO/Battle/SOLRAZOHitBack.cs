/*
 * Animator state behaviour for a knock-back: on state entry the character is tweened back along
 * its facing and forward again, and on exit its root position is reset to initPos.
 */
using DG.Tweening;
using UnityEngine;

namespace SOLRAZO.Battle
{
    public class SOLRAZOHitBack : StateMachineBehaviour
    {
        public Vector3 initPos;
        public float laseTime = 0.5f;

        public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            Back(animator);
        }

        public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
        {
            animator.rootPosition = initPos;
        }

        void Back(Animator animator)
        {
            // Moves 0.8 units against forward with OutExpo, then 0.8 forward linearly, each leg
            // taking half of laseTime.
            animator.transform.DOMove(-animator.transform.forward * 0.8f + animator.transform.position, laseTime / 2, false).SetEase(Ease.OutExpo).OnComplete(() => BackReverse(animator));
        }

        void BackReverse(Animator animator)
        {
            animator.transform.DOMove(animator.transform.forward * 0.8f + animator.transform.position, laseTime / 2).SetEase(Ease.Linear);
        }
    }
}
