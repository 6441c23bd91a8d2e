using UnityEngine;

/// <summary>
/// TapDB analytics: start, pause and resume of the app, the player's account, level and server.
/// The SDK only exists on iOS and Android; it is not part of this build, so each event is logged.
/// </summary>
public class TapDBSDKManager : Singleton<TapDBSDKManager>
{
    public void Execute(TAPDB_SDK_TYPE _type, object[] _obj = null)
    {
        if (Application.platform != RuntimePlatform.IPhonePlayer
           && Application.platform != RuntimePlatform.Android)
            return;

        switch (_type)
        {
            case TAPDB_SDK_TYPE.SET_USER:
                Debuger.Log("TapDB:SetUser " + SimpleSingleton<UserInfoManager>.Instance.OpenId + " " + SimpleSingleton<PlayerInfoManager>.Instance.UserName);
                break;

            case TAPDB_SDK_TYPE.SET_LEVEL:
                Debuger.Log("TapDB:SetLevel " + SimpleSingleton<PlayerInfoManager>.Instance.Level);
                break;

            case TAPDB_SDK_TYPE.SET_SERVER:
                Debuger.Log("TapDB:SetServer " + SimpleSingleton<UserInfoManager>.Instance.ServerName);
                break;

            default:
                Debuger.Log("TapDB:" + _type);
                break;
        }
    }
}
