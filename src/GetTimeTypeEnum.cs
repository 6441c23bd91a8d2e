/// <summary>
/// Which server time Utils.GetServerTimeUnix gives. Tables store these numbers as time types: 1 is
/// an absolute time, the others count from the server's opening or the role's creation.
/// </summary>
public enum GetTimeTypeEnum
{
    ABST = 1,             //绝对时间(服务器当前时间)
    OPEN_SERVER_TIME = 2, //开服时间
    CREATE_ROLE_TIME = 3, //创角时间
}
