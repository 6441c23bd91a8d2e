/*
 * Keeps one TCP connection to a server for a given socket kind, with a background receive thread
 * and a background send thread around a main-thread Update loop. ConnectServer resolves the host
 * and starts an async connect to the first resolved address; the callback then builds the streams,
 * queues, codec and both threads, while failures, timeouts and retries post EVENT_NETWORK_CONNECT
 * statuses and schedule reconnects through TimeManager timers. Outgoing requests pass through
 * SendMsg, which records each one in CachedSendMsgDic by message id until a response arrives whose
 * id is one higher and whose index matches. Update drains the received queue, dispatches messages,
 * resubmits unanswered requests and sends heartbeats, and a received message with id 0 is the
 * signal that a worker thread failed. The fb namespace holds a FlatBuffers reader and builder for
 * a table with a single vector of SBArenaRewardTR.
 */
using UnityEngine;
using System.Collections;
using System.Threading;
using System;
using System.Net.Sockets;
using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;
using System.Net;
using EventCenter;
using System.Security.Cryptography;
using System.IO;

namespace JalviNor
{
    /// <summary>
    /// Message Channel
    /// </summary>
    class TCPChannel
    {
        /// <summary>
        /// socket 类型
        /// </summary>
        DRARILIASocketType socketType;

        /// <summary>
        /// 缓存发送的消息
        /// </summary>
        readonly Dictionary<int, ProtoMsg> CachedSendMsgDic = new Dictionary<int, ProtoMsg>(128);

        #region private fields

        /// <summary>
        /// 发送消息的线程是否关闭
        /// </summary>
        volatile bool _sendClosing;
        /// <summary>
        /// 接受消息的线程是否关闭
        /// </summary>
        volatile bool _receiveClosing;
        /// <summary>
        /// 缓存的ip，重连用
        /// </summary>
        string _cachedIp;
        /// <summary>
        /// 缓存的port，重连用
        /// </summary>
        int _cachedPort;

        /// <summary>
        /// 编码器
        /// </summary>
        MessageEncoder _encoder;
        /// <summary>
        /// 解码器
        /// </summary>
        MessageDecoder _decoder;
        /// <summary>
        /// 网络客户端
        /// </summary>
        TcpClient _tcpClient;
        /// <summary>
        /// 发送数据流
        /// </summary>
        BinaryWriter _tcpWriter;
        /// <summary>
        /// 接收数据流
        /// </summary>
        BinaryReader _tcpReader;

        /// <summary>
        /// 待发送到队列
        /// </summary>
        BlockingQueue<ProtoMsg> _listSending;
        /// <summary>
        /// 发送失败队列
        /// </summary>
        Queue<ProtoMsg> _listFailedSending;

        /// <summary>
        /// 收到的消息队列
        /// </summary>
        Queue _listReceiving;


        /// <summary>
        /// 消息超时时间（秒）
        /// </summary>
        private const float MSG_TIMEOUT = 4;

        /// <summary>
        /// 是否禁止发消息
        /// </summary>
        public bool ForbidSendMsg;

        #endregion

        #region thread instance

        /// <summary>
        /// The worker threads of the current connection; ConnectServer_Handler creates a new pair
        /// after each successful connect.
        /// </summary>
        Thread receiveThread;
        Thread sendThread;

        /// <summary>
        /// Each worker loop exits once its own ManagedThreadId no longer matches these, so the
        /// threads of an earlier connection stop after a reconnect starts a new pair.
        /// </summary>
        volatile int receiveThreadId;
        volatile int sendThreadId;

        #endregion

        #region diagnose fields
        /// <summary>
        /// Millisecond stamps from Utils.ClientNowMillSeconds, taken when ConnectServer starts and
        /// when the connect callback finishes, whether it succeeded or failed.
        /// </summary>
        public long startConnTime;
        public long endConnTime;
        /// <summary>
        /// Seconds of the last write; the send thread sets it after every encoded message and
        /// Update sets it when it sends a heartbeat, so any outgoing traffic postpones the next
        /// heartbeat.
        /// </summary>
        private long lastSendMsgTime;
        /// <summary>
        /// Seconds of the last decoded message, set by the receive thread; 0 turns the 300-second
        /// receive timeout in Update off until a new message is recorded.
        /// </summary>
        private long lastRevMsgTime;
        /// <summary>
        /// Frame time summed in Update while isInReconnecting is 1; ReconnectServer gives up once
        /// it passes maxReconnectTime (10).
        /// </summary>
        private float curReconnectTime;
        private float maxReconnectTime = 10;
        /// <summary>
        /// Incremented by every ConnectServer call and reset by a successful connect; it scales the
        /// retry delays in ConnectTimeout and ReconnectServer.
        /// </summary>
        private int _reconnectCount;
        private int _reconnectTipsCount;
        private int isInReconnecting = 0; //0:表示非重连，1:正在重连中,2:重连达到最多次数
        /// <summary>
        /// A reused copy of CachedSendMsgDic's entries; MessageRouting walks this copy rather than
        /// the live dictionary, which CheckHasSameMsgInSendQueue can change.
        /// </summary>
        private Dictionary<int, ProtoMsg> tempSendMsgDic = new Dictionary<int, ProtoMsg>();
        /// <summary>
        /// While true, Update skips MessageRouting entirely, so received messages stay queued and
        /// the receive stamp keeps being refreshed.
        /// </summary>
        private bool needBlockMessage = false; //断线时，直接阻塞消息，断线重连成功，将消息阻塞置为false
        // Guards the reconnect counters, which the connect callback resets on a pool thread.
        private readonly object reconnectLock = new object();
        #endregion

        /// <summary>
        /// Only the failed-send queue is built here; the sending and receiving queues, the codec
        /// and the streams stay null until the first successful connect callback.
        /// </summary>
        public TCPChannel(DRARILIASocketType socketType)
        {
            this.socketType = socketType;
            _reconnectTipsCount = 0;
            curReconnectTime = 0;
            needBlockMessage = false;
            _listFailedSending = new Queue<ProtoMsg>();
        }

