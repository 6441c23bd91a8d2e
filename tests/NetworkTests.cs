using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using com.drarilia.xianxia.protocols.proto;
using CinemaDirector;
using GameServer;
using JalviNor;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // The started program against the GameServer stand-in on 127.0.0.1, with the key of its config.txt. The
    // hot-fix's part (which request after each CONNECT_RESULT, what to do with the login answers) is played by
    // HotFixPart through the calls its bindings name.
    [Collection("started game")]
    public class NetworkTests : IDisposable
    {
        readonly StartedGame game;
        readonly GameServers servers;
        readonly HotFixPart hotFix;

        public NetworkTests(StartedGame game)
        {
            this.game = game;
            servers = new GameServers(GameServers.ReadKey(Path.Combine(game.DataDir, "Persistent", "config.txt")));
            hotFix = new GameObject("HotFixPart").AddComponent<HotFixPart>();
            hotFix.Initial();
        }

        public void Dispose()
        {
            NetworkMgr.Instance.DisConnectQueueServer();
            NetworkMgr.Instance.DisConnectGameServer();
            NetworkMgr.Instance.DisConnectChatServer();
            hotFix.Dispose();
            UnityEngine.Object.Destroy(hotFix.gameObject);
            servers.Dispose();
            PlayerLoop.Step();
        }

        // steps the player loop (about 100 frames a second) until the condition holds or the seconds run out
        bool Run(Func<bool> done, double seconds = 10)
        {
            Stopwatch clock = Stopwatch.StartNew();
            game.RunUntil(() => { Thread.Sleep(10); return done() || clock.Elapsed.TotalSeconds > seconds; }, int.MaxValue);
            return done();
        }

        bool ServerGot(MessageType type)
        {
            return servers.Received.Any(m => m.messageType == type);
        }

        void LogIn()
        {
            NetworkMgr.Instance.ConnectQueueServer("127.0.0.1", servers.QueuePort, 1);
            Assert.True(Run(() => hotFix.Got(MessageType.LOGIN_CHATSERVER_RESPONSE)), "not logged in");
        }

        [Fact]
        public void LogsInQueueGameAndChatOnTheServersClock()
        {
            servers.ClockOffset = 3600 * 1000;
            hotFix.SyncClock = true;
            LogIn();
            Assert.True(hotFix.Got(MessageType.LOGIN_QUEUE_RESPONSE) && hotFix.Got(MessageType.LOGIN_RESPONSE));
            Assert.Equal(GameServerState.IN_GAME, Singleton<GameMain>.Instance.gameState);
            Assert.Equal(ChatServerState.IN_CHAT, Singleton<GameMain>.Instance.chatState);
            // the time sync goes out and comes back under the login answer's key
            Assert.NotEqual(GameDefine.SECRET_KEY_ORIGINAL, GameDefine.SECRET_KEY_RENEW);
            Assert.True(Run(() => Math.Abs(TimeSyncManager.Instance.SimulationJavaMS - servers.Now()) < 5000), "clock not synced");
        }

        [Fact]
        public void DroppedLinkReconnectsAndResendsThePendingRequest()
        {
            servers.DropOn(MessageType.GET_SERVER_NOW_TIME_REQUEST);
            servers.ClockOffset = -3600 * 1000;
            hotFix.SyncClock = true;
            LogIn();
            Assert.True(Run(() => hotFix.Got(MessageType.RECONNECT_RESPONSE), 20), "no reconnect");
            Assert.Equal(2, servers.Accepted(GameServers.Kind.Game));
            // the time sync request that the drop left unanswered is sent again and answered
            Assert.True(Run(() => Math.Abs(TimeSyncManager.Instance.SimulationJavaMS - servers.Now()) < 5000, 20), "not resent");
        }

        [Fact]
        public void ServerIndicationUpdatesTheBag()
        {
            LogIn();
            BagUpdateIndication bag = new BagUpdateIndication();
            bag.items.Add(new BagUpdateIndication.Item { itemId = "net-item-1", templateId = 1001, overlap = 5, itemType = 1 });
            servers.Indicate(new GameMessage { messageType = MessageType.BAGUPDATE_INDICATION, indication = new Indication { bagUpdateIndication = bag } });
            Assert.True(Run(() => SimpleSingleton<PlayerInfoManager>.Instance.BagDataObj.GetItemBagPakcageDataAll()
                .Any(i => i.ItemId == "net-item-1" && i.overlap == 5)));
        }

        [Fact]
        public void DanmuRequestAndAddReachTheirReplies()
        {
            LogIn();
            Cutscene plot = new GameObject("10_002").AddComponent<Cutscene>();
            FacadeManager.Instance.SendNotification(20, plot);
            Assert.True(Run(() => servers.Received.Any(m => m.messageType == MessageType.DANMU_REQUEST && m.request.danmuRequest.plotName == "10_002")));
            Assert.True(Run(() => hotFix.Heard.Contains(689)), "the danmu reply did not reach its handler");
            FacadeManager.Instance.SendNotification(24, "hello\u000710_002\u00071");
            Assert.True(Run(() => hotFix.Heard.Contains(25)), "the danmu add reply did not reach its handler");
            UnityEngine.Object.Destroy(plot.gameObject);
        }

        [Fact]
        public void FastConnectIsNotTimedOut()
        {
            LogIn();
            // the 2-second connect timer must not drop a link that connected at once
            Run(() => false, 2);
            Assert.Equal(1, servers.Accepted(GameServers.Kind.Game));
            Assert.False(ServerGot(MessageType.RECONNECT_REQUEST));
        }

        [Fact]
        public void DisconnectEndsTheSendThread()
        {
            LogIn();
            object channel = typeof(NetworkMgr).GetField("_gameChannel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(NetworkMgr.Instance);
            Thread sending = (Thread)channel.GetType().GetField("sendThread", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(channel);
            NetworkMgr.Instance.DisConnectGameServer();
            Assert.True(sending.Join(2000), "the send thread still waits for messages");
        }
    }

    public class NetworkPoolTests
    {
        // game and chat encode on their own send threads: the shared pool must not fail under them
        [Fact]
        public void PoolServesConcurrentSenders()
        {
            Parallel.For(0, 8, t =>
            {
                for (int i = 0; i < 100000; i++) SimpleObjectPool<MemoryStream>.Free(SimpleObjectPool<MemoryStream>.Get());
            });
        }
    }

    // The hot-fix's part: which request goes out after each CONNECT_RESULT, and what the login answers start.
    public class HotFixPart : BaseMediator
    {
        public readonly List<int> Heard = new List<int>();
        // starts the time sync on login
        public bool SyncClock;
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
                DataCenter.packetProcesser.RemoveProcForMessage(t);
            }
            // as a logout does
            TimeSyncManager.Instance.Running = false;
            TimeSyncManager.Instance.Reset();
            GameDefine.SECRET_KEY_RENEW = GameDefine.SECRET_KEY_ORIGINAL;
        }

        protected override int[] GetNotificationInterests()
        {
            return new[] { (int)ResponseMessageType.CONNECT_RESULT, 25, 689 };
        }

        protected override void HandleNoteFuction(INotification note)
        {
            Heard.Add(note.Type);
            if (note.Type != (int)ResponseMessageType.CONNECT_RESULT) return;
            Request req = new Request { uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId };
            GameMessage msg = new GameMessage { request = req };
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
            NetworkMgr.Instance.ConnectGameServer(turn.gameLink.ip, turn.gameLink.port, turn.chatLink.ip, turn.chatLink.port);
            NetworkMgr.Instance.DisConnectQueueServer();
        }

        void OnLogin(GameMessage m)
        {
            got.Add(m.messageType);
            GameDefine.SECRET_KEY_RENEW = m.response.loginResponse.lek;
            Singleton<GameMain>.Instance.gameState = GameServerState.IN_GAME;
            NetworkMgr.Instance.StartSendingMsg(DRARILIASocketType.CommonSocket);
            if (SyncClock)
            {
                TimeSyncManager.Instance.Running = true;
                TimeSyncManager.Instance.ForceSyncServerTime();
            }
            NetworkMgr.Instance.ConnectChatServer();
        }

        void OnReconnect(GameMessage m)
        {
            got.Add(m.messageType);
            GameDefine.SECRET_KEY_RENEW = m.response.reconnectResponse.lek;
        }
    }
}
