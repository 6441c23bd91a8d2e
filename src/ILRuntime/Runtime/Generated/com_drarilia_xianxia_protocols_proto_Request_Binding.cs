using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Runtime.Generated;
using AppDomain = ILRuntime.Runtime.Enviorment.AppDomain;
namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_Request_Binding
    {
        /// <summary>
        /// Registers a direct handler for each listed Request member so that scripted code calling
        /// it avoids the slower reflective call path. This must run against the AppDomain before
        /// any script touching these members is run; a call made earlier is not routed to these
        /// handlers. Each step below follows one pattern: set the parameter list, look up the
        /// member, then register the matching handler.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits each lookup to members declared on Request itself, so a setter
            // or getter that only a base type declares is not found. Public and Instance cover the
            // property accessors and the public constructor. Static is included as well, so the
            // lookup matches either kind. The same mask is reused for every lookup, including the
            // constructor.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            // Reused for every lookup. Each assignment replaces the previous one, so a lookup must
            // come right before its own registration call. Moving a registration above its lookup
            // would bind the handler to the member found in the step before.
            MethodBase method;
            // Reused the same way as the method variable. Each lookup must get a fresh array
            // describing exactly the parameter list of the member it targets.
            Type[] args;
            // All lookups in this method go against this one type. Switching it would move every
            // registration below to another type.
            Type type = typeof(com.drarilia.xianxia.protocols.proto.Request);
            // A setter takes the message as its single argument, so the parameter list holds
            // exactly that message type. GetMethod matches parameter types exactly: a base or
            // derived type here does not select the setter.
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.CompetitionCheerRequest)};
            // The name is the compiler-generated accessor name, "set_" followed by the property
            // name, and it is matched with case. The property names keep their exact spelling,
            // including the lowercase first letter, because any other spelling would not match.
            method = type.GetMethod("set_competitionCheerRequest", flag, null, args, null);
            // The handler's numeric suffix follows the order of registration, from 0 upward. It
            // keeps each handler name unique even when a property has both a getter and a setter.
            app.RegisterCLRMethodRedirection(method, set_competitionCheerRequest_0);
            // Scalar fields are registered the same way as message fields. Here the parameter type
            // is string rather than a message type.
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("set_uToken", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_uToken_1);
            // The parameter type must be exactly int for this lookup to find the setter. A setter
            // taking, for example, a long would not match this lookup.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_uid", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_uid_2);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.CompetitionWatchRequest)};
            method = type.GetMethod("set_competitionWatchRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_competitionWatchRequest_3);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.CompetitionPlayBackRequest)};
            method = type.GetMethod("set_competitionPlayBackRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_competitionPlayBackRequest_4);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FiestaShopBuyGoodsRequest)};
            method = type.GetMethod("set_fiestaShopBuyGoodsRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_fiestaShopBuyGoodsRequest_5);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ArenaAndTowerBattleSkipRequest)};
            method = type.GetMethod("set_arenaAndTowerBattleSkipRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_arenaAndTowerBattleSkipRequest_6);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.HeroOrXinhunDecomposeRequest)};
            method = type.GetMethod("set_heroOrXinhunDecomposeRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_heroOrXinhunDecomposeRequest_7);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ExpeditionOpenBoxRequest)};
            method = type.GetMethod("set_expeditionOpenBoxRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_expeditionOpenBoxRequest_8);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FiestaBossFightStartRequest)};
            method = type.GetMethod("set_fiestaBossFightStartRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_fiestaBossFightStartRequest_9);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.GetCommnetInfoRequest)};
            method = type.GetMethod("set_getCommnetInfoRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_getCommnetInfoRequest_10);
            // An empty array, not null, selects the overload with no parameters, which is what a
            // getter has. Passing null as the type list would make GetMethod throw
            // ArgumentNullException.
            args = new Type[]{};
            // Only some properties get a redirected getter; the others have only their setter
            // registered here. A getter that is not registered keeps the default call path.
            method = type.GetMethod("get_getCommnetInfoRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getCommnetInfoRequest_11);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.AddCommnetRequest)};
            method = type.GetMethod("set_addCommnetRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_addCommnetRequest_12);
            args = new Type[]{};
            method = type.GetMethod("get_addCommnetRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_addCommnetRequest_13);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ApproveCommnetOptRequest)};
            method = type.GetMethod("set_approveCommnetOptRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_approveCommnetOptRequest_14);
            args = new Type[]{};
            method = type.GetMethod("get_approveCommnetOptRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_approveCommnetOptRequest_15);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FiestaBossRaidRankRequest)};
            method = type.GetMethod("set_fiestaBossRaidRankRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_fiestaBossRaidRankRequest_16);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.HundredBossChallengeRequest)};
            method = type.GetMethod("set_hundredBossChallengeRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_hundredBossChallengeRequest_17);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.RewardOrderMissionRequest)};
            method = type.GetMethod("set_rewardOrderMissionRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_rewardOrderMissionRequest_18);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.TakeLevelRewardRequest)};
            method = type.GetMethod("set_takeLevelRewardRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_takeLevelRewardRequest_19);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ExchangeRewarOrderRequest)};
            method = type.GetMethod("set_exchangeRewarOrderRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_exchangeRewarOrderRequest_20);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.PokemonEquipComposeRequest)};
            method = type.GetMethod("set_pokemonEquipComposeRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_pokemonEquipComposeRequest_21);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.WearPokemonEquipRequest)};
            method = type.GetMethod("set_wearPokemonEquipRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_wearPokemonEquipRequest_22);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.PokemonUpStarRequest)};
            method = type.GetMethod("set_pokemonUpStarRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_pokemonUpStarRequest_23);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.RefreshStrongholdInfoRequest)};
            method = type.GetMethod("set_refreshStrongholdInfoRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_refreshStrongholdInfoRequest_24);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.RefreshMineStrongholdRequest)};
            method = type.GetMethod("set_refreshMineStrongholdRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_refreshMineStrongholdRequest_25);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.BuyUserStrongHoldRequest)};
            method = type.GetMethod("set_buyUserStrongHoldRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_buyUserStrongHoldRequest_26);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.TakeStrongHoldRewardRequest)};
            method = type.GetMethod("set_takeStrongHoldRewardRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_takeStrongHoldRewardRequest_27);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.GetPrivilegeRewardRequest)};
            method = type.GetMethod("set_getPrivilegeRewardRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_getPrivilegeRewardRequest_28);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.TurntableRandomRequest)};
            method = type.GetMethod("set_turntableRandomRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_turntableRandomRequest_29);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.IsRefreshTurntableRewardRequest)};
            method = type.GetMethod("set_isRefreshTurntableRewardRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_isRefreshTurntableRewardRequest_30);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.MindTeamPosOptRequest)};
            method = type.GetMethod("set_mindTeamPosOptRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_mindTeamPosOptRequest_31);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.MindTeamDressRequest)};
            method = type.GetMethod("set_mindTeamDressRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_mindTeamDressRequest_32);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.AnswerQuestionRequest)};
            method = type.GetMethod("set_answerQuestionRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_answerQuestionRequest_33);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidRequest)};
            method = type.GetMethod("set_getFiestaBossRaidRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_getFiestaBossRaidRequest_34);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FiestaBossRaidTakeRewardRequest)};
            method = type.GetMethod("set_fiestaBossRaidTakeRewardRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_fiestaBossRaidTakeRewardRequest_35);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ActivityRewardRequest)};
            method = type.GetMethod("set_activityRewardRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_activityRewardRequest_36);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.GetActivityRankRequest)};
            method = type.GetMethod("set_getActivityRankRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_getActivityRankRequest_37);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.CDKExchangeRequest)};
            method = type.GetMethod("set_cDKExchangeRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_cDKExchangeRequest_38);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ActivityEggFrenzyRequest)};
            method = type.GetMethod("set_activityEggFrenzyRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_activityEggFrenzyRequest_39);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.TakeStaminaRequest)};
            method = type.GetMethod("set_takeStaminaRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_takeStaminaRequest_40);
            // This step uses the same getter pattern: an empty list for the no-argument accessor.
            args = new Type[]{};
            method = type.GetMethod("get_takeStaminaRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_takeStaminaRequest_41);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ChoiceSwishingRewardRequest)};
            method = type.GetMethod("set_choiceSwishingRewardRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_choiceSwishingRewardRequest_42);
            // This step follows the same single-argument setter pattern as the others.
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.GetAllHeroCopyActivityInfo)};
            method = type.GetMethod("set_getAllHeroCopyActivityInfo", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_getAllHeroCopyActivityInfo_43);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ActivityHeroCopyStartFightRequest)};
            method = type.GetMethod("set_activityHeroCopyStartFightRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_activityHeroCopyStartFightRequest_44);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.GetHeroRewardRequest)};
            method = type.GetMethod("set_getHeroRewardRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_getHeroRewardRequest_45);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ArenaWorldRankRequest)};
            method = type.GetMethod("set_arenaWorldRankRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_arenaWorldRankRequest_46);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ArenaGetInfoRequest)};
            method = type.GetMethod("set_arenaGetInfoRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_arenaGetInfoRequest_47);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ArenaUpdateRequest)};
            method = type.GetMethod("set_arenaUpdateRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_arenaUpdateRequest_48);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ArenaRecordRequest)};
            method = type.GetMethod("set_arenaRecordRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_arenaRecordRequest_49);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ArenaLivenessRewardRequest)};
            method = type.GetMethod("set_arenaLivenessRewardRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_arenaLivenessRewardRequest_50);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ArenaFlushEnemyRequest)};
            method = type.GetMethod("set_arenaFlushEnemyRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_arenaFlushEnemyRequest_51);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ArenaAttackPosRequest)};
            method = type.GetMethod("set_arenaAttackPosRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_arenaAttackPosRequest_52);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ArenaChallengeRequest)};
            method = type.GetMethod("set_arenaChallengeRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_arenaChallengeRequest_53);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ArenaRecordPlaybackRequest)};
            method = type.GetMethod("set_arenaRecordPlaybackRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_arenaRecordPlaybackRequest_54);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.UseItemRequest)};
            method = type.GetMethod("set_useItemRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_useItemRequest_55);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.EatSteamedRequest)};
            method = type.GetMethod("set_eatSteamedRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_eatSteamedRequest_56);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.StartEmpowermentRequest)};
            method = type.GetMethod("set_startEmpowermentRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_startEmpowermentRequest_57);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.StartFightRequest)};
            method = type.GetMethod("set_startFightRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_startFightRequest_58);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.SweepFightRequest)};
            method = type.GetMethod("set_sweepFightRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_sweepFightRequest_59);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ExchangeItemRequest)};
            method = type.GetMethod("set_exchangeItemRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_exchangeItemRequest_60);
            args = new Type[]{};
            method = type.GetMethod("get_exchangeItemRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_exchangeItemRequest_61);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.BuyJuLingQuanRequest)};
            method = type.GetMethod("set_buyJuLingQuanRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_buyJuLingQuanRequest_62);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.CarnivalGetRewardRequest)};
            method = type.GetMethod("set_carnivalGetRewardRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_carnivalGetRewardRequest_63);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.RenameRequest)};
            method = type.GetMethod("set_renameRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_renameRequest_64);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.GetChapterAwardRequest)};
            method = type.GetMethod("set_getChapterAwardRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_getChapterAwardRequest_65);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ChatInfoRequest)};
            method = type.GetMethod("set_chatInfoRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_chatInfoRequest_66);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ChatRedEnvelopeRequest)};
            method = type.GetMethod("set_chatRedEnvelopeRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_chatRedEnvelopeRequest_67);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ApprovalOptRequest)};
            method = type.GetMethod("set_approvalOptRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_approvalOptRequest_68);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ReportPlayerRequest)};
            method = type.GetMethod("set_reportPlayerRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_reportPlayerRequest_69);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.GetChatInfoRequest)};
            method = type.GetMethod("set_getChatInfoRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_getChatInfoRequest_70);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.HappyGrowUpRewardRequest)};
            // This property name starts with a capital letter, unlike most others. The lookup
            // string must keep that case, or the setter is not found.
            method = type.GetMethod("set_HappyGrowUpRewardRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_HappyGrowUpRewardRequest_71);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.BuyGoodsByMidasRequest)};
            method = type.GetMethod("set_buyGoodsByMidasRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_buyGoodsByMidasRequest_72);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.RareTreasureChooseRequest)};
            method = type.GetMethod("set_rareTreasureChooseRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_rareTreasureChooseRequest_73);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest)};
            method = type.GetMethod("set_expeditionFightEndRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_expeditionFightEndRequest_74);
            args = new Type[]{};
            method = type.GetMethod("get_expeditionFightEndRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_expeditionFightEndRequest_75);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FamilyClimbTowerEndRequest)};
            method = type.GetMethod("set_familyClimbTowerEndRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_familyClimbTowerEndRequest_76);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.HundredBossChallengeEndRequest)};
            method = type.GetMethod("set_hundredBossChallengeEndRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_hundredBossChallengeEndRequest_77);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.EndBossFightRequest)};
            method = type.GetMethod("set_endBossFightRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_endBossFightRequest_78);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.EndStrongholdRequest)};
            method = type.GetMethod("set_endStrongholdRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_endStrongholdRequest_79);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.TeamAttackChallengeEndRequest)};
            method = type.GetMethod("set_teamAttackChallengeEndRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_teamAttackChallengeEndRequest_80);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.XinHaiCopyBossEndFightRequest)};
            method = type.GetMethod("set_xinHaiCopyBossEndFightRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_xinHaiCopyBossEndFightRequest_81);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.SeeDefenderInfoRequest)};
            method = type.GetMethod("set_seeDefenderInfoRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_seeDefenderInfoRequest_82);
            args = new Type[]{};
            method = type.GetMethod("get_seeDefenderInfoRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_seeDefenderInfoRequest_83);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.GetAllStrongHoldRequest)};
            method = type.GetMethod("set_getAllStrongHoldRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_getAllStrongHoldRequest_84);
            args = new Type[]{};
            method = type.GetMethod("get_getAllStrongHoldRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getAllStrongHoldRequest_85);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.StartStrongHoldRequest)};
            method = type.GetMethod("set_startStrongHoldRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_startStrongHoldRequest_86);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ActivityHeroDevelopRankRequest)};
            method = type.GetMethod("set_activityHeroDevelopRankRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_activityHeroDevelopRankRequest_87);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.LoginQueueRequest)};
            method = type.GetMethod("set_loginQueueRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_loginQueueRequest_88);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ReconnectRequest)};
            method = type.GetMethod("set_reconnectRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_reconnectRequest_89);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.LoginRequest)};
            method = type.GetMethod("set_loginRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_loginRequest_90);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.LoginChatServerRequest)};
            method = type.GetMethod("set_loginChatServerRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_loginChatServerRequest_91);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.XinHaiCopyStartFightRequest)};
            method = type.GetMethod("set_xinHaiCopyStartFightRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_xinHaiCopyStartFightRequest_92);
            args = new Type[]{};
            method = type.GetMethod("get_xinHaiCopyStartFightRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_xinHaiCopyStartFightRequest_93);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.StartPersonBossRequest)};
            method = type.GetMethod("set_startPersonBossRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_startPersonBossRequest_94);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.XinHaiCopyBossStartFightRequest)};
            method = type.GetMethod("set_xinHaiCopyBossStartFightRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_xinHaiCopyBossStartFightRequest_95);
            args = new Type[]{};
            method = type.GetMethod("get_xinHaiCopyBossStartFightRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_xinHaiCopyBossStartFightRequest_96);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.EquipDecomposeRequest)};
            method = type.GetMethod("set_equipDecomposeRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_equipDecomposeRequest_97);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.WearEquipRequest)};
            method = type.GetMethod("set_wearEquipRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_wearEquipRequest_98);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.EquipStrengthenRequest)};
            method = type.GetMethod("set_equipStrengthenRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_equipStrengthenRequest_99);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.EquipStrengthenResetRequest)};
            method = type.GetMethod("set_equipStrengthenResetRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_equipStrengthenResetRequest_100);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.StartDiscussionRequest)};
            method = type.GetMethod("set_startDiscussionRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_startDiscussionRequest_101);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ArenaAttackPosReleaseRequest)};
            method = type.GetMethod("set_arenaAttackPosReleaseRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_arenaAttackPosReleaseRequest_102);
            // This is an int scalar like uid; the exact-type rule applies the same way.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_guideId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_guideId_103);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.UpHeroStarRequest)};
            method = type.GetMethod("set_upHeroStarRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_upHeroStarRequest_104);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.HeroRebirthRequest)};
            method = type.GetMethod("set_heroRebirthRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_heroRebirthRequest_105);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.HeroLockOrUnLockRequest)};
            method = type.GetMethod("set_heroLockOrUnLockRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_heroLockOrUnLockRequest_106);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.UpHeroLevelRequest)};
            method = type.GetMethod("set_upHeroLevelRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_upHeroLevelRequest_107);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.MindLockOrUnlockRequest)};
            method = type.GetMethod("set_mindLockOrUnlockRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_mindLockOrUnlockRequest_108);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.MailReadRequest)};
            method = type.GetMethod("set_mailReadRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_mailReadRequest_109);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.MailTakeItemRequest)};
            method = type.GetMethod("set_mailTakeItemRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_mailTakeItemRequest_110);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.SeeHeroInfoRequest)};
            method = type.GetMethod("set_seeHeroInfoRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_seeHeroInfoRequest_111);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.GetFightTeamRequest)};
            method = type.GetMethod("set_getFightTeamRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_getFightTeamRequest_112);
            args = new Type[]{};
            method = type.GetMethod("get_getFightTeamRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getFightTeamRequest_113);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRecommendRequest)};
            method = type.GetMethod("set_familyGetRecommendRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_familyGetRecommendRequest_114);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FamilyCreateRequest)};
            method = type.GetMethod("set_familyCreateRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_familyCreateRequest_115);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FamilySearchByIdRequest)};
            method = type.GetMethod("set_familySearchByIdRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_familySearchByIdRequest_116);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FamilyJoinRequest)};
            method = type.GetMethod("set_familyJoinRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_familyJoinRequest_117);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FamilyApplyRequest)};
            method = type.GetMethod("set_familyApplyRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_familyApplyRequest_118);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FamilyUpdateNameIconRequest)};
            method = type.GetMethod("set_familyUpdateNameIconRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_familyUpdateNameIconRequest_119);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FamilyUpdateNoticeRequest)};
            method = type.GetMethod("set_familyUpdateNoticeRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_familyUpdateNoticeRequest_120);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FamilyAdminreOrStepRequest)};
            // This name also starts with a capital letter, as do the other Family setters named
            // the same way further down. The case must match the declared property exactly.
            method = type.GetMethod("set_FamilyAdminreOrStepRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_FamilyAdminreOrStepRequest_121);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FamilyWishGiveRequest)};
            method = type.GetMethod("set_familyWishGiveRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_familyWishGiveRequest_122);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FamilyWishRequest)};
            method = type.GetMethod("set_familyWishRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_familyWishRequest_123);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FamilyOperationApplyRequest)};
            method = type.GetMethod("set_familyOperationApplyRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_familyOperationApplyRequest_124);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FamilyUpdateJoinTypeLevelRequest)};
            method = type.GetMethod("set_familyUpdateJoinTypeLevelRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_familyUpdateJoinTypeLevelRequest_125);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FamilyTransferFamilyRequest)};
            method = type.GetMethod("set_FamilyTransferFamilyRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_FamilyTransferFamilyRequest_126);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FamilyOperationOfficeRequest)};
            method = type.GetMethod("set_FamilyOperationOfficeRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_FamilyOperationOfficeRequest_127);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FamilyKickOutRequest)};
            method = type.GetMethod("set_familyKickOutRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_familyKickOutRequest_128);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FamilyExitFamilyRequest)};
            method = type.GetMethod("set_FamilyExitFamilyRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_FamilyExitFamilyRequest_129);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FamilyDissolutionFamilyRequest)};
            method = type.GetMethod("set_FamilyDissolutionFamilyRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_FamilyDissolutionFamilyRequest_130);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FamilyTakeMissionRewardRequest)};
            method = type.GetMethod("set_familyTakeMissionRewardRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_familyTakeMissionRewardRequest_131);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FamilyDispatchRequest)};
            method = type.GetMethod("set_familyDispatchRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_familyDispatchRequest_132);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRankRequest)};
            method = type.GetMethod("set_familyGetRankRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_familyGetRankRequest_133);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FamilyClimbTowerStartRequest)};
            method = type.GetMethod("set_familyClimbTowerStartRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_familyClimbTowerStartRequest_134);
            args = new Type[]{};
            method = type.GetMethod("get_familyClimbTowerStartRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyClimbTowerStartRequest_135);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.HeroFamliyWakeUpRequest)};
            method = type.GetMethod("set_heroFamliyWakeUpRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_heroFamliyWakeUpRequest_136);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ResetHeroFamliyWakeUpRequest)};
            method = type.GetMethod("set_resetHeroFamliyWakeUpRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_resetHeroFamliyWakeUpRequest_137);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ActivityHolidayFightStartRequest)};
            method = type.GetMethod("set_activityHolidayFightStartRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_activityHolidayFightStartRequest_138);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ActivityHolidayTakeScoreRewardRequest)};
            method = type.GetMethod("set_activityHolidayTakeScoreRewardRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_activityHolidayTakeScoreRewardRequest_139);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ActivityHolidaySaveEventRequest)};
            method = type.GetMethod("set_activityHolidaySaveEventRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_activityHolidaySaveEventRequest_140);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FriendLookAtPlayerInfoRequest)};
            method = type.GetMethod("set_friendLookAtPlayerInfoRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_friendLookAtPlayerInfoRequest_141);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FriendDelRequest)};
            method = type.GetMethod("set_friendDelRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_friendDelRequest_142);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoRequest)};
            method = type.GetMethod("set_friendGetInfoRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_friendGetInfoRequest_143);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FriendTakeHeartRequest)};
            method = type.GetMethod("set_friendTakeHeartRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_friendTakeHeartRequest_144);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FriendGivePresentRequest)};
            method = type.GetMethod("set_friendGivePresentRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_friendGivePresentRequest_145);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ShareDiscussionRequest)};
            method = type.GetMethod("set_shareDiscussionRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_shareDiscussionRequest_146);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.InviteFriendRequest)};
            method = type.GetMethod("set_inviteFriendRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_inviteFriendRequest_147);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FriendInviteOperationRequest)};
            method = type.GetMethod("set_friendInviteOperationRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_friendInviteOperationRequest_148);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FriendBlackListOperationRequest)};
            method = type.GetMethod("set_friendBlackListOperationRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_friendBlackListOperationRequest_149);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FriendSearchRequest)};
            method = type.GetMethod("set_friendSearchRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_friendSearchRequest_150);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.InviteCodeRequest)};
            method = type.GetMethod("set_inviteCodeRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_inviteCodeRequest_151);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionRequest)};
            method = type.GetMethod("set_inviteCodeMissionRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_inviteCodeMissionRequest_152);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionRewardRequest)};
            method = type.GetMethod("set_inviteCodeMissionRewardRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_inviteCodeMissionRewardRequest_153);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.InitiateDiscussionRequest)};
            method = type.GetMethod("set_initiateDiscussionRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_initiateDiscussionRequest_154);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.HeroComposeRequest)};
            method = type.GetMethod("set_heroComposeRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_heroComposeRequest_155);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ActivityHolidayRandomRequest)};
            method = type.GetMethod("set_activityHolidayRandomRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_activityHolidayRandomRequest_156);
            args = new Type[]{};
            method = type.GetMethod("get_activityHolidayRandomRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_activityHolidayRandomRequest_157);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ActivityHolidayChangeJackpotRequest)};
            method = type.GetMethod("set_activityHolidayChangeJackpotRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_activityHolidayChangeJackpotRequest_158);
            args = new Type[]{};
            method = type.GetMethod("get_activityHolidayChangeJackpotRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_activityHolidayChangeJackpotRequest_159);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.GetAllYaoFuInfoRequest)};
            method = type.GetMethod("set_getAllYaoFuInfoRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_getAllYaoFuInfoRequest_160);
            args = new Type[]{};
            method = type.GetMethod("get_getAllYaoFuInfoRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getAllYaoFuInfoRequest_161);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.GetAllHeroesRequest)};
            method = type.GetMethod("set_getAllHeroesRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_getAllHeroesRequest_162);
            args = new Type[]{};
            method = type.GetMethod("get_getAllHeroesRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getAllHeroesRequest_163);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.GetAllBagInfoRequest)};
            method = type.GetMethod("set_getAllBagInfoRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_getAllBagInfoRequest_164);
            args = new Type[]{};
            method = type.GetMethod("get_getAllBagInfoRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getAllBagInfoRequest_165);
            // The string is matched exactly as the property is declared. Its spelling must stay
            // identical to the property name, not be changed to a more usual spelling.
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.CanTakeStaminaReqeust)};
            method = type.GetMethod("set_canTakeStaminaReqeust", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_canTakeStaminaReqeust_166);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.GetTeamAwardInfoRequest)};
            method = type.GetMethod("set_getTeamAwardInfoRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_getTeamAwardInfoRequest_167);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.GetTeamAwardRequest)};
            method = type.GetMethod("set_getTeamAwardRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_getTeamAwardRequest_168);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.MissionFinishRequest)};
            method = type.GetMethod("set_missionFinishRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_missionFinishRequest_169);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.MissionTakeWeekRewardRequest)};
            method = type.GetMethod("set_missionTakeWeekRewardRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_missionTakeWeekRewardRequest_170);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.UpdateSelfSignatureRequest)};
            method = type.GetMethod("set_updateSelfSignatureRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_updateSelfSignatureRequest_171);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.AllHeadRequest)};
            method = type.GetMethod("set_allHeadRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_allHeadRequest_172);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.AllHeadFrameRequest)};
            method = type.GetMethod("set_allHeadFrameRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_allHeadFrameRequest_173);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ChangeHeadOrFrameRequest)};
            method = type.GetMethod("set_changeHeadOrFrameRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_changeHeadOrFrameRequest_174);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.HeroRandGetRequest)};
            method = type.GetMethod("set_heroRandGetRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_heroRandGetRequest_175);
            // The message type here does not end in "Request". The setter is still found by its
            // property name and its exact parameter type.
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.SaveSystemSetting)};
            method = type.GetMethod("set_saveSystemSetting", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_saveSystemSetting_176);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ScratchcardRewardRequest)};
            method = type.GetMethod("set_scratchcardRewardRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_scratchcardRewardRequest_177);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.GetAllShopInfoRequest)};
            method = type.GetMethod("set_getAllShopInfoRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_getAllShopInfoRequest_178);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.MysteryShopBuyItemRequest)};
            method = type.GetMethod("set_mysteryShopBuyItemRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_mysteryShopBuyItemRequest_179);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.SubShopRefreshRequest)};
            method = type.GetMethod("set_subShopRefreshRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_subShopRefreshRequest_180);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ShopRefreshRequest)};
            method = type.GetMethod("set_shopRefreshRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_shopRefreshRequest_181);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.MindDressRequest)};
            method = type.GetMethod("set_mindDressRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_mindDressRequest_182);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.MindStrengthenRequest)};
            method = type.GetMethod("set_mindStrengthenRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_mindStrengthenRequest_183);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.MindUnloadRequest)};
            method = type.GetMethod("set_mindUnloadRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_mindUnloadRequest_184);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.MindUnloadAllRequest)};
            method = type.GetMethod("set_mindUnloadAllRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_mindUnloadAllRequest_185);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest)};
            method = type.GetMethod("set_endFightRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_endFightRequest_186);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.EndEmpowermentRequest)};
            method = type.GetMethod("set_endEmpowermentRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_endEmpowermentRequest_187);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.FiestaBossFightEndRequest)};
            method = type.GetMethod("set_fiestaBossFightEndRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_fiestaBossFightEndRequest_188);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ActivityHolidayFightEndRequest)};
            method = type.GetMethod("set_activityHolidayFightEndRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_activityHolidayFightEndRequest_189);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ActivityHeroCopyEndFightRequest)};
            method = type.GetMethod("set_activityHeroCopyEndFightRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_activityHeroCopyEndFightRequest_190);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.XinHaiCopyEndFightRequest)};
            method = type.GetMethod("set_xinHaiCopyEndFightRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_xinHaiCopyEndFightRequest_191);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.TeamAttackGetSessonRankRequest)};
            method = type.GetMethod("set_teamAttackGetSessonRankRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_teamAttackGetSessonRankRequest_192);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest)};
            method = type.GetMethod("set_teamAttackOptRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_teamAttackOptRequest_193);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.TeamAttackJoinOrOutRequest)};
            method = type.GetMethod("set_teamAttackJoinOrOutRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_teamAttackJoinOrOutRequest_194);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.TeamAttackKickOutRequest)};
            method = type.GetMethod("set_teamAttackKickOutRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_teamAttackKickOutRequest_195);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.TeamAttackCaptainChangeRequest)};
            method = type.GetMethod("set_teamAttackCaptainChangeRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_teamAttackCaptainChangeRequest_196);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.TeamAttackInviteOptRequest)};
            method = type.GetMethod("set_teamAttackInviteOptRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_teamAttackInviteOptRequest_197);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.TeamAttackChallengeRequest)};
            method = type.GetMethod("set_teamAttackChallengeRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_teamAttackChallengeRequest_198);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.TemporaryRequest)};
            method = type.GetMethod("set_temporaryRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_temporaryRequest_199);
            args = new Type[]{};
            method = type.GetMethod("get_temporaryRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_temporaryRequest_200);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionRewardRequest)};
            method = type.GetMethod("set_getNewHandBookMissionRewardRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_getNewHandBookMissionRewardRequest_201);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.RecruitActivityRewardRequest)};
            method = type.GetMethod("set_recruitActivityRewardRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_recruitActivityRewardRequest_202);
            args = new Type[]{};
            method = type.GetMethod("get_recruitActivityRewardRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_recruitActivityRewardRequest_203);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.RecruitFriendRequest)};
            method = type.GetMethod("set_recruitFriendRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_recruitFriendRequest_204);
            args = new Type[]{};
            method = type.GetMethod("get_recruitFriendRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_recruitFriendRequest_205);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.RecruitRewardRequest)};
            method = type.GetMethod("set_recruitRewardRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_recruitRewardRequest_206);
            args = new Type[]{};
            method = type.GetMethod("get_recruitRewardRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_recruitRewardRequest_207);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.TakeOneChapterBoxRequest)};
            method = type.GetMethod("set_takeOneChapterBoxRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_takeOneChapterBoxRequest_208);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.RewardFightLevelRequest)};
            method = type.GetMethod("set_rewardFightLevelRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_rewardFightLevelRequest_209);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.Carnival2GetRewardRequest)};
            method = type.GetMethod("set_carnival2GetRewardRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_carnival2GetRewardRequest_210);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.ActivityTowerRankRequest)};
            method = type.GetMethod("set_activityTowerRankRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_activityTowerRankRequest_211);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.YaofuStrengthenRequest)};
            method = type.GetMethod("set_yaofuStrengthenRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_yaofuStrengthenRequest_212);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.YaofuLockOrUnLockRequest)};
            method = type.GetMethod("set_yaofuLockOrUnLockRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_yaofuLockOrUnLockRequest_213);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.YaofuRebirthRequest)};
            method = type.GetMethod("set_yaofuRebirthRequest", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_yaofuRebirthRequest_214);
            // An empty parameter list selects the constructor that takes no arguments.
            args = new Type[]{};
            // GetConstructor returns a ConstructorInfo, which is a MethodBase, so it fits the same
            // variable and the same registration call. The constructor handler has its own
            // numbering: Ctor_0, separate from the 0–214 range used by the accessors.
            method = type.GetConstructor(flag, null, args, null);
            // Registering the constructor lets script code create a Request through the redirected
            // path as well, not only fill in its fields.
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }
    }
}

namespace ILRuntime.Runtime.Generated
{
    using System.Collections.Generic;
    using ILRuntime.CLR.Utils;
    using ILRuntime.Runtime.Stack;

    // Handlers that Register above names and no other piece of this class holds.
    unsafe partial class com_drarilia_xianxia_protocols_proto_Request_Binding
    {
        static StackObject* set_uid_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.uid = @value;

            return __ret;
        }

        static StackObject* set_takeLevelRewardRequest_19(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.TakeLevelRewardRequest @value = (com.drarilia.xianxia.protocols.proto.TakeLevelRewardRequest)typeof(com.drarilia.xianxia.protocols.proto.TakeLevelRewardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.takeLevelRewardRequest = @value;

            return __ret;
        }

        static StackObject* set_exchangeRewarOrderRequest_20(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ExchangeRewarOrderRequest @value = (com.drarilia.xianxia.protocols.proto.ExchangeRewarOrderRequest)typeof(com.drarilia.xianxia.protocols.proto.ExchangeRewarOrderRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.exchangeRewarOrderRequest = @value;

            return __ret;
        }

        static StackObject* set_pokemonEquipComposeRequest_21(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.PokemonEquipComposeRequest @value = (com.drarilia.xianxia.protocols.proto.PokemonEquipComposeRequest)typeof(com.drarilia.xianxia.protocols.proto.PokemonEquipComposeRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.pokemonEquipComposeRequest = @value;

            return __ret;
        }

        static StackObject* set_wearPokemonEquipRequest_22(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.WearPokemonEquipRequest @value = (com.drarilia.xianxia.protocols.proto.WearPokemonEquipRequest)typeof(com.drarilia.xianxia.protocols.proto.WearPokemonEquipRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.wearPokemonEquipRequest = @value;

            return __ret;
        }

        static StackObject* set_pokemonUpStarRequest_23(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.PokemonUpStarRequest @value = (com.drarilia.xianxia.protocols.proto.PokemonUpStarRequest)typeof(com.drarilia.xianxia.protocols.proto.PokemonUpStarRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.pokemonUpStarRequest = @value;

            return __ret;
        }

        static StackObject* set_refreshStrongholdInfoRequest_24(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.RefreshStrongholdInfoRequest @value = (com.drarilia.xianxia.protocols.proto.RefreshStrongholdInfoRequest)typeof(com.drarilia.xianxia.protocols.proto.RefreshStrongholdInfoRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.refreshStrongholdInfoRequest = @value;

            return __ret;
        }

        static StackObject* set_refreshMineStrongholdRequest_25(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.RefreshMineStrongholdRequest @value = (com.drarilia.xianxia.protocols.proto.RefreshMineStrongholdRequest)typeof(com.drarilia.xianxia.protocols.proto.RefreshMineStrongholdRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.refreshMineStrongholdRequest = @value;

            return __ret;
        }

        static StackObject* set_buyUserStrongHoldRequest_26(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.BuyUserStrongHoldRequest @value = (com.drarilia.xianxia.protocols.proto.BuyUserStrongHoldRequest)typeof(com.drarilia.xianxia.protocols.proto.BuyUserStrongHoldRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.buyUserStrongHoldRequest = @value;

            return __ret;
        }

        static StackObject* set_takeStrongHoldRewardRequest_27(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.TakeStrongHoldRewardRequest @value = (com.drarilia.xianxia.protocols.proto.TakeStrongHoldRewardRequest)typeof(com.drarilia.xianxia.protocols.proto.TakeStrongHoldRewardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.takeStrongHoldRewardRequest = @value;

            return __ret;
        }

        static StackObject* set_getPrivilegeRewardRequest_28(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetPrivilegeRewardRequest @value = (com.drarilia.xianxia.protocols.proto.GetPrivilegeRewardRequest)typeof(com.drarilia.xianxia.protocols.proto.GetPrivilegeRewardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.getPrivilegeRewardRequest = @value;

            return __ret;
        }

        static StackObject* set_turntableRandomRequest_29(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.TurntableRandomRequest @value = (com.drarilia.xianxia.protocols.proto.TurntableRandomRequest)typeof(com.drarilia.xianxia.protocols.proto.TurntableRandomRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.turntableRandomRequest = @value;

            return __ret;
        }

        static StackObject* set_isRefreshTurntableRewardRequest_30(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.IsRefreshTurntableRewardRequest @value = (com.drarilia.xianxia.protocols.proto.IsRefreshTurntableRewardRequest)typeof(com.drarilia.xianxia.protocols.proto.IsRefreshTurntableRewardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.isRefreshTurntableRewardRequest = @value;

            return __ret;
        }

        static StackObject* set_mindTeamPosOptRequest_31(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.MindTeamPosOptRequest @value = (com.drarilia.xianxia.protocols.proto.MindTeamPosOptRequest)typeof(com.drarilia.xianxia.protocols.proto.MindTeamPosOptRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.mindTeamPosOptRequest = @value;

            return __ret;
        }

        static StackObject* set_mindTeamDressRequest_32(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.MindTeamDressRequest @value = (com.drarilia.xianxia.protocols.proto.MindTeamDressRequest)typeof(com.drarilia.xianxia.protocols.proto.MindTeamDressRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.mindTeamDressRequest = @value;

            return __ret;
        }

        static StackObject* set_answerQuestionRequest_33(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.AnswerQuestionRequest @value = (com.drarilia.xianxia.protocols.proto.AnswerQuestionRequest)typeof(com.drarilia.xianxia.protocols.proto.AnswerQuestionRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.answerQuestionRequest = @value;

            return __ret;
        }

        static StackObject* set_getFiestaBossRaidRequest_34(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidRequest @value = (com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidRequest)typeof(com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.getFiestaBossRaidRequest = @value;

            return __ret;
        }

        static StackObject* set_fiestaBossRaidTakeRewardRequest_35(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FiestaBossRaidTakeRewardRequest @value = (com.drarilia.xianxia.protocols.proto.FiestaBossRaidTakeRewardRequest)typeof(com.drarilia.xianxia.protocols.proto.FiestaBossRaidTakeRewardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.fiestaBossRaidTakeRewardRequest = @value;

            return __ret;
        }

        static StackObject* set_activityRewardRequest_36(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ActivityRewardRequest @value = (com.drarilia.xianxia.protocols.proto.ActivityRewardRequest)typeof(com.drarilia.xianxia.protocols.proto.ActivityRewardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.activityRewardRequest = @value;

            return __ret;
        }

        static StackObject* set_getActivityRankRequest_37(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetActivityRankRequest @value = (com.drarilia.xianxia.protocols.proto.GetActivityRankRequest)typeof(com.drarilia.xianxia.protocols.proto.GetActivityRankRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.getActivityRankRequest = @value;

            return __ret;
        }

        static StackObject* set_cDKExchangeRequest_38(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.CDKExchangeRequest @value = (com.drarilia.xianxia.protocols.proto.CDKExchangeRequest)typeof(com.drarilia.xianxia.protocols.proto.CDKExchangeRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.cDKExchangeRequest = @value;

            return __ret;
        }

        static StackObject* set_activityEggFrenzyRequest_39(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ActivityEggFrenzyRequest @value = (com.drarilia.xianxia.protocols.proto.ActivityEggFrenzyRequest)typeof(com.drarilia.xianxia.protocols.proto.ActivityEggFrenzyRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.activityEggFrenzyRequest = @value;

            return __ret;
        }

        static StackObject* set_takeStaminaRequest_40(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.TakeStaminaRequest @value = (com.drarilia.xianxia.protocols.proto.TakeStaminaRequest)typeof(com.drarilia.xianxia.protocols.proto.TakeStaminaRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.takeStaminaRequest = @value;

            return __ret;
        }

        static StackObject* get_takeStaminaRequest_41(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.takeStaminaRequest;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* set_choiceSwishingRewardRequest_42(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ChoiceSwishingRewardRequest @value = (com.drarilia.xianxia.protocols.proto.ChoiceSwishingRewardRequest)typeof(com.drarilia.xianxia.protocols.proto.ChoiceSwishingRewardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.choiceSwishingRewardRequest = @value;

            return __ret;
        }

        static StackObject* set_getAllHeroCopyActivityInfo_43(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllHeroCopyActivityInfo @value = (com.drarilia.xianxia.protocols.proto.GetAllHeroCopyActivityInfo)typeof(com.drarilia.xianxia.protocols.proto.GetAllHeroCopyActivityInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.getAllHeroCopyActivityInfo = @value;

            return __ret;
        }

        static StackObject* set_activityHeroCopyStartFightRequest_44(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ActivityHeroCopyStartFightRequest @value = (com.drarilia.xianxia.protocols.proto.ActivityHeroCopyStartFightRequest)typeof(com.drarilia.xianxia.protocols.proto.ActivityHeroCopyStartFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.activityHeroCopyStartFightRequest = @value;

            return __ret;
        }

        static StackObject* set_getHeroRewardRequest_45(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetHeroRewardRequest @value = (com.drarilia.xianxia.protocols.proto.GetHeroRewardRequest)typeof(com.drarilia.xianxia.protocols.proto.GetHeroRewardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.getHeroRewardRequest = @value;

            return __ret;
        }

        static StackObject* set_arenaWorldRankRequest_46(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ArenaWorldRankRequest @value = (com.drarilia.xianxia.protocols.proto.ArenaWorldRankRequest)typeof(com.drarilia.xianxia.protocols.proto.ArenaWorldRankRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.arenaWorldRankRequest = @value;

            return __ret;
        }

        static StackObject* set_arenaGetInfoRequest_47(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ArenaGetInfoRequest @value = (com.drarilia.xianxia.protocols.proto.ArenaGetInfoRequest)typeof(com.drarilia.xianxia.protocols.proto.ArenaGetInfoRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.arenaGetInfoRequest = @value;

            return __ret;
        }

        static StackObject* set_arenaUpdateRequest_48(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ArenaUpdateRequest @value = (com.drarilia.xianxia.protocols.proto.ArenaUpdateRequest)typeof(com.drarilia.xianxia.protocols.proto.ArenaUpdateRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.arenaUpdateRequest = @value;

            return __ret;
        }

        static StackObject* set_arenaRecordRequest_49(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ArenaRecordRequest @value = (com.drarilia.xianxia.protocols.proto.ArenaRecordRequest)typeof(com.drarilia.xianxia.protocols.proto.ArenaRecordRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.arenaRecordRequest = @value;

            return __ret;
        }

        static StackObject* set_arenaLivenessRewardRequest_50(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ArenaLivenessRewardRequest @value = (com.drarilia.xianxia.protocols.proto.ArenaLivenessRewardRequest)typeof(com.drarilia.xianxia.protocols.proto.ArenaLivenessRewardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.arenaLivenessRewardRequest = @value;

            return __ret;
        }

        static StackObject* set_arenaFlushEnemyRequest_51(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ArenaFlushEnemyRequest @value = (com.drarilia.xianxia.protocols.proto.ArenaFlushEnemyRequest)typeof(com.drarilia.xianxia.protocols.proto.ArenaFlushEnemyRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.arenaFlushEnemyRequest = @value;

            return __ret;
        }

        static StackObject* set_arenaAttackPosRequest_52(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ArenaAttackPosRequest @value = (com.drarilia.xianxia.protocols.proto.ArenaAttackPosRequest)typeof(com.drarilia.xianxia.protocols.proto.ArenaAttackPosRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.arenaAttackPosRequest = @value;

            return __ret;
        }

        static StackObject* set_arenaChallengeRequest_53(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ArenaChallengeRequest @value = (com.drarilia.xianxia.protocols.proto.ArenaChallengeRequest)typeof(com.drarilia.xianxia.protocols.proto.ArenaChallengeRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.arenaChallengeRequest = @value;

            return __ret;
        }

        static StackObject* set_arenaRecordPlaybackRequest_54(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ArenaRecordPlaybackRequest @value = (com.drarilia.xianxia.protocols.proto.ArenaRecordPlaybackRequest)typeof(com.drarilia.xianxia.protocols.proto.ArenaRecordPlaybackRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.arenaRecordPlaybackRequest = @value;

            return __ret;
        }

        static StackObject* set_useItemRequest_55(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.UseItemRequest @value = (com.drarilia.xianxia.protocols.proto.UseItemRequest)typeof(com.drarilia.xianxia.protocols.proto.UseItemRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.useItemRequest = @value;

            return __ret;
        }

        static StackObject* set_eatSteamedRequest_56(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EatSteamedRequest @value = (com.drarilia.xianxia.protocols.proto.EatSteamedRequest)typeof(com.drarilia.xianxia.protocols.proto.EatSteamedRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.eatSteamedRequest = @value;

            return __ret;
        }

        static StackObject* set_startEmpowermentRequest_57(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.StartEmpowermentRequest @value = (com.drarilia.xianxia.protocols.proto.StartEmpowermentRequest)typeof(com.drarilia.xianxia.protocols.proto.StartEmpowermentRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.startEmpowermentRequest = @value;

            return __ret;
        }

        static StackObject* set_startFightRequest_58(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.StartFightRequest @value = (com.drarilia.xianxia.protocols.proto.StartFightRequest)typeof(com.drarilia.xianxia.protocols.proto.StartFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.startFightRequest = @value;

            return __ret;
        }

        static StackObject* set_sweepFightRequest_59(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.SweepFightRequest @value = (com.drarilia.xianxia.protocols.proto.SweepFightRequest)typeof(com.drarilia.xianxia.protocols.proto.SweepFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.sweepFightRequest = @value;

            return __ret;
        }

        static StackObject* set_exchangeItemRequest_60(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ExchangeItemRequest @value = (com.drarilia.xianxia.protocols.proto.ExchangeItemRequest)typeof(com.drarilia.xianxia.protocols.proto.ExchangeItemRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.exchangeItemRequest = @value;

            return __ret;
        }

        static StackObject* get_exchangeItemRequest_61(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.exchangeItemRequest;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* set_buyJuLingQuanRequest_62(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.BuyJuLingQuanRequest @value = (com.drarilia.xianxia.protocols.proto.BuyJuLingQuanRequest)typeof(com.drarilia.xianxia.protocols.proto.BuyJuLingQuanRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.buyJuLingQuanRequest = @value;

            return __ret;
        }

        static StackObject* set_carnivalGetRewardRequest_63(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.CarnivalGetRewardRequest @value = (com.drarilia.xianxia.protocols.proto.CarnivalGetRewardRequest)typeof(com.drarilia.xianxia.protocols.proto.CarnivalGetRewardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.carnivalGetRewardRequest = @value;

            return __ret;
        }

        static StackObject* set_renameRequest_64(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.RenameRequest @value = (com.drarilia.xianxia.protocols.proto.RenameRequest)typeof(com.drarilia.xianxia.protocols.proto.RenameRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.renameRequest = @value;

            return __ret;
        }

        static StackObject* set_getChapterAwardRequest_65(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetChapterAwardRequest @value = (com.drarilia.xianxia.protocols.proto.GetChapterAwardRequest)typeof(com.drarilia.xianxia.protocols.proto.GetChapterAwardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.getChapterAwardRequest = @value;

            return __ret;
        }

        static StackObject* set_chatInfoRequest_66(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ChatInfoRequest @value = (com.drarilia.xianxia.protocols.proto.ChatInfoRequest)typeof(com.drarilia.xianxia.protocols.proto.ChatInfoRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.chatInfoRequest = @value;

            return __ret;
        }

        static StackObject* set_chatRedEnvelopeRequest_67(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ChatRedEnvelopeRequest @value = (com.drarilia.xianxia.protocols.proto.ChatRedEnvelopeRequest)typeof(com.drarilia.xianxia.protocols.proto.ChatRedEnvelopeRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.chatRedEnvelopeRequest = @value;

            return __ret;
        }

        static StackObject* set_approvalOptRequest_68(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ApprovalOptRequest @value = (com.drarilia.xianxia.protocols.proto.ApprovalOptRequest)typeof(com.drarilia.xianxia.protocols.proto.ApprovalOptRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.approvalOptRequest = @value;

            return __ret;
        }

        static StackObject* set_reportPlayerRequest_69(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ReportPlayerRequest @value = (com.drarilia.xianxia.protocols.proto.ReportPlayerRequest)typeof(com.drarilia.xianxia.protocols.proto.ReportPlayerRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.reportPlayerRequest = @value;

            return __ret;
        }

        static StackObject* set_getChatInfoRequest_70(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetChatInfoRequest @value = (com.drarilia.xianxia.protocols.proto.GetChatInfoRequest)typeof(com.drarilia.xianxia.protocols.proto.GetChatInfoRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.getChatInfoRequest = @value;

            return __ret;
        }

        static StackObject* set_HappyGrowUpRewardRequest_71(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.HappyGrowUpRewardRequest @value = (com.drarilia.xianxia.protocols.proto.HappyGrowUpRewardRequest)typeof(com.drarilia.xianxia.protocols.proto.HappyGrowUpRewardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.HappyGrowUpRewardRequest = @value;

            return __ret;
        }

        static StackObject* set_buyGoodsByMidasRequest_72(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.BuyGoodsByMidasRequest @value = (com.drarilia.xianxia.protocols.proto.BuyGoodsByMidasRequest)typeof(com.drarilia.xianxia.protocols.proto.BuyGoodsByMidasRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.buyGoodsByMidasRequest = @value;

            return __ret;
        }

        static StackObject* set_rareTreasureChooseRequest_73(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.RareTreasureChooseRequest @value = (com.drarilia.xianxia.protocols.proto.RareTreasureChooseRequest)typeof(com.drarilia.xianxia.protocols.proto.RareTreasureChooseRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.rareTreasureChooseRequest = @value;

            return __ret;
        }

        static StackObject* set_expeditionFightEndRequest_74(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest @value = (com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest)typeof(com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.expeditionFightEndRequest = @value;

            return __ret;
        }

        static StackObject* get_expeditionFightEndRequest_75(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.expeditionFightEndRequest;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* set_familyClimbTowerEndRequest_76(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyClimbTowerEndRequest @value = (com.drarilia.xianxia.protocols.proto.FamilyClimbTowerEndRequest)typeof(com.drarilia.xianxia.protocols.proto.FamilyClimbTowerEndRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.familyClimbTowerEndRequest = @value;

            return __ret;
        }

        static StackObject* set_hundredBossChallengeEndRequest_77(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.HundredBossChallengeEndRequest @value = (com.drarilia.xianxia.protocols.proto.HundredBossChallengeEndRequest)typeof(com.drarilia.xianxia.protocols.proto.HundredBossChallengeEndRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.hundredBossChallengeEndRequest = @value;

            return __ret;
        }

        static StackObject* set_endBossFightRequest_78(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EndBossFightRequest @value = (com.drarilia.xianxia.protocols.proto.EndBossFightRequest)typeof(com.drarilia.xianxia.protocols.proto.EndBossFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.endBossFightRequest = @value;

            return __ret;
        }

        static StackObject* set_endStrongholdRequest_79(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EndStrongholdRequest @value = (com.drarilia.xianxia.protocols.proto.EndStrongholdRequest)typeof(com.drarilia.xianxia.protocols.proto.EndStrongholdRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.endStrongholdRequest = @value;

            return __ret;
        }

        static StackObject* set_teamAttackChallengeEndRequest_80(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.TeamAttackChallengeEndRequest @value = (com.drarilia.xianxia.protocols.proto.TeamAttackChallengeEndRequest)typeof(com.drarilia.xianxia.protocols.proto.TeamAttackChallengeEndRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.teamAttackChallengeEndRequest = @value;

            return __ret;
        }

        static StackObject* set_xinHaiCopyBossEndFightRequest_81(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.XinHaiCopyBossEndFightRequest @value = (com.drarilia.xianxia.protocols.proto.XinHaiCopyBossEndFightRequest)typeof(com.drarilia.xianxia.protocols.proto.XinHaiCopyBossEndFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.xinHaiCopyBossEndFightRequest = @value;

            return __ret;
        }

        static StackObject* set_seeDefenderInfoRequest_82(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.SeeDefenderInfoRequest @value = (com.drarilia.xianxia.protocols.proto.SeeDefenderInfoRequest)typeof(com.drarilia.xianxia.protocols.proto.SeeDefenderInfoRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.seeDefenderInfoRequest = @value;

            return __ret;
        }

        static StackObject* get_seeDefenderInfoRequest_83(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.seeDefenderInfoRequest;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* set_getAllStrongHoldRequest_84(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllStrongHoldRequest @value = (com.drarilia.xianxia.protocols.proto.GetAllStrongHoldRequest)typeof(com.drarilia.xianxia.protocols.proto.GetAllStrongHoldRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.getAllStrongHoldRequest = @value;

            return __ret;
        }

        static StackObject* get_getAllStrongHoldRequest_85(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.getAllStrongHoldRequest;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* set_startStrongHoldRequest_86(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.StartStrongHoldRequest @value = (com.drarilia.xianxia.protocols.proto.StartStrongHoldRequest)typeof(com.drarilia.xianxia.protocols.proto.StartStrongHoldRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.startStrongHoldRequest = @value;

            return __ret;
        }

        static StackObject* set_activityHeroDevelopRankRequest_87(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ActivityHeroDevelopRankRequest @value = (com.drarilia.xianxia.protocols.proto.ActivityHeroDevelopRankRequest)typeof(com.drarilia.xianxia.protocols.proto.ActivityHeroDevelopRankRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.activityHeroDevelopRankRequest = @value;

            return __ret;
        }

        static StackObject* set_loginQueueRequest_88(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.LoginQueueRequest @value = (com.drarilia.xianxia.protocols.proto.LoginQueueRequest)typeof(com.drarilia.xianxia.protocols.proto.LoginQueueRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.loginQueueRequest = @value;

            return __ret;
        }

        static StackObject* set_reconnectRequest_89(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ReconnectRequest @value = (com.drarilia.xianxia.protocols.proto.ReconnectRequest)typeof(com.drarilia.xianxia.protocols.proto.ReconnectRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.reconnectRequest = @value;

            return __ret;
        }

        static StackObject* set_loginRequest_90(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.LoginRequest @value = (com.drarilia.xianxia.protocols.proto.LoginRequest)typeof(com.drarilia.xianxia.protocols.proto.LoginRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.loginRequest = @value;

            return __ret;
        }

        static StackObject* set_loginChatServerRequest_91(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.LoginChatServerRequest @value = (com.drarilia.xianxia.protocols.proto.LoginChatServerRequest)typeof(com.drarilia.xianxia.protocols.proto.LoginChatServerRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.loginChatServerRequest = @value;

            return __ret;
        }

        static StackObject* set_xinHaiCopyStartFightRequest_92(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.XinHaiCopyStartFightRequest @value = (com.drarilia.xianxia.protocols.proto.XinHaiCopyStartFightRequest)typeof(com.drarilia.xianxia.protocols.proto.XinHaiCopyStartFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.xinHaiCopyStartFightRequest = @value;

            return __ret;
        }

        static StackObject* get_xinHaiCopyStartFightRequest_93(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.xinHaiCopyStartFightRequest;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* set_startPersonBossRequest_94(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.StartPersonBossRequest @value = (com.drarilia.xianxia.protocols.proto.StartPersonBossRequest)typeof(com.drarilia.xianxia.protocols.proto.StartPersonBossRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.startPersonBossRequest = @value;

            return __ret;
        }

        static StackObject* set_xinHaiCopyBossStartFightRequest_95(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.XinHaiCopyBossStartFightRequest @value = (com.drarilia.xianxia.protocols.proto.XinHaiCopyBossStartFightRequest)typeof(com.drarilia.xianxia.protocols.proto.XinHaiCopyBossStartFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.xinHaiCopyBossStartFightRequest = @value;

            return __ret;
        }

        static StackObject* get_xinHaiCopyBossStartFightRequest_96(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.xinHaiCopyBossStartFightRequest;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* set_equipDecomposeRequest_97(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EquipDecomposeRequest @value = (com.drarilia.xianxia.protocols.proto.EquipDecomposeRequest)typeof(com.drarilia.xianxia.protocols.proto.EquipDecomposeRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.equipDecomposeRequest = @value;

            return __ret;
        }

        static StackObject* set_wearEquipRequest_98(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.WearEquipRequest @value = (com.drarilia.xianxia.protocols.proto.WearEquipRequest)typeof(com.drarilia.xianxia.protocols.proto.WearEquipRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.wearEquipRequest = @value;

            return __ret;
        }

        static StackObject* set_equipStrengthenRequest_99(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EquipStrengthenRequest @value = (com.drarilia.xianxia.protocols.proto.EquipStrengthenRequest)typeof(com.drarilia.xianxia.protocols.proto.EquipStrengthenRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.equipStrengthenRequest = @value;

            return __ret;
        }

        static StackObject* set_equipStrengthenResetRequest_100(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EquipStrengthenResetRequest @value = (com.drarilia.xianxia.protocols.proto.EquipStrengthenResetRequest)typeof(com.drarilia.xianxia.protocols.proto.EquipStrengthenResetRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.equipStrengthenResetRequest = @value;

            return __ret;
        }

        static StackObject* set_startDiscussionRequest_101(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.StartDiscussionRequest @value = (com.drarilia.xianxia.protocols.proto.StartDiscussionRequest)typeof(com.drarilia.xianxia.protocols.proto.StartDiscussionRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.startDiscussionRequest = @value;

            return __ret;
        }

        static StackObject* set_arenaAttackPosReleaseRequest_102(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ArenaAttackPosReleaseRequest @value = (com.drarilia.xianxia.protocols.proto.ArenaAttackPosReleaseRequest)typeof(com.drarilia.xianxia.protocols.proto.ArenaAttackPosReleaseRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.arenaAttackPosReleaseRequest = @value;

            return __ret;
        }

        static StackObject* set_guideId_103(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.guideId = @value;

            return __ret;
        }

        static StackObject* set_upHeroStarRequest_104(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.UpHeroStarRequest @value = (com.drarilia.xianxia.protocols.proto.UpHeroStarRequest)typeof(com.drarilia.xianxia.protocols.proto.UpHeroStarRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.upHeroStarRequest = @value;

            return __ret;
        }

        static StackObject* set_heroRebirthRequest_105(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.HeroRebirthRequest @value = (com.drarilia.xianxia.protocols.proto.HeroRebirthRequest)typeof(com.drarilia.xianxia.protocols.proto.HeroRebirthRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.heroRebirthRequest = @value;

            return __ret;
        }

        static StackObject* set_heroLockOrUnLockRequest_106(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.HeroLockOrUnLockRequest @value = (com.drarilia.xianxia.protocols.proto.HeroLockOrUnLockRequest)typeof(com.drarilia.xianxia.protocols.proto.HeroLockOrUnLockRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.heroLockOrUnLockRequest = @value;

            return __ret;
        }

        static StackObject* set_upHeroLevelRequest_107(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.UpHeroLevelRequest @value = (com.drarilia.xianxia.protocols.proto.UpHeroLevelRequest)typeof(com.drarilia.xianxia.protocols.proto.UpHeroLevelRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.upHeroLevelRequest = @value;

            return __ret;
        }

        static StackObject* set_mindLockOrUnlockRequest_108(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.MindLockOrUnlockRequest @value = (com.drarilia.xianxia.protocols.proto.MindLockOrUnlockRequest)typeof(com.drarilia.xianxia.protocols.proto.MindLockOrUnlockRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.mindLockOrUnlockRequest = @value;

            return __ret;
        }

        static StackObject* set_mailReadRequest_109(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.MailReadRequest @value = (com.drarilia.xianxia.protocols.proto.MailReadRequest)typeof(com.drarilia.xianxia.protocols.proto.MailReadRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.mailReadRequest = @value;

            return __ret;
        }

        static StackObject* set_mailTakeItemRequest_110(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.MailTakeItemRequest @value = (com.drarilia.xianxia.protocols.proto.MailTakeItemRequest)typeof(com.drarilia.xianxia.protocols.proto.MailTakeItemRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.mailTakeItemRequest = @value;

            return __ret;
        }

        static StackObject* set_seeHeroInfoRequest_111(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.SeeHeroInfoRequest @value = (com.drarilia.xianxia.protocols.proto.SeeHeroInfoRequest)typeof(com.drarilia.xianxia.protocols.proto.SeeHeroInfoRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.seeHeroInfoRequest = @value;

            return __ret;
        }

        static StackObject* set_getFightTeamRequest_112(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetFightTeamRequest @value = (com.drarilia.xianxia.protocols.proto.GetFightTeamRequest)typeof(com.drarilia.xianxia.protocols.proto.GetFightTeamRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.getFightTeamRequest = @value;

            return __ret;
        }

        static StackObject* get_getFightTeamRequest_113(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.getFightTeamRequest;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* set_familyGetRecommendRequest_114(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyGetRecommendRequest @value = (com.drarilia.xianxia.protocols.proto.FamilyGetRecommendRequest)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRecommendRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.familyGetRecommendRequest = @value;

            return __ret;
        }

        static StackObject* set_familyCreateRequest_115(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyCreateRequest @value = (com.drarilia.xianxia.protocols.proto.FamilyCreateRequest)typeof(com.drarilia.xianxia.protocols.proto.FamilyCreateRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.familyCreateRequest = @value;

            return __ret;
        }

        static StackObject* set_familySearchByIdRequest_116(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilySearchByIdRequest @value = (com.drarilia.xianxia.protocols.proto.FamilySearchByIdRequest)typeof(com.drarilia.xianxia.protocols.proto.FamilySearchByIdRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.familySearchByIdRequest = @value;

            return __ret;
        }

        static StackObject* set_familyJoinRequest_117(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyJoinRequest @value = (com.drarilia.xianxia.protocols.proto.FamilyJoinRequest)typeof(com.drarilia.xianxia.protocols.proto.FamilyJoinRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.familyJoinRequest = @value;

            return __ret;
        }

        static StackObject* set_familyApplyRequest_118(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyApplyRequest @value = (com.drarilia.xianxia.protocols.proto.FamilyApplyRequest)typeof(com.drarilia.xianxia.protocols.proto.FamilyApplyRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.familyApplyRequest = @value;

            return __ret;
        }

        static StackObject* set_familyUpdateNameIconRequest_119(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyUpdateNameIconRequest @value = (com.drarilia.xianxia.protocols.proto.FamilyUpdateNameIconRequest)typeof(com.drarilia.xianxia.protocols.proto.FamilyUpdateNameIconRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.familyUpdateNameIconRequest = @value;

            return __ret;
        }

        static StackObject* set_familyUpdateNoticeRequest_120(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyUpdateNoticeRequest @value = (com.drarilia.xianxia.protocols.proto.FamilyUpdateNoticeRequest)typeof(com.drarilia.xianxia.protocols.proto.FamilyUpdateNoticeRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.familyUpdateNoticeRequest = @value;

            return __ret;
        }

        static StackObject* set_FamilyAdminreOrStepRequest_121(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyAdminreOrStepRequest @value = (com.drarilia.xianxia.protocols.proto.FamilyAdminreOrStepRequest)typeof(com.drarilia.xianxia.protocols.proto.FamilyAdminreOrStepRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.FamilyAdminreOrStepRequest = @value;

            return __ret;
        }

        static StackObject* set_familyWishGiveRequest_122(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyWishGiveRequest @value = (com.drarilia.xianxia.protocols.proto.FamilyWishGiveRequest)typeof(com.drarilia.xianxia.protocols.proto.FamilyWishGiveRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.familyWishGiveRequest = @value;

            return __ret;
        }

        static StackObject* set_familyWishRequest_123(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyWishRequest @value = (com.drarilia.xianxia.protocols.proto.FamilyWishRequest)typeof(com.drarilia.xianxia.protocols.proto.FamilyWishRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.familyWishRequest = @value;

            return __ret;
        }

        static StackObject* set_familyOperationApplyRequest_124(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyOperationApplyRequest @value = (com.drarilia.xianxia.protocols.proto.FamilyOperationApplyRequest)typeof(com.drarilia.xianxia.protocols.proto.FamilyOperationApplyRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.familyOperationApplyRequest = @value;

            return __ret;
        }

        static StackObject* set_familyUpdateJoinTypeLevelRequest_125(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyUpdateJoinTypeLevelRequest @value = (com.drarilia.xianxia.protocols.proto.FamilyUpdateJoinTypeLevelRequest)typeof(com.drarilia.xianxia.protocols.proto.FamilyUpdateJoinTypeLevelRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.familyUpdateJoinTypeLevelRequest = @value;

            return __ret;
        }

        static StackObject* set_FamilyTransferFamilyRequest_126(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyTransferFamilyRequest @value = (com.drarilia.xianxia.protocols.proto.FamilyTransferFamilyRequest)typeof(com.drarilia.xianxia.protocols.proto.FamilyTransferFamilyRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.FamilyTransferFamilyRequest = @value;

            return __ret;
        }

        static StackObject* set_FamilyOperationOfficeRequest_127(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyOperationOfficeRequest @value = (com.drarilia.xianxia.protocols.proto.FamilyOperationOfficeRequest)typeof(com.drarilia.xianxia.protocols.proto.FamilyOperationOfficeRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.FamilyOperationOfficeRequest = @value;

            return __ret;
        }

        static StackObject* set_familyKickOutRequest_128(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyKickOutRequest @value = (com.drarilia.xianxia.protocols.proto.FamilyKickOutRequest)typeof(com.drarilia.xianxia.protocols.proto.FamilyKickOutRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.familyKickOutRequest = @value;

            return __ret;
        }

        static StackObject* set_FamilyExitFamilyRequest_129(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyExitFamilyRequest @value = (com.drarilia.xianxia.protocols.proto.FamilyExitFamilyRequest)typeof(com.drarilia.xianxia.protocols.proto.FamilyExitFamilyRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.FamilyExitFamilyRequest = @value;

            return __ret;
        }

        static StackObject* set_FamilyDissolutionFamilyRequest_130(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyDissolutionFamilyRequest @value = (com.drarilia.xianxia.protocols.proto.FamilyDissolutionFamilyRequest)typeof(com.drarilia.xianxia.protocols.proto.FamilyDissolutionFamilyRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.FamilyDissolutionFamilyRequest = @value;

            return __ret;
        }

        static StackObject* set_familyTakeMissionRewardRequest_131(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyTakeMissionRewardRequest @value = (com.drarilia.xianxia.protocols.proto.FamilyTakeMissionRewardRequest)typeof(com.drarilia.xianxia.protocols.proto.FamilyTakeMissionRewardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.familyTakeMissionRewardRequest = @value;

            return __ret;
        }

        static StackObject* set_familyDispatchRequest_132(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyDispatchRequest @value = (com.drarilia.xianxia.protocols.proto.FamilyDispatchRequest)typeof(com.drarilia.xianxia.protocols.proto.FamilyDispatchRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.familyDispatchRequest = @value;

            return __ret;
        }

        static StackObject* set_familyGetRankRequest_133(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyGetRankRequest @value = (com.drarilia.xianxia.protocols.proto.FamilyGetRankRequest)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRankRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.familyGetRankRequest = @value;

            return __ret;
        }

        static StackObject* set_familyClimbTowerStartRequest_134(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyClimbTowerStartRequest @value = (com.drarilia.xianxia.protocols.proto.FamilyClimbTowerStartRequest)typeof(com.drarilia.xianxia.protocols.proto.FamilyClimbTowerStartRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.familyClimbTowerStartRequest = @value;

            return __ret;
        }

        static StackObject* get_familyClimbTowerStartRequest_135(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyClimbTowerStartRequest;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* set_heroFamliyWakeUpRequest_136(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.HeroFamliyWakeUpRequest @value = (com.drarilia.xianxia.protocols.proto.HeroFamliyWakeUpRequest)typeof(com.drarilia.xianxia.protocols.proto.HeroFamliyWakeUpRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.heroFamliyWakeUpRequest = @value;

            return __ret;
        }

        static StackObject* set_resetHeroFamliyWakeUpRequest_137(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ResetHeroFamliyWakeUpRequest @value = (com.drarilia.xianxia.protocols.proto.ResetHeroFamliyWakeUpRequest)typeof(com.drarilia.xianxia.protocols.proto.ResetHeroFamliyWakeUpRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.resetHeroFamliyWakeUpRequest = @value;

            return __ret;
        }

        static StackObject* set_activityHolidayFightStartRequest_138(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ActivityHolidayFightStartRequest @value = (com.drarilia.xianxia.protocols.proto.ActivityHolidayFightStartRequest)typeof(com.drarilia.xianxia.protocols.proto.ActivityHolidayFightStartRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.activityHolidayFightStartRequest = @value;

            return __ret;
        }

        static StackObject* set_activityHolidayTakeScoreRewardRequest_139(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ActivityHolidayTakeScoreRewardRequest @value = (com.drarilia.xianxia.protocols.proto.ActivityHolidayTakeScoreRewardRequest)typeof(com.drarilia.xianxia.protocols.proto.ActivityHolidayTakeScoreRewardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.activityHolidayTakeScoreRewardRequest = @value;

            return __ret;
        }

        static StackObject* set_activityHolidaySaveEventRequest_140(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ActivityHolidaySaveEventRequest @value = (com.drarilia.xianxia.protocols.proto.ActivityHolidaySaveEventRequest)typeof(com.drarilia.xianxia.protocols.proto.ActivityHolidaySaveEventRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.activityHolidaySaveEventRequest = @value;

            return __ret;
        }

        static StackObject* set_friendLookAtPlayerInfoRequest_141(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendLookAtPlayerInfoRequest @value = (com.drarilia.xianxia.protocols.proto.FriendLookAtPlayerInfoRequest)typeof(com.drarilia.xianxia.protocols.proto.FriendLookAtPlayerInfoRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.friendLookAtPlayerInfoRequest = @value;

            return __ret;
        }

        static StackObject* set_friendDelRequest_142(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendDelRequest @value = (com.drarilia.xianxia.protocols.proto.FriendDelRequest)typeof(com.drarilia.xianxia.protocols.proto.FriendDelRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.friendDelRequest = @value;

            return __ret;
        }

        static StackObject* set_friendGetInfoRequest_143(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendGetInfoRequest @value = (com.drarilia.xianxia.protocols.proto.FriendGetInfoRequest)typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.friendGetInfoRequest = @value;

            return __ret;
        }

        static StackObject* set_friendTakeHeartRequest_144(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendTakeHeartRequest @value = (com.drarilia.xianxia.protocols.proto.FriendTakeHeartRequest)typeof(com.drarilia.xianxia.protocols.proto.FriendTakeHeartRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.friendTakeHeartRequest = @value;

            return __ret;
        }

        static StackObject* set_friendGivePresentRequest_145(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendGivePresentRequest @value = (com.drarilia.xianxia.protocols.proto.FriendGivePresentRequest)typeof(com.drarilia.xianxia.protocols.proto.FriendGivePresentRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.friendGivePresentRequest = @value;

            return __ret;
        }

        static StackObject* set_shareDiscussionRequest_146(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ShareDiscussionRequest @value = (com.drarilia.xianxia.protocols.proto.ShareDiscussionRequest)typeof(com.drarilia.xianxia.protocols.proto.ShareDiscussionRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.shareDiscussionRequest = @value;

            return __ret;
        }

        static StackObject* set_inviteFriendRequest_147(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.InviteFriendRequest @value = (com.drarilia.xianxia.protocols.proto.InviteFriendRequest)typeof(com.drarilia.xianxia.protocols.proto.InviteFriendRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.inviteFriendRequest = @value;

            return __ret;
        }

        static StackObject* set_friendInviteOperationRequest_148(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendInviteOperationRequest @value = (com.drarilia.xianxia.protocols.proto.FriendInviteOperationRequest)typeof(com.drarilia.xianxia.protocols.proto.FriendInviteOperationRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.friendInviteOperationRequest = @value;

            return __ret;
        }

        static StackObject* set_friendBlackListOperationRequest_149(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendBlackListOperationRequest @value = (com.drarilia.xianxia.protocols.proto.FriendBlackListOperationRequest)typeof(com.drarilia.xianxia.protocols.proto.FriendBlackListOperationRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.friendBlackListOperationRequest = @value;

            return __ret;
        }

        static StackObject* set_friendSearchRequest_150(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendSearchRequest @value = (com.drarilia.xianxia.protocols.proto.FriendSearchRequest)typeof(com.drarilia.xianxia.protocols.proto.FriendSearchRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.friendSearchRequest = @value;

            return __ret;
        }

        static StackObject* set_inviteCodeRequest_151(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.InviteCodeRequest @value = (com.drarilia.xianxia.protocols.proto.InviteCodeRequest)typeof(com.drarilia.xianxia.protocols.proto.InviteCodeRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.inviteCodeRequest = @value;

            return __ret;
        }

        static StackObject* set_inviteCodeMissionRequest_152(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.InviteCodeMissionRequest @value = (com.drarilia.xianxia.protocols.proto.InviteCodeMissionRequest)typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.inviteCodeMissionRequest = @value;

            return __ret;
        }

        static StackObject* set_inviteCodeMissionRewardRequest_153(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.InviteCodeMissionRewardRequest @value = (com.drarilia.xianxia.protocols.proto.InviteCodeMissionRewardRequest)typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionRewardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.inviteCodeMissionRewardRequest = @value;

            return __ret;
        }

        static StackObject* set_initiateDiscussionRequest_154(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.InitiateDiscussionRequest @value = (com.drarilia.xianxia.protocols.proto.InitiateDiscussionRequest)typeof(com.drarilia.xianxia.protocols.proto.InitiateDiscussionRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.initiateDiscussionRequest = @value;

            return __ret;
        }

        static StackObject* set_heroComposeRequest_155(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.HeroComposeRequest @value = (com.drarilia.xianxia.protocols.proto.HeroComposeRequest)typeof(com.drarilia.xianxia.protocols.proto.HeroComposeRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.heroComposeRequest = @value;

            return __ret;
        }

        static StackObject* set_activityHolidayRandomRequest_156(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ActivityHolidayRandomRequest @value = (com.drarilia.xianxia.protocols.proto.ActivityHolidayRandomRequest)typeof(com.drarilia.xianxia.protocols.proto.ActivityHolidayRandomRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.activityHolidayRandomRequest = @value;

            return __ret;
        }

        static StackObject* get_activityHolidayRandomRequest_157(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.activityHolidayRandomRequest;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* set_activityHolidayChangeJackpotRequest_158(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ActivityHolidayChangeJackpotRequest @value = (com.drarilia.xianxia.protocols.proto.ActivityHolidayChangeJackpotRequest)typeof(com.drarilia.xianxia.protocols.proto.ActivityHolidayChangeJackpotRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.activityHolidayChangeJackpotRequest = @value;

            return __ret;
        }

        static StackObject* get_activityHolidayChangeJackpotRequest_159(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.activityHolidayChangeJackpotRequest;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* set_getAllYaoFuInfoRequest_160(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllYaoFuInfoRequest @value = (com.drarilia.xianxia.protocols.proto.GetAllYaoFuInfoRequest)typeof(com.drarilia.xianxia.protocols.proto.GetAllYaoFuInfoRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.getAllYaoFuInfoRequest = @value;

            return __ret;
        }

        static StackObject* get_getAllYaoFuInfoRequest_161(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.getAllYaoFuInfoRequest;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* set_getAllHeroesRequest_162(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllHeroesRequest @value = (com.drarilia.xianxia.protocols.proto.GetAllHeroesRequest)typeof(com.drarilia.xianxia.protocols.proto.GetAllHeroesRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.getAllHeroesRequest = @value;

            return __ret;
        }

        static StackObject* get_getAllHeroesRequest_163(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.getAllHeroesRequest;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* set_getAllBagInfoRequest_164(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllBagInfoRequest @value = (com.drarilia.xianxia.protocols.proto.GetAllBagInfoRequest)typeof(com.drarilia.xianxia.protocols.proto.GetAllBagInfoRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.getAllBagInfoRequest = @value;

            return __ret;
        }

        static StackObject* get_getAllBagInfoRequest_165(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.getAllBagInfoRequest;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* set_canTakeStaminaReqeust_166(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.CanTakeStaminaReqeust @value = (com.drarilia.xianxia.protocols.proto.CanTakeStaminaReqeust)typeof(com.drarilia.xianxia.protocols.proto.CanTakeStaminaReqeust).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.canTakeStaminaReqeust = @value;

            return __ret;
        }

        static StackObject* set_getTeamAwardInfoRequest_167(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetTeamAwardInfoRequest @value = (com.drarilia.xianxia.protocols.proto.GetTeamAwardInfoRequest)typeof(com.drarilia.xianxia.protocols.proto.GetTeamAwardInfoRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.getTeamAwardInfoRequest = @value;

            return __ret;
        }

        static StackObject* set_getTeamAwardRequest_168(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetTeamAwardRequest @value = (com.drarilia.xianxia.protocols.proto.GetTeamAwardRequest)typeof(com.drarilia.xianxia.protocols.proto.GetTeamAwardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.getTeamAwardRequest = @value;

            return __ret;
        }

        static StackObject* set_missionFinishRequest_169(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.MissionFinishRequest @value = (com.drarilia.xianxia.protocols.proto.MissionFinishRequest)typeof(com.drarilia.xianxia.protocols.proto.MissionFinishRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.missionFinishRequest = @value;

            return __ret;
        }

        static StackObject* set_missionTakeWeekRewardRequest_170(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.MissionTakeWeekRewardRequest @value = (com.drarilia.xianxia.protocols.proto.MissionTakeWeekRewardRequest)typeof(com.drarilia.xianxia.protocols.proto.MissionTakeWeekRewardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.missionTakeWeekRewardRequest = @value;

            return __ret;
        }

        static StackObject* set_updateSelfSignatureRequest_171(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.UpdateSelfSignatureRequest @value = (com.drarilia.xianxia.protocols.proto.UpdateSelfSignatureRequest)typeof(com.drarilia.xianxia.protocols.proto.UpdateSelfSignatureRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.updateSelfSignatureRequest = @value;

            return __ret;
        }

        static StackObject* set_allHeadRequest_172(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.AllHeadRequest @value = (com.drarilia.xianxia.protocols.proto.AllHeadRequest)typeof(com.drarilia.xianxia.protocols.proto.AllHeadRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.allHeadRequest = @value;

            return __ret;
        }

        static StackObject* set_allHeadFrameRequest_173(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.AllHeadFrameRequest @value = (com.drarilia.xianxia.protocols.proto.AllHeadFrameRequest)typeof(com.drarilia.xianxia.protocols.proto.AllHeadFrameRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.allHeadFrameRequest = @value;

            return __ret;
        }

        static StackObject* set_changeHeadOrFrameRequest_174(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ChangeHeadOrFrameRequest @value = (com.drarilia.xianxia.protocols.proto.ChangeHeadOrFrameRequest)typeof(com.drarilia.xianxia.protocols.proto.ChangeHeadOrFrameRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.changeHeadOrFrameRequest = @value;

            return __ret;
        }

        static StackObject* set_heroRandGetRequest_175(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.HeroRandGetRequest @value = (com.drarilia.xianxia.protocols.proto.HeroRandGetRequest)typeof(com.drarilia.xianxia.protocols.proto.HeroRandGetRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.heroRandGetRequest = @value;

            return __ret;
        }

        static StackObject* set_saveSystemSetting_176(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.SaveSystemSetting @value = (com.drarilia.xianxia.protocols.proto.SaveSystemSetting)typeof(com.drarilia.xianxia.protocols.proto.SaveSystemSetting).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.saveSystemSetting = @value;

            return __ret;
        }

        static StackObject* set_scratchcardRewardRequest_177(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ScratchcardRewardRequest @value = (com.drarilia.xianxia.protocols.proto.ScratchcardRewardRequest)typeof(com.drarilia.xianxia.protocols.proto.ScratchcardRewardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.scratchcardRewardRequest = @value;

            return __ret;
        }

        static StackObject* set_getAllShopInfoRequest_178(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllShopInfoRequest @value = (com.drarilia.xianxia.protocols.proto.GetAllShopInfoRequest)typeof(com.drarilia.xianxia.protocols.proto.GetAllShopInfoRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.getAllShopInfoRequest = @value;

            return __ret;
        }

        static StackObject* set_mysteryShopBuyItemRequest_179(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.MysteryShopBuyItemRequest @value = (com.drarilia.xianxia.protocols.proto.MysteryShopBuyItemRequest)typeof(com.drarilia.xianxia.protocols.proto.MysteryShopBuyItemRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.mysteryShopBuyItemRequest = @value;

            return __ret;
        }

        static StackObject* set_subShopRefreshRequest_180(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.SubShopRefreshRequest @value = (com.drarilia.xianxia.protocols.proto.SubShopRefreshRequest)typeof(com.drarilia.xianxia.protocols.proto.SubShopRefreshRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.subShopRefreshRequest = @value;

            return __ret;
        }

        static StackObject* set_shopRefreshRequest_181(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ShopRefreshRequest @value = (com.drarilia.xianxia.protocols.proto.ShopRefreshRequest)typeof(com.drarilia.xianxia.protocols.proto.ShopRefreshRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.shopRefreshRequest = @value;

            return __ret;
        }

        static StackObject* set_mindDressRequest_182(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.MindDressRequest @value = (com.drarilia.xianxia.protocols.proto.MindDressRequest)typeof(com.drarilia.xianxia.protocols.proto.MindDressRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.mindDressRequest = @value;

            return __ret;
        }

        static StackObject* set_mindStrengthenRequest_183(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.MindStrengthenRequest @value = (com.drarilia.xianxia.protocols.proto.MindStrengthenRequest)typeof(com.drarilia.xianxia.protocols.proto.MindStrengthenRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.mindStrengthenRequest = @value;

            return __ret;
        }

        static StackObject* set_mindUnloadRequest_184(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.MindUnloadRequest @value = (com.drarilia.xianxia.protocols.proto.MindUnloadRequest)typeof(com.drarilia.xianxia.protocols.proto.MindUnloadRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.mindUnloadRequest = @value;

            return __ret;
        }

        static StackObject* set_mindUnloadAllRequest_185(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.MindUnloadAllRequest @value = (com.drarilia.xianxia.protocols.proto.MindUnloadAllRequest)typeof(com.drarilia.xianxia.protocols.proto.MindUnloadAllRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.mindUnloadAllRequest = @value;

            return __ret;
        }

        static StackObject* set_endFightRequest_186(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EndFightRequest @value = (com.drarilia.xianxia.protocols.proto.EndFightRequest)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.endFightRequest = @value;

            return __ret;
        }

        static StackObject* set_endEmpowermentRequest_187(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EndEmpowermentRequest @value = (com.drarilia.xianxia.protocols.proto.EndEmpowermentRequest)typeof(com.drarilia.xianxia.protocols.proto.EndEmpowermentRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.endEmpowermentRequest = @value;

            return __ret;
        }

        static StackObject* set_fiestaBossFightEndRequest_188(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FiestaBossFightEndRequest @value = (com.drarilia.xianxia.protocols.proto.FiestaBossFightEndRequest)typeof(com.drarilia.xianxia.protocols.proto.FiestaBossFightEndRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.fiestaBossFightEndRequest = @value;

            return __ret;
        }

        static StackObject* set_activityHolidayFightEndRequest_189(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ActivityHolidayFightEndRequest @value = (com.drarilia.xianxia.protocols.proto.ActivityHolidayFightEndRequest)typeof(com.drarilia.xianxia.protocols.proto.ActivityHolidayFightEndRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.activityHolidayFightEndRequest = @value;

            return __ret;
        }

        static StackObject* set_activityHeroCopyEndFightRequest_190(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ActivityHeroCopyEndFightRequest @value = (com.drarilia.xianxia.protocols.proto.ActivityHeroCopyEndFightRequest)typeof(com.drarilia.xianxia.protocols.proto.ActivityHeroCopyEndFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.activityHeroCopyEndFightRequest = @value;

            return __ret;
        }

        static StackObject* set_xinHaiCopyEndFightRequest_191(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.XinHaiCopyEndFightRequest @value = (com.drarilia.xianxia.protocols.proto.XinHaiCopyEndFightRequest)typeof(com.drarilia.xianxia.protocols.proto.XinHaiCopyEndFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.xinHaiCopyEndFightRequest = @value;

            return __ret;
        }

        static StackObject* set_teamAttackGetSessonRankRequest_192(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.TeamAttackGetSessonRankRequest @value = (com.drarilia.xianxia.protocols.proto.TeamAttackGetSessonRankRequest)typeof(com.drarilia.xianxia.protocols.proto.TeamAttackGetSessonRankRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.teamAttackGetSessonRankRequest = @value;

            return __ret;
        }

        static StackObject* set_teamAttackOptRequest_193(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest @value = (com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest)typeof(com.drarilia.xianxia.protocols.proto.TeamAttackOptRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.teamAttackOptRequest = @value;

            return __ret;
        }

        static StackObject* set_teamAttackJoinOrOutRequest_194(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.TeamAttackJoinOrOutRequest @value = (com.drarilia.xianxia.protocols.proto.TeamAttackJoinOrOutRequest)typeof(com.drarilia.xianxia.protocols.proto.TeamAttackJoinOrOutRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.teamAttackJoinOrOutRequest = @value;

            return __ret;
        }

        static StackObject* set_teamAttackKickOutRequest_195(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.TeamAttackKickOutRequest @value = (com.drarilia.xianxia.protocols.proto.TeamAttackKickOutRequest)typeof(com.drarilia.xianxia.protocols.proto.TeamAttackKickOutRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.teamAttackKickOutRequest = @value;

            return __ret;
        }

        static StackObject* set_teamAttackCaptainChangeRequest_196(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.TeamAttackCaptainChangeRequest @value = (com.drarilia.xianxia.protocols.proto.TeamAttackCaptainChangeRequest)typeof(com.drarilia.xianxia.protocols.proto.TeamAttackCaptainChangeRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.teamAttackCaptainChangeRequest = @value;

            return __ret;
        }

        static StackObject* set_teamAttackInviteOptRequest_197(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.TeamAttackInviteOptRequest @value = (com.drarilia.xianxia.protocols.proto.TeamAttackInviteOptRequest)typeof(com.drarilia.xianxia.protocols.proto.TeamAttackInviteOptRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.teamAttackInviteOptRequest = @value;

            return __ret;
        }

        static StackObject* set_teamAttackChallengeRequest_198(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.TeamAttackChallengeRequest @value = (com.drarilia.xianxia.protocols.proto.TeamAttackChallengeRequest)typeof(com.drarilia.xianxia.protocols.proto.TeamAttackChallengeRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.teamAttackChallengeRequest = @value;

            return __ret;
        }

        static StackObject* set_temporaryRequest_199(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.TemporaryRequest @value = (com.drarilia.xianxia.protocols.proto.TemporaryRequest)typeof(com.drarilia.xianxia.protocols.proto.TemporaryRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.temporaryRequest = @value;

            return __ret;
        }

        static StackObject* get_temporaryRequest_200(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.temporaryRequest;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* set_getNewHandBookMissionRewardRequest_201(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionRewardRequest @value = (com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionRewardRequest)typeof(com.drarilia.xianxia.protocols.proto.GetNewHandBookMissionRewardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.getNewHandBookMissionRewardRequest = @value;

            return __ret;
        }

        static StackObject* set_recruitActivityRewardRequest_202(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.RecruitActivityRewardRequest @value = (com.drarilia.xianxia.protocols.proto.RecruitActivityRewardRequest)typeof(com.drarilia.xianxia.protocols.proto.RecruitActivityRewardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.recruitActivityRewardRequest = @value;

            return __ret;
        }

        static StackObject* get_recruitActivityRewardRequest_203(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.recruitActivityRewardRequest;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* set_recruitFriendRequest_204(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.RecruitFriendRequest @value = (com.drarilia.xianxia.protocols.proto.RecruitFriendRequest)typeof(com.drarilia.xianxia.protocols.proto.RecruitFriendRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.recruitFriendRequest = @value;

            return __ret;
        }

        static StackObject* get_recruitFriendRequest_205(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.recruitFriendRequest;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* set_recruitRewardRequest_206(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.RecruitRewardRequest @value = (com.drarilia.xianxia.protocols.proto.RecruitRewardRequest)typeof(com.drarilia.xianxia.protocols.proto.RecruitRewardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.recruitRewardRequest = @value;

            return __ret;
        }

        static StackObject* get_recruitRewardRequest_207(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.recruitRewardRequest;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* set_takeOneChapterBoxRequest_208(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.TakeOneChapterBoxRequest @value = (com.drarilia.xianxia.protocols.proto.TakeOneChapterBoxRequest)typeof(com.drarilia.xianxia.protocols.proto.TakeOneChapterBoxRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.takeOneChapterBoxRequest = @value;

            return __ret;
        }

        static StackObject* set_rewardFightLevelRequest_209(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.RewardFightLevelRequest @value = (com.drarilia.xianxia.protocols.proto.RewardFightLevelRequest)typeof(com.drarilia.xianxia.protocols.proto.RewardFightLevelRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.rewardFightLevelRequest = @value;

            return __ret;
        }

        static StackObject* set_carnival2GetRewardRequest_210(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Carnival2GetRewardRequest @value = (com.drarilia.xianxia.protocols.proto.Carnival2GetRewardRequest)typeof(com.drarilia.xianxia.protocols.proto.Carnival2GetRewardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.carnival2GetRewardRequest = @value;

            return __ret;
        }

        static StackObject* set_activityTowerRankRequest_211(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ActivityTowerRankRequest @value = (com.drarilia.xianxia.protocols.proto.ActivityTowerRankRequest)typeof(com.drarilia.xianxia.protocols.proto.ActivityTowerRankRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.activityTowerRankRequest = @value;

            return __ret;
        }

        static StackObject* set_yaofuStrengthenRequest_212(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.YaofuStrengthenRequest @value = (com.drarilia.xianxia.protocols.proto.YaofuStrengthenRequest)typeof(com.drarilia.xianxia.protocols.proto.YaofuStrengthenRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.yaofuStrengthenRequest = @value;

            return __ret;
        }

        static StackObject* set_yaofuLockOrUnLockRequest_213(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.YaofuLockOrUnLockRequest @value = (com.drarilia.xianxia.protocols.proto.YaofuLockOrUnLockRequest)typeof(com.drarilia.xianxia.protocols.proto.YaofuLockOrUnLockRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.yaofuLockOrUnLockRequest = @value;

            return __ret;
        }

        static StackObject* set_yaofuRebirthRequest_214(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.YaofuRebirthRequest @value = (com.drarilia.xianxia.protocols.proto.YaofuRebirthRequest)typeof(com.drarilia.xianxia.protocols.proto.YaofuRebirthRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Request instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Request)typeof(com.drarilia.xianxia.protocols.proto.Request).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.yaofuRebirthRequest = @value;

            return __ret;
        }

        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new com.drarilia.xianxia.protocols.proto.Request();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
