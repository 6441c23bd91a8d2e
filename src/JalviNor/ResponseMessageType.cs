namespace JalviNor
{
    /// <summary>
    /// Notifications NetworkMgr sends about the connection, outside the numbers of the server's
    /// MessageType.
    /// </summary>
    public enum ResponseMessageType
    {
        CONNECT_RESULT = 90001, //连接结果，附带ConnectLoginType
    }
}
