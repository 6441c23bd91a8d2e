/*
 * Sends parameterless server requests stamped with the player's id and token through one lazily
 * created shared instance. CommonSendMessage first masks the UI for the expected response type. It
 * then sends, logs the request type, and registers the callback that the packet processor invokes
 * for that response.
 */
using UnityEngine;
using com.drarilia.xianxia.protocols.proto;

/// <summary>
/// 布阵界面发生器
/// </summary>
public class FormTeamServerMessage : MonoBehaviour
{
    static FormTeamServerMessage _instance;


    public static FormTeamServerMessage Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new FormTeamServerMessage();
            }
            return _instance;
        }
    }

    /// <summary>
    /// Commons the send message. 发送消息入口。
    /// </summary>
    /// <param name="_requestType">请求类型</param>
    /// <param name="_responseType">回应类型</param>
    /// <param name="_callBack">回调方法</param>
    private void CommonSendMessage(MessageType _requestType, MessageType _responseType, GamePacketData.MessageProcCallback _callBack)
    {
        // The mask is keyed by the response type passed in, not by the request type.
        Singleton<UIMgr>.Instance.AddProtoMask((int)_responseType);

        GameMessage gameMessage = new GameMessage();
        gameMessage.request = new Request();
        gameMessage.messageType = _requestType;
        gameMessage.request.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
        gameMessage.request.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;

        Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg(gameMessage);

        Debuger.Log("发送请求。。。" + _requestType.ToString());        
        DataCenter.packetProcesser.RegisterProcForMessage(_responseType, _callBack);
    }
}
