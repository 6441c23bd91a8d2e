/*
 * On every enable, finds the FastMobileBloom image effect on the same object (the lookup is cached
 * after the first success). It then turns the effect off for Low quality and on for Medium
 * quality; other quality levels leave it as it is.
 */
using UnityEngine;
using GameQualitySetting;

public class HeroBGCameraEffectCtrl : MonoBehaviour
{
    UnityStandardAssets.ImageEffects.FastMobileBloom mobileBloom = null;


    void OnEnable()
    {
        if (mobileBloom == null)
        {
            mobileBloom = GetComponent<UnityStandardAssets.ImageEffects.FastMobileBloom>();
        }

        switch (GameQualityManager.Quality)
        {
            case QualityEnum.Low:
                if (mobileBloom != null)
                {
                    mobileBloom.enabled = false;
                }
                break;
            case QualityEnum.Medium:
                if (mobileBloom != null)
                {
                    mobileBloom.enabled = true;
                }
                break;
        }

    }
}
