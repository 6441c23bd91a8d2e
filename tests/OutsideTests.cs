using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;
using fb;
using FlatBuffers;
using Xunit;

namespace Game.Tests
{
    public class OutsideTests
    {
        // Notification 552 runs CheckHaveTeamCommand, which answers on 553 whether team slots 0-3 hold anyone.
        [Fact]
        public void CheckHaveTeamCommandRunsOnItsNotification()
        {
            FacadeManager.Instance.InitControl();
            Dictionary<int, List<StartFightRequest.TeamPos>> teams = SimpleSingleton<PlayerInfoManager>.Instance.GetAllTeamPos();
            teams.Clear();
            teams[4] = new List<StartFightRequest.TeamPos> { new StartFightRequest.TeamPos() };

            FacadeManager.Instance.SendNotification(552);
            Assert.Equal(false, FacadeManager.Instance.GetCommandDicVal(553));

            teams[3] = new List<StartFightRequest.TeamPos> { new StartFightRequest.TeamPos() };
            FacadeManager.Instance.SendNotification(552);
            Assert.Equal(true, FacadeManager.Instance.GetCommandDicVal(553));
            teams.Clear();
        }

        // Two hero rows written with the builder read back through SCHeroTB/SCHeroTR; unset fields give their defaults.
        [Fact]
        public void HeroTableWrittenWithBuilderReadsBack()
        {
            var builder = new FlatBufferBuilder(16);
            StringOffset first = builder.CreateString("Lü Bu");
            StringOffset second = builder.CreateString("Diaochan");
            SCHeroTR.StartSCHeroTR(builder);
            SCHeroTR.AddId(builder, 1001);
            SCHeroTR.AddName(builder, first);
            SCHeroTR.AddInitSoul(builder, 2.5f);
            Offset<SCHeroTR> hero1 = SCHeroTR.EndSCHeroTR(builder);
            SCHeroTR.StartSCHeroTR(builder);
            SCHeroTR.AddId(builder, 1002);
            SCHeroTR.AddName(builder, second);
            SCHeroTR.AddMaxStar(builder, 6);
            Offset<SCHeroTR> hero2 = SCHeroTR.EndSCHeroTR(builder);
            VectorOffset rows = SCHeroTB.CreateSCHeroTBSVector(builder, new[] { hero1, hero2 });
            SCHeroTB.FinishSCHeroTBBuffer(builder, SCHeroTB.CreateSCHeroTB(builder, rows));

            SCHeroTB table = SCHeroTB.GetRootAsSCHeroTB(new ByteBuffer(builder.SizedByteArray()));
            Assert.Equal(2, table.SCHeroTBSLength);
            SCHeroTR a = table.SCHeroTBS(0);
            SCHeroTR b = table.SCHeroTBS(1);
            Assert.Equal(1001, a.id);
            Assert.Equal("Lü Bu", a.name);
            Assert.Equal(2.5f, a.init_soul);
            Assert.Equal(0, a.max_star);
            Assert.Null(a.hero_icon);
            Assert.Equal(1002, b.id);
            Assert.Equal("Diaochan", b.name);
            Assert.Equal(6, b.max_star);
        }
    }
}
