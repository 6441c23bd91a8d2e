using UnityEngine;

/// <summary>
/// The Helpshift customer-service SDK (FAQ pages). It only exists on iOS and Android and is not
/// part of this build, so the request is logged.
/// </summary>
public class HelpshiftSdkManager : Singleton<HelpshiftSdkManager>
{
    public void ShowFAQs()
    {
        if (Application.platform != RuntimePlatform.IPhonePlayer
           && Application.platform != RuntimePlatform.Android)
            return;
        Debuger.Log("Helpshift:ShowFAQs");
    }
}
