/*
 * Dissolves a UI Image by writing its material's "_strength" float each frame from an
 * AnimationCurve once a delay has passed. PlayDisovlve must run first: it fetches the material and
 * starts playback. When "_strength" reaches 1, the object deactivates and the callback set through
 * OnComplate runs.
 */
using UnityEngine;
using System;

public class DisovlveShaderAniControl : MonoBehaviour
{
    public float delay=0f;
    public AnimationCurve curve;
    protected bool isPlay = false;
    public float duration = 1.0f;
    private Material material;
    private float time;

    private Action m_completeFunc;
    /// <summary>
    /// Returns itself so OnComplate can be chained.
    /// </summary>
    public DisovlveShaderAniControl PlayDisovlve()
    {
        time = 0;

        material = GetComponent<UnityEngine.UI.Image>().material;
        isPlay = true;
        return this;
    }

    public void ResetMaterial()
    {
        // Reset this to 0 before a replay: Update checks the value even during the delay, so a
        // leftover 1 would end playback at once.
        GetComponent<UnityEngine.UI.Image>().material.SetFloat("_strength", 0.0f);
    }

    public void OnComplate(Action _onCompleteFunc)
    {
        m_completeFunc = _onCompleteFunc;
    }

    void Update()
    {
        if (!isPlay)
            return;

        time += Time.deltaTime;
        if (time > delay)
        {
            // The delay is not part of the curve time; with duration 2 and 1 second past the delay,
            // the curve is sampled at 0.5.
            float t = curve.Evaluate((time - delay) / duration);
            material.SetFloat("_strength", t);
        }
        float val = material.GetFloat("_strength");
        // Playback ends only when the curve reaches 1; a curve that ends lower keeps running.
        if (val >= 1.0f)
        {
            this.gameObject.SetActive(false);
            isPlay = false;

            if (null != m_completeFunc)
                m_completeFunc.Invoke();
        }
    }

    
}
