/// <summary>
/// Where the game connection is: GameMain.gameState, set by NetworkMgr.
/// </summary>
public enum GameServerState
{
    UNKOWN = 0,   //未连接
    IN_QUEUE = 1, //排队服
    IN_LOGIN = 2, //登录中
    IN_GAME = 3,  //游戏中
}

/// <summary>
/// Where the chat connection is: GameMain.chatState, set by NetworkMgr.
/// </summary>
public enum ChatServerState
{
    UNKOWN = 0,
    IN_LOGIN = 1,
    IN_CHAT = 2,
}
