/*
 * Owns the three TCP channels for the queue, game and chat servers, and turns their
 * connection-state events into UI and reconnect actions. NetworkStateHandler only queues the
 * socket type and status from each event. Update pumps every live channel and then handles at most
 * one queued event, switching on socket type and then on status. The Connect methods destroy any
 * existing channel of that kind before creating a new one. The Send methods attach a shared,
 * increasing request index and pick a per-server key.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Net.Sockets;
using System;
using GamePacketData;
using JalviNor;
using com.drarilia.xianxia.protocols.proto;

/*
 * 网络管理类，主要对这些方法的实现
 * 将网络状态同步到本地
 * 网络相关重连的方法
 */
namespace JalviNor
{
    /// <summary>
    /// Connect, disconnect and send calls can come in any order, since every channel use is guarded
    /// by a null check.
    /// </summary>
    public class NetworkMgr : Singleton<NetworkMgr>
    {

        /// <summary>
        /// One queued connection-state change: which socket and which NetworkRunState, both kept as
        /// ints.
        /// </summary>
        private struct NEventStruct
        {
            public int socketType;
            public int status;
        }
        /// <summary>
        /// Filled by NetworkStateHandler and drained one item per Update call.
        /// </summary>
        private Queue<NEventStruct> eQueue = new Queue<NEventStruct>();

        private string _chatIP;
        private int _chatPort;
        /// <summary>
        /// Set true only by DisConnectGameServer and cleared when the game socket connects again;
        /// it silences the "channel is null" dialog in SendGameMsg after a deliberate disconnect.
        /// </summary>
        private bool disconnectGameServer;

        private TCPChannel _queueChannel; //排队服
        private TCPChannel _chatChannel;
        private TCPChannel _gameChannel;

        /// <summary>
        /// The server id passed to the latest ConnectQueueServer call.
        /// </summary>
        public int LoginQueueServerID
        {
            get { return loginQueueServerID; }
        }

        /// <summary>
        /// State events reach this manager only after Initialize; OnDestroy unregisters the same
        /// handler.
        /// </summary>
        public void Initialize()
        {
            EventCenter.CEventMgr.Instance.SetObserver(NetworkStateHandler, NetworkEventID.EVENT_NETWORK_CONNECT);
        }

        protected void OnDestroy()
        {
            EventCenter.CEventMgr.Instance.RemoveObserver(NetworkStateHandler, NetworkEventID.EVENT_NETWORK_CONNECT);
        }

