/*
 * Fires blinkTrigger after a random wait between minDuration and maxDuratoin. After a timed blink,
 * a doubleRate percent roll may queue one more blink, which fires immediately the next time the
 * state is entered. Two doubles never follow each other, because the blink after a successful roll
 * clears doubleBlinkCD without rolling.
 */
using UnityEngine;

public class RadomBlink : StateMachineBehaviour {

    public string blinkTrigger;
    public float maxDuratoin;
    public float minDuration;
    public float doubleRate;

    int blinkTimes;
    float duration;
    float lastTime;
    bool doubleBlinkCD;

    public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        lastTime = Time.time;

        if(blinkTimes > 0)
        {
            blinkTimes--;
            animator.SetTrigger(blinkTrigger);
            // A very long wait, so the queued blink is not followed by a timed one in the same
            // pass.
            duration = 999;
        }
        else
            duration = Random.Range(minDuration, maxDuratoin);
    }

    public override void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {      
        if (Time.time - lastTime > duration)
        {
            lastTime = Time.time;

            animator.SetTrigger(blinkTrigger);

            //二连击
            if(!doubleBlinkCD)
            {
                doubleBlinkCD = Random.Range(0f, 100f) < doubleRate;
                blinkTimes = doubleBlinkCD ? 1 : 0;
            }
            else
            {
                blinkTimes = 0;
                doubleBlinkCD = false;
            }
        }
    }
}
