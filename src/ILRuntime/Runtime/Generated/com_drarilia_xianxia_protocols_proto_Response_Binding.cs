using ILRuntime.Runtime;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Reflection;
using System;
using System.Reflection;
using com.drarilia.xianxia.protocols.proto;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_Response_Binding
    {
        /// <summary>
        /// Routes each public read accessor of the Response message to a static handler in this
        /// class, so script code that reads a reply field calls that handler directly instead of
        /// going through the runtime's reflection path. It must run against the same AppDomain that
        /// later executes the script code, and before that code first calls one of these getters; a
        /// call made before registration is not redirected.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly keeps the lookup to members that Response itself declares, so an
            // inherited getter of the same name is never picked up. Instance is the flag that
            // actually matches these property getters; Static is also included, so a static method
            // with the same name and an empty parameter list would match as well. Without Public,
            // a non-public getter is not found.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;     
            // Reused for every lookup below. Each value is handed to the runtime at once and not
            // kept, so reassigning it does not affect earlier registrations.
            MethodBase method;
            // Holds the parameter types of the accessor being looked up. Every getter here takes
            // no arguments, so each block sets it to an empty array before the lookup.
            Type[] args;
            // The redirections are keyed to this exact CLR type. If the message class is
            // regenerated with renamed or removed fields, the matching getter names below have to
            // change with it, or the lookup for that name finds nothing.
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.Response);
            // An empty array, not null, selects the overload taking no parameters. GetMethod does
            // not accept a null types array, so null here would fail the lookup instead of
            // matching.
            args = new Type[]{};
            // Property getters compile to methods named with a "get_" prefix, so the string must
            // equal "get_" followed by the property name exactly, including case. If no method
            // matches, GetMethod returns null and the next line registers a redirection for a null
            // method.
            method = type.GetMethod("get_result", flag, null, args, null);
            // Each handler name ends in a running index starting at 0, which keeps names unique
            // even if two accessors share a base name. The handler has to read the same property
            // as the getter it replaces, or script code silently receives the wrong field.
            app.RegisterCLRMethodRedirection(method, get_result_0);

            args = new Type[]{};
            // Each block from here on repeats the same three steps: clear the parameter list, find
            // the getter by its exact name, and register it with the handler that has the matching
            // suffix. When adding a field, copy a whole block and give the handler the next unused
            // index.
            method = type.GetMethod("get_competitionInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_competitionInfoResponse_1);

            args = new Type[]{};
            method = type.GetMethod("get_competitionSignResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_competitionSignResponse_2);

            args = new Type[]{};
            method = type.GetMethod("get_competitionRecordResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_competitionRecordResponse_3);

            args = new Type[]{};
            method = type.GetMethod("get_competitionWatchResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_competitionWatchResponse_4);

            args = new Type[]{};
            method = type.GetMethod("get_competitionPlayBackResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_competitionPlayBackResponse_5);

            args = new Type[]{};
            method = type.GetMethod("get_fiestaShopBuyGoodsResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_fiestaShopBuyGoodsResponse_6);

            args = new Type[]{};
            method = type.GetMethod("get_competitionHelpNoteResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_competitionHelpNoteResponse_7);

            args = new Type[]{};
            method = type.GetMethod("get_arenaAndTowerBattleSkipResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_arenaAndTowerBattleSkipResponse_8);

            args = new Type[]{};
            method = type.GetMethod("get_heroOrXinhunDecomposeResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_heroOrXinhunDecomposeResponse_9);

            args = new Type[]{};
            method = type.GetMethod("get_expeditionOpenBoxResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_expeditionOpenBoxResponse_10);

            args = new Type[]{};
            method = type.GetMethod("get_expeditionGetInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_expeditionGetInfoResponse_11);

            args = new Type[]{};
            method = type.GetMethod("get_expeditionFightStartResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_expeditionFightStartResponse_12);

            args = new Type[]{};
            method = type.GetMethod("get_fiestaBossFightStartResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_fiestaBossFightStartResponse_13);

            args = new Type[]{};
            // Unlike most accessors here, this one reads the error text rather than a
            // feature-specific reply. It is registered through the same path, so script code that
            // checks a failed request also gets the direct call.
            method = type.GetMethod("get_errDesc", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_errDesc_14);

            args = new Type[]{};
            method = type.GetMethod("get_getCommnetInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getCommnetInfoResponse_15);

            args = new Type[]{};
            method = type.GetMethod("get_addCommnetResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_addCommnetResponse_16);

            args = new Type[]{};
            method = type.GetMethod("get_fiestaBossRaidRankResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_fiestaBossRaidRankResponse_17);

            args = new Type[]{};
            method = type.GetMethod("get_getHundredBossInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getHundredBossInfoResponse_18);

            args = new Type[]{};
            method = type.GetMethod("get_hundredBossChallengeResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_hundredBossChallengeResponse_19);

            args = new Type[]{};
            method = type.GetMethod("get_getRewardResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getRewardResponse_20);

            args = new Type[]{};
            method = type.GetMethod("get_pokemonEquipComposeResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_pokemonEquipComposeResponse_21);

            args = new Type[]{};
            method = type.GetMethod("get_getUserStrongHoldResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getUserStrongHoldResponse_22);

            args = new Type[]{};
            method = type.GetMethod("get_refreshStrongHoldInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_refreshStrongHoldInfoResponse_23);

            args = new Type[]{};
            method = type.GetMethod("get_refreshMineStrongholdResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_refreshMineStrongholdResponse_24);

            args = new Type[]{};
            method = type.GetMethod("get_buyUserStrongHoldResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_buyUserStrongHoldResponse_25);

            args = new Type[]{};
            method = type.GetMethod("get_takeStrongHoldRewardResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_takeStrongHoldRewardResponse_26);

            args = new Type[]{};
            method = type.GetMethod("get_getPrivilegeRewardResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getPrivilegeRewardResponse_27);

            args = new Type[]{};
            method = type.GetMethod("get_turntableRandomResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_turntableRandomResponse_28);

            args = new Type[]{};
            method = type.GetMethod("get_isRefreshTurntableRewardResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_isRefreshTurntableRewardResponse_29);

            args = new Type[]{};
            method = type.GetMethod("get_mindTeamPosOptResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_mindTeamPosOptResponse_30);

            args = new Type[]{};
            method = type.GetMethod("get_mindTeamDressResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_mindTeamDressResponse_31);

            args = new Type[]{};
            method = type.GetMethod("get_startAnswerQuestionResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_startAnswerQuestionResponse_32);

            args = new Type[]{};
            method = type.GetMethod("get_answerQuestionResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_answerQuestionResponse_33);

            args = new Type[]{};
            method = type.GetMethod("get_getFiestaBossRaidResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getFiestaBossRaidResponse_34);

            args = new Type[]{};
            method = type.GetMethod("get_fiestaUpdateBossRaidResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_fiestaUpdateBossRaidResponse_35);

            args = new Type[]{};
            method = type.GetMethod("get_fiestaBossRaidTakeRewardResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_fiestaBossRaidTakeRewardResponse_36);

            args = new Type[]{};
            method = type.GetMethod("get_activityRewardResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_activityRewardResponse_37);

            args = new Type[]{};
            method = type.GetMethod("get_getActivityRankResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getActivityRankResponse_38);

            args = new Type[]{};
            method = type.GetMethod("get_activityEggFrenzyResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_activityEggFrenzyResponse_39);

            args = new Type[]{};
            method = type.GetMethod("get_takeStaminaResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_takeStaminaResponse_40);

            args = new Type[]{};
            method = type.GetMethod("get_activityHeroCopyInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_activityHeroCopyInfoResponse_41);

            args = new Type[]{};
            method = type.GetMethod("get_activityHeroCopyStartFightResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_activityHeroCopyStartFightResponse_42);

            args = new Type[]{};
            method = type.GetMethod("get_arenaWorldRankResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_arenaWorldRankResponse_43);

            args = new Type[]{};
            method = type.GetMethod("get_arenaGetInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_arenaGetInfoResponse_44);

            args = new Type[]{};
            method = type.GetMethod("get_arenaUpdateResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_arenaUpdateResponse_45);

            args = new Type[]{};
            method = type.GetMethod("get_arenaRecordResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_arenaRecordResponse_46);

            args = new Type[]{};
            method = type.GetMethod("get_arenaLivenessRewardResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_arenaLivenessRewardResponse_47);

            args = new Type[]{};
            method = type.GetMethod("get_arenaFlushEnemyResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_arenaFlushEnemyResponse_48);

            args = new Type[]{};
            method = type.GetMethod("get_arenaAttackPosResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_arenaAttackPosResponse_49);

            args = new Type[]{};
            method = type.GetMethod("get_arenaChallengeResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_arenaChallengeResponse_50);

            args = new Type[]{};
            method = type.GetMethod("get_arenaRecordPlaybackResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_arenaRecordPlaybackResponse_51);

            args = new Type[]{};
            method = type.GetMethod("get_useItemResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_useItemResponse_52);

            args = new Type[]{};
            method = type.GetMethod("get_startEmpowermentResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_startEmpowermentResponse_53);

            args = new Type[]{};
            // Getter names are matched with case sensitivity, so the capitalized
            // "get_StartFightResponse" and the lowercase "get_startFightResponse" would be
            // different methods. The spelling here must follow the generated property exactly,
            // whatever casing the other names use.
            method = type.GetMethod("get_StartFightResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_StartFightResponse_54);

            args = new Type[]{};
            method = type.GetMethod("get_sweepFightResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_sweepFightResponse_55);

            args = new Type[]{};
            method = type.GetMethod("get_exchangeItemResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_exchangeItemResponse_56);

            args = new Type[]{};
            method = type.GetMethod("get_buyJuLingQuanResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_buyJuLingQuanResponse_57);

            args = new Type[]{};
            method = type.GetMethod("get_carnivalGetRewardResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_carnivalGetRewardResponse_58);

            args = new Type[]{};
            method = type.GetMethod("get_carnivalInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_carnivalInfoResponse_59);

            args = new Type[]{};
            method = type.GetMethod("get_chatInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_chatInfoResponse_60);

            args = new Type[]{};
            method = type.GetMethod("get_chatRedEnvelopeResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_chatRedEnvelopeResponse_61);

            args = new Type[]{};
            method = type.GetMethod("get_approvalResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_approvalResponse_62);

            args = new Type[]{};
            method = type.GetMethod("get_getChatInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getChatInfoResponse_63);

            args = new Type[]{};
            method = type.GetMethod("get_happyGrowUpRewardResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_happyGrowUpRewardResponse_64);

            args = new Type[]{};
            // Same casing rule as above: this name starts with a capital letter after the prefix
            // and has to stay that way for GetMethod to find it.
            method = type.GetMethod("get_HeroUseRankResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_HeroUseRankResponse_65);

            args = new Type[]{};
            method = type.GetMethod("get_rareTreasureRandomResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_rareTreasureRandomResponse_66);

            args = new Type[]{};
            // Same casing rule: the capital letter after "get_" is part of the name being matched,
            // and it also differs from "get_expeditionFightStartResponse" registered earlier.
            method = type.GetMethod("get_ExpeditionFightEndResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ExpeditionFightEndResponse_67);

            args = new Type[]{};
            method = type.GetMethod("get_familyClimbTowerEndResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyClimbTowerEndResponse_68);

            args = new Type[]{};
            method = type.GetMethod("get_hundredBossChallengeEndResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_hundredBossChallengeEndResponse_69);

            args = new Type[]{};
            method = type.GetMethod("get_endPersonBossResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_endPersonBossResponse_70);

            args = new Type[]{};
            method = type.GetMethod("get_teamAttackChallengeEndResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_teamAttackChallengeEndResponse_71);

            args = new Type[]{};
            // Same casing rule: this name differs from "get_xinHaiCopyBossStartFightResponse"
            // further down only in its casing and wording, so both strings have to be copied
            // exactly as they are.
            method = type.GetMethod("get_XinHaiCopyBossEndFightResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_XinHaiCopyBossEndFightResponse_72);

            args = new Type[]{};
            method = type.GetMethod("get_seeDefenderInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_seeDefenderInfoResponse_73);

            args = new Type[]{};
            method = type.GetMethod("get_getAllStrongHoldResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getAllStrongHoldResponse_74);

            args = new Type[]{};
            method = type.GetMethod("get_startStrongHoldResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_startStrongHoldResponse_75);

            args = new Type[]{};
            method = type.GetMethod("get_activityHeroDevelopRankResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_activityHeroDevelopRankResponse_76);

            args = new Type[]{};
            method = type.GetMethod("get_dayFlushResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_dayFlushResponse_77);

            args = new Type[]{};
            method = type.GetMethod("get_loginQueueResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_loginQueueResponse_78);

            args = new Type[]{};
            method = type.GetMethod("get_reconnectResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_reconnectResponse_79);

            args = new Type[]{};
            method = type.GetMethod("get_loginResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_loginResponse_80);

            args = new Type[]{};
            method = type.GetMethod("get_loginChatServerResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_loginChatServerResponse_81);

            args = new Type[]{};
            method = type.GetMethod("get_xinHaiCopyInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_xinHaiCopyInfoResponse_82);

            args = new Type[]{};
            method = type.GetMethod("get_xinHaiCopyStartFightResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_xinHaiCopyStartFightResponse_83);

            args = new Type[]{};
            method = type.GetMethod("get_startPersonBossResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_startPersonBossResponse_84);

            args = new Type[]{};
            method = type.GetMethod("get_xinHaiCopyBossStartFightResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_xinHaiCopyBossStartFightResponse_85);

            args = new Type[]{};
            method = type.GetMethod("get_equipDecomposeResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_equipDecomposeResponse_86);

            args = new Type[]{};
            method = type.GetMethod("get_equipStrengthenResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_equipStrengthenResponse_87);

            args = new Type[]{};
            method = type.GetMethod("get_equipStrengthenResetResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_equipStrengthenResetResponse_88);

            args = new Type[]{};
            method = type.GetMethod("get_startDiscussionResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_startDiscussionResponse_89);

            args = new Type[]{};
            method = type.GetMethod("get_arenaAttackPosReleaseResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_arenaAttackPosReleaseResponse_90);

            args = new Type[]{};
            method = type.GetMethod("get_upHeroStarResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_upHeroStarResponse_91);

            args = new Type[]{};
            method = type.GetMethod("get_heroRebirthResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_heroRebirthResponse_92);

            args = new Type[]{};
            method = type.GetMethod("get_heroLockOrUnLockResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_heroLockOrUnLockResponse_93);

            args = new Type[]{};
            method = type.GetMethod("get_upHeroLevelResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_upHeroLevelResponse_94);

            args = new Type[]{};
            method = type.GetMethod("get_mindLockOrUnLockResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_mindLockOrUnLockResponse_95);

            args = new Type[]{};
            method = type.GetMethod("get_rewardOnLineResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_rewardOnLineResponse_96);

            args = new Type[]{};
            method = type.GetMethod("get_mailGetAllResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_mailGetAllResponse_97);

            args = new Type[]{};
            method = type.GetMethod("get_mailReadResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_mailReadResponse_98);

            args = new Type[]{};
            method = type.GetMethod("get_mailTakeItemResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_mailTakeItemResponse_99);

            args = new Type[]{};
            // Same casing rule as above: a capital letter directly after the prefix is matched
            // literally.
            method = type.GetMethod("get_SeeHeroInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_SeeHeroInfoResponse_100);

            args = new Type[]{};
            method = type.GetMethod("get_recruitListResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_recruitListResponse_101);

            args = new Type[]{};
            method = type.GetMethod("get_getFightTeamResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getFightTeamResponse_102);

            args = new Type[]{};
            method = type.GetMethod("get_drawLotsDailyResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_drawLotsDailyResponse_103);

            args = new Type[]{};
            method = type.GetMethod("get_getPlayerInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getPlayerInfoResponse_104);

            args = new Type[]{};
            method = type.GetMethod("get_familyGetRecommendResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyGetRecommendResponse_105);

            args = new Type[]{};
            method = type.GetMethod("get_familyCreateResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyCreateResponse_106);

            args = new Type[]{};
            method = type.GetMethod("get_familySearchByIdResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familySearchByIdResponse_107);

            args = new Type[]{};
            method = type.GetMethod("get_familyJoinResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyJoinResponse_108);

            args = new Type[]{};
            method = type.GetMethod("get_familyGetUserInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyGetUserInfoResponse_109);

            args = new Type[]{};
            method = type.GetMethod("get_familyGetNoticeResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyGetNoticeResponse_110);

            args = new Type[]{};
            method = type.GetMethod("get_familyLogInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyLogInfoResponse_111);

            args = new Type[]{};
            method = type.GetMethod("get_familyGetInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyGetInfoResponse_112);

            args = new Type[]{};
            method = type.GetMethod("get_familyWishListResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyWishListResponse_113);

            args = new Type[]{};
            method = type.GetMethod("get_familyGiveWishResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyGiveWishResponse_114);

            args = new Type[]{};
            method = type.GetMethod("get_familyWishResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyWishResponse_115);

            args = new Type[]{};
            method = type.GetMethod("get_familyGetApplysResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyGetApplysResponse_116);

            args = new Type[]{};
            method = type.GetMethod("get_familyTakeMissionRewardResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyTakeMissionRewardResponse_117);

            args = new Type[]{};
            method = type.GetMethod("get_familyGetRedRankResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyGetRedRankResponse_118);

            args = new Type[]{};
            method = type.GetMethod("get_familyGetBossInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyGetBossInfoResponse_119);

            args = new Type[]{};
            method = type.GetMethod("get_familyGetRankResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyGetRankResponse_120);

            args = new Type[]{};
            method = type.GetMethod("get_familyClimbTowerStartResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyClimbTowerStartResponse_121);

            args = new Type[]{};
            method = type.GetMethod("get_heroFamliyWakeUpResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_heroFamliyWakeUpResponse_122);

            args = new Type[]{};
            method = type.GetMethod("get_familyDonationResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyDonationResponse_123);

            args = new Type[]{};
            method = type.GetMethod("get_activityHolidayOpenResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_activityHolidayOpenResponse_124);

            args = new Type[]{};
            method = type.GetMethod("get_activityHolidayFightStartResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_activityHolidayFightStartResponse_125);

            args = new Type[]{};
            method = type.GetMethod("get_activityHolidaySaveEventResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_activityHolidaySaveEventResponse_126);

            args = new Type[]{};
            method = type.GetMethod("get_friendGetOutlineTimeResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_friendGetOutlineTimeResponse_127);

            args = new Type[]{};
            method = type.GetMethod("get_friendLookAtPlayerInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_friendLookAtPlayerInfoResponse_128);

            args = new Type[]{};
            method = type.GetMethod("get_friendDelResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_friendDelResponse_129);

            args = new Type[]{};
            method = type.GetMethod("get_friendGetInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_friendGetInfoResponse_130);

            args = new Type[]{};
            method = type.GetMethod("get_friendTakeHeartResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_friendTakeHeartResponse_131);

            args = new Type[]{};
            method = type.GetMethod("get_friendGivePresentResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_friendGivePresentResponse_132);

            args = new Type[]{};
            method = type.GetMethod("get_inviteFriendResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_inviteFriendResponse_133);

            args = new Type[]{};
            method = type.GetMethod("get_friendInviteOperationResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_friendInviteOperationResponse_134);

            args = new Type[]{};
            method = type.GetMethod("get_friendBlackListOperationResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_friendBlackListOperationResponse_135);

            args = new Type[]{};
            method = type.GetMethod("get_friendSearchResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_friendSearchResponse_136);

            args = new Type[]{};
            method = type.GetMethod("get_inviteCodeMissionResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_inviteCodeMissionResponse_137);

            args = new Type[]{};
            method = type.GetMethod("get_inviteCodeMissionRewardResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_inviteCodeMissionRewardResponse_138);

            args = new Type[]{};
            method = type.GetMethod("get_initiateDiscussionResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_initiateDiscussionResponse_139);

            args = new Type[]{};
            method = type.GetMethod("get_heroComposeResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_heroComposeResponse_140);

            args = new Type[]{};
            method = type.GetMethod("get_activityHolidayRandomResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_activityHolidayRandomResponse_141);

            args = new Type[]{};
            method = type.GetMethod("get_activityHolidayChangeJackpotResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_activityHolidayChangeJackpotResponse_142);

            args = new Type[]{};
            method = type.GetMethod("get_getNewHandBookMissionResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getNewHandBookMissionResponse_143);

            args = new Type[]{};
            method = type.GetMethod("get_getAllPokemonInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getAllPokemonInfoResponse_144);

            args = new Type[]{};
            method = type.GetMethod("get_getRewardOrderInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getRewardOrderInfoResponse_145);

            args = new Type[]{};
            method = type.GetMethod("get_loadAllSamellResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_loadAllSamellResponse_146);

            args = new Type[]{};
            method = type.GetMethod("get_getAllYaoFuInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getAllYaoFuInfoResponse_147);

            args = new Type[]{};
            method = type.GetMethod("get_getAllHeroesResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getAllHeroesResponse_148);

            args = new Type[]{};
            method = type.GetMethod("get_getAllBagInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getAllBagInfoResponse_149);

            args = new Type[]{};
            method = type.GetMethod("get_allMapInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_allMapInfoResponse_150);

            args = new Type[]{};
            method = type.GetMethod("get_getUserPrivilegeResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getUserPrivilegeResponse_151);

            args = new Type[]{};
            method = type.GetMethod("get_getAllMissionsResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getAllMissionsResponse_152);

            args = new Type[]{};
            method = type.GetMethod("get_carnival2InfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_carnival2InfoResponse_153);

            args = new Type[]{};
            method = type.GetMethod("get_canTakeStaminaResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_canTakeStaminaResponse_154);

            args = new Type[]{};
            method = type.GetMethod("get_getTeamAwardInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getTeamAwardInfoResponse_155);

            args = new Type[]{};
            method = type.GetMethod("get_getTeamAwardResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getTeamAwardResponse_156);

            args = new Type[]{};
            method = type.GetMethod("get_missionFinishResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_missionFinishResponse_157);

            args = new Type[]{};
            method = type.GetMethod("get_missionTakeWeekRewardResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_missionTakeWeekRewardResponse_158);

            args = new Type[]{};
            method = type.GetMethod("get_isOpenTurntableRandomResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_isOpenTurntableRandomResponse_159);

            args = new Type[]{};
            method = type.GetMethod("get_allHeadResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_allHeadResponse_160);

            args = new Type[]{};
            method = type.GetMethod("get_allHeadFrameResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_allHeadFrameResponse_161);

            args = new Type[]{};
            method = type.GetMethod("get_changeHeadOrFrameResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_changeHeadOrFrameResponse_162);

            args = new Type[]{};
            method = type.GetMethod("get_heroRandGetResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_heroRandGetResponse_163);

            args = new Type[]{};
            method = type.GetMethod("get_scratchcardRewardResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_scratchcardRewardResponse_164);

            args = new Type[]{};
            method = type.GetMethod("get_getRandHeroInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getRandHeroInfoResponse_165);

            args = new Type[]{};
            method = type.GetMethod("get_getAllShopInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getAllShopInfoResponse_166);

            args = new Type[]{};
            method = type.GetMethod("get_mysteryShopBuyItemResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_mysteryShopBuyItemResponse_167);

            args = new Type[]{};
            method = type.GetMethod("get_subShopRefreshResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_subShopRefreshResponse_168);

            args = new Type[]{};
            method = type.GetMethod("get_shopRefreshResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_shopRefreshResponse_169);

            args = new Type[]{};
            method = type.GetMethod("get_getPersonBossInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getPersonBossInfoResponse_170);

            args = new Type[]{};
            method = type.GetMethod("get_mindDressResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_mindDressResponse_171);

            args = new Type[]{};
            method = type.GetMethod("get_mindStrengthenResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_mindStrengthenResponse_172);

            args = new Type[]{};
            method = type.GetMethod("get_mindUnloadResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_mindUnloadResponse_173);

            args = new Type[]{};
            method = type.GetMethod("get_mindUnloadAllResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_mindUnloadAllResponse_174);

            args = new Type[]{};
            method = type.GetMethod("get_endFightResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_endFightResponse_175);

            args = new Type[]{};
            method = type.GetMethod("get_endEmpowermentResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_endEmpowermentResponse_176);

            args = new Type[]{};
            method = type.GetMethod("get_fiestaBossFightEndResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_fiestaBossFightEndResponse_177);

            args = new Type[]{};
            method = type.GetMethod("get_activityHolidayFightEndResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_activityHolidayFightEndResponse_178);

            args = new Type[]{};
            method = type.GetMethod("get_activityHeroCopyEndFightResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_activityHeroCopyEndFightResponse_179);

            args = new Type[]{};
            method = type.GetMethod("get_xinHaiCopyEndFightResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_xinHaiCopyEndFightResponse_180);

            args = new Type[]{};
            method = type.GetMethod("get_teamAttackGetSessonRankResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_teamAttackGetSessonRankResponse_181);

            args = new Type[]{};
            method = type.GetMethod("get_teamAttackOptResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_teamAttackOptResponse_182);

            args = new Type[]{};
            method = type.GetMethod("get_teamAttackInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_teamAttackInfoResponse_183);

            args = new Type[]{};
            method = type.GetMethod("get_teamAttackGetMemberInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_teamAttackGetMemberInfoResponse_184);

            args = new Type[]{};
            method = type.GetMethod("get_teamAttackRecommendResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_teamAttackRecommendResponse_185);

            args = new Type[]{};
            method = type.GetMethod("get_teamAttackJoinOrOutResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_teamAttackJoinOrOutResponse_186);

            args = new Type[]{};
            method = type.GetMethod("get_teamAttackGetMatchInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_teamAttackGetMatchInfoResponse_187);

            args = new Type[]{};
            method = type.GetMethod("get_teamAttackInviteOptResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_teamAttackInviteOptResponse_188);

            args = new Type[]{};
            method = type.GetMethod("get_teamAttackGetBattleRoomInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_teamAttackGetBattleRoomInfoResponse_189);

            args = new Type[]{};
            method = type.GetMethod("get_teamAttackGetFriendOrFamilyMemberTeamResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_teamAttackGetFriendOrFamilyMemberTeamResponse_190);

            args = new Type[]{};
            method = type.GetMethod("get_teamAttackGetBattleHistoryResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_teamAttackGetBattleHistoryResponse_191);

            args = new Type[]{};
            method = type.GetMethod("get_teamAttackChallengeResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_teamAttackChallengeResponse_192);

            args = new Type[]{};
            method = type.GetMethod("get_temporaryResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_temporaryResponse_193);

            args = new Type[]{};
            // Same casing rule: this name differs from "get_getNewHandBookMissionResponse"
            // registered earlier in its casing and suffix, so each string must stay exact for the
            // right getter to be found.
            method = type.GetMethod("get_GetNewHandBookMissionRewardResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GetNewHandBookMissionRewardResponse_194);

            args = new Type[]{};
            method = type.GetMethod("get_takeOneChapterBoxResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_takeOneChapterBoxResponse_195);

            args = new Type[]{};
            method = type.GetMethod("get_fightLevelRewardResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_fightLevelRewardResponse_196);

            args = new Type[]{};
            method = type.GetMethod("get_carnival2GetRewardResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_carnival2GetRewardResponse_197);

            args = new Type[]{};
            method = type.GetMethod("get_activityTowerRankResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_activityTowerRankResponse_198);

            args = new Type[]{};
            method = type.GetMethod("get_activityTowerFightInfoResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_activityTowerFightInfoResponse_199);

            args = new Type[]{};
            method = type.GetMethod("get_yaofuStrengthenResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_yaofuStrengthenResponse_200);

            args = new Type[]{};
            method = type.GetMethod("get_yaofuRebirthResponse", flag, null, args, null);
            // Index 201 is the last one used, so a new accessor registered after this takes 202.
            // Registering a method that already has a redirection would bind it to a different
            // handler, so each getter should appear only once in this list.
            app.RegisterCLRMethodRedirection(method, get_yaofuRebirthResponse_201);


        }
    }
}
