/*
 * Sends player settings to the server and applies them on success. SaveSystemSetingRequest saves
 * the captain hero id, and SaveChangeIconRequest saves the head icon; both send
 * SAVE_SYSTEM_SETTING_REQUEST with mask 10013. Each request stores its value in assistHeroId and
 * registers a handler for SAVE_SYSTEM_SETTING_RESPONSE. The handler unregisters itself, and on
 * result 1 writes the stored value to PlayerInfoManager and sends the notifications that close the
 * related UI.
 */
using JalviNor;
using com.drarilia.xianxia.protocols.proto;

public class PlayerInfoServerMessage
{
    static PlayerInfoServerMessage _instance;
    /// <summary>
    /// Holds the value sent until its response arrives. Both request kinds write this field, so the
    /// success handler applies whichever value was sent last.
    /// </summary>
    string assistHeroId;
    static string changeFamilyNotice;
    /// <summary>
    /// Created on first access through the null-coalescing assignment.
    /// </summary>
    public static PlayerInfoServerMessage Instance { get { return _instance ?? (_instance = new PlayerInfoServerMessage()); } }

    /// <summary>
    /// 保存队长队员信息
    /// </summary>
    public void SaveSystemSetingRequest(string heroId)
    {
        assistHeroId = heroId;

        Singleton<UIMgr>.Instance.AddProtoMask(10013);
        GameMessage _gameMsg = new GameMessage();
        _gameMsg.request = new Request();
        SaveSystemSetting _async = new SaveSystemSetting();
        _async.type = SaveSystemSetting.SaveType.CAPTAIN;
        _async.settings = heroId;
        _gameMsg.request.saveSystemSetting = _async;
        _gameMsg.messageType = MessageType.SAVE_SYSTEM_SETTING_REQUEST;
        _gameMsg.request.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
        _gameMsg.request.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;

        NetworkMgr.Instance.SendGameMsg(_gameMsg);
        Debuger.Log("发送请求。。。 MYSTERY_SHOP_REFRESH_RESPONSE");
        // Both request kinds register handlers for this same response type, each with its own
        // callback.
        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.SAVE_SYSTEM_SETTING_RESPONSE, SetingSucceed);
    }
    void SetingSucceed(GameMessage _msg)
    {
        DataCenter.packetProcesser.RemoveProcForMessage(MessageType.SAVE_SYSTEM_SETTING_RESPONSE);
        // On result 1 the captain id is saved, the helper-battle hero list window is closed by its
        // type name, and REFRESH_USER_TOP is sent. Other results change nothing here.
        if (_msg.response.result == 1)
        {
            SimpleSingleton<PlayerInfoManager>.Instance.SetAssistHeroId(assistHeroId);
            FacadeManager.Instance.SendNotification((int)UINoticeType.CLOSE_UI_WINDOW, "TALTANO_HotFix.UIWindowHelpBattleSelectHeroList");
            FacadeManager.Instance.SendNotification((int)UINoticeType.REFRESH_USER_TOP);
        }
    }
    public void SaveChangeIconRequest(string heroIcon)
    {
        assistHeroId = heroIcon;
        Singleton<UIMgr>.Instance.AddProtoMask(10013);
        GameMessage _gameMsg = new GameMessage();
        _gameMsg.request = new Request();
        SaveSystemSetting _async = new SaveSystemSetting();
        _async.type = SaveSystemSetting.SaveType.HEAD;
        _async.settings = heroIcon;
        _gameMsg.request.saveSystemSetting = _async;
        _gameMsg.messageType = MessageType.SAVE_SYSTEM_SETTING_REQUEST;
        _gameMsg.request.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
        _gameMsg.request.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;

        NetworkMgr.Instance.SendGameMsg(_gameMsg);
        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.SAVE_SYSTEM_SETTING_RESPONSE, SetingHandSucceed);
    }
    void SetingHandSucceed(GameMessage _msg)
    {
        DataCenter.packetProcesser.RemoveProcForMessage(MessageType.SAVE_SYSTEM_SETTING_RESPONSE);
        // On result 1 the stored value is applied as the head icon through SetAssistHeroIcon, and
        // CLOSE_CHANGE_ICON is sent.
        if (_msg.response.result == 1)
        {
            SimpleSingleton<PlayerInfoManager>.Instance.SetAssistHeroIcon(assistHeroId);
            FacadeManager.Instance.SendNotification((int)UINoticeType.CLOSE_CHANGE_ICON);
        }
    }
}
