/*
 * Transition overlay driven by two animator states: DoOnShow plays L2D and ChangeLoadAnim switches
 * to D2L. Update fires the RegsterEvent callback once when either state completes, and closes the
 * window only after D2L completes.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class UIWindowSkipCutsceneLoading : BaseMediator
{
    private Animator animator;
    private System.Action actionCallBack;
    private AnimatorStateInfo stateInfo;
    protected override void DoOnShow(object userData)
    {
        // The animator is fetched on show, so Update does nothing before the first show.
        animator = transform.GetComponentInChildren<Animator>();
        animator.Play("L2D");
    }

    public void RegsterEvent(System.Action _action)
    {
        actionCallBack = _action;
    }

    public void ChangeLoadAnim()
    {
        animator.Play("D2L");
    }

    void Update()
    {
        if (animator != null)
        {
            stateInfo = animator.GetCurrentAnimatorStateInfo(0);
            if(stateInfo.normalizedTime >= 1 && stateInfo.IsName("D2L"))
            {
                if (actionCallBack != null)
                {
                    actionCallBack();
                    // Cleared so the callback fires only once per registration.
                    actionCallBack = null;
                }
                CloseWindow();
            }
            else if(stateInfo.normalizedTime >= 1 && stateInfo.IsName("L2D"))
            {
                if (actionCallBack != null)
                {
                    actionCallBack();
                    actionCallBack = null;
                }
            }
        }
    }
}