        /// <summary>
        /// Channels are updated before the event queue, so an event raised during a channel update
        /// can be handled in the same call.
        /// </summary>
        protected void Update()
        {
            if (_queueChannel != null)
            {
                _queueChannel.Update();
            }
            if (_chatChannel != null)
            {
                _chatChannel.Update();
            }
            if (_gameChannel != null)
            {
                _gameChannel.Update();
            }
            //after connect to remote(none-netplay)
            if (eQueue.Count < 1) { return; }

            // Exceptions from handling are swallowed, and the event is already dequeued, so it is
            // not retried.
            try
            {
                NEventStruct s = eQueue.Dequeue();
                int socket_type = s.socketType;
                int status = s.status;

                switch (socket_type)
                {
                    case (int)DRARILIASocketType.QueueSocket:
                        switch (status)
                        {
                            // A queue connection clears the queue mask and asks for the queue
                            // login (LOGIN_QUEUE_UP) through the facade.
                            case (int)NetworkRunState.SERVER_CONNECTED:
                                Singleton<UIMgr>.Instance.RemoveProtoMask(GameDefine.LOGIN_QUEUE_SERVER_MASK_ID);
                                FacadeManager.Instance.SendNotification((int)ResponseMessageType.CONNECT_RESULT, ConnectLoginType.LOGIN_QUEUE_UP);
                                Singleton<UIMgr>.Instance.RemoveServerTip(2);
                                break;
                            case (int)NetworkRunState.CONNECT_FAILED:
                                Singleton<UIMgr>.Instance.RemoveProtoMask(GameDefine.LOGIN_QUEUE_SERVER_MASK_ID);
                                if (_queueChannel != null)
                                {
                                    _queueChannel.ReconnectServer();
                                }
                                break;
                            // The connecting tip appears only once the channel's CurReconnectTime
                            // has passed 1.
                            case (int)NetworkRunState.SERVER_CONNECTTING:
                                if (_queueChannel != null && _queueChannel.CurReconnectTime > 1f)
                                {
                                    Singleton<UIMgr>.Instance.ConnectServerTip(2);
                                }
                                break;
                            case (int)NetworkRunState.SERVER_CONNECTED_TIMEOUT:
                                Singleton<UIMgr>.Instance.RemoveProtoMask(GameDefine.LOGIN_QUEUE_SERVER_MASK_ID);
                                Singleton<UIMgr>.Instance.RemoveServerTip(2);
                                // For the queue server, any earlier reconnect tip
                                // (ReconnectTipsCount > 0) leads straight to the relogin-only
                                // dialog; the first time, a retry dialog is shown.
                                if (_queueChannel != null && _queueChannel.ReconnectTipsCount > 0)
                                {
                                    ShowNetworkTipWindow2();
                                }
                                else
                                {
                                    ShowNetworkTipWindow(() =>
                                    {
                                        if (_queueChannel != null)
                                        {
                                            _queueChannel.ReconnectServer();
                                        }
                                    });
                                }
                                break;
                            // A queue connect error tears the channel down without nulling it and
                            // then offers only relogin.
                            case (int)NetworkRunState.CONNECT_ERROR:
                                if (_queueChannel != null)
                                {
                                    _queueChannel.Clearup();
                                    _queueChannel.DisConnectServer();
                                }
                                ShowNetworkTipWindow2();
                                break;
                            // A lost queue connection reconnects at once without any dialog.
                            case (int)NetworkRunState.SERVER_CONNECTED_LOST:
                                if (_queueChannel != null)
                                {
                                    _queueChannel.ReconnectServer();
                                }
                                break;
                            case (int)NetworkRunState.SERVER_CONNECTED_HEARTBEAT_OUT:
                                break;
                            // A DNS failure always shows the retry dialog, however many tips came
                            // before.
                            case (int)NetworkRunState.CONNECT_DNSERROR:
                                Singleton<UIMgr>.Instance.RemoveServerTip(2);
                                ShowNetworkTipWindow(() =>
                                {
                                    if (_queueChannel != null)
                                    {
                                        _queueChannel.ReconnectServer();
                                    }
                                });
                                break;
                        }
                        break;
                    case (int)DRARILIASocketType.CommonSocket:
                        switch (status)
                        {
                            case (int)NetworkRunState.SERVER_CONNECTED:
                                Debuger.Log("networkmgr: status= " + status + " gameState:" + Singleton<GameMain>.Instance.gameState, string.Empty);
                                Singleton<UIMgr>.Instance.RemoveServerTip(2);
                                // GameMain.gameState chooses the request: a socket that reconnects
                                // while IN_GAME sends a reconnect request; otherwise it sends a
                                // fresh login.
                                if (Singleton<GameMain>.Instance.gameState == GameServerState.IN_GAME)
                                {
                                    Debuger.Log("common socket send reconnect request...", string.Empty);
                                    FacadeManager.Instance.SendNotification((int)ResponseMessageType.CONNECT_RESULT, ConnectLoginType.RECONNECT_REQUEST);
                                }
                                else
                                {
                                    Debuger.Log("common socket send login request...》 1 ", string.Empty);
                                    FacadeManager.Instance.SendNotification((int)ResponseMessageType.CONNECT_RESULT, ConnectLoginType.LOGIN_REQUEST);
                                }
                                disconnectGameServer = false;
                                Debuger.Log("游戏服连接成功: " + Singleton<GameMain>.Instance.gameState, string.Empty);

                                string connFlag = string.Empty;
                                Dictionary<string, string> gsdkReportInfo = new Dictionary<string, string>();
                                gsdkReportInfo.Add("para1", "matchsvr");
                                bool bHasGsdkReportInfo = true;
                                // The timing block runs only when endConnTime is later than
                                // startConnTime. A missing CacheIp leaves para2 out and suppresses
                                // the two "matchsvr" log lines.
                                if (_gameChannel != null && _gameChannel.endConnTime > _gameChannel.startConnTime)
                                {
                                    if (!string.IsNullOrEmpty(_gameChannel.CacheIp))
                                    {
                                        gsdkReportInfo.Add("para2", _gameChannel.CacheIp);
                                    }
                                    else
                                    {
                                        bHasGsdkReportInfo = false;
                                    }
                                    gsdkReportInfo.Add("para3", _gameChannel.CachePort.ToString());
                                    var time = _gameChannel.endConnTime - _gameChannel.startConnTime;
                                    // The time difference is divided by 1000, so a difference of
                                    // 1500 gives "success#1.5".
                                    connFlag = "success#" + (double)time / 1000;
                                    gsdkReportInfo.Add("para4", connFlag);
                                    Debuger.Log("gsdkReport:[para1:matchsvr,para2:" + _gameChannel.CacheIp + ",para3:" + _gameChannel.CachePort + ",para4:" + connFlag + "]", string.Empty);
                                    if (bHasGsdkReportInfo)
                                    {
                                        Debuger.Log("matchsvr enter start", string.Empty);
                                        Debuger.Log("matchsvr enter end", string.Empty);
                                    }
                                }
                                break;
                            // The connect timer is stopped before reconnecting, and the reconnect
                            // happens whether or not timing data exists.
                            case (int)NetworkRunState.CONNECT_FAILED:
                                bool bHasGsdkReportInfo2 = true;
                                if (_gameChannel != null)
                                {
                                    _gameChannel.DeleteConnectTimer();
                                    if (_gameChannel.endConnTime > _gameChannel.startConnTime)
                                    {
                                        if (!string.IsNullOrEmpty(_gameChannel.CacheIp))
                                        {
                                        }
                                        else
                                        {
                                            bHasGsdkReportInfo2 = false;
                                        }
                                        if (bHasGsdkReportInfo2)
                                        {
                                            Debuger.Log("matchsvr enter start", string.Empty);
                                            Debuger.Log("matchsvr enter end", string.Empty);
                                        }
                                    }
                                }
                                Debuger.Log("connect fail...", string.Empty);
                                if (_gameChannel != null)
                                {
                                    _gameChannel.ReconnectServer();
                                }
                                break;
                            case (int)NetworkRunState.SERVER_CONNECTTING:

                                if (_gameChannel != null && _gameChannel.CurReconnectTime > 1f)
                                {
                                    Singleton<UIMgr>.Instance.ConnectServerTip(2);
                                }
                                break;
                            // Timeout and error share one path. It stops the game connect timer,
                            // disconnects chat and then shows a dialog.
                            case (int)NetworkRunState.SERVER_CONNECTED_TIMEOUT: //连接游戏服服务器超时
                            case (int)NetworkRunState.CONNECT_ERROR:
                                if (_gameChannel != null)
                                {
                                    _gameChannel.DeleteConnectTimer();
                                }
                                if (_chatChannel != null)
                                {
                                    _chatChannel.DisConnectServer();
                                }
                                Singleton<UIMgr>.Instance.RemoveServerTip(2);
                                // Only after more than three reconnect tips does the player get
                                // relogin alone. For example, a ReconnectTipsCount of 3 still
                                // offers retry, and 4 does not.
                                if (_gameChannel != null && _gameChannel.ReconnectTipsCount > 3)
                                {
                                    ShowNetworkTipWindow2();
                                }
                                else
                                {
                                    ShowNetworkTipWindow(() =>
                                    {
                                        if (_gameChannel != null)
                                        {
                                            _gameChannel.ReconnectServer();
                                        }
                                    });
                                }
                                break;
                            // Losing the game connection or missing heartbeats triggers an
                            // immediate reconnect with no dialog.
                            case (int)NetworkRunState.SERVER_CONNECTED_LOST:    //游戏服连接中断
                                Debuger.LogError("游戏服连接中断 SERVER_CONNECTED_ABORT: reconnect");
                                if (_gameChannel != null)
                                {
                                    _gameChannel.ReconnectServer();
                                }
                                break;
                            case (int)NetworkRunState.SERVER_CONNECTED_HEARTBEAT_OUT: //长时间未收到心跳包
                                Debuger.LogError("长时间未收到心跳包 SERVER_CONNECTED_HEARTBEAT_OUT reconnect ");
                                if (_gameChannel != null)
                                {
                                    _gameChannel.ReconnectServer();
                                }
                                break;

                            // On a DNS error the game channel is disconnected but kept, so the
                            // dialog's retry can call ReconnectServer on it.
                            case (int)NetworkRunState.CONNECT_DNSERROR:
                                Debuger.LogError(" SERVER_CONNECTED_DNSERROR reconnect ");
                                if (_gameChannel != null)
                                {
                                    _gameChannel.DeleteConnectTimer();
                                }
                                if (_gameChannel != null)
                                {
                                    _gameChannel.DisConnectServer();
                                }
                                Singleton<UIMgr>.Instance.RemoveServerTip(2);
                                ShowNetworkTipWindow(() =>
                                {
                                    if (_gameChannel != null)
                                    {
                                        _gameChannel.ReconnectServer();
                                    }
                                });
                                break;

                        }
                        break;
                    case (int)DRARILIASocketType.ChatSocket:
                        switch (status)
                        {
                            case (int)NetworkRunState.SERVER_CONNECTED:
                                Debuger.Log("聊天服连接成功", string.Empty);
                                // chatState chooses between a reconnect request and a first login.
                                // The first login sets IN_CHAT before notifying, so a later
                                // reconnect on the same channel sends the reconnect request.
                                if (Singleton<GameMain>.Instance.chatState == ChatServerState.IN_CHAT)
                                {
                                    Debuger.Log("聊天服发送重连Request", string.Empty);
                                    FacadeManager.Instance.SendNotification((int)ResponseMessageType.CONNECT_RESULT, ConnectLoginType.RECONNECT_CHAT_REQUEST);
                                }
                                else
                                {
                                    Debuger.Log("聊天服发送登陆Request", string.Empty);
                                    Singleton<GameMain>.Instance.chatState = ChatServerState.IN_CHAT;
                                    FacadeManager.Instance.SendNotification((int)ResponseMessageType.CONNECT_RESULT, ConnectLoginType.LOGIN_CHAT_REQUEST);
                                }
                                break;

                            case (int)NetworkRunState.CONNECT_FAILED:
                                if (_chatChannel != null)
                                {
                                    _chatChannel.ReconnectServer();
                                }
                                break;
                            case (int)NetworkRunState.SERVER_CONNECTTING:
                                break;
                            case (int)NetworkRunState.SERVER_CONNECTED_LOST:
                                if (_chatChannel != null)
                                {
                                    _chatChannel.ReconnectServer();
                                }
                                break;
                            case (int)NetworkRunState.SERVER_CONNECTED_HEARTBEAT_OUT:
                                break;
                            case (int)NetworkRunState.CONNECT_DNSERROR:
                                // Example: at a ReconnectCount of 10 the DNS error is ignored, and
                                // no further chat reconnects are made from here.
                                if (_chatChannel != null && _chatChannel.ReconnectCount < 10) // chat server is after queue server, limit the reconnect count
                                {
                                    _chatChannel.ReconnectServer();
                                }
                                break;
                        }
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Double-button dialog: confirm and the third callback both run reconnectFunc, and the
        /// other button relogs in. reconnectFunc is invoked without a null check; every call in
        /// this class passes a lambda.
        /// </summary>
        private void ShowNetworkTipWindow(Action reconnectFunc = null)
        {

            // The message and button labels come from the language table by key.
            UIWindowCommonDialogTips.Instance.ShowCommonTips(SLanguageChMgr.Instance.GetLanguageChValBykey(500), 
                UIWindowCommonDialogTips.DialogType.DoubleButton,
                () => { reconnectFunc();},
                () => { Utils.ReLogin(); },
                () => { reconnectFunc(); },
                string.Empty,
                SLanguageChMgr.Instance.GetLanguageChValBykey(501),
                SLanguageChMgr.Instance.GetLanguageChValBykey(502),
                false, false, false, true);
        }
        /// <summary>
        /// Single-button dialog whose only action is a relogin; the other two callbacks do nothing.
        /// </summary>
        private void ShowNetworkTipWindow2()
        {
            UIWindowCommonDialogTips.Instance.ShowCommonTips(SLanguageChMgr.Instance.GetLanguageChValBykey(506),
                UIWindowCommonDialogTips.DialogType.SingleButton,
                () => { Utils.ReLogin(); },
                () => { },
                () => { },
                string.Empty,
                SLanguageChMgr.Instance.GetLanguageChValBykey(502),
                string.Empty,
                false, false, false, false);
        }

        /// <summary>
        /// The handler only records the event; all UI and reconnect work is deferred to Update.
        /// </summary>
        private void NetworkStateHandler(EventCenter.CEvent cEvent)
        {
            NEventStruct evt;
            evt.socketType = cEvent.GetInt("socktype");
            evt.status = cEvent.GetInt("status");
            eQueue.Enqueue(evt);
        }

        /// <summary>
        /// Shared by chat and game sends, so their request indices interleave in a single sequence.
        /// </summary>
        private int msg_index = 0;
        /// <summary>
        /// Lifts the send block (ForbidSendMsg) on the channel for the given socket type; if that
        /// channel does not exist, nothing happens.
        /// </summary>
        public void StartSendingMsg(DRARILIASocketType socketType)
        {
            Debuger.Log("==============================start sending msg: " + socketType, string.Empty);
            switch (socketType)
            {
                case DRARILIASocketType.QueueSocket:
                    if (_queueChannel != null)
                    {
                        _queueChannel.ForbidSendMsg = false;
                    }
                    break;
                case DRARILIASocketType.CommonSocket:
                    if (_gameChannel != null)
                    {
                        _gameChannel.ForbidSendMsg = false;
                    }
                    break;
                case DRARILIASocketType.ChatSocket:
                    if (_chatChannel != null)
                    {
                        _chatChannel.ForbidSendMsg = false;
                    }
                    break;
            }
        }

        private int loginQueueServerID; //登陆队列服ID
        /// <summary>
        /// 连接，登录排队服
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="port"></param>
        public void ConnectQueueServer(string ip, int port, int _server_id)
        {
            // DisConnectQueueServer runs before AddProtoMask because it removes that same mask; in
            // the reverse order the new mask would be removed at once.
            Singleton<GameMain>.Instance.gameState = GameServerState.IN_QUEUE;
            loginQueueServerID = _server_id;
            DisConnectQueueServer();
            Singleton<UIMgr>.Instance.AddProtoMask(GameDefine.LOGIN_QUEUE_SERVER_MASK_ID, 0.5f);
            _queueChannel = new TCPChannel(DRARILIASocketType.QueueSocket);
            _queueChannel.ConnectServer(ip, port);
        }
        /// <summary>
        /// 关闭登录队列服
        /// </summary>
        public void DisConnectQueueServer()
        {
            Singleton<UIMgr>.Instance.RemoveProtoMask(GameDefine.LOGIN_QUEUE_SERVER_MASK_ID);
            if (_queueChannel != null)
            {
                _queueChannel.Destroy();
                _queueChannel = null;
            }
        }

        /// <summary>
        /// 连接，登录聊天服
        /// </summary>
        public void ConnectChatServer()
        {
            // Uses the chat address saved by the four-argument ConnectGameServer; before that call
            // the fields hold null and 0.
            ConnectChatServer(_chatIP, _chatPort);
        }
        public void ConnectChatServer(string ip, int port)
        {
            Debuger.Log("chat server: IP:" + ip + ",port:" + port, string.Empty);
            // Resetting chatState to IN_LOGIN makes the next chat SERVER_CONNECTED send a login
            // rather than a reconnect.
            Singleton<GameMain>.Instance.chatState = ChatServerState.IN_LOGIN;
            DisConnectChatServer();
            _chatChannel = new TCPChannel(DRARILIASocketType.ChatSocket);
            _chatChannel.ConnectServer(ip, port);
        }
        public void ReConnectChatServer()
        {
            if (_chatChannel != null)
            {
                Debuger.LogWarning("Chat reconnect server");
                _chatChannel.ReconnectServer();
            }
        }
        /// <summary>
        /// 关闭聊天服
        /// </summary>
        public void DisConnectChatServer()
        {
            Singleton<GameMain>.Instance.chatState = ChatServerState.IN_LOGIN;
            if (_chatChannel != null)
            {
                _chatChannel.Destroy();
                _chatChannel = null;
            }
        }

        /// <summary>
        /// 连接游戏服
        /// </summary>
        public void ConnectGameServer(string gameIP, int gamePort, string chatIP, int chatPort)
        {
            // Only the game server is connected here; the chat address is stored for a later
            // ConnectChatServer().
            ConnectGameServer(gameIP, gamePort);
            _chatIP = chatIP;
            _chatPort = chatPort;
        }
        /// <summary>
        /// 连接游戏服
        /// </summary>
        public void ConnectGameServer(string ip, int port)
        {
            // IN_LOGIN makes the next game SERVER_CONNECTED send a login request rather than a
            // reconnect.
            Singleton<GameMain>.Instance.gameState = GameServerState.IN_LOGIN;
            if (_gameChannel != null)
            {
                _gameChannel.Destroy();
                _gameChannel = null;
            }
            _gameChannel = new TCPChannel(DRARILIASocketType.CommonSocket);
            _gameChannel.ConnectServer(ip, port);
        }
        /// <summary>
        /// 关闭游戏服
        /// </summary>
        public void DisConnectGameServer()
        {
            Singleton<GameMain>.Instance.gameState = GameServerState.IN_LOGIN;
            if (_gameChannel != null)
            {
                _gameChannel.Destroy();
                _gameChannel = null;
            }
            // Marks the disconnect as deliberate so that SendGameMsg stays silent while no channel
            // exists.
            disconnectGameServer = true;
        }
        public void ReConnectGameServer()
        {
            if (_gameChannel != null)
            {
                _gameChannel.ReconnectServer();
            }
        }

        /// <summary>
        /// 发送排队服数据接口
        /// </summary>
        /// <param name="gm"></param>
        public void SengQueueMsg(GameMessage gm)
        {
            if (_queueChannel != null)
            {
                // The queue and chat channels send with SECRET_KEY_ORIGINAL; only the game channel
                // uses SECRET_KEY_RENEW.
                _queueChannel.SendMsg(gm, GameDefine.SECRET_KEY_ORIGINAL);
            }
        }

        /// <summary>
        /// 发送聊天服数据接口
        /// </summary>
        /// <param name="gm"></param>
        public void SendChatMsg(GameMessage gm)
        {
            if (_chatChannel != null)
            {
                if (gm.request != null)
                {
                    // Pre-increment: when ++ reaches Int32.MaxValue, this request keeps whatever
                    // index it already had and the counter restarts at 0, so the next request gets
                    // 1.
                    if (++msg_index < Int32.MaxValue)
                    {
                        gm.request.index = msg_index;
                    }
                    else
                    {
                        msg_index = 0;
                    }
                }
                // Messages without a request part are still sent, just without an index.
                _chatChannel.SendMsg(gm, GameDefine.SECRET_KEY_ORIGINAL);
            }
        }

        /// <summary>
        /// 发送游戏服数据接口
        /// </summary>
        /// <param name="gm"></param>
        public void SendGameMsg(GameMessage gm)
        {
            if (_gameChannel != null)
            {
                if (gm.request != null)
                {
                    if (++msg_index < Int32.MaxValue)
                    {
                        gm.request.index = msg_index;
                    }
                    else
                    {
                        msg_index = 0;
                    }
                }
                _gameChannel.SendMsg(gm, GameDefine.SECRET_KEY_RENEW);
            }
            else
            {
                // A send with no game channel shows the relogin dialog unless the disconnect was
                // deliberate.
                if (disconnectGameServer == false)
                {
                    Debuger.Log("game channel is null,can not send msg:" + gm.messageType, string.Empty);
                    ShowNetworkTipWindow2();
                }
            }
        }

        //当游戏防止后台时,会接受数据出错,这个就是用来解决这个问题的
        void OnApplicationFocus(bool focus)
        {
            // The focus flag is ignored, so a heartbeat goes out both when focus is gained and
            // when it is lost.
            if (_gameChannel != null)
            {
                _gameChannel.SendHeartBeat();
            }
        }

    }//end classs

}//end namespace JalviNor
