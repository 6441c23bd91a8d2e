/*
 * Keeps stamina in step with the server. SendTakeStaminaRequest and the timer-driven
 * SendFlushStaminaRequest both go through CommonSendMessage, which sends a bare request with the
 * player id and token and registers a response callback. CheckStaminaRecover keeps one pending
 * flush timer while stamina is below maximum and drops it once stamina is full. The flush response
 * passes current stamina and the next delay to PlayerInfoManager. Once stamina is full,
 * CanPigeonPush compares the last recorded push time with a configured interval and records the
 * time of each positive answer.
 */
using com.drarilia.xianxia.protocols.proto;
using JalviNor;
using fb;
using UnityEngine;

public class StaminaServerMessage
{
    private static StaminaServerMessage _instance;

    #region Public Method
    public StaminaServerMessage()
    {}

    public static StaminaServerMessage Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new StaminaServerMessage();
            }
            return _instance;
        }
    }

    //体力由服务器请求
    public void SendTakeStaminaRequest()
    {
        CommonSendMessage(MessageType.TAKE_STAMINA_REQUEST, MessageType.TAKE_STAMINA_RESPONSE, TakeStaminaCallBack);
    }
    #endregion

    #region Responses CallBack
    /// <summary>
    /// 体力响应回调
    /// </summary>
    /// <param name="_msg"></param>
    void TakeStaminaCallBack(GameMessage _msg)
    {
        DataCenter.packetProcesser.RemoveProcForMessage(MessageType.TAKE_STAMINA_RESPONSE);
        if (_msg.response.result == 1)
        {
            // The body 0 is non-null, so FacadeManager stores it as the last body for this note
            // type.
            FacadeManager.Instance.SendNotification((int)UINoticeType.UINT_TAKESTAMINA_SUCCEED, 0);
        }
    }

    /// <summary>
    /// 自动刷新体力，通过时间间隔请求。服务器体力刷新
    /// </summary>
    void SendFlushStaminaRequest()
    {
        // Private; within this class it is referenced only by the timer that CheckStaminaRecover
        // creates.
        CommonSendMessage(MessageType.FLUSH_STAMINA_REQUEST, MessageType.FLUSH_STAMINA_REPONSE, FlushStaminaResponseCallBack);
    }
    void FlushStaminaResponseCallBack(GameMessage _msg)
    {
        DataCenter.packetProcesser.RemoveProcForMessage(MessageType.FLUSH_STAMINA_REPONSE);
        if (_msg.response.result == 1)
        {
            int nextTimeupdate = _msg.response.flushStaminaResponse.nextStamina;
            PlayerInfoManager.Instance.RefreshCurrentStamina(_msg.response.flushStaminaResponse.curStamina, nextTimeupdate);
        }
    }
    #endregion

    #region private function
    /// <summary>
    /// The pending flush timer. CheckStaminaRecover deletes any previous one before starting a new
    /// one, so this class holds at most one.
    /// </summary>
    private TimeManager.BaseTimer currentTimer;
    /// <summary>
    /// 体力未满时按时间间隔定时请求刷新体力，体力已满时停止计时
    /// </summary>
    /// <param name="_nextRequestTime"></param>
    public void CheckStaminaRecover(int _nextRequestTime)
    {
        // Below maximum, any old timer is deleted and a new one started with the given delay; for
        // example, 50 of 100 restarts the countdown. At or above maximum, an existing timer is
        // deleted and none is started.
        if (PlayerInfoManager.Instance.CurrentStamina < PlayerInfoManager.Instance.MasStamina)
        {
            if (currentTimer != null)
            {
                TimeManager.Instance.DeleteTimer(currentTimer);
                currentTimer = null;
            }
            currentTimer = TimeManager.Instance.CreatTimer(_nextRequestTime, SendFlushStaminaRequest);
        }
        else if (PlayerInfoManager.Instance.CurrentStamina >= PlayerInfoManager.Instance.MasStamina && currentTimer != null)
        {
            TimeManager.Instance.DeleteTimer(currentTimer);
            currentTimer = null;
        }

        Debuger.Log(string.Format("体力恢复,当前体力{0}， 最大体力{1}", PlayerInfoManager.Instance.CurrentStamina, PlayerInfoManager.Instance.MasStamina));

        // Because of the && short-circuit, CanPigeonPush, which writes the push time, runs only
        // when stamina is full. A true result only writes the two log lines.
        if (PlayerInfoManager.Instance.CurrentStamina >= PlayerInfoManager.Instance.MasStamina && CanPigeonPush())
        {
            Debuger.Log("体力回满，推送-1");
            Debuger.Log("体力回满，推送-2");
        }
    }
    public bool CanPigeonPush()
    {
        // A push needs a positive score on the map tied to the ZHALAN_NEW function row. Missing
        // map data or fight data also returns false.
        SmallMapData _local_data = MapManager.Instance.GetNormalSmallMapData(((SCMaincityFunctionTR)LocalDataManager.getInstance().GetDataById((int)MainCityFuncTabId.ZHALAN_NEW, typeof(SCMaincityFunctionTR))).open_fight_id);

        if (_local_data == null || _local_data.FightMapIndiData == null || _local_data.FightMapIndiData.score <= 0)
        {
            return false;
        }

        long clinet_curr_time = Utils.GetServerTimeUnix(GetTimeTypeEnum.ABST);
        string send_push_time = PlayerPrefs.GetString("SAVE_PUSH_TIME");
        long send_pre_time = 0;
        long server_push_time = 0;
        // A missing or unparsable stored time leaves send_pre_time at 0, so the first check counts
        // the whole current time as elapsed.
        long.TryParse(PlayerPrefs.GetString("SAVE_PUSH_TIME"), out send_pre_time);
        long.TryParse(((SCUserTR)LocalDataManager.getInstance().GetDataById(1, typeof(SCUserTR))).pigeon_interval_time.ToString(), out server_push_time);
        Debuger.Log(string.Format("计算信鸽推送，当前时间：{0} 上次推送时间： {1}  推送时间间隔：{2}  时间差：{3}", clinet_curr_time, send_pre_time, server_push_time, clinet_curr_time - send_pre_time));

        // Example: with now 10000, last 9000 and interval 600, the elapsed time is 1000 > 600, so
        // it returns true and stores 10000. With last 9700, the elapsed 300 returns false. An
        // elapsed time of zero or less, as when the stored time is ahead of now, also returns true
        // and stores now.
        if (clinet_curr_time - send_pre_time > server_push_time || clinet_curr_time - send_pre_time <= 0)
        {
            PlayerPrefs.SetString("SAVE_PUSH_TIME", clinet_curr_time.ToString());
            return true;
        }
        return false;
    }
    #endregion

    /// <summary>
    /// 请求客户端信息至服务器
    /// </summary>
    /// <param name="_requestType">Request消息类型</param>
    /// <param name="_responseType">CallBack消息类型</param>
    /// <param name="_callBack">CallBack的方法</param>
    void CommonSendMessage(MessageType _requestType, MessageType _responseType, GamePacketData.MessageProcCallback _callBack)
    {
        // The request carries only the message type, player id and token. The callback is
        // registered after the send, and each callback in this class removes its own registration
        // first, so it runs once per request.
        GameMessage _gameMsg = new GameMessage();
        _gameMsg.request = new Request();
        _gameMsg.messageType = _requestType;

        _gameMsg.request.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
        _gameMsg.request.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
        NetworkMgr.Instance.SendGameMsg(_gameMsg);


        Debuger.Log("发送请求。。。" + _requestType);
        DataCenter.packetProcesser.RegisterProcForMessage(_responseType, _callBack);
    }
}
