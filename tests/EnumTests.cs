/*
 * Two checks on the started program's tables and packet routing. The first builds a template-1
 * hero at star 4 and compares its star bonus with the SCHeroStar rows on either side. The second
 * pushes a danmu indication through the packet dispatcher and reads what the facade stored under
 * the notification number.
 */
using com.drarilia.xianxia.protocols.proto;
using fb;
using Xunit;

namespace Game.Tests
{
    [Collection("started game")]
    public class EnumTests
    {
        private readonly StartedGame game;

        /// <summary>
        /// xUnit hands in the shared "started game" fixture, so these tests run on the same program
        /// and singletons as the rest of the collection.
        /// </summary>
        public EnumTests(StartedGame game)
        {
            this.game = game;
        }

        // A hero's gain from star 3 to star 4 is the rise from SCHeroStar row 3 to row 4 in each property
        // (CommonFunction.GetValDataByStar reads the ids that PropertyType names; the hero's coefficients are 1).
        [Fact]
        public void StarIntervalIsTheStarRowsBonus()
        {
            HeroDetailData hero = new HeroDetailData();
            GetAllHeroesResponse.HeroAndArmyInfo info = new GetAllHeroesResponse.HeroAndArmyInfo();
            info.heroTemplateId = 1;
            info.heroId = "enum-hero";
            info.star = 4;
            info.level = 1;
            hero.SetHeroPropertyData(info);
            // Rows 3 and 4 are the rows on either side of the interval that GetStarIntervalVal(4,
            // …) is asked for.
            SCHeroStarTR third = (SCHeroStarTR)LocalDataManager.getInstance().GetDatas(typeof(SCHeroStarTR))[3];
            SCHeroStarTR fourth = (SCHeroStarTR)LocalDataManager.getInstance().GetDatas(typeof(SCHeroStarTR))[4];

            int[] properties = { (int)PropertyType.ATTACK, (int)PropertyType.ARMOR, (int)PropertyType.MAGIC, (int)PropertyType.MAGIC_ANTI, (int)PropertyType.HP };
            // The rises are listed in the same order as the properties, so index i pairs a
            // property with its rise.
            int[] rises = { fourth.attack_add - third.attack_add, fourth.armor_add - third.armor_add, fourth.magic_attack_add - third.magic_attack_add,
                fourth.magic_defence_add - third.magic_defence_add, fourth.hp_add - third.hp_add };
            for (int i = 0; i < properties.Length; i++)
            {
                Assert.Equal(rises[i], hero.GetStarIntervalVal(4, properties[i]));
                // The equality alone would pass if both sides came out 0, so each rise must also
                // be strictly positive.
                Assert.True(hero.GetStarIntervalVal(4, properties[i]) > 0);
            }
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
            // The stored value is the plot id and the state joined by '#', so "enum_plot" and 0
            // give "enum_plot#0".
            Assert.Equal("enum_plot#0", FacadeManager.Instance.GetCommandDicVal(689));
        }
    }
}
