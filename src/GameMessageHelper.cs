using JalviNor;
using System;
using com.drarilia.xianxia.protocols.proto;

#region Message

public static class GameMessageHelper
{
    /// <summary>
    /// Masks by response type, registers the callback for the response type, fills gameMessage
    /// through ref, and returns a new T made by its parameterless constructor.
    /// </summary>
    public static T CreateExtensibleMessage<T>(bool hasMask, MessageType _requestType, MessageType _responeType, GamePacketData.MessageProcCallback _callBack, ref GameMessage gameMessage)
    {
        if (hasMask)
            UIMgr.Instance.AddProtoMask((int)_responeType);
        DataCenter.packetProcesser.RegisterProcForMessage(_responeType, _callBack);
        gameMessage = CreateMessage(_requestType, _callBack);
        return Activator.CreateInstance<T>();
    }

    public static GameMessage CreateMessage(MessageType _requestType, GamePacketData.MessageProcCallback _callBack)
    {
        GameMessage message = new GameMessage();
        message.request = new Request();
        message.messageType = _requestType;
        // Signs the request with the current player id and token as read at creation time.
        message.request.uid = UserInfoManager.Instance.PlayerId;
        message.request.uToken = UserInfoManager.Instance.UTokey;
        return message;
    }

}

#endregion
