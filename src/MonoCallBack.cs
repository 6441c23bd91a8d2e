/*
 * Forwards Unity's trigger-stay event for this object to a delegate that other code assigns, or
 * clears with null.
 */
using UnityEngine;
using System;

public class MonoCallBack : MonoBehaviour {


    private Action<Collider> onTriggerStay;
    public Action<Collider> OnTriStay
    {
        get
        {
            return this.onTriggerStay;
        }
        set
        {
            this.onTriggerStay = value;
        }
    }
    public void OnTriggerStay(Collider other)
    {
        // With no delegate assigned, the event is ignored.
        if (onTriggerStay != null)
        {
            onTriggerStay(other);
        }
    }
}
