/// <summary>
/// Account platform the player signed in with (PlayerInfoManager.GetLoginPlatform).
/// </summary>
public enum GameloginPlatform
{
    NONE = 0,
    GUEST = 1,  //游客
    QQ = 2,
    WECHAR = 3, //微信
}
