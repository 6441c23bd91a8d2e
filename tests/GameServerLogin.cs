using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using com.drarilia.xianxia.protocols.proto;
using GameServer;
using JalviNor;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // The started program logged in to the GameServer stand-in on 127.0.0.1 (the key of its config.txt), the
    // hot-fix's part played by HotFixPart. Dispose logs out as the hot-fix does (disconnects queue, game and chat)
    // and stops the servers, so the program is left as found.
    public sealed class GameServerLogin : IDisposable
    {
        public readonly GameServers Servers;
        public readonly HotFixPart HotFix;
        readonly StartedGame game;

        public GameServerLogin(StartedGame game)
        {
            this.game = game;
            Servers = new GameServers(GameServers.ReadKey(Path.Combine(game.DataDir, "Persistent", "config.txt")));
            // The part is created before any connection, so it can hear the first CONNECT_RESULT.
            HotFix = new GameObject("HotFixPart").AddComponent<HotFixPart>();
            HotFix.Initial();
        }

        public void Dispose()
        {
            NetworkMgr.Instance.DisConnectQueueServer();
            NetworkMgr.Instance.DisConnectGameServer();
            NetworkMgr.Instance.DisConnectChatServer();
            HotFix.Dispose();
            UnityEngine.Object.Destroy(HotFix.gameObject);
            Servers.Dispose();
            // Object.Destroy only takes effect at the end of a frame, so one step lets the part's
            // object go before the next test.
            PlayerLoop.Step();
        }

        // queue, game and chat server, as the hot-fix logs in
        public void LogIn()
        {
            // Only the queue server is dialled here; the game and chat connections follow from
            // OnQueueTurn and OnLogin.
            NetworkMgr.Instance.ConnectQueueServer("127.0.0.1", Servers.QueuePort, 1);
            Assert.True(Run(() => HotFix.Got(MessageType.LOGIN_CHATSERVER_RESPONSE)), "not logged in");
        }

        // steps the player loop (about 100 frames a second) until the condition holds or the seconds run out
        public bool Run(Func<bool> done, double seconds = 10)
        {
            Stopwatch clock = Stopwatch.StartNew();
            // The 10 ms sleep per frame gives roughly 100 frames a second, so the default 10
            // seconds is about 1000 frames. The clock, not the frame limit, ends the loop.
            game.RunUntil(() => { Thread.Sleep(10); return done() || clock.Elapsed.TotalSeconds > seconds; }, int.MaxValue);
            // The condition is checked again, so a timeout returns false even though the loop
            // itself stopped.
            return done();
        }

        // a request of this type reached the servers
        public bool Received(MessageType type)
        {
            // This checks the servers' log of received requests for any message of this type.
            return Servers.Received.Any(m => m.messageType == type);
        }
    }

    // The hot-fix's part: which request goes out after each CONNECT_RESULT, and what the login answers start.
    public class HotFixPart : BaseMediator
    {
        /// <summary>
        /// Every notification type heard is recorded in order, including 25 and 689, which cause
        /// nothing else.
        /// </summary>
        public readonly List<int> Heard = new List<int>();
        // starts the time sync on login
        public bool SyncClock;
        /// <summary>
        /// Login answers seen so far; the queue turn indication is not recorded here.
        /// </summary>
        readonly List<MessageType> got = new List<MessageType>();

        public bool Got(MessageType type)
        {
            return got.Contains(type);
        }

        protected override void DoInitial()
        {
            isShow = true;
            DataCenter.packetProcesser.RegisterProcForMessage(MessageType.LOGIN_QUEUE_RESPONSE, m => got.Add(m.messageType));
            DataCenter.packetProcesser.RegisterProcForMessage(MessageType.LOGIN_QUEUE_NDICATION, OnQueueTurn);
            DataCenter.packetProcesser.RegisterProcForMessage(MessageType.LOGIN_RESPONSE, OnLogin);
            DataCenter.packetProcesser.RegisterProcForMessage(MessageType.RECONNECT_RESPONSE, OnReconnect);
            DataCenter.packetProcesser.RegisterProcForMessage(MessageType.LOGIN_CHATSERVER_RESPONSE, m => got.Add(m.messageType));
        }

        public override void Dispose()
        {
            base.Dispose();
            foreach (MessageType t in new[] { MessageType.LOGIN_QUEUE_RESPONSE, MessageType.LOGIN_QUEUE_NDICATION, MessageType.LOGIN_RESPONSE,
                MessageType.RECONNECT_RESPONSE, MessageType.LOGIN_CHATSERVER_RESPONSE })
            {
                // These are the same five types that DoInitial registers, so the two lists must be
                // kept in step.
                DataCenter.packetProcesser.RemoveProcForMessage(t);
            }
            // as a logout does
            TimeSyncManager.Instance.Running = false;
            TimeSyncManager.Instance.Reset();
            // OnLogin and OnReconnect replace the key, so it is restored for the next login.
            GameDefine.SECRET_KEY_RENEW = GameDefine.SECRET_KEY_ORIGINAL;
        }

        protected override int[] GetNotificationInterests()
        {
            return new[] { (int)ResponseMessageType.CONNECT_RESULT, 25, 689 };
        }

        protected override void HandleNoteFuction(INotification note)
        {
            Heard.Add(note.Type);
            // Only CONNECT_RESULT leads to a request.
            if (note.Type != (int)ResponseMessageType.CONNECT_RESULT) return;
            Request req = new Request { uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId };
            GameMessage msg = new GameMessage { request = req };
            // The body says which connection just opened; any other value sends nothing.
            switch ((ConnectLoginType)note.Body)
            {
                case ConnectLoginType.LOGIN_QUEUE_UP:
                    msg.messageType = MessageType.LOGIN_QUEUE_REQUEST;
                    req.loginQueueRequest = new LoginQueueRequest { openId = "tester", serverid = NetworkMgr.Instance.LoginQueueServerID };
                    NetworkMgr.Instance.SengQueueMsg(msg);
                    break;
                case ConnectLoginType.LOGIN_REQUEST:
                    msg.messageType = MessageType.LOGIN_REQUEST;
                    req.loginRequest = new LoginRequest { gameSvrId = 1, vopenid = "tester" };
                    NetworkMgr.Instance.SendGameMsg(msg);
                    break;
                case ConnectLoginType.RECONNECT_REQUEST:
                    msg.messageType = MessageType.RECONNECT_REQUEST;
                    req.reconnectRequest = new ReconnectRequest();
                    NetworkMgr.Instance.SendGameMsg(msg);
                    break;
                case ConnectLoginType.LOGIN_CHAT_REQUEST:
                    msg.messageType = MessageType.LOGIN_CHATSERVER_REQUEST;
                    req.loginChatServerRequest = new LoginChatServerRequest { serverId = 1 };
                    NetworkMgr.Instance.SendChatMsg(msg);
                    break;
            }
        }

        void OnQueueTurn(GameMessage m)
        {
            LoginQueueIndication turn = m.indication.loginQueueIndication;
            // The turn carries both the game and the chat addresses. The game connection is opened
            // before the queue socket is dropped.
            NetworkMgr.Instance.ConnectGameServer(turn.gameLink.ip, turn.gameLink.port, turn.chatLink.ip, turn.chatLink.port);
            NetworkMgr.Instance.DisConnectQueueServer();
        }

        void OnLogin(GameMessage m)
        {
            got.Add(m.messageType);
            GameDefine.SECRET_KEY_RENEW = m.response.loginResponse.lek;
            Singleton<GameMain>.Instance.gameState = GameServerState.IN_GAME;
            // The state is set to IN_GAME before sending starts on the common socket.
            NetworkMgr.Instance.StartSendingMsg(DRARILIASocketType.CommonSocket);
            // Time sync is off unless a test sets SyncClock before logging in.
            if (SyncClock)
            {
                TimeSyncManager.Instance.Running = true;
                TimeSyncManager.Instance.ForceSyncServerTime();
            }
            // Its CONNECT_RESULT (LOGIN_CHAT_REQUEST) sends the chat login, whose response LogIn
            // waits for.
            NetworkMgr.Instance.ConnectChatServer();
        }

        void OnReconnect(GameMessage m)
        {
            // A reconnect renews the key but opens no chat connection.
            got.Add(m.messageType);
            GameDefine.SECRET_KEY_RENEW = m.response.reconnectResponse.lek;
        }
    }
}
