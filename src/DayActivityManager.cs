using com.drarilia.xianxia.protocols.proto;
using JalviNor;
using UnityEngine;

/// <summary>
/// The daily online award. The server tells its state with GET_ONLINE_AWARD_STATUS_INDICATION:
/// a time left means counting down (OnLineAwardState 3), no time left with an item means it can
/// be claimed (2), no item means everything is claimed (1).
/// </summary>
public class DayActivityManager
{
    /// <summary>
    /// 3 counting down, 2 claimable, 1 all claimed.
    /// </summary>
    public int OnLineAwardState = 1;
    /// <summary>
    /// Seconds left when the state arrived at InitTime (Time.realtimeSinceStartup).
    /// </summary>
    public float LeftTime = 0f;
    public float InitTime = 0f;
    public CommonItemData rewardItem;

    private bool waitingStatus = false;

    public DayActivityManager()
    {
        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.GET_ONLINE_AWARD_STATUS_INDICATION, OnOnlineAwardStatus);
    }

    public void SendGetOnlineAwardStutasRequest()
    {
        GameMessage gameMsg = new GameMessage();
        gameMsg.request = new Request();
        gameMsg.messageType = MessageType.GET_ONLINE_AWARD_STATUS_REQUEST;
        gameMsg.request.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
        gameMsg.request.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
        gameMsg.request.getOnlineAwardStatusRequest = new GetOnlineAwardStatusRequest();
        waitingStatus = true;
        Singleton<NetworkMgr>.Instance.SendGameMsg(gameMsg);
    }

    /// <summary>
    /// The countdown is over on this side: ask the server once for the new state instead of
    /// waiting for it to tell.
    /// </summary>
    public void NoWaitDoOnlineCounterLogic()
    {
        if (waitingStatus)
            return;
        SendGetOnlineAwardStutasRequest();
    }

    private void OnOnlineAwardStatus(GameMessage _msg)
    {
        waitingStatus = false;
        OnlineAwardStutasIndication indication = _msg.indication.onlineAwardStutasIndication;
        if (indication == null)
            return;
        LeftTime = indication.leftTime;
        InitTime = Time.realtimeSinceStartup;
        if (indication.items.Count == 0)
        {
            OnLineAwardState = 1;
            rewardItem = null;
            return;
        }
        BagUpdateIndication.Item item = indication.items[0];
        rewardItem = SimpleSingleton<ItemDataMgr>.Instance.GetItemDataByItemIdAndTypeAndNum(item.templateId, item.itemType, item.overlap);
        OnLineAwardState = indication.leftTime > 0 ? 3 : 2;
    }
}
