using System;
using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;
using Xunit;

namespace Game.Tests
{
    // The hero commands of CommandFactory that the hot-fix starts by their notification, sent on the started program.
    [Collection("started game")]
    public class HeroCommandTests
    {
        readonly StartedGame game;

        public HeroCommandTests(StartedGame game)
        {
            this.game = game;
        }

        // a hero of template 1 as the hot-fix hands it over, with its skills at level 1
        internal static void AddHero(string id, int star, params int[] skills)
        {
            GetAllHeroesResponse.HeroAndArmyInfo hero = new GetAllHeroesResponse.HeroAndArmyInfo { heroId = id, heroTemplateId = 1, level = 1, star = star };
            foreach (int skill in skills) hero.heroSkills.Add(new Skill { templateId = skill, level = 1 });
            SimpleSingleton<PlayerInfoManager>.Instance.CreateNewHeroData(hero);
        }

        // a hero whose skills from the server include one that the client's table lacks is still created, with the
        // table's skills
        [Fact]
        public void HeroWithASkillTheTableLacksIsCreated()
        {
            AddHero("hskill", 1, 910101, 910102, 910199);
            HeroDetailData hero = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData("hskill");
            Assert.NotNull(hero);
            Assert.DoesNotContain(hero.haveSkills, s => s.skillId == 910199);
        }

        [Fact]
        public void HeroSelectListAsksForTheMaterialList()
        {
            CommandTests.Heard list = CommandTests.Listen(447);
            try
            {
                CommandTests.Send(477);
                Assert.Null(Assert.Single(list.Notes).Body);
            }
            finally
            {
                FacadeManager.Instance.RemoveNoteMediator(447, list);
            }
        }

        [Fact]
        public void SelectCardAnswersWhetherTheOwnedHeroIsOfTheTemplate()
        {
            AddHero("h548", 1);
            CommandTests.Heard same = CommandTests.Listen(549);
            try
            {
                CommandTests.Send(548, "1#h548");
                CommandTests.Send(548, "2#h548");
                Assert.Equal(new object[] { true, false }, same.Notes.ConvertAll(n => n.Body));
            }
            finally
            {
                FacadeManager.Instance.RemoveNoteMediator(549, same);
            }
        }

        [Fact]
        public void FiveStarCheckAnswersTheAwakeStateAndProfession()
        {
            AddHero("h566a", 5);
            AddHero("h566b", 4);
            CommandTests.Heard awake = CommandTests.Listen(567);
            try
            {
                CommandTests.Send(566, "h566a");
                CheckCurrHeroIsfiveStarCommand.HeroAwakeData five = (CheckCurrHeroIsfiveStarCommand.HeroAwakeData)Assert.Single(awake.Notes).Body;
                Assert.True(five.isCanJue);
                Assert.Equal(2, five.hero_profession);
                CommandTests.Send(566, "h566b");
                Assert.False(((CheckCurrHeroIsfiveStarCommand.HeroAwakeData)awake.Notes[1].Body).isCanJue);
                // a hero the player doesn't own gets no answer
                CommandTests.Send(566, "none");
                Assert.Equal(2, awake.Notes.Count);
            }
            finally
            {
                FacadeManager.Instance.RemoveNoteMediator(567, awake);
            }
        }

        // the rebirth materials of a condition row: row 1 asks for level 5, row 2 for one rebirth, so a hero never
        // reborn is offered for row 1 at level 10 only, and never for row 2, whatever its quality (SCHero 31 has rate 1)
        [Fact]
        public void RebirthMaterialsMeetTheRowsLevelAndRebirthCount()
        {
            AddHero("hlow", 1);
            SimpleSingleton<PlayerInfoManager>.Instance.CreateNewHeroData(new GetAllHeroesResponse.HeroAndArmyInfo { heroId = "hhigh", heroTemplateId = 1, level = 10, star = 1 });
            SimpleSingleton<PlayerInfoManager>.Instance.CreateNewHeroData(new GetAllHeroesResponse.HeroAndArmyInfo { heroId = "hrate", heroTemplateId = 31, level = 1, star = 1 });
            Assert.Equal(new[] { "hhigh" }, HeroRebirthFiltrateMaterials.GetMatchConditionHeros(1).ConvertAll(h => h.heroId).FindAll(id => id == "hlow" || id == "hhigh"));
            Assert.DoesNotContain(HeroRebirthFiltrateMaterials.GetMatchConditionHeros(2), h => h.heroId == "hrate");
        }

        // of two copies of hero template 2, the five-star one has the higher fight force and is the strongest
        [Fact]
        public void StrongestCopyOfAHeroTemplateIsTheOneWithTheHighestFightForce()
        {
            PlayerInfoManager player = SimpleSingleton<PlayerInfoManager>.Instance;
            player.CreateNewHeroData(new GetAllHeroesResponse.HeroAndArmyInfo { heroId = "hweak", heroTemplateId = 2, level = 1, star = 1 });
            player.CreateNewHeroData(new GetAllHeroesResponse.HeroAndArmyInfo { heroId = "hstrong", heroTemplateId = 2, level = 1, star = 5 });
            Assert.True(player.GetHeroData("hstrong").fightForce > player.GetHeroData("hweak").fightForce);
            Assert.Equal("hstrong", player.GetHeroDetailByStaticIdInFightForce(2).heroId);
        }

        // a family wake-up entry whose id SCHeroFamilyWakeUp lacks is passed over; entry 101 is kept under its row's pro 2
        [Fact]
        public void FamilyWakeUpEntryTheTableLacksIsPassedOver()
        {
            PlayerInfoManager player = SimpleSingleton<PlayerInfoManager>.Instance;
            try
            {
                player.InitialPlayerFamilyScienceTreeData(new List<GetPlayerInfoResponse.HeroFamilyWakeUp>
                {
                    new GetPlayerInfoResponse.HeroFamilyWakeUp { id = 999, level = 1 },
                    new GetPlayerInfoResponse.HeroFamilyWakeUp { id = 101, level = 3 },
                });
                Assert.Equal(3, player.FamilyWakeDic[2][101]);
            }
            finally
            {
                player.InitialPlayerFamilyScienceTreeData(new List<GetPlayerInfoResponse.HeroFamilyWakeUp>());
            }
        }

        // a companion equip replaced in its slot leaves the new equip's attributes only (SCPokemonEquip 501: 1#10|2#5, 502: 1#20)
        [Fact]
        public void ReplacedCompanionEquipTakesItsAttributesOff()
        {
            PokemonDataManager pokemons = SimpleSingleton<PokemonDataManager>.Instance;
            pokemons.UnLockPokemon(new GetAllPokemonInfoResponse.PokmonInfo { id = 9044, star = 1 });
            try
            {
                pokemons.PokemonUpEquips(9044, new List<WearPokemonEquipRequest.PokemonEquipInfo> { new WearPokemonEquipRequest.PokemonEquipInfo { index = 1, equipId = 501 } });
                pokemons.PokemonUpEquips(9044, new List<WearPokemonEquipRequest.PokemonEquipInfo> { new WearPokemonEquipRequest.PokemonEquipInfo { index = 1, equipId = 502 } });
                Dictionary<int, float> prop = pokemons.GetPokemonDataById(9044).attributeDic;
                Assert.Equal(new[] { 20f, 0f }, new[] { prop[1], prop[2] });
            }
            finally
            {
                pokemons.AllPokemonDic.Remove(9044);
            }
        }
    }
}
