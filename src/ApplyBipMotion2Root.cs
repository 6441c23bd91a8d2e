/*
 * Moves the animator's transform up and down by following an AnimationCurve while a state plays.
 * On entry it records the first key's value, its time and the curve's span. Each move step maps
 * the looped normalized time onto that span, then adds only the change since the last sample to
 * the y position. On exit it subtracts the net offset. lastValue is shared by all three callbacks,
 * so OnStateEnter must run before OnStateMove.
 */
using UnityEngine;

public class ApplyBipMotion2Root : StateMachineBehaviour
{
    public AnimationCurve motionCurve;
    private float curveStartTime;
    private float curveLenght;


    Vector3 initPos;
    private float lastValue;

    public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if (motionCurve == null||motionCurve.length < 2)
            return;

        initPos = animator.transform.position;

        lastValue = motionCurve.keys[0].value;
        curveStartTime = motionCurve.keys[0].time;
        curveLenght = motionCurve.keys[motionCurve.length - 1].time - motionCurve.keys[0].time;
    }

    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if (motionCurve == null || motionCurve.length < 2)
            return;

        // Removes the accumulated vertical deltas so they do not persist after the
        // state.
        Vector3 pos = animator.transform.position;
        pos.y -= lastValue - motionCurve.keys[0].value;
        animator.transform.position = pos;
    }

    public override void OnStateMove(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if (motionCurve == null || motionCurve.length<2)
            return;

        float normTime = stateInfo.normalizedTime;
        // Keeps only the fractional part so every loop replays the curve; e.g. 1.25 with keys at
        // 0.2 and 1.0 gives 0.2 + 0.25 * 0.8 = 0.4.
        normTime = curveStartTime + (normTime - Mathf.Floor(normTime)) * curveLenght;

        float newValue = motionCurve.Evaluate(normTime);
        // Adding a delta instead of setting y keeps vertical changes made by anything else.
        float deltaY = newValue - lastValue;
        lastValue = newValue;

        Vector3 pos = animator.transform.position;

        pos.y += deltaY;
        animator.transform.position = pos;
    }
}
