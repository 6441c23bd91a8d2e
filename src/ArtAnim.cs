/*
 * Drives a three-stage art animation from Update: after Initial it plays "in", moves itself on to
 * "stay", and when set to OUT plays "out" and invokes the close callback.
 */
using UnityEngine;
using System;

/// <summary>
/// 美术动画脚本
/// </summary>
public class ArtAnim : MonoBehaviour
{
    private AnimControl animControl;

    private AnimState curState;

    private Action callBack;

	// Use this for initialization	
    public void Initial(GameObject _obj,Action _closeCallback)
    {
        // Update does nothing until this is assigned, so Initial must run before any state change
        // has an effect.
        animControl = new AnimControl(_obj, 1);
        curState = AnimState.IN;
        callBack = _closeCallback;
    }

    public void SetAnimState(AnimState _state)
    {
        curState = _state;
    }

    public void SetCallBack(Action _act)
    {
        callBack = _act;
    }

	// Update is called once per frame
	void Update () 
    {
        if (animControl != null)
        {
            switch (curState)
            { 
                case AnimState.IN:
                    animControl.PlayAnim("in", 0, 0f);
                    // Leaves IN only when the play time reported for "in" passes 1; nothing in
                    // Update moves the state out of STAY.
                    if (animControl.GetNameAnimPlayTime("in") > 1)
                    {
                        curState = AnimState.STAY;
                    }
                    break;
                case AnimState.STAY:
                    animControl.PlayAnim("stay", 0, 0f);
                    break;
                case AnimState.OUT:
                    animControl.PlayAnim("out", 0, 0f);
                    // Runs on each Update while the state stays OUT, not just once.
                    if (callBack != null)
                    {
                        callBack();
                    }
                    break;
                default:
                    break;
            }
        }
	}
}
