/*
 * Asks the server to skip the new-player guide, sending the player's id and token and registering
 * SkipGuideResponse for the reply.
 */
using com.drarilia.xianxia.protocols.proto;

public class SkipGuideCommand : SimpleCommand
{
    public override void Excetue(INotification note)
    {
        base.Excetue(note);
        SendSkipGuideRequest();
    }


    void SendSkipGuideRequest()
    {
        GameMessage gameMessage = new GameMessage();
        gameMessage.messageType = MessageType.SKIP_NEW_PLAYER_REQUEST;
        gameMessage.request = new Request();
        gameMessage.request.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
        gameMessage.request.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
        JalviNor.NetworkMgr.Instance.SendGameMsg(gameMessage);
        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.SKIP_NEW_PLAYER_RESPONSE, SkipGuideResponse);
    }

    void SkipGuideResponse(GameMessage _msg)
    {
        if (_msg.response.result == (uint)ServerResultCode.SUCCESS)
        {
            // The handler is unregistered only on SUCCESS; after a failure it stays registered for
            // later SKIP_NEW_PLAYER_RESPONSE messages.
            DataCenter.packetProcesser.RemoveProcForMessage(MessageType.SKIP_NEW_PLAYER_RESPONSE);
        }
    }
}
