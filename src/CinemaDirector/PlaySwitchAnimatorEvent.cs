/*
 * Cutscene actor event that plays one Animator state on a layer and, after that state runs past
 * its end, plays a second state on the same layer. Trigger finds the Animator and starts the first
 * state; Update then polls each frame until the switch has happened once.
 */
using UnityEngine;
namespace CinemaDirector
{
    /// <summary>
    /// PlaySwitchAnimatorEvent
    /// </summary>
    [CutsceneItemAttribute("Animator", "Play Switch Mecanim Animation", new CutsceneItemGenre[] { CutsceneItemGenre.ActorItem, CutsceneItemGenre.MecanimItem })]
    public class PlaySwitchAnimatorEvent : CinemaActorEvent
    {
        public string StateName;
        public string NextName;
        public int Layer;
        private Animator animator;
        private bool isSwitch;
        private float Normalizedtime = Mathf.NegativeInfinity;

        public PlaySwitchAnimatorEvent()
        { }

        public override void Trigger(GameObject actor)
        {
            animator = actor.GetComponentInChildren<Animator>();
            if (animator == null)
            {
                return;
            }
            animator.Play(StateName, Layer, Normalizedtime);
            isSwitch = false;
        }

        void Update()
        {
            if (isSwitch == false && animator != null)
            {
                AnimatorStateInfo stateInfo = animator.GetCurrentAnimatorStateInfo(Layer);
                // A normalized time above 1 means the first state has finished one full cycle; the
                // name check prevents switching while another state is playing.
                if (stateInfo.IsName(StateName) && stateInfo.normalizedTime > 1)
                {
                    animator.Play(NextName, Layer, Normalizedtime);
                    isSwitch = true;
                }
            }
        }
    }
}
