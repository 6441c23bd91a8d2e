using System;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // The start as host runs it: the update scene, GameMain, the player loop, over a copy of the shipped host/GameData.
    [Collection("started game")]
    public class StartupTests
    {
        private readonly StartedGame game;

        public StartupTests(StartedGame game)
        {
            this.game = game;
        }

        [Fact]
        public void StartReachesTheLoginNotificationWithTablesLoaded()
        {
            HotFixWinData login = FacadeManager.Instance.GetCommandDicVal(80005) as HotFixWinData;
            Assert.NotNull(login);
            Assert.Equal("TALTANO_HotFix.UIWindowLoginNew", login.winName);
            Assert.False(Application.QuitRequested);
            // config.txt was read: every server address is local
            Assert.Equal("127.0.0.1", new Uri(URL.SERVER_OUT_LIST_ADDRESS).Host);
            // the tables: a preloaded one, the language text TimeSyncManager.Init resolved, the battle json
            Assert.Equal(5, LocalDataManager.getInstance().GetDatas(typeof(fb.SCHeroTR)).Count);
            Assert.Null(LocalDataManager.getInstance().GetDataById(999999, typeof(fb.SCHeroTR)));
            Assert.Equal("yyyy-MM-dd", TimeSyncManager.str_yyyynian_MMyue_ddri);
            Assert.Equal(1, SOLRAZOLocalDataManager.GlobalData.id);
        }
    }
}
