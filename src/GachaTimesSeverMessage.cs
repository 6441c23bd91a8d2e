/*
 * Requests the daily gacha count through one lazily created shared instance and writes the reply
 * into the player's page data.
 */
using UnityEngine;
using com.drarilia.xianxia.protocols.proto;

public class GachaTimesSeverMessage
{
    static GachaTimesSeverMessage _instance;

    public static GachaTimesSeverMessage Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new GachaTimesSeverMessage();
            }
            return _instance;
        }
    }

    public void SenddayCountRequest()
    {
        GameMessage gameMessage = new GameMessage();
        Request request = new Request();
        request.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
        request.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
        gameMessage.request = request;
        gameMessage.messageType = MessageType.HERO_RAND_GET_REQUEST;
        Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg(gameMessage);

        // 增加遮罩
        Singleton<UIMgr>.Instance.AddProtoMask((int)MessageType.USE_ITEM_RESPONSE);

        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.HERO_RAND_GET_RESPONSE, GetdayCountBack);
    }

    public void GetdayCountBack(GameMessage _msg)
    {
       
        // Unregisters first, whatever the result, so each registration handles a single response.
        // A non-SUCCESS result leaves the page data unchanged.
        DataCenter.packetProcesser.RemoveProcForMessage(MessageType.HERO_RAND_GET_RESPONSE);
        if (_msg.response.result == (uint)ServerResultCode.SUCCESS)
        {
            SimpleSingleton<PlayerInfoManager>.Instance.PageData.SetPagdata(_msg.response.heroRandInfoResponse.dayShenquanCount);
        }
    }
}
