/*
 * Sends notifications to the shared started game and checks the answers the program sends back on
 * other notification ids. Each test first registers a listener through CommandTests.Listen on the
 * reply id. It then changes the PlayerInfoManager singleton, sends with CommandTests.Send and
 * asserts on the notes heard. Its finally block removes the listener and puts back the player's
 * earlier values, because every test in the collection works on the same program.
 */
using System.Collections.Generic;
using System.Linq;
using com.drarilia.xianxia.protocols.proto;
using Xunit;

namespace Game.Tests
{
    // Notifications 131, 375, 535 and 552, sent on the started program as the hot-fix sends them.
    [Collection("started game")]
    public class MiscCommandTests
    {
        readonly StartedGame game;

        public MiscCommandTests(StartedGame game)
        {
            this.game = game;
        }

        [Fact]
        public void CommonResourcesAnswersThePlayersStaminaGoldAndGem()
        {
            PlayerInfoManager player = SimpleSingleton<PlayerInfoManager>.Instance;
            // The values are kept here so that the finally block can restore them for the tests
            // that run after this one.
            int gold = player.Gold, gem = player.Gem, maxStamina = player.MasStamina;
            // The listener has to be registered before the send, or the reply on 132 would go
            // unheard.
            CommandTests.Heard resources = CommandTests.Listen(132);
            try
            {
                player.Gold = 321;
                player.UpdateEditorGem(654);
                player.MasStamina = 120;
                CommandTests.Send(131);
                CommonResourceData data = (CommonResourceData)Assert.Single(resources.Notes).Body;
                // Current stamina is not set by the test, so it is checked against the player's
                // own value.
                Assert.Equal(new[] { 321, 654, 120, player.CurrentStamina }, new[] { data.gold, data.gem, data.maxStamina, data.currentStamina });
            }
            finally
            {
                // Without this removal, later sends of 132 would keep adding notes to this
                // listener.
                FacadeManager.Instance.RemoveNoteMediator(132, resources);
                player.Gold = gold;
                player.UpdateEditorGem(gem);
                player.MasStamina = maxStamina;
            }
        }

        // the level-up tip's close sends "type#fightId#hundleId": type 1 skips to the fight result with the
        // third field, type 2 finishes the treasure fight, another type does nothing
        [Fact]
        public void FightEndSkipGoesToTheResultOrFinishesTheTreasureFight()
        {
            CommandTests.Heard skip = CommandTests.Listen((int)UINoticeType.SKIPPERFORM);
            CommandTests.Heard finish = CommandTests.Listen((int)UINoticeType.CUSTON_FINISH_FIGHT);
            try
            {
                // For "1#305#7", type 1 asks for a skip with the fight result type, and the third
                // field "7" comes back as skip_factor.
                CommandTests.Send(375, "1#305#7");
                PerformJumpData jump = (PerformJumpData)Assert.Single(skip.Notes).Body;
                Assert.Equal((int)SkipUINoticeType.FIGHTRESULT, jump.type);
                Assert.Equal("7", jump.skip_factor);
                Assert.Empty(finish.Notes);

                // Type 2 adds one finish note. Type 3 adds nothing, so each list still holds a
                // single note afterwards.
                CommandTests.Send(375, "2#305#7");
                Assert.Single(finish.Notes);
                CommandTests.Send(375, "3#305#7");
                Assert.Single(skip.Notes);
                Assert.Single(finish.Notes);
            }
            finally
            {
                FacadeManager.Instance.RemoveNoteMediator((int)UINoticeType.SKIPPERFORM, skip);
                FacadeManager.Instance.RemoveNoteMediator((int)UINoticeType.CUSTON_FINISH_FIGHT, finish);
            }
        }

        // the team of an index goes to the window on 536; an index with no team gives an empty one
        [Fact]
        public void TeamArrayByIndexSendsThatTeamToTheWindow()
        {
            PlayerInfoManager player = SimpleSingleton<PlayerInfoManager>.Instance;
            // The normal team at slot 0 is saved and restored in finally, because
            // SetNormalFightTeam replaces it.
            List<StartFightRequest.TeamPos> before = player.GetArrayTeamWithIndex(0);
            List<StartFightRequest.TeamPos> team = new List<StartFightRequest.TeamPos> { new StartFightRequest.TeamPos { heroId = "h1", type = 1 } };
            player.SetNormalFightTeam(team);
            CommandTests.Heard window = CommandTests.Listen(536);
            try
            {
                CommandTests.Send(535, "0");
                // Assert.Same shows that the window receives the player's own list, not a copy of
                // it.
                Assert.Same(team, Assert.Single(window.Notes).Body);
                // Here the index is sent as the int 9, where the first send used the string "0".
                // Its answer is the second note.
                CommandTests.Send(535, 9);
                Assert.Empty((List<StartFightRequest.TeamPos>)window.Notes[1].Body);
            }
            finally
            {
                FacadeManager.Instance.RemoveNoteMediator(536, window);
                player.SetNormalFightTeam(before);
            }
        }

        // 553 tells whether a team slot 0-3 holds anyone; the hot-fix sets slot 0, the normal team
        [Fact]
        public void CheckHaveTeamAnswersWhetherATeamHoldsAnyone()
        {
            PlayerInfoManager player = SimpleSingleton<PlayerInfoManager>.Instance;
            List<StartFightRequest.TeamPos> before = player.GetArrayTeamWithIndex(0);
            CommandTests.Heard answer = CommandTests.Listen(553);
            try
            {
                // An empty team and then a one-hero team are sent in this order, so the answers
                // are expected as false, then true.
                player.SetNormalFightTeam(new List<StartFightRequest.TeamPos>());
                CommandTests.Send(552);
                player.SetNormalFightTeam(new List<StartFightRequest.TeamPos> { new StartFightRequest.TeamPos { heroId = "h1", type = 1 } });
                CommandTests.Send(552);
                // Each body is a boxed bool, which is why the expected value is an object array.
                Assert.Equal(new object[] { false, true }, answer.Notes.Select(n => n.Body));
            }
            finally
            {
                FacadeManager.Instance.RemoveNoteMediator(553, answer);
                player.SetNormalFightTeam(before);
            }
        }
    }
}
