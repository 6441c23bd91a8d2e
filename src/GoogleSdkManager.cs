using UnityEngine;

public enum GG_SDK_TYPE
{
    INIT = 0,   //初始化
    LOGIN = 1,  //登录
    LOGOUT = 2, //登出
}

/// <summary>
/// Google sign-in and Google Play purchases. It only runs on iOS and Android. Neither SDK is part
/// of this build: sign-in stays "not signed in" and no purchase is ever confirmed as paid.
/// </summary>
public class GoogleSdkManager : Singleton<GoogleSdkManager>
{
    public void Execute(GG_SDK_TYPE _type, object[] _obj = null)
    {
        if (Application.platform != RuntimePlatform.IPhonePlayer
           && Application.platform != RuntimePlatform.Android)
            return;

        switch (_type)
        {
            case GG_SDK_TYPE.INIT:
                Debug.Log("GG:init");
                break;

            case GG_SDK_TYPE.LOGIN:
                // No sign-in SDK answers, so the user data is not set and no login is notified.
                Debuger.Log("GG:GGLogin not signed in");
                break;

            case GG_SDK_TYPE.LOGOUT:
                Debug.Log("GG:GGLogout");
                break;
        }
    }

    /// <summary>
    /// The store's answer for one order. Without the billing SDK every order counts as unpaid,
    /// so nothing is delivered.
    /// </summary>
    public void GooglePayCallBack(string orderInfo)
    {
        Debuger.LogError("GG:GooglePayCallBack unpaid " + orderInfo);
    }
}
