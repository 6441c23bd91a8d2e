namespace JalviNor
{
    /// <summary>
    /// Which server a TCPChannel talks to; NetworkMgr switches on the number posted as "socktype".
    /// </summary>
    public enum DRARILIASocketType
    {
        None = 0,
        QueueSocket = 1,  //排队服
        CommonSocket = 2, //游戏服
        ChatSocket = 3,   //聊天服
    }
}
