using com.drarilia.xianxia.protocols.proto;
using fb;
using Xunit;

namespace Game.Tests
{
    [Collection("started game")]
    public class EnumTests
    {
        private readonly StartedGame game;

        public EnumTests(StartedGame game)
        {
            this.game = game;
        }

        // A hero's gain from star 1 to star 2 is the shipped SCHeroStar row 2's bonus for each property
        // (CommonFunction.GetValDataByStar reads the ids that PropertyType names).
        [Fact]
        public void StarIntervalIsTheStarRowsBonus()
        {
            HeroDetailData hero = new HeroDetailData();
            GetAllHeroesResponse.HeroAndArmyInfo info = new GetAllHeroesResponse.HeroAndArmyInfo();
            info.heroTemplateId = 1;
            info.heroId = "enum-hero";
            info.star = 2;
            info.level = 1;
            hero.SetHeroPropertyData(info);
            SCHeroStarTR row = (SCHeroStarTR)LocalDataManager.getInstance().GetDatas(typeof(SCHeroStarTR))[2];

            Assert.Equal(row.attack_add, hero.GetStarIntervalVal(2, (int)PropertyType.ATTACK));
            Assert.Equal(row.armor_add, hero.GetStarIntervalVal(2, (int)PropertyType.ARMOR));
            Assert.Equal(row.magic_attack_add, hero.GetStarIntervalVal(2, (int)PropertyType.MAGIC));
            Assert.Equal(row.magic_defence_add, hero.GetStarIntervalVal(2, (int)PropertyType.MAGIC_ANTI));
            Assert.Equal(row.hp_add, hero.GetStarIntervalVal(2, (int)PropertyType.HP));
        }

        // The danmu on/off indication, sent as UI_SWITCH_DANMU_NG, reaches the 689 that UIWindowDanmu hears.
        [Fact]
        public void DanmuSwitchReachesTheNumberItsListenerHears()
        {
            GameMessage msg = new GameMessage();
            msg.messageType = MessageType.BARAGE_ON_OFF_INDICATION;
            msg.indication = new Indication();
            msg.indication.barageOnOffIndication = new BarageOnOffIndication();
            msg.indication.barageOnOffIndication.plotId = "enum_plot";
            msg.indication.barageOnOffIndication.state = 0;
            DataCenter.packetProcesser.PacketDispatch(msg);
            Assert.Equal("enum_plot#0", FacadeManager.Instance.GetCommandDicVal(689));
        }
    }
}
