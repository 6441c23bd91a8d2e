/*
 * Sends a hero skin change request and handles the server's reply. The send method builds the
 * request with the user token and player id, masks protocol input, sends it and registers
 * OnHeroChangeSkinCallback for the response. The optional hero server id waits in a field between
 * the two calls. A second request sent before the first reply therefore replaces it.
 */
using fb;
using JalviNor;
using com.drarilia.xianxia.protocols.proto;

public class HeroSkinServerMessage : SimpleSingleton<HeroSkinServerMessage>
{
    private string heroServerId;

    public void SendHeroChangeSkinRequest(string _heroId,int _skinId,string _heroServerId = "")
    {

        heroServerId = _heroServerId;

        Singleton<UIMgr>.Instance.AddProtoMask(20061, 0.5f);

        GameMessage message = new GameMessage();

        HeroChangeSkinRequest heroChangeSkinRequest = new HeroChangeSkinRequest();

        heroChangeSkinRequest.skinId = _skinId;

        heroChangeSkinRequest.heroId = _heroId;

        Request request = new Request();

        request.uToken = UserInfoManager.Instance.UTokey;
        request.uid = UserInfoManager.Instance.PlayerId;
        request.heroChangeSkinRequest = heroChangeSkinRequest;

        message.request = request;
        message.messageType = MessageType.HERO_CHANGESKIN_REQUEST;

        Singleton<NetworkMgr>.Instance.SendGameMsg(message);

        // Registered after sending; the callback removes it first thing, so each registration
        // handles one reply.
        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.HERO_CHANGESKIN_RESPONSE, OnHeroChangeSkinCallback);

    }

    private void OnHeroChangeSkinCallback(GameMessage _msg)
    {
        DataCenter.packetProcesser.RemoveProcForMessage(MessageType.HERO_CHANGESKIN_RESPONSE);

        // Only result 1 updates the local skin and notifies; any other result just ends with the
        // handler removed.
        if (_msg.response.result == 1)
        {
            HeroChangeSkinResponse heroChangeSkinResponse = _msg.response.heroChangeSkinResponse;

            SimpleSingleton<PlayerInfoManager>.Instance.ChangeHeroSkin( heroChangeSkinResponse.heroId , heroChangeSkinResponse.upSkinId);

            // The body joins the two skin ids with '#'; for example, up 3 and down 1 give "3#1".
            FacadeManager.Instance.SendNotification(NotificationType.HERO_CHANGE_SKIN, string.Format("{0}#{1}", heroChangeSkinResponse.upSkinId, heroChangeSkinResponse.downSkinId));

            // A hero details refresh is requested only when a non-empty server id was passed.
            if (!string.IsNullOrEmpty(heroServerId))
            {
                FacadeManager.Instance.SendNotification(NotificationType.REQ_HERO_DETAILS_INFO, heroServerId);
            }
            
        }
    }

}
