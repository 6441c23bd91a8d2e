namespace JalviNor
{
    /// <summary>
    /// A channel's connection event as TCPChannel posts it in "status" (EVENT_NETWORK_CONNECT).
    /// NetworkMgr reads the same number back as a NetworkRunState, so each member has the number of
    /// the NetworkRunState it is handled as.
    /// </summary>
    public enum NetworkConnectState
    {
        SERVER_CONNECTED = 1,               //连接成功
        SERVER_CONNECTED_FAIL = 2,          //连接失败
        SERVER_RECONNECTING = 3,            //重连中
        SERVER_CONNTCTED_RETRY_TOMANY = 4,  //重连次数过多
        SERVER_RESENDMSG_TOMANY = 5,        //消息重发次数过多
        SERVER_CONNECTED_ABORT = 6,         //连接中断
        SERVER_CONNECTED_HEARTBEAT_OUT = 7, //长时间未收到心跳包
        SERVER_CONNECTED_DNSERROR = 8,      //域名解析失败
    }

    /// <summary>
    /// How NetworkMgr handles a connection event, by the number in NetworkConnectState.
    /// </summary>
    public enum NetworkRunState
    {
        SERVER_CONNECTED = 1,
        CONNECT_FAILED = 2,
        SERVER_CONNECTTING = 3,
        SERVER_CONNECTED_TIMEOUT = 4,
        CONNECT_ERROR = 5,
        SERVER_CONNECTED_LOST = 6,
        SERVER_CONNECTED_HEARTBEAT_OUT = 7,
        CONNECT_DNSERROR = 8,
    }
}
