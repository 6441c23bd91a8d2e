/*
 * Dispatches Facebook SDK actions for mobile builds. A single Execute entry point switches on
 * FB_SDK_TYPE to initialise the SDK, log in, share an image or log out, and it returns at once on
 * any platform other than iOS or Android. A login can succeed either from a session already held
 * or from the read-permission dialog. Either way, it records the Facebook user id and token
 * through UserInfoManager and then sends NotifyCmd.FBLogin so that other code can continue the
 * login flow. The Facebook SDK needs FB.Init to complete before login calls, so INIT is meant to
 * run first.
 */
using Facebook.Unity;
using System.Collections.Generic;
using TwTaltanoSDK;
using UnityEngine;

public class FacebookSdkManager : Singleton<FacebookSdkManager>
{
    /// <summary>
    /// Only SHARE reads _obj, through _obj[0]; the other cases never touch it, so they can leave it
    /// at the null default.
    /// </summary>
    public void Execute(FB_SDK_TYPE _type, object[] _obj = null)
    {
        // Editor and desktop runs skip every action, including INIT, so no FB call is made there.
        if (Application.platform != RuntimePlatform.IPhonePlayer
           && Application.platform != RuntimePlatform.Android)
            return;

        switch (_type)
        {
            case FB_SDK_TYPE.INIT:

                Debug.Log("FB:init");

                // The callback only logs the app id and the current login state; it does not
                // notify any other code.
                FB.Init(() =>
                {
                    Debug.Log("FB InitSuccess!");
                    Debug.Log("FB.AppId: " + FB.AppId);
                    Debug.Log("FB.IsLoggedIn: " + FB.IsLoggedIn);
                });

                break;

            case FB_SDK_TYPE.LOGIN:
                Debug.Log("FB:FBLogin");

                // An existing session that has a token skips the dialog and reports the login
                // straight away; the break leaves the switch before LogInWithReadPermissions is
                // reached.
                if (FB.IsLoggedIn && AccessToken.CurrentAccessToken != null)
                {
                    Debuger.Log(string.Format("fbLogin:CurrentAccessToken.UserId :{0}", AccessToken.CurrentAccessToken.UserId));
                    SimpleSingleton<UserInfoManager>.Instance.SetPlat();
                    // The arguments are the subchannel, the Facebook user id, the fixed strings
                    // "dny" and "facebook", the token string and the current server Unix time; the
                    // dialog callback below repeats this call, and both must stay in step.
                    SimpleSingleton<UserInfoManager>.Instance.SetUserBaseData(
                          URL.cJson.subchannel,
                          AccessToken.CurrentAccessToken.UserId,
                          "dny",
                          "facebook",
                          AccessToken.CurrentAccessToken.TokenString,
                          Utils.GetServerTimeUnix(GetTimeTypeEnum.ABST)
                        );
                    // Only this path stores login_channel in PlayerPrefs; the dialog path does not
                    // write it.
                    PlayerPrefs.SetString("login_channel", "facebook");
                    FacadeManager.Instance.SendNotification(NotifyCmd.FBLogin);
                    break;
                }
                List<string> perms = new List<string>(){ "public_profile", "email", "user_friends" };
                // Asks for public_profile, email and user_friends; the callback runs later, once
                // the user has answered the dialog.
                FB.LogInWithReadPermissions(perms, result =>
                {
                    Debug.Log("FB.IsLoggedIn:" + FB.IsLoggedIn);
                    if (FB.IsLoggedIn)
                    {
                        if (result == null)
                        {
                            Debuger.Log(string.Format("fbLogin:result == null"));
                            return;
                        }

                        // Outcomes are checked in order: error, cancel, missing token, then a
                        // non-empty RawResult. Only the last one records the user and sends
                        // FBLogin, so a result with an empty RawResult ends with no notification.
                        if (!string.IsNullOrEmpty(result.Error))
                        {
                            Debuger.Log(string.Format("fbLogin:Error - Check log for details"));
                            Debuger.Log("fbLogin:Error Response:" + result.Error);
                        }
                        else if (result.Cancelled)
                        {
                            Debuger.Log(string.Format("fbLogin：取消登录"));
                        }
                        else if (result.AccessToken == null)
                        {
                            Debuger.Log(string.Format("fbLogin：result.AccessToken==nul"));
                        }
                        else if (!string.IsNullOrEmpty(result.RawResult))
                        {
                            Debuger.Log(string.Format("fbLogin:result.RawResult :{0}", result.RawResult));
                            // The id and token are read from AccessToken.CurrentAccessToken, not
                            // from result.AccessToken, although result.AccessToken is the one
                            // checked for null above.
                            Debuger.Log(string.Format("fbLogin:CurrentAccessToken.UserId :{0}", AccessToken.CurrentAccessToken.UserId));
                            SimpleSingleton<UserInfoManager>.Instance.SetPlat();
                            SimpleSingleton<UserInfoManager>.Instance.SetUserBaseData(
                                  URL.cJson.subchannel,
                                  AccessToken.CurrentAccessToken.UserId,
                                  "dny",
                                  "facebook",
                                  AccessToken.CurrentAccessToken.TokenString,
                                  Utils.GetServerTimeUnix(GetTimeTypeEnum.ABST)
                                );
                            FacadeManager.Instance.SendNotification(NotifyCmd.FBLogin);                           
                        }
                    }
                    else
                    {
                        // When the SDK reports no login, the raw result and the error are only
                        // logged, together with a message looked up by key 50066.
                        Debug.Log("FBLoginFaild");
                        Debug.Log("result.RawResult:" + result.RawResult);
                        Debug.Log("result.Error:" + result.Error);
                        Debuger.Log(SLanguageChMgr.Instance.GetLanguageChValBykey(50066));
                    }
                });
                break;

            case FB_SDK_TYPE.SHARE:
                // Expects _obj[0] to be the image bytes. Sharing goes through the Android
                // activity's Share method; iOS has no such activity and shares nothing.
                if (Application.platform == RuntimePlatform.Android)
                {
                    // The cast throws if _obj is null or if its first element is not a byte array.
                    byte[] iconByte = (byte[])_obj[0];
                    Utils.GetAndroidMainActivity().Call("Share", iconByte);
                }
                break;

            case FB_SDK_TYPE.LOGOUT:
                Debug.Log("FB:FBLogout");
                // Only the SDK session is ended; the data stored in UserInfoManager and
                // PlayerPrefs at login is left unchanged.
                FB.LogOut();
                break;
        }
    }
}