        #region public functions

        /// <summary>
        /// 获取核对过的ip
        /// </summary>
        public string CacheIp
        {
            get { return _cachedIp; }
        }
        /// <summary>
        /// 获取核对过的端口
        /// </summary>
        public int CachePort
        {
            get { return _cachedPort; }
        }


        /// <summary>
        /// Frame seconds spent in reconnect state 1 since the last reset.
        /// </summary>
        public float CurReconnectTime
        {
            get { return curReconnectTime; }
        }

        public int ReconnectCount
        {
            get { return _reconnectCount; }
        }

        public int ReconnectTipsCount
        {
            get { return _reconnectTipsCount; }
        }

        /// <summary>
        /// Setting this also zeroes lastRevMsgTime, which turns off the receive timeout until the
        /// next decoded message.
        /// </summary>
        public int IsInReconnecting
        {
            get { return isInReconnecting; }
            set
            {
                isInReconnecting = value;
                lastRevMsgTime = 0;
            }
        }

        /// <summary>
        /// Both the TcpClient flag and the socket flag must be true; these flags reflect the state
        /// at the last socket operation and are not a live check of the peer.
        /// </summary>
        bool IsConnected(TcpClient tcpClient)
        {
            if (tcpClient == null || tcpClient.Client == null) return false;
            return tcpClient.Connected && tcpClient.Client.Connected;
        }

