using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using com.drarilia.xianxia.protocols.proto;
using GameServer;
using JalviNor;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    // The started program against the GameServer stand-in on 127.0.0.1, with the key of its config.txt. The
    // hot-fix's part (which request after each CONNECT_RESULT, what to do with the login answers) is played by
    // HotFixPart through the calls its bindings name (GameServerLogin).
    [Collection("started game")]
    public class NetworkTests : IDisposable
    {
        readonly GameServerLogin net;
        readonly GameServers servers;
        readonly HotFixPart hotFix;

        public NetworkTests(StartedGame game)
        {
            net = new GameServerLogin(game);
            servers = net.Servers;
            hotFix = net.HotFix;
        }

        public void Dispose()
        {
            net.Dispose();
        }

        [Fact]
        public void LogsInQueueGameAndChatOnTheServersClock()
        {
            servers.ClockOffset = 3600 * 1000;
            hotFix.SyncClock = true;
            net.LogIn();
            Assert.True(hotFix.Got(MessageType.LOGIN_QUEUE_RESPONSE) && hotFix.Got(MessageType.LOGIN_RESPONSE));
            Assert.Equal(GameServerState.IN_GAME, Singleton<GameMain>.Instance.gameState);
            Assert.Equal(ChatServerState.IN_CHAT, Singleton<GameMain>.Instance.chatState);
            // the time sync goes out and comes back under the login answer's key
            Assert.NotEqual(GameDefine.SECRET_KEY_ORIGINAL, GameDefine.SECRET_KEY_RENEW);
            Assert.True(net.Run(() => Math.Abs(TimeSyncManager.Instance.SimulationJavaMS - servers.Now()) < 5000), "clock not synced");
        }

        [Fact]
        public void BeforeTheFirstSyncTheClockIsTheDevicesOwn()
        {
            // not synced yet (as after a logout's Reset): the device's clock stands in, on the server's epoch
            TimeSyncManager.Instance.Reset();
            Assert.True(Math.Abs(TimeSyncManager.Instance.SimulationJavaMS - servers.Now()) < 5000, "the local clock is off");
        }

        [Fact]
        public void DroppedLinkReconnectsAndResendsThePendingRequest()
        {
            servers.DropOn(MessageType.GET_SERVER_NOW_TIME_REQUEST);
            servers.ClockOffset = -3600 * 1000;
            hotFix.SyncClock = true;
            net.LogIn();
            Assert.True(net.Run(() => hotFix.Got(MessageType.RECONNECT_RESPONSE), 20), "no reconnect");
            Assert.Equal(2, servers.Accepted(GameServers.Kind.Game));
            // the time sync request that the drop left unanswered is sent again and answered
            Assert.True(net.Run(() => Math.Abs(TimeSyncManager.Instance.SimulationJavaMS - servers.Now()) < 5000, 20), "not resent");
        }

        [Fact]
        public void ServerIndicationUpdatesTheBag()
        {
            net.LogIn();
            BagUpdateIndication bag = new BagUpdateIndication();
            bag.items.Add(new BagUpdateIndication.Item { itemId = "net-item-1", templateId = 1001, overlap = 5, itemType = 1 });
            servers.Indicate(new GameMessage { messageType = MessageType.BAGUPDATE_INDICATION, indication = new Indication { bagUpdateIndication = bag } });
            Assert.True(net.Run(() => SimpleSingleton<PlayerInfoManager>.Instance.BagDataObj.GetItemBagPakcageDataAll()
                .Any(i => i.ItemId == "net-item-1" && i.overlap == 5)));
        }

        [Fact]
        public void DanmuRequestAndAddReachTheirReplies()
        {
            net.LogIn();
            StoryPlotManager plots = SimpleSingleton<StoryPlotManager>.Instance;
            // the video plot 01_03, then its next step 01_02, whose need_danmu 0 opens the comments window, which asks for them
            StoryPlotFactory.CheckStoryPlot(StoryPlotTriggerType.GUIDE, "01_03")();
            try
            {
                Assert.True(net.Run(() => servers.Received.Any(m => m.messageType == MessageType.DANMU_REQUEST && m.request.danmuRequest.plotName == "01_02")));
                Assert.True(net.Run(() => hotFix.Heard.Contains(689)), "the danmu reply did not reach its handler");
                FacadeManager.Instance.SendNotification(24, "hello\u000701_02\u00071");
                // the add's reply brings the text back, drawn as a line in containerDanmu
                Transform container = UIMgr.Instance.GetMediator<UIWindowDanmu>().transform.Find("GameObject/DyanElement/containerDanmu");
                Assert.True(net.Run(() => container.Cast<Transform>().Any(line => line.GetComponent<Text>().text == "hello")), "the sent danmu is not drawn");
                Assert.True(net.Run(() => !plots.PlayingCutscene));
            }
            finally
            {
                UIMgr.Instance.CloseWindow(typeof(UIWindowDanmu));
                UnityEngine.Object.Destroy(GameObject.Find("01_02"));
                // the video stopped the music: the login window's music again
                SimpleSingleton<AudioManager>.Instance.PlaySignInBGM();
            }
        }

        [Fact]
        public void FastConnectIsNotTimedOut()
        {
            net.LogIn();
            // the 2-second connect timer must not drop a link that connected at once
            net.Run(() => false, 2);
            Assert.Equal(1, servers.Accepted(GameServers.Kind.Game));
            Assert.False(net.Received(MessageType.RECONNECT_REQUEST));
        }

        [Fact]
        public void DisconnectEndsTheSendThread()
        {
            net.LogIn();
            object channel = typeof(NetworkMgr).GetField("_gameChannel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(NetworkMgr.Instance);
            Thread sending = (Thread)channel.GetType().GetField("sendThread", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(channel);
            NetworkMgr.Instance.DisConnectGameServer();
            Assert.True(sending.Join(2000), "the send thread still waits for messages");
        }

        // a request made with the helper: the callback given to it gets the reply
        [Fact]
        public void HelperRequestReplyReachesItsCallback()
        {
            net.LogIn();
            GameMessage msg = null;
            string seen = null;
            SeePlotRequest body = GameMessageHelper.CreateExtensibleMessage<SeePlotRequest>(false, MessageType.SEE_PLOT_REQUEST, MessageType.SEE_PLOT_RESPONSE,
                m => seen = m.response.seePlotResponse.plotId, ref msg);
            body.plotIds = "01_01";
            msg.request.seePlotRequest = body;
            NetworkMgr.Instance.SendGameMsg(msg);
            Assert.True(net.Run(() => seen == "01_01"));
            DataCenter.packetProcesser.RemoveProcForMessage(MessageType.SEE_PLOT_RESPONSE);
        }
        [Fact]
        public void PendingRequestWaitsForTheReconnectAnswer()
        {
            servers.DropOn(MessageType.GET_SERVER_NOW_TIME_REQUEST);
            servers.ClockOffset = -3600 * 1000;
            hotFix.SyncClock = true;
            net.LogIn();
            Assert.True(net.Run(() => net.Received(MessageType.GET_SERVER_NOW_TIME_REQUEST)));
            // the link drops again on the reconnect request: by the next link the time sync is over four seconds old,
            // and must not go out ahead of the reconnect request while sending is forbidden
            servers.DropOn(MessageType.RECONNECT_REQUEST);
            Assert.True(net.Run(() => hotFix.Got(MessageType.RECONNECT_RESPONSE), 20), "no reconnect");
            Assert.True(net.Run(() => Math.Abs(TimeSyncManager.Instance.SimulationJavaMS - servers.Now()) < 5000, 20), "not resent");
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
}
