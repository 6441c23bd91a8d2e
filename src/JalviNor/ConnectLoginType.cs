namespace JalviNor
{
    /// <summary>
    /// Body of the CONNECT_RESULT notification: which request to send now that a socket is
    /// connected.
    /// </summary>
    public enum ConnectLoginType
    {
        LOGIN_QUEUE_UP = 0,         //登录排队服
        LOGIN_REQUEST = 1,          //登录游戏服
        RECONNECT_REQUEST = 2,      //重连游戏服
        LOGIN_CHAT_REQUEST = 3,     //登录聊天服
        RECONNECT_CHAT_REQUEST = 4, //重连聊天服
    }
}
