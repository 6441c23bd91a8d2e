/*
 * Naming window. DoInitial wires the random and OK buttons and fills localized labels. Each show
 * asks the server for a random name, and the response handler puts it in the input field. OK sends
 * a rename request with the field's text. On a success result the handler does several things in
 * order: it stores the name, broadcasts the player info, closes the window, runs the callback
 * registered by RegisterExplainWin, asks for a guide check and reports to the SDK. Responses with
 * any result other than 1 are ignored by both handlers.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using com.drarilia.xianxia.protocols.proto;

public class UIWindowGiveName : BaseMediator {
    private InputField giveNameInput;
    private Transform m_trans;
    private Action funCallBack;

    protected override void DoInitial()
    {
        m_trans = transform;
        giveNameInput = m_trans.Find("InputGroup/inputContent").GetComponent<InputField>();
        Button btnRandom = m_trans.Find("InputGroup/BtnRandom").GetComponent<Button>();
        // Replacing the click events leaves each button with exactly one handler.
        btnRandom.onClick = new Button.ButtonClickedEvent();
        btnRandom.onClick.AddListener(BtnRandomCallBack);
        Button btnOK = m_trans.Find("BtnTextGroup/BtnOK").GetComponent<Button>();
        btnOK.onClick = new Button.ButtonClickedEvent();
        btnOK.onClick.AddListener(BtnOKCallBack);

        // The title and the input placeholder both use language key 943.
        m_trans.Find("BtnTextGroup/TitleName").GetComponent<Text>().text = SLanguageChMgr.Instance.GetLanguageChValBykey(943);
        m_trans.Find("InputGroup/Text").GetComponent<Text>().text = SLanguageChMgr.Instance.GetLanguageChValBykey(942);
        giveNameInput.transform.Find("Placeholder").GetComponent<Text>().text = SLanguageChMgr.Instance.GetLanguageChValBykey(943);
        btnOK.transform.Find("Text").GetComponent<Text>().text = SLanguageChMgr.Instance.GetLanguageChValBykey(935);
    }
    /// <summary>
    /// 注册取名成功后关闭窗口时的回调
    /// </summary>
    /// <param name="_action"></param>
    public void RegisterExplainWin(Action _action) {
        // Only one callback is kept, so a later registration replaces the earlier one.
        funCallBack = _action;
    }
    
    protected override void DoOnShow(object userData)
    {
        // Every show fetches a fresh random name, which overwrites whatever the field held.
        SendRandomNameMessage();
    }
    /// <summary>
    /// 随机取名按钮
    /// </summary>
    private void BtnRandomCallBack() {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        SendRandomNameMessage();
    }
    /// <summary>
    /// 确定按钮
    /// </summary>
    private void BtnOKCallBack() {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        SendSaveNameRequest();
    }
    /// <summary>
    /// 取名请求
    /// </summary>
    private void SendRandomNameMessage()
    {
        Debuger.Log(" send random name message request srart", string.Empty);

        var randomNameMessage = new GameMessage();
        var randomRequest = new Request();
        randomRequest.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
        randomRequest.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
        randomNameMessage.request = randomRequest;
        randomNameMessage.messageType = com.drarilia.xianxia.protocols.proto.MessageType.RANDOMNAME_REQUEST;
        Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg(randomNameMessage);

        // The response handler is registered right after the send, once per request.
        DataCenter.packetProcesser.RegisterProcForMessage(com.drarilia.xianxia.protocols.proto.MessageType.RANDOMNAME_RESPONSE
                    , RandomNameMessage);
        // This random-name request uses mask id 10005 and the save request uses 10003, both with
        // 0.5f.
        Singleton<UIMgr>.Instance.AddProtoMask(10005, 0.5f);
        Debuger.Log(" send random name message request end", string.Empty);
    }
    /// <summary>
    /// 取名请求回调
    /// </summary>
    private void RandomNameMessage(com.drarilia.xianxia.protocols.proto.GameMessage _msg) {
        // Only result 1 fills the field. Any other result leaves the previous text in place.
        if (_msg.response.result == 1)
        {
            giveNameInput.text = _msg.response.randomNameResponse.randomName;
        }
    }
    /// <summary>
    /// 保存名称请求
    /// </summary>
    private void SendSaveNameRequest()
    {
        // An empty field shows the tip for language key 50408 instead of sending. Text made only
        // of spaces still passes this check.
        if (string.IsNullOrEmpty(giveNameInput.text) == false)
        {
            Debuger.Log(" send random name message request srart", string.Empty);
            var randomNameMessage = new GameMessage();
            var nameRequest = new com.drarilia.xianxia.protocols.proto.RenameRequest();
            nameRequest.name = giveNameInput.text;
            nameRequest.type = 1;
            var randomRequest = new Request();
            randomRequest.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
            randomRequest.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
            randomRequest.renameRequest = nameRequest;
            // While a guide is running, its current story-line id is sent with the rename request.
            if (SimpleSingleton<GuideControl>.Instance.GuideRunning)
            {
                randomRequest.guideId = SimpleSingleton<GuideControl>.Instance.StoryLineTR.id;
            }
            randomNameMessage.request = randomRequest;
            randomNameMessage.messageType = com.drarilia.xianxia.protocols.proto.MessageType.RENAME_REQUEST;
            Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg(randomNameMessage);
            DataCenter.packetProcesser.RegisterProcForMessage(com.drarilia.xianxia.protocols.proto.MessageType.RENAME_RESPONSE
              , SendSaveNameMessage);
            Singleton<UIMgr>.Instance.AddProtoMask(10003, 0.5f);
            Debuger.Log(" send random name message request end", string.Empty);
        }
        else
        {
            Utils.CommonTip(SLanguageChMgr.Instance.GetLanguageChValBykey(50408), UIWindowCommonTips.TipsTyep.common, -1, 2f, false);
        }
    }
    private void SendSaveNameMessage(com.drarilia.xianxia.protocols.proto.GameMessage _msg) {
        if (_msg.response.result == 1)
        {
            // The stored name is read from the input field when the response arrives, not when the
            // request was sent. An edit made in between changes what gets stored.
            SimpleSingleton<PlayerInfoManager>.Instance.UserName = giveNameInput.text;

            FacadeManager.Instance.SendNotification(NotificationType.MAIN_CITY_PLAYER_INFO
                , SimpleSingleton<PlayerInfoManager>.Instance.GetPlayerInfo(0));
            // The window closes before the registered callback runs.
            Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowGiveName));

            if (funCallBack != null)
                funCallBack();
            FacadeManager.Instance.SendNotification(NotificationType.CHECK_GUIDE_COMMAND, null);
            // Reports the new name together with the server name to the SDK as PLAYER_INFO.
            Singleton<SDKManager>.Instance.TDExecute(TD_TYPE.PLAYER_INFO, SimpleSingleton<PlayerInfoManager>.Instance.UserName
         , SimpleSingleton<UserInfoManager>.Instance.ServerName);
        }
    }
}
