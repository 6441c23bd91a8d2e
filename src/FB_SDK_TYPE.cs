/// <summary>
/// What FacebookSdkManager.Execute does.
/// </summary>
public enum FB_SDK_TYPE
{
    INIT = 0,   //初始化
    LOGIN = 1,  //登录
    SHARE = 2,  //分享图片
    LOGOUT = 3, //登出
}
