using UnityEngine;
using UnityEngine.UI;
using System;

/// <summary>
/// Drives the _strength float of its Image's material along curve each frame after the card is
/// enabled. Once _strength reaches 1, the card deactivates itself and calls the callback set by
/// OnComplate.
/// </summary>
public class CutsceneDissoveCard : MonoBehaviour
{
    private Material material;

    public AnimationCurve curve;

    public float duration = 1f;

    public float delay;

    protected bool isPlay;

    private float time;

    private System.Action m_completeFunc;

    public void OnEnable()
    {
        time = 0;
        material = GetComponent<Image>().material;
        isPlay = true;
        material.SetFloat("_strength", 0f);
    }

    public void OnComplate(System.Action _onCompleteFunc)
    {
        m_completeFunc = _onCompleteFunc;
    }

    void Update()
    {
        if (!isPlay)
        {
            return;
        }
        time += Time.deltaTime;
        if (time > delay)
        {
            // The curve is sampled at time divided by duration, counted from enable rather than
            // from the end of delay. With duration 1 and delay 0.2, the first sample is taken just
            // after 0.2.
            float curvalue = curve.Evaluate(time / duration);         
            material.SetFloat("_strength", curvalue);
        }
        float cur = material.GetFloat("_strength");
        // If the curve never reaches 1, the card stays active and the callback never runs.
        if (cur >= 1f)
        {
            this.gameObject.SetActive(false);
            isPlay = false;
            if (m_completeFunc != null)
                m_completeFunc();
        }      
    }
}
