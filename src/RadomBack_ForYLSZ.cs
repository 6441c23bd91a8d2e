/*
 * Each time more than duration seconds have passed in the state, rolls once and fires backTrigger
 * with probability rate, given as a 0–1 fraction. The timer restarts on every roll, whether or not
 * it fires.
 */
using UnityEngine;

public class RadomBack_ForYLSZ : StateMachineBehaviour {

    public string backTrigger;
    public float rate;
    public float duration;

    private float lastTime;

    public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        lastTime = Time.time;
    }

    public override void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if (Time.time - lastTime > duration)
        {
            lastTime = Time.time;

            if(Random.Range(0f,100f) < rate*100)
                animator.SetTrigger(backTrigger);
        }
    }
}