        /// <summary>
        /// 更新函数
        /// </summary>
        public void Update()
        {
            // Locked because the connect callback resets this counter on a thread-pool thread.
            lock (reconnectLock)
            {
                if (isInReconnecting == 1)
                {
                    curReconnectTime += Time.deltaTime;
                }
            }
            // needBlockMessage is set when a request has been resent too often; refreshing the
            // stamp here keeps the 300-second timeout from firing while routing is paused.
            if (needBlockMessage)
            {
                lastRevMsgTime = Utils.ClientNowSeconds();
            }
            else
            {
                MessageRouting();
            }

            // 断线重连时，不向服务器发送心跳包 关闭时也要停止发送，登录界面不会在意断线重连或者重连成功后，停止发送
            if ((Singleton<GameMain>.Instance.gameState == GameServerState.IN_GAME && socketType == DRARILIASocketType.CommonSocket) ||
                (Singleton<GameMain>.Instance.chatState == ChatServerState.IN_CHAT && socketType == DRARILIASocketType.ChatSocket) ||
                (Singleton<GameMain>.Instance.gameState == GameServerState.UNKOWN && socketType == DRARILIASocketType.None))
            {
                // Heartbeats and the receive timeout run only when no reconnect is in progress and
                // sending is not forbidden.
                if (IsInReconnecting == 0 && !ForbidSendMsg)
                {
                    long curTime = Utils.ClientNowSeconds();
                    // The chat socket beats every 30 seconds and the other kinds every 10; for
                    // example, CommonSocket with the last send at 100 and now 111 gives 11 > 10,
                    // so a heartbeat goes out if still connected.
                    float sendHeartbeatTimeInterval = 30.0f;
                    if (socketType != DRARILIASocketType.ChatSocket)
                    {
                        sendHeartbeatTimeInterval = 10.0f;
                    }
                    if (curTime - lastSendMsgTime > sendHeartbeatTimeInterval && IsConnected(_tcpClient))
                    {
                        lastSendMsgTime = curTime;
                        SendHeartBeat();
                    }

                    // Only the common socket checks for silence: more than 300 seconds since the
                    // last decoded message posts HEARTBEAT_OUT once, and zeroing the stamp stops
                    // repeat posts until traffic resumes.
                    if (socketType == DRARILIASocketType.CommonSocket)
                    {
                        if (lastRevMsgTime > 0 && (curTime - lastRevMsgTime) > 300)
                        {
                            lastRevMsgTime = 0;
                            Debuger.Log("长时间未收到心跳包，断开服务器 :" + socketType);
                            Debuger.Log("time out ..... disconect server, sockety type:" + socketType);
                            EventCenter.CEvent.CreateInstance.AddParam("socktype", socketType)
                                .AddParam("status", NetworkConnectState.SERVER_CONNECTED_HEARTBEAT_OUT).PostSelf("EVENT_NETWORK_CONNECT");
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Builds a heartbeat carrying the player id and token and sends it through SendMsg, so it
        /// is dropped while a reconnect is in progress.
        /// </summary>
        public void SendHeartBeat()
        {
            var msg = new com.drarilia.xianxia.protocols.proto.GameMessage();
            msg.request = new com.drarilia.xianxia.protocols.proto.Request();
            msg.messageType = MessageType.HEART_BEAT_PACKAET;
            msg.request.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
            msg.request.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;

            // The key chosen here is replaced anyway by the send thread, which picks the key by
            // socket kind and message id.
            if (socketType == DRARILIASocketType.CommonSocket)
            {
                SendMsg(msg, GameDefine.SECRET_KEY_RENEW);
            }
            else
            {
                SendMsg(msg, GameDefine.SECRET_KEY_ORIGINAL);
            }
        }

        /// <summary>
        /// 断线重连时，进行消息路由 : 
        /// 1、分发接收到的消息
        /// 2、 对于发送的消息，断线前缓存已经发送出去的消息;
        /// </summary>
        void MessageRouting()
        {
            //分发消息
            while (_listReceiving != null && _listReceiving.Count > 0)
            {
                // The queue is a synchronized wrapper filled by the receive thread; only this
                // main-thread loop takes items out.
                ProtoMsg protoMsg = (ProtoMsg)_listReceiving.Dequeue();
                if (protoMsg != null)
                {
                    bool isResponseReceived = true;
                    // For a response other than id 30007, the receive-side check removes the
                    // matching pending request; if no request with id one lower and the same index
                    // is pending, the response is neither dispatched nor reported.
                    if (protoMsg.msg != null && protoMsg.msg is GameMessage && ((GameMessage)protoMsg.msg).response != null && protoMsg.messageId != 30007)
                    {
                        if (CheckHasSameMsgInSendQueue(protoMsg, false))
                        {
                            isResponseReceived = true;
                        }
                        else
                        {
                            isResponseReceived = false;
                        }
                    }
                    Debuger.Log("  messageId----------------> " + protoMsg.messageId + " isResponseReceived: " + isResponseReceived);
                    // Messages that carry no response, such as pushes, keep isResponseReceived
                    // true and are dispatched whenever their id is positive and they hold a
                    // GameMessage.
                    if (isResponseReceived && protoMsg.messageId > 0 && protoMsg.msg != null && protoMsg.msg is GameMessage)
                    {
                        // Receiving any of these four ids clears ForbidSendMsg, which lets SendMsg
                        // and the resend loop below handle every request type again.
                        if ((protoMsg.messageId == 30013 || protoMsg.messageId == 90007 || protoMsg.messageId == 90001 || protoMsg.messageId == 100002))
                        {
                            ForbidSendMsg = false;
                        }
                        // The mask for the message id is removed only after the packet has been
                        // dispatched.
                        DataCenter.packetProcesser.PacketDispatch(protoMsg.msg as GameMessage);
                        Singleton<UIMgr>.Instance.RemoveProtoMask(protoMsg.messageId);
                    }
                    else if (protoMsg.messageId == 0)
                    {
                        // Id 0 is the sentinel the worker threads enqueue when decoding fails or a
                        // thread dies, so the connection is closed and an abort status is posted.
                        Debuger.Log("游戏场景中，消息发送或接收线程异常时proto.messageId == 0，断开服务器");
                        DisConnectServer();
                        EventCenter.CEvent.CreateInstance.AddParam("socktype", socketType)
                                .AddParam("status", NetworkConnectState.SERVER_CONNECTED_ABORT).PostSelf("EVENT_NETWORK_CONNECT");
                    }
                }
            }

            //重发已经发送但还未返回的消息
            if (CachedSendMsgDic.Count > 0 && _listSending != null)
            {
                // Rebuilt from the live dictionary each frame so the resend loop sees the current
                // set of pending requests.
                tempSendMsgDic.Clear();
                foreach (int item in CachedSendMsgDic.Keys)
                {
                    tempSendMsgDic[item] = CachedSendMsgDic[item];
                }
                foreach (int item in tempSendMsgDic.Keys)
                {
                    // While sending is forbidden, only the requests that SendMsg lets through are resent.
                    if (ForbidSendMsg && item != (int)MessageType.RECONNECT_REQUEST && item != (int)MessageType.RECONNECT_CHAT_REQUEST
                        && item != (int)MessageType.LOGIN_CHATSERVER_REQUEST && item != (int)MessageType.LOGIN_QUEUE_REQUEST)
                        continue;
                    ProtoMsg sendMsg = null;
                    // For a cached entry the send-side check returns true if it went out less than
                    // 4 seconds ago; otherwise it restamps it, bumps signId and returns false, so
                    // it is resubmitted; for example, sent at 100, skipped at 103, resent at 105.
                    if (tempSendMsgDic.TryGetValue(item, out sendMsg) && !CheckHasSameMsgInSendQueue(sendMsg, true))
                    {
                        // signId counts sends of the entry; on a non-chat socket, the send that
                        // takes it past 7 resets it, pauses routing, posts RESENDMSG_TOMANY and
                        // leaves any remaining entries for a later frame.
                        if (sendMsg.signId > 7 && socketType != DRARILIASocketType.ChatSocket)
                        {
                            sendMsg.signId = 0;
                            needBlockMessage = true;
                            EventCenter.CEvent.CreateInstance.AddParam("socktype", socketType)
                                .AddParam("status", NetworkConnectState.SERVER_RESENDMSG_TOMANY).PostSelf("EVENT_NETWORK_CONNECT");
                            return;
                        }
                        _listSending.Submit(sendMsg);
                    }
                }
            }
        }

        /// <summary>
        /// Drops every pending request and restarts the receive-silence clock from now.
        /// </summary>
        public void Clearup()
        {
            CachedSendMsgDic.Clear();
            tempSendMsgDic.Clear();
            lastRevMsgTime = Utils.ClientNowSeconds();
        }


        /// <summary>
        /// The timer and async handle of the latest connect attempt; ConnectTimeout uses both.
        /// </summary>
        TimeManager.BaseTimer connectTimer = null;
        System.IAsyncResult asyncResult;
        public TimeManager.BaseTimer ConnectTimer
        {
            get
            {
                return connectTimer;
            }
        }

        /// <summary>
        /// 链接服务器，开始监听相应端口,开始连接个服务器
        /// string host, 主机IP
        /// int port, 主机端口
        /// </summary>
        public void ConnectServer(string host, int port)
        {
            Debuger.Log("Connect Server: socketType: " + socketType + ", host:" + host + ", " + port);
            try
            {
                // The count rises on every attempt, including the first, and is only reset by a
                // successful connect or by giving up in ReconnectServer.
                _reconnectCount++;
                _cachedIp = host;
                _cachedPort = port;
                startConnTime = Utils.ClientNowMillSeconds();

                # region 检测上次的连接是否还未断开
                // A still-open client is torn down first, which also flags both worker loops to
                // stop and closes the old send queue.
                if (_tcpClient != null && _tcpClient.Client != null && _tcpClient.Connected)
                {
                    Debuger.Log("之前的连接还未关闭掉。。。断开连接");
                    DisConnectServer();
                }
                #endregion

                // Dns.GetHostAddresses blocks the caller and throws when the host cannot be
                // resolved; that exception lands in the catch below as a DNS error.
                IPAddress[] ipAddr = Dns.GetHostAddresses(host);//获取主机对应的 IP 地址
                // The loop breaks after its first pass, so only the first resolved address is
                // tried; an empty result starts no connect and posts nothing.
                for (int i = 0; i < ipAddr.Length; i++)
                {
                    _tcpClient = new TcpClient(ipAddr[i].AddressFamily);
                    // Both timeouts are 1000 ms, and NoDelay turns off Nagle batching so small
                    // messages go out at once.
                    _tcpClient.SendTimeout = 1000; //发送超时毫秒数设置 
                    _tcpClient.ReceiveTimeout = 1000; //接受超时毫秒数设置 
                    _tcpClient.NoDelay = true;
                    Debuger.Log("connect to server: " + ipAddr[i].ToString() + " , port:" + port);
                    if (socketType == DRARILIASocketType.None || socketType == DRARILIASocketType.CommonSocket)
                    {
                        // Only None and CommonSocket sockets get the 2-second deadline; a chat
                        // socket relies on the connect callback alone.
                        connectTimer = Singleton<TimeManager>.Instance.CreatTimer(2, ConnectTimeout); //2秒为超时时间
                    }
                    // ConnectServer_Handler runs on a thread-pool thread when the attempt
                    // completes, whether it succeeded or failed.
                    asyncResult = _tcpClient.BeginConnect(ipAddr[i].ToString(), port, new AsyncCallback(ConnectServer_Handler), null);
                    break;
                }
            }
            catch (Exception e)
            {
                // Clearing the reconnect state lets a later ReconnectServer call pass its guard.
                IsInReconnecting = 0;
                EventCenter.CEvent.CreateInstance.AddParam("socktype", socketType)
                    .AddParam("status", NetworkConnectState.SERVER_CONNECTED_DNSERROR).PostSelf("EVENT_NETWORK_CONNECT");
                Debuger.LogError("Connect Server Exception: type=" + socketType + " , " + e.ToString());
            }
        }

        /// <summary>
        /// The timer is deleted, but the field keeps its reference until ConnectTimeout runs or a
        /// new connect replaces it.
        /// </summary>
        public void DeleteConnectTimer()
        {
            if (connectTimer != null)
            {
                Singleton<TimeManager>.Instance.DeleteTimer(connectTimer);
            }
        }
        /// <summary>
        /// Timer callback for the 2-second deadline; it returns early if the pool-thread callback
        /// already connected, otherwise it schedules ReconnectServer after 2 × _reconnectCount, so
        /// a third attempt waits 6.
        /// </summary>
        private void ConnectTimeout()
        {
            connectTimer = null;
            // The connect may have completed on its pool thread just before the deadline.
            if (IsConnected(_tcpClient))
                return;
            if (asyncResult != null)
            {
                asyncResult.AsyncWaitHandle.Close();
            }
            Debuger.LogError("链接超时，进行重连。。。。" + socketType);
            IsInReconnecting = 0; //不能马上重连，必须让DisServer断开连接
            Singleton<TimeManager>.Instance.CreatTimer(2 * _reconnectCount, ReconnectServer);
        }

        /// <summary>
        /// 重连服务器
        /// 1、断开与服务器连接
        /// </summary>
        public void ReconnectServer()
        {
            // This guard allows only one reconnect in flight; the callback, the timeout and the
            // DNS error path reset the state to 0 to let the next one through.
            if (IsInReconnecting == 1)
                return;
            IsInReconnecting = 1;
            DisConnectServer();
            if (socketType == DRARILIASocketType.CommonSocket || socketType == DRARILIASocketType.None)
            {
                // Once more than 10 seconds have been spent reconnecting, a common or None socket
                // stops: the counters reset, the tips count rises, the state becomes 2 and the
                // retry-limit status is posted; chat sockets never hit this limit.
                if (curReconnectTime > maxReconnectTime)
                {
                    _reconnectCount = 0;
                    curReconnectTime = 0;
                    _reconnectTipsCount++;
                    IsInReconnecting = 2; //设置为2， 重连失败同一意思
                    EventCenter.CEvent.CreateInstance.AddParam("socktype", socketType)
                                    .AddParam("status", NetworkConnectState.SERVER_CONNTCTED_RETRY_TOMANY).PostSelf("EVENT_NETWORK_CONNECT");
                    return;
                }
            }
            ForbidSendMsg = true; //当服务器处于重连过程中，禁止发送重连请求之外的所有协议
            EventCenter.CEvent.CreateInstance.AddParam("socktype", socketType)
                        .AddParam("status", NetworkConnectState.SERVER_RECONNECTING).PostSelf("EVENT_NETWORK_CONNECT");
            Debuger.Log("wait time to connect * 2: " + _reconnectCount);
            // The delay grows with the attempt count, so a count of 0 waits 1 and a count of 3
            // waits 4; ConnectServer then raises the count again.
            Singleton<TimeManager>.Instance.CreatTimer(_reconnectCount + 1, ReconnectServerDelay);
        }

        /// <summary>
        /// Reconnects to the host and port stored by the last ConnectServer call.
        /// </summary>
        private void ReconnectServerDelay()
        {
            Debuger.Log("重连服务器。。。延时。。" + socketType);
            ConnectServer(_cachedIp, _cachedPort);
        }

        /// <summary>
        /// 连接服务器回调 方法
        /// </summary>
        /// <param name="asyncresult"></param>
        void ConnectServer_Handler(IAsyncResult asyncresult)
        {
            // The state is cleared before anything else, so a failed attempt also lets a later
            // ReconnectServer run; success is judged by the client's Connected flag.
            IsInReconnecting = 0;
            try
            {
                if (_tcpClient != null && _tcpClient.Client != null && _tcpClient.Connected)
                {
                    // Success cancels the connect deadline so ConnectTimeout does not schedule a
                    // reconnect.
                    if (connectTimer != null)
                        Singleton<TimeManager>.Instance.DeleteTimer(connectTimer);

                    // 连接服务器成功重置重连次数
                    NetworkStream mystream = _tcpClient.GetStream();
                    // Same lock as Update, since this runs on a pool thread while Update adds
                    // frame time on the main thread.
                    lock (reconnectLock)
                    {
                        _reconnectCount = 0;
                        curReconnectTime = 0;
                        _reconnectTipsCount = 0;
                    }
                    needBlockMessage = false;
                    endConnTime = Utils.ClientNowMillSeconds();
                    _tcpWriter = new BinaryWriter(mystream);
                    _tcpReader = new BinaryReader(mystream);

                    Debuger.Log("ConnectServer_Handler: sockettype:" + socketType + ", game state: " + Singleton<GameMain>.Instance.gameState + " ,chat state: " + Singleton<GameMain>.Instance.chatState);

                    // Each connection gets fresh queues and a fresh codec; the send queue of the
                    // previous connection was closed by DisConnectServer.
                    _listSending = new BlockingQueue<ProtoMsg>();
                    _listReceiving = Queue.Synchronized(new System.Collections.Queue());
                    _encoder = new MessageEncoder();
                    _decoder = new MessageDecoder();
                    // The flags are cleared and the thread ids are recorded before Start, so the
                    // new loops pass their own id check on their first pass.
                    _sendClosing = false;
                    _receiveClosing = false;

                    // 消息接收线程
                    receiveThread = new Thread(new ThreadStart(ReceiveMessage));
                    receiveThread.Name = socketType.ToString() + "-Receiving";
                    receiveThreadId = receiveThread.ManagedThreadId;
                    receiveThread.Start();

                    // 消息发送线程
                    sendThread = new Thread(new ThreadStart(SendMessage));
                    sendThread.Name = socketType.ToString() + "-Sending";
                    sendThreadId = sendThread.ManagedThreadId;
                    sendThread.Start();

                    // This status is posted from the pool thread, not from the main thread.
                    EventCenter.CEvent.CreateInstance.AddParam("socktype", socketType)
                                .AddParam("status", NetworkConnectState.SERVER_CONNECTED).PostSelf("EVENT_NETWORK_CONNECT");
                }
                else
                {
                    // A failed attempt only posts FAIL; scheduling another try is left to whoever
                    // handles the event or to the connect timer.
                    Debuger.LogError("连接失败 tcpclient不可用。。。" + socketType);
                    endConnTime = Utils.ClientNowMillSeconds();
                    EventCenter.CEvent.CreateInstance.AddParam("socktype", socketType)
                         .AddParam("status", NetworkConnectState.SERVER_CONNECTED_FAIL).PostSelf("EVENT_NETWORK_CONNECT");
                }
            }
            catch (Exception e)
            {
                Debuger.LogError("ConnectHandler Exception: " + e.ToString());
                endConnTime = Utils.ClientNowMillSeconds();
                EventCenter.CEvent.CreateInstance.AddParam("socktype", socketType)
                        .AddParam("status", NetworkConnectState.SERVER_CONNECTED_FAIL).PostSelf("EVENT_NETWORK_CONNECT");
            }
        }

        /// <summary>
        /// Destroy instance
        /// 断开服务器
        /// 当重连失败时，调用此函数
        /// </summary>
        public void Destroy()
        {
            // Besides disconnecting, this discards the failed-send queue and every pending request
            // and resets the receive clock.
            Debuger.Log("销毁连接通道tcp channel destroy: DisConnectServer socketype: " + socketType);
            IsInReconnecting = 0;
            DisConnectServer();
            _listFailedSending.Clear();
            Clearup();
        }
        /// <summary>
        /// Close connection.
        /// </summary>
        public void DisConnectServer()
        {
            Debuger.Log("DisconnectServer: socket type: " + socketType);
            try
            {
                // Both flags make the worker loops exit at their next check and keep their catch
                // blocks from enqueuing a failure sentinel; any exception here is logged and
                // swallowed.
                _sendClosing = true;
                _receiveClosing = true;
                if (_listSending != null) _listSending.Close();
                ReleaseTcpClient();
            }
            catch (Exception e)
            {
                Debuger.LogError("DisconnectServer Exception: type=" + socketType + "," + e.ToString());
            }
        }

        /// <summary>
        /// 释放TcpClient链接
        /// </summary>
        void ReleaseTcpClient()
        {
            // The client is closed only while still connected, but the field is always nulled,
            // which makes the worker loops' IsConnected check fail.
            if (IsConnected(_tcpClient))
            {
                _tcpClient.Close();
            }

            _tcpClient = null;
        }


        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="gmsg"></param>
        public void SendMsg(GameMessage gmsg, string key)
        {
            Debuger.Log("sockeytype:" + socketType + " send message:" + gmsg.messageType
                + ", is  foribd:" + ForbidSendMsg);
            try
            {
                // Heartbeats are dropped outright during any reconnect state, so they are never
                // cached for a later resend.
                if (IsInReconnecting != 0 && gmsg.messageType == MessageType.HEART_BEAT_PACKAET)
                {
                    return;
                }

                if (ForbidSendMsg == true)
                {

                    // While sending is forbidden, only these four request types are sent; after
                    // the check, the cache lookup finds either the older entry or the one just
                    // stored, so the request is submitted unless the same id went out in the last
                    // 4 seconds.
                    if (gmsg.messageType == MessageType.RECONNECT_REQUEST
                    || gmsg.messageType == MessageType.RECONNECT_CHAT_REQUEST || gmsg.messageType == MessageType.LOGIN_CHATSERVER_REQUEST ||
                    gmsg.messageType == MessageType.LOGIN_QUEUE_REQUEST
                    )
                    {
                        ProtoMsg proto = ProtoMsg.Create();
                        proto.messageId = (int)gmsg.messageType;
                        proto.msg = gmsg;
                        proto.key = key;
                        if (gmsg.request != null)
                        {
                            if (CheckHasSameMsgInSendQueue(proto, true))
                                return;

                            ProtoMsg cachedMsg = null;
                            if (CachedSendMsgDic.TryGetValue(proto.messageId, out cachedMsg))
                            {
                                _listSending.Submit(cachedMsg);
                            }
                        }
                    }
                    else if (gmsg.request != null)
                    {
                        Debuger.Log("重连过程中，将消息存入队列： " + gmsg.messageType);
                        // Any other request is only recorded in CachedSendMsgDic; MessageRouting
                        // resends it once ForbidSendMsg is cleared, and a message without a
                        // request is dropped.
                        var proto = ProtoMsg.Create();
                        proto.messageId = (int)gmsg.messageType;
                        proto.msg = gmsg;
                        proto.key = key;
                        CheckHasSameMsgInSendQueue(proto, true);
                    }
                    return; //重连状态下不发送发送图客户端上行消息
                }

                if (_tcpClient != null && _tcpClient.Client != null && _tcpClient.Connected)
                {
                    var proto = ProtoMsg.Create();
                    proto.messageId = (int)gmsg.messageType;
                    proto.msg = gmsg;
                    proto.key = key;

                    if (gmsg.request != null)
                    {
                        // A request whose id is already pending and was sent less than 4 seconds
                        // ago is dropped, and the earlier one stays pending.
                        if (CheckHasSameMsgInSendQueue(proto, true))
                            return;

                        ProtoMsg cachedMsg = null;
                        // If the id was already pending, the older cached object is resent with
                        // its new stamp, and the new message is not stored.
                        if (CachedSendMsgDic.TryGetValue(proto.messageId, out cachedMsg))
                        {
                            _listSending.Submit(cachedMsg);
                        }
                        else
                        {
                            _listSending.Submit(proto);
                        }
                        Debuger.LogWithColor(string.Format("send type:{0} timeVal:{1}-{2}-{3}-{4} index:{5} ",
                            gmsg.messageType, System.DateTime.Now.Hour, System.DateTime.Now.Minute,
                            System.DateTime.Now.Second, System.DateTime.Now.Millisecond, gmsg.request.index), "803A3AFF");
                    }
                    else
                    {

                        // Messages without a request skip the cache and go out once, with no
                        // resend or response matching.
                        _listSending.Submit(proto);
                    }
                }
                else //网络断开的兼容
                {
                    Debuger.Log("网络不可用，还未进行连接： " + gmsg.messageType);
                    // Offline requests and responses are only recorded in the cache, so
                    // MessageRouting resends them once a connection and send queue exist.
                    var proto = ProtoMsg.Create();
                    proto.messageId = (int)gmsg.messageType;
                    proto.msg = gmsg;
                    proto.key = key;
                    CheckHasSameMsgInSendQueue(proto, true);
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged and swallowed, so the caller gets no sign that the send
                // failed.
                Debuger.LogError("send msg error: " + e.ToString());
            }
        }


        /// <summary>
        /// 将协议按对应的协议号进行缓存已经发送的消息
        /// isSend:标识发送，还是接收
        /// return:true : 不加入队列， false: 将消息加入队列
        /// </summary>
        private bool CheckHasSameMsgInSendQueue(ProtoMsg protoMsg, bool isSend)
        {
            // Ids 30007 and 30008 are never tracked, and neither is a message carrying both a
            // request or response and a command; any other message with a request or a response is
            // tracked.
            bool isResponseMsg = true;
            long curTime = Utils.ClientNowSeconds();
            if (protoMsg.messageId == 30007 || protoMsg.messageId == 30008)
            {
                isResponseMsg = false;
            }
            else if (((GameMessage)protoMsg.msg).request != null || ((GameMessage)protoMsg.msg).response != null)
            {
                if (((GameMessage)protoMsg.msg).command != null)
                {
                    Debuger.LogError("协议错误，request或reponse 中包含command: " + protoMsg.messageId);
                    isResponseMsg = false;
                }
                else
                {
                    isResponseMsg = true;
                }
            }
            else
            {
                isResponseMsg = false;
            }

            if (isResponseMsg)
            {
                if (isSend)
                {
                    /**检测是否有之前未返回的消息**/
                    ProtoMsg cacheMsg = null;
                    // Only one request per message id can be pending, because the dictionary is
                    // keyed by id.
                    if (CachedSendMsgDic.TryGetValue(protoMsg.messageId, out cacheMsg))
                    {
                        // A send within 4 seconds of the cached stamp is refused; an older one
                        // restamps the cached entry and counts one more send.
                        if (curTime - cacheMsg.sendTime < MSG_TIMEOUT)
                        {
                            return true;
                        }
                        cacheMsg.sendTime = curTime;
                        cacheMsg.signId++;
                        return false;
                    }


                    //将已经发送的消息放入缓存字典
                    protoMsg.sendTime = curTime;
                    protoMsg.signId++;
                    CachedSendMsgDic[protoMsg.messageId] = protoMsg;
                    return false;
                }
                else
                {
                    ProtoMsg waitMsg = null;
                    // A response id is one more than its request id: response 20002 with index 5
                    // clears pending request 20001 with index 5 and disposes it, while index 4
                    // logs an error and leaves the request pending.
                    if (CachedSendMsgDic.TryGetValue(protoMsg.messageId - 1, out waitMsg))
                    {
                        //只有当接收到文的消息的index和发送消息的index一致的时候，才将消息删除掉

                        if (((GameMessage)waitMsg.msg).request.index == ((GameMessage)protoMsg.msg).response.index)
                        {
                            Debuger.Log("收到消息, message id:" + protoMsg.messageId + " request: " + ((GameMessage)waitMsg.msg).request.index + " response:" + ((GameMessage)protoMsg.msg).response.index);
                            CachedSendMsgDic.Remove(protoMsg.messageId - 1);
                            waitMsg.Dispose();
                            return true;
                        }
                        else
                        {
                            Debuger.LogError("收到消息的index错误, message id:" + protoMsg.messageId + " request: "
                                + ((GameMessage)waitMsg.msg).request.index + " response:" + ((GameMessage)protoMsg.msg).response.index);

                        }
                    }
                }
            }

            // Reached for untracked messages, for responses with no pending request and for index
            // mismatches; on the receive side false makes MessageRouting drop the response.
            return false;
        }
        #endregion

        void ReceiveMessage()
        {
            // Receive thread body: it polls the socket and turns each decoded frame into a queue
            // item for MessageRouting.
            Debuger.Log("Start ReceiveMessage Thread, sockettype:" + socketType + "thread:" + Thread.CurrentThread.ManagedThreadId);
            try
            {
                while (!_receiveClosing)
                {
                    // The loop ends when the codec or reader is missing, when the connection
                    // drops, or when a newer thread has replaced this one.
                    if (_decoder == null || _tcpReader == null)
                        break;

                    if (!IsConnected(_tcpClient))
                        break;

                    if (Thread.CurrentThread.ManagedThreadId != receiveThreadId)
                        break;

                    // The loop polls the available byte count and sleeps 33 ms when nothing is
                    // waiting, rather than blocking on the stream.
                    if (_tcpClient.Available > 0) //数据流标识开始
                    {
                        // The common socket decodes with the renewed key and the other kinds with
                        // the original key.
                        string decodeKey = GameDefine.SECRET_KEY_ORIGINAL;
                        if (socketType == DRARILIASocketType.CommonSocket)
                        {
                            decodeKey = GameDefine.SECRET_KEY_RENEW;
                        }

                        Debuger.Log("开始解码消息：" + socketType + " thread:" + Thread.CurrentThread.ManagedThreadId);
                        ProtoMsg proto = _decoder.Decode(_tcpReader, decodeKey);
                        // A failed decode enqueues the id-0 sentinel and ends the thread, and
                        // MessageRouting turns that into a disconnect and an abort status.
                        if (proto == null)
                        {
                            Debuger.LogError("解码失败， socketype:" + socketType + " thread:" + Thread.CurrentThread.ManagedThreadId);
                            var proto1 = ProtoMsg.Create();
                            proto1.messageId = 0;
                            _listReceiving.Enqueue(proto1);
                            break;
                        }
                        _listReceiving.Enqueue(proto);
                        Debuger.LogWithColor(string.Format("Receive type:{0} timeVal:{1}-{2}-{3}-{4}",
                            proto.messageId,
                            System.DateTime.Now.Hour, System.DateTime.Now.Minute, System.DateTime.Now.Second, System.DateTime.Now.Millisecond), "803A3AFF");
                        Debuger.Log("Receive: " + proto.messageId + " socket type: " + socketType);
                        // This stamp is what Update's 300-second silence check compares against.
                        lastRevMsgTime = Utils.ClientNowSeconds();
                    }
                    else //数据流结束
                    {
                        Thread.Sleep(33);
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions raised after DisConnectServer set the closing flag end the thread
                // silently; any other exception enqueues the id-0 sentinel.
                if (!_receiveClosing)
                {
                    Debuger.LogError("Thread ReceiveMessage Exit:  socketType: " + socketType + " ,Exception:" + e.ToString());
                    var proto = ProtoMsg.Create();
                    proto.messageId = 0;
                    _listReceiving.Enqueue(proto);
                }
            }
            finally
            {
                Debuger.Log("Thread ReceiveMessage finally: socketType: " + socketType);
            }
        }

        /// <summary>
        /// Loop for sending messages.
        /// </summary>
        void SendMessage()
        {
            // Send thread body: it takes messages from the blocking queue, sets their key, encodes
            // and flushes them one at a time.
            Debuger.Log("Start SendMessage Thread, sockettype:" + socketType);
            ProtoMsg proto = null;
            try
            {
                while (!_sendClosing)
                {
                    if (_encoder == null || _tcpWriter == null)
                        break;

                    if (!IsConnected(_tcpClient))
                        break;

                    if (Thread.CurrentThread.ManagedThreadId != sendThreadId)
                        break;

                    // A null item means nothing was ready, and the loop sleeps 33 ms before
                    // checking again.
                    proto = _listSending.GetItem();
                    if (proto != null)
                    {
                        // The key is reset here by socket kind, so whatever key SendMsg stored is
                        // replaced.
                        if (socketType == DRARILIASocketType.ChatSocket || socketType == DRARILIASocketType.None)
                        {
                            proto.key = GameDefine.SECRET_KEY_ORIGINAL;
                        }
                        else if (socketType == DRARILIASocketType.CommonSocket)
                        {
                            if (proto.messageId == 30012 || proto.messageId == 10000) //重连请求，重连成功，虽然不修改key，由于server端重连成功后已经修改，所以
                                                                                      //这个时候使用renew节着会出问题，server会把解节着为原始节着，造成错误
                            {
                                proto.key = GameDefine.SECRET_KEY_ORIGINAL;
                                Debuger.Log("send message ;messid: " + proto.messageId + "socket type:" + socketType
                                + " , ForbidSendMsg:" + ForbidSendMsg
                                + " LocalEndPoint:" + _tcpClient.Client.LocalEndPoint + " RemoteEndPoint:" + _tcpClient.Client.RemoteEndPoint);
                            }
                            else
                            {
                                proto.key = GameDefine.SECRET_KEY_RENEW;
                                int index = 0;
                                if (((GameMessage)proto.msg).request != null)
                                {
                                    index = ((GameMessage)proto.msg).request.index;
                                }
                                Debuger.Log("send message renew ;messid: " + proto.messageId + ",index:" + index + "socket type:" + socketType
                                    + " , ForbidSendMsg:" + ForbidSendMsg
                                    + " LocalEndPoint:" + _tcpClient.Client.LocalEndPoint + " RemoteEndPoint:" + _tcpClient.Client.RemoteEndPoint);
                            }
                        }
                        // Every message is flushed straight away, so each one reaches the socket
                        // before the next is taken.
                        _encoder.EncodeKey(_tcpWriter, proto);
                        _tcpWriter.Flush();

                        // Requests are not disposed, since CachedSendMsgDic may still hold the
                        // same object for resends and response matching; the receive-side check
                        // disposes it when the response matches, and everything else is disposed
                        // after writing.
                        if (proto.messageId != 0 && proto.messageId != 30007 && ((GameMessage)proto.msg).request != null)
                        {
                            //发送后的消息存储起来，等收到返回消息之后再从队列中删除
                            Debuger.Log("last request  msg id: " + ((GameMessage)proto.msg).messageType);
                        }
                        else
                        {
                            proto.Dispose();
                        }
                        // Updated after each write, which delays the next heartbeat in Update.
                        lastSendMsgTime = Utils.ClientNowSeconds();
                    }
                    else
                    {
                        Thread.Sleep(33);
                    }
                }
            }
            catch (Exception)
            {
                // A write failure that was not caused by a deliberate disconnect reaches the main
                // thread as the id-0 sentinel in the receive queue.
                if (!_sendClosing)
                {
                    var proto1 = ProtoMsg.Create();
                    proto1.messageId = 0;
                    _listReceiving.Enqueue(proto1);
                }
            }
            finally
            {
                Debuger.Log("Thread SendMessage finally: socketType: " + socketType);
            }
        }//void
    }//class
}

namespace fb
{


    /// <summary>
    /// SBArenArankRewardTB 竞技场等级奖励表
    /// </summary>
    public class SBArenaRewardTB : FlatBuffers.IFlatbufferObject
    {
        /// <summary>
        /// Holds the buffer and the table's position in it; every accessor reads through it.
        /// </summary>
        private FlatBuffers.Table __p;

        public SBArenaRewardTB() { }

        public FlatBuffers.ByteBuffer ByteBuffer { get { return __p.bb; } }
        /// <summary>
        /// Reads the root offset stored as an int at the buffer's current position and adds that
        /// position to find the table.
        /// </summary>
        public static SBArenaRewardTB GetRootAsSBArenaRewardTB(FlatBuffers.ByteBuffer _bb) { return GetRootAsSBArenaRewardTB(_bb, new SBArenaRewardTB()); }
        public static SBArenaRewardTB GetRootAsSBArenaRewardTB(FlatBuffers.ByteBuffer _bb, SBArenaRewardTB obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
        /// <summary>
        /// Repoints this object at another table without allocating, so one instance can be reused
        /// across reads.
        /// </summary>
        public void __init(int _i, FlatBuffers.ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
        public SBArenaRewardTB __assign(int _i, FlatBuffers.ByteBuffer _bb) { __init(_i, _bb); return this; }

        /// <summary>
        /// Vtable slot 4 is field 0; when it is absent the result is null, otherwise element j's
        /// offset sits j × 4 bytes into the vector and is followed indirectly to its table.
        /// </summary>
        public SBArenaRewardTR SBArenaRewardTBS(int j) { int o = __p.__offset(4); return o != 0 ? new SBArenaRewardTR().__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
        /// <summary>
        /// An absent vector reports length 0.
        /// </summary>
        public int SBArenaRewardTBSLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }

        /// <summary>
        /// One-shot builder: the vector must already be built, since a FlatBuffers object cannot be
        /// started while a vector is open.
        /// </summary>
        public static FlatBuffers.Offset<SBArenaRewardTB> CreateSBArenaRewardTB(FlatBuffers.FlatBufferBuilder builder,
            FlatBuffers.VectorOffset SBArenaRewardTBSOffset = default(FlatBuffers.VectorOffset))
        {
            builder.StartObject(1);
            AddSBArenaRewardTBS(builder, SBArenaRewardTBSOffset);
            return EndSBArenaRewardTB(builder);
        }

        public static void StartSBArenaRewardTB(FlatBuffers.FlatBufferBuilder builder) { builder.StartObject(1); }
        /// <summary>
        /// The default is 0, so a default VectorOffset is omitted by the builder and readers then
        /// see length 0.
        /// </summary>
        public static void AddSBArenaRewardTBS(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset SBArenaRewardTBSOffset) { builder.AddOffset(0, SBArenaRewardTBSOffset.Value, 0); }
        /// <summary>
        /// Elements are added last to first because FlatBufferBuilder writes back to front, giving
        /// the original order when read; each offset is 4 bytes with 4-byte alignment.
        /// </summary>
        public static FlatBuffers.VectorOffset CreateSBArenaRewardTBSVector(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<SBArenaRewardTR>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
        /// <summary>
        /// The caller must add numElems offsets in reverse order and then call EndVector on the
        /// builder.
        /// </summary>
        public static void StartSBArenaRewardTBSVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
        /// <summary>
        /// Closes the object opened with StartObject(1) and wraps the resulting table offset.
        /// </summary>
        public static FlatBuffers.Offset<SBArenaRewardTB> EndSBArenaRewardTB(FlatBuffers.FlatBufferBuilder builder)
        {
            int o = builder.EndObject();
            return new FlatBuffers.Offset<SBArenaRewardTB>(o);
        }
        /// <summary>
        /// Writes the root offset that GetRootAsSBArenaRewardTB reads back.
        /// </summary>
        public static void FinishSBArenaRewardTBBuffer(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<SBArenaRewardTB> offset) { builder.Finish(offset.Value); }
    }

}
