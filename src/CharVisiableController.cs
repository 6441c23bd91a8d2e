/*
 * Hides the animator's active direct children while the looped state time lies strictly between
 * startTime and endTime. They are shown again once time passes endTime, on re-entry, or on exit.
 * hiddenChildren records exactly which children this behaviour switched off, so Show reactivates
 * only those and leaves children that were already inactive alone. The hided flag chooses which
 * branch OnStateUpdate checks.
 */
using System.Collections.Generic;
using UnityEngine;

public class CharVisiableController : StateMachineBehaviour
{
    public float startTime;
    public float endTime;

    bool hided;
    readonly List<GameObject> hiddenChildren = new List<GameObject>();

    public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if (hided)
            Show(animator);
    }

    public override void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        // Fractional part of the normalized time, e.g. 2.3 becomes 0.3, so the window repeats
        // every loop.
        float t = stateInfo.normalizedTime - Mathf.Floor(stateInfo.normalizedTime);

        if (hided) //hided
        {
            if (t > endTime)
                Show(animator);  
        }
        else //visiable
        {
            // Both bounds are exclusive; if startTime is not below endTime nothing is ever hidden.
            if (t >startTime && t<endTime)
                Hide(animator);
        }
    }

    public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        Show(animator);
    }

    void Hide(Animator animator)
    {
        hided = true;

        Transform tr = animator.transform;
        int count = tr.childCount;
        for (int i = 0; i < count; ++i)
        {
            Transform child = tr.GetChild(i);
            // Only children active at this moment are switched off and recorded.
            if (child != null && child.gameObject.activeInHierarchy)
            {
                child.gameObject.SetActive(false);
                hiddenChildren.Add(child.gameObject);
            }
        }
    }

    public void Show(Animator animator)
    {
        hided = false;

        Transform tr = animator.transform;
        int count = tr.childCount;
        for (int i = 0; i < count; ++i)
        {
            Transform child = tr.GetChild(i);
            // A child is restored only if Hide recorded it and it is still inactive.
            if (child != null && hiddenChildren.Contains(child.gameObject) && !child.gameObject.activeInHierarchy)
                child.gameObject.SetActive(true);
        }
        // Cleared so the next Hide starts a fresh record.
        hiddenChildren.Clear();
    }
}
