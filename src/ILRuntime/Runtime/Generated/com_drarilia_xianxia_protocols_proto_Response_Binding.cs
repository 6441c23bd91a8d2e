/*
 * Lets interpreted script code read the getters of the host-side Response type without a
 * reflective call per read. Register looks up each public parameterless getter that Response
 * declares, by its accessor name, and maps it on the given AppDomain to a static handler here.
 * Each handler takes the Response receiver from the top of the interpreter's stack, reads one
 * property on it, and writes the value back into that same slot. It then returns the slot after it
 * as the new stack top. The result getter stores its integer inline in the slot; every other
 * handler pushes an object reference, first unwrapping cross-binding adaptors to the interpreted
 * instance they hold. None of the bindings exist on an AppDomain until Register has been run on
 * it.
 */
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
        /// Takes the AppDomain that runs the scripts. For each getter below, it resolves the
        /// MethodBase by name and maps it to a handler. Nothing is returned, and nothing else is
        /// set up.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits every lookup to members that Response declares itself, so a
            // getter inherited from a base type would not be found. Instance is what covers the
            // property accessors.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;     
            // method and args are reused by every lookup, and each block overwrites both before
            // using them.
            MethodBase method;
            Type[] args;
            // The global:: prefix resolves the namespace from the root, so no com name nested
            // under ILRuntime.Runtime.Generated can capture it.
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.Response);
            // An empty Type array asks GetMethod for the overload with no parameters, which is
            // what a property getter has.
            args = new Type[]{};
            // GetMethod matches the accessor name exactly, case included, using the default binder
            // and no modifiers. It returns null if Response has no public method of that name.
            method = type.GetMethod("get_result", flag, null, args, null);
            // From here on, an interpreted call to Response.get_result runs get_result_0 rather
            // than being invoked on the CLR method.
            app.RegisterCLRMethodRedirection(method, get_result_0);

            // Each lookup gets a fresh empty array, which keeps every block self-contained; the
            // content is the same every time.
            args = new Type[]{};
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
            // errDesc is bound the same way as the reply getters, and its handler pushes whatever
            // errDesc holds as an object.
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
            // This lookup string has a capital letter right after get_. Because matching is
            // case-sensitive, it finds only a getter declared with exactly that name.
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
            // This name is also capitalised after get_. The handler suffix numbers just continue
            // the sequence and play no part in the lookup.
            method = type.GetMethod("get_HeroUseRankResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_HeroUseRankResponse_65);

            args = new Type[]{};
            method = type.GetMethod("get_rareTreasureRandomResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_rareTreasureRandomResponse_66);

            args = new Type[]{};
            // ExpeditionFightEnd is capitalised here while expeditionFightStart above is not, so
            // each string has to match its own getter exactly.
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
            // XinHaiCopyBossEndFight has a capital X, unlike xinHaiCopyBossStartFight further
            // down, so GetMethod receives two different names.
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
            // SeeHeroInfoResponse is looked up with exactly this casing, and the handler reads the
            // member with the same casing.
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
            // getNewHandBookMission here and GetNewHandBookMissionReward further down differ both
            // in case and in name, and each is resolved on its own.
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
            // This is the last binding. Adding a getter means adding a block like this plus a
            // handler with the same delegate signature.
            method = type.GetMethod("get_yaofuRebirthResponse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_yaofuRebirthResponse_201);


        }
    }
}

namespace ILRuntime.Runtime.Generated
{
    using System.Collections.Generic;
    using ILRuntime.CLR.Utils;
    using ILRuntime.Runtime.Stack;

    // Handlers that Register above names and no other piece of this class holds.
    unsafe partial class com_drarilia_xianxia_protocols_proto_Response_Binding
    {
        /// <summary>
        /// Redirection target for Response.get_result. Unlike every other handler, it writes the
        /// value straight into the stack slot as an Integer instead of pushing an object. That only
        /// compiles if the property's type converts implicitly to int.
        /// </summary>
        static StackObject* get_result_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // __ret and ptr_of_this_method name the same slot, the one just below __esp. The
            // getter's only stack input is the receiver, and its output replaces it. With __esp at
            // slot 10, both point to slot 9.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ToObject fetches the receiver through the slot, using __domain to resolve it, and
            // CheckCLRTypes converts it for the cast to Response. If the slot holds null, the cast
            // gives null and the property read below throws NullReferenceException.
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The receiver slot is released before slot 9 is overwritten, so whatever it held is
            // let go before the integer result takes the slot over.
            __intp.Free(ptr_of_this_method);

            // The property is read on the host object directly, so any logic in its getter runs as
            // compiled code, not interpreted.
            var result_of_this_method = instance_of_this_method.result;

            // An Integer-typed slot keeps the number in Value itself, so nothing is added to
            // __mStack for this result.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Returning one past __ret makes slot 10 the top again. One value was consumed and one
            // produced, so the caller's stack depth is unchanged.
            return __ret + 1;
        }

        /// <summary>
        /// Handler for get_competitionInfoResponse, and the pattern for every object-valued getter
        /// after it. Receiver handling matches get_result_0, but the value goes back through
        /// PushObject instead of being stored inline.
        /// </summary>
        static StackObject* get_competitionInfoResponse_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.competitionInfoResponse;

            // The value is viewed as object only for the type test below; the same reference is
            // what gets pushed on either path.
            object obj_result_of_this_method = result_of_this_method;
            // A CrossBindingAdaptorType is a host-side wrapper around an interpreted object. The
            // is test is false for null, so a missing competitionInfoResponse goes to the plain
            // push.
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                // For a wrapper, the interpreted instance it holds is pushed instead, so script
                // code gets back its own object rather than the adaptor.
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            // PushObject stores the reference in __mStack, records it in the slot at __ret, and
            // returns the slot after it. That is the same new top that get_result_0 computes by
            // hand.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_competitionSignResponse. The receiver is taken and the property value put in
        /// its place, so reading this property off a Response leaves exactly one value on the
        /// stack.
        /// </summary>
        static StackObject* get_competitionSignResponse_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is released now because __ret points at this same slot and is written next.
            // The receiver object lives on in instance_of_this_method.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.competitionSignResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns competitionRecordResponse to interpreted code. The only stack input is the
        /// receiver one slot below __esp; there are no argument slots because the getter takes
        /// none.
        /// </summary>
        static StackObject* get_competitionRecordResponse_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Minus steps back by whole StackObject entries, so one step from __esp lands on the
            // top slot rather than partway into it.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.competitionRecordResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_competitionWatchResponse. If the Response slot holds null, the cast yields
        /// null, and reading competitionWatchResponse throws NullReferenceException after the slot
        /// has already been freed.
        /// </summary>
        static StackObject* get_competitionWatchResponse_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.competitionWatchResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_competitionPlayBackResponse. Trace: with __esp at slot 7 the receiver is
        /// in slot 6. After the read, competitionPlayBackResponse is pushed into slot 6 and slot 7
        /// is returned as the top.
        /// </summary>
        static StackObject* get_competitionPlayBackResponse_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.competitionPlayBackResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Reads fiestaShopBuyGoodsResponse on behalf of script code. A null property value is not
        /// an adaptor, so it goes to the final PushObject call rather than the unwrapping branch.
        /// </summary>
        static StackObject* get_fiestaShopBuyGoodsResponse_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.fiestaShopBuyGoodsResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_competitionHelpNoteResponse. When the value is a cross-binding adaptor,
        /// the script sees the wrapped interpreted instance; any other object is pushed as it is.
        /// </summary>
        static StackObject* get_competitionHelpNoteResponse_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.competitionHelpNoteResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_arenaAndTowerBattleSkipResponse. The AppDomain taken from __intp lets
        /// ToObject turn the receiver slot back into an object, and it plays no further part once
        /// the receiver is fetched.
        /// </summary>
        static StackObject* get_arenaAndTowerBattleSkipResponse_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.arenaAndTowerBattleSkipResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns heroOrXinhunDecomposeResponse. The slot is freed only after ToObject has handed
        /// out the reference, so the Response is still reachable through instance_of_this_method
        /// for the property read.
        /// </summary>
        static StackObject* get_heroOrXinhunDecomposeResponse_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.heroOrXinhunDecomposeResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_expeditionOpenBoxResponse. The net stack effect is zero, because the
        /// Response input and the property output share one slot.
        /// </summary>
        static StackObject* get_expeditionOpenBoxResponse_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.expeditionOpenBoxResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects reads of expeditionGetInfoResponse. The getter is reached on the host object
        /// without a reflective invoke, so each read costs one cast, one property read and one
        /// push.
        /// </summary>
        static StackObject* get_expeditionGetInfoResponse_11(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.expeditionGetInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_expeditionFightStartResponse. The returned pointer is where the interpreter's
        /// stack now ends. Handing back __ret itself would leave the pushed value above the top the
        /// caller sees.
        /// </summary>
        static StackObject* get_expeditionFightStartResponse_12(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.expeditionFightStartResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_fiestaBossFightStartResponse. If the receiver is not a Response after
        /// CheckCLRTypes, the cast throws InvalidCastException before anything is freed.
        /// </summary>
        static StackObject* get_fiestaBossFightStartResponse_13(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.fiestaBossFightStartResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_errDesc, read and pushed like the reply properties. Whatever errDesc
        /// holds, null included, goes back through PushObject. The adaptor test only matters if it
        /// holds a wrapped script object.
        /// </summary>
        static StackObject* get_errDesc_14(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // errDesc is read without looking at result first, so the handler returns it whatever
            // result says.
            var result_of_this_method = instance_of_this_method.errDesc;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns getCommnetInfoResponse, the same name Register looked up for it. Apart from the
        /// receiver cast, the handler reads it with no checks.
        /// </summary>
        static StackObject* get_getCommnetInfoResponse_15(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.getCommnetInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_addCommnetResponse. Two steps touch the same slot in order: the receiver
        /// is read and freed, then PushObject writes addCommnetResponse there. In the reverse order
        /// the receiver would be overwritten before it was read.
        /// </summary>
        static StackObject* get_addCommnetResponse_16(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.addCommnetResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_fiestaBossRaidRankResponse. The result keeps the property's declared type
        /// through var, and the object-typed local below is the only place it is widened.
        /// </summary>
        static StackObject* get_fiestaBossRaidRankResponse_17(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.fiestaBossRaidRankResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_getHundredBossInfoResponse. With __esp at slot 3, slot 2 is both read as the
        /// receiver and written with the result, and slot 3 is handed back as the new top.
        /// </summary>
        static StackObject* get_getHundredBossInfoResponse_18(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.getHundredBossInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_hundredBossChallengeResponse. An adaptor value is swapped for its
        /// ILInstance so interpreted code keeps dealing with its own object.
        /// </summary>
        static StackObject* get_hundredBossChallengeResponse_19(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.hundredBossChallengeResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns getRewardResponse to the interpreter. A null receiver is only noticed at the
        /// property read, after Free, as a NullReferenceException.
        /// </summary>
        static StackObject* get_getRewardResponse_20(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.getRewardResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_pokemonEquipComposeResponse. Every object-valued handler here ends in one
        /// of two PushObject calls, differing only in whether the adaptor's ILInstance or the raw
        /// value is pushed.
        /// </summary>
        static StackObject* get_pokemonEquipComposeResponse_21(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.pokemonEquipComposeResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_getUserStrongHoldResponse. ptr_of_this_method is computed separately from
        /// __ret but lands on the same address, the top slot.
        /// </summary>
        static StackObject* get_getUserStrongHoldResponse_22(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.getUserStrongHoldResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_refreshStrongHoldInfoResponse. __mStack holds the managed references that
        /// object slots point into, and both the receiver read and the result push go through it.
        /// </summary>
        static StackObject* get_refreshStrongHoldInfoResponse_23(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.refreshStrongHoldInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_refreshMineStrongholdResponse. Besides the receiver it takes no
        /// argument, which is why Register looked the getter up with an empty parameter list.
        /// </summary>
        static StackObject* get_refreshMineStrongholdResponse_24(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.refreshMineStrongholdResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns buyUserStrongHoldResponse. A host object that is not an adaptor is pushed
        /// unchanged; only adaptor instances are unwrapped.
        /// </summary>
        static StackObject* get_buyUserStrongHoldResponse_25(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.buyUserStrongHoldResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_takeStrongHoldRewardResponse. The receiver slot is released before
        /// PushObject claims it again for takeStrongHoldRewardResponse.
        /// </summary>
        static StackObject* get_takeStrongHoldRewardResponse_26(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.takeStrongHoldRewardResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_getPrivilegeRewardResponse. Example: with the receiver in slot 14 and __esp at
        /// 15, getPrivilegeRewardResponse is stored at 14 and 15 is returned.
        /// </summary>
        static StackObject* get_getPrivilegeRewardResponse_27(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.getPrivilegeRewardResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_turntableRandomResponse. Nothing here catches, so an exception from the
        /// getter itself propagates out of the handler.
        /// </summary>
        static StackObject* get_turntableRandomResponse_28(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.turntableRandomResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_isRefreshTurntableRewardResponse. It pushes the value as an object like
        /// its neighbours, not as an inline Integer the way get_result_0 does.
        /// </summary>
        static StackObject* get_isRefreshTurntableRewardResponse_29(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.isRefreshTurntableRewardResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns mindTeamPosOptResponse. The cast result is held in a local, so the slot it came
        /// from can be freed and then reused.
        /// </summary>
        static StackObject* get_mindTeamPosOptResponse_30(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.mindTeamPosOptResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_mindTeamDressResponse. A null mindTeamDressResponse skips the adaptor
        /// branch, because is never matches null.
        /// </summary>
        static StackObject* get_mindTeamDressResponse_31(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.mindTeamDressResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_startAnswerQuestionResponse. The caller's push of the receiver is matched by
        /// exactly one result in the same place.
        /// </summary>
        static StackObject* get_startAnswerQuestionResponse_32(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.startAnswerQuestionResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_answerQuestionResponse. The domain fetched from __intp is passed to ToObject
        /// so the receiver slot can be resolved to an object.
        /// </summary>
        static StackObject* get_answerQuestionResponse_33(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.answerQuestionResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_getFiestaBossRaidResponse. Trace: if the receiver is in slot 21, the
        /// function returns slot 22 with getFiestaBossRaidResponse in slot 21.
        /// </summary>
        static StackObject* get_getFiestaBossRaidResponse_34(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.getFiestaBossRaidResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns fiestaUpdateBossRaidResponse. The adaptor test runs on the value read, not on
        /// the receiver, which CheckCLRTypes has already converted.
        /// </summary>
        static StackObject* get_fiestaUpdateBossRaidResponse_35(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.fiestaUpdateBossRaidResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_fiestaBossRaidTakeRewardResponse. Only an instance getter is served, so a
        /// receiver has to be on the stack.
        /// </summary>
        static StackObject* get_fiestaBossRaidTakeRewardResponse_36(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.fiestaBossRaidTakeRewardResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_activityRewardResponse. As with its neighbours, a receiver that cannot become
        /// a Response fails at the cast, before Free runs.
        /// </summary>
        static StackObject* get_activityRewardResponse_37(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.activityRewardResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_getActivityRankResponse. Both return statements leave the same stack shape:
        /// one slot holding one reference.
        /// </summary>
        static StackObject* get_getActivityRankResponse_38(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.getActivityRankResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_activityEggFrenzyResponse. ILInstance is the interpreted object an
        /// adaptor wraps, and pushing it hands interpreted code that object rather than the
        /// wrapper.
        /// </summary>
        static StackObject* get_activityEggFrenzyResponse_39(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.activityEggFrenzyResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns takeStaminaResponse. The handler keeps no state of its own; it touches only the
        /// interpreter stack and the Response it is given.
        /// </summary>
        static StackObject* get_takeStaminaResponse_40(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.takeStaminaResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_activityHeroCopyInfoResponse. With __esp at slot 4, slot 3 changes from
        /// the Response to activityHeroCopyInfoResponse.
        /// </summary>
        static StackObject* get_activityHeroCopyInfoResponse_41(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.activityHeroCopyInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_activityHeroCopyStartFightResponse. Free runs before the property read, so a
        /// getter that throws leaves the receiver slot already released.
        /// </summary>
        static StackObject* get_activityHeroCopyStartFightResponse_42(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.activityHeroCopyStartFightResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_arenaWorldRankResponse. The reference is pushed through __mStack, and the
        /// slot records where in that list it sits.
        /// </summary>
        static StackObject* get_arenaWorldRankResponse_43(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.arenaWorldRankResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_arenaGetInfoResponse. It does the same pointer arithmetic as every
        /// handler: Minus(__esp, 1) twice, once for the output slot and once for the receiver.
        /// </summary>
        static StackObject* get_arenaGetInfoResponse_44(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.arenaGetInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns arenaUpdateResponse. When that value is an adaptor, the script receives the
        /// unwrapped instance, not the adaptor.
        /// </summary>
        static StackObject* get_arenaUpdateResponse_45(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.arenaUpdateResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_arenaRecordResponse. An empty or default arenaRecordResponse is treated
        /// like any other object and pushed without inspection.
        /// </summary>
        static StackObject* get_arenaRecordResponse_46(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.arenaRecordResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_arenaLivenessRewardResponse. Example: with the receiver at slot 0 and __esp at
        /// 1, the result goes to slot 0 and the returned top is 1.
        /// </summary>
        static StackObject* get_arenaLivenessRewardResponse_47(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.arenaLivenessRewardResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_arenaFlushEnemyResponse. The property is read once, and the value pushed is
        /// whatever the getter returned at that moment.
        /// </summary>
        static StackObject* get_arenaFlushEnemyResponse_48(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.arenaFlushEnemyResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_arenaAttackPosResponse. It differs from the
        /// get_arenaAttackPosReleaseResponse handler only in the property it reads.
        /// </summary>
        static StackObject* get_arenaAttackPosResponse_49(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.arenaAttackPosResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns arenaChallengeResponse. Both PushObject calls pass false as the last argument,
        /// so the two branches differ only in which object they push.
        /// </summary>
        static StackObject* get_arenaChallengeResponse_50(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.arenaChallengeResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_arenaRecordPlaybackResponse. The cast target is Response whatever the
        /// receiver's runtime type, so any subtype of Response passes.
        /// </summary>
        static StackObject* get_arenaRecordPlaybackResponse_51(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.arenaRecordPlaybackResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_useItemResponse. Because __ret and the receiver pointer coincide, writing the
        /// result replaces the receiver's slot contents, which is why the receiver is fetched
        /// first.
        /// </summary>
        static StackObject* get_useItemResponse_52(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.useItemResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_startEmpowermentResponse. A null startEmpowermentResponse goes through the
        /// plain branch like any value that is not an adaptor.
        /// </summary>
        static StackObject* get_startEmpowermentResponse_53(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.startEmpowermentResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_StartFightResponse. The capitalised name has to match the declared
        /// getter exactly for Register's lookup to bind this handler.
        /// </summary>
        static StackObject* get_StartFightResponse_54(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.StartFightResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns sweepFightResponse. Trace with __esp at 12: the receiver at 11 is read and
        /// freed, then replaced by sweepFightResponse, and 12 is returned.
        /// </summary>
        static StackObject* get_sweepFightResponse_55(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.sweepFightResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_exchangeItemResponse. The property is read only after the cast has
        /// confirmed the receiver is a Response.
        /// </summary>
        static StackObject* get_exchangeItemResponse_56(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.exchangeItemResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_activityHeroDevelopRankResponse. It runs in place of a reflective getter call,
        /// and all it does is one read and one push.
        /// </summary>
        static StackObject* get_activityHeroDevelopRankResponse_76(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.activityHeroDevelopRankResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_dayFlushResponse. If dayFlushResponse is a CrossBindingAdaptorType, it is
        /// replaced by its ILInstance before reaching the stack.
        /// </summary>
        static StackObject* get_dayFlushResponse_77(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.dayFlushResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_loginQueueResponse. With __esp at slot 30, slot 29 goes from holding the
        /// Response to holding loginQueueResponse.
        /// </summary>
        static StackObject* get_loginQueueResponse_78(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.loginQueueResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns reconnectResponse. Null or not, the value reaches interpreted code through one
        /// push, and no default is put in its place.
        /// </summary>
        static StackObject* get_reconnectResponse_79(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.reconnectResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_loginResponse. The CheckCLRTypes conversion and cast run on every call;
        /// nothing about the receiver is cached between calls.
        /// </summary>
        static StackObject* get_loginResponse_80(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.loginResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_loginChatServerResponse. The slot at __ret ends up holding whatever PushObject
        /// records for the value pushed.
        /// </summary>
        static StackObject* get_loginChatServerResponse_81(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.loginChatServerResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_xinHaiCopyInfoResponse. The start-fight and end-fight properties of the same
        /// prefix are read by handlers of the same shape; only the property differs.
        /// </summary>
        static StackObject* get_xinHaiCopyInfoResponse_82(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.xinHaiCopyInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_xinHaiCopyStartFightResponse. The returned pointer, one past __ret, is
        /// the interpreter's new top of stack.
        /// </summary>
        static StackObject* get_xinHaiCopyStartFightResponse_83(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.xinHaiCopyStartFightResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns startPersonBossResponse. The receiver is freed whether or not the property read
        /// that follows succeeds.
        /// </summary>
        static StackObject* get_startPersonBossResponse_84(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.startPersonBossResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_xinHaiCopyBossStartFightResponse. Example: with the receiver at slot 8 and
        /// __esp at 9, slot 8 ends up holding xinHaiCopyBossStartFightResponse and slot 9 comes
        /// back.
        /// </summary>
        static StackObject* get_xinHaiCopyBossStartFightResponse_85(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.xinHaiCopyBossStartFightResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_equipDecomposeResponse. CheckCLRTypes is called on the Response Type, turning
        /// the raw slot object into something the cast can accept.
        /// </summary>
        static StackObject* get_equipDecomposeResponse_86(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.equipDecomposeResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_equipStrengthenResponse. The adaptor branch and the plain branch both return
        /// at once, so exactly one push happens per call.
        /// </summary>
        static StackObject* get_equipStrengthenResponse_87(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.equipStrengthenResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_equipStrengthenResetResponse. No wrapping is added: the value goes out
        /// as it is, or as its ILInstance when it is an adaptor.
        /// </summary>
        static StackObject* get_equipStrengthenResetResponse_88(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.equipStrengthenResetResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns startDiscussionResponse. No slot besides the receiver's is read, so stack
        /// contents below it are left as they were.
        /// </summary>
        static StackObject* get_startDiscussionResponse_89(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.startDiscussionResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_arenaAttackPosReleaseResponse. The get_arenaAttackPosResponse handler
        /// performs the same steps on a different property.
        /// </summary>
        static StackObject* get_arenaAttackPosReleaseResponse_90(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.arenaAttackPosReleaseResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_upHeroStarResponse. A null Response receiver ends in NullReferenceException at
        /// the read of upHeroStarResponse.
        /// </summary>
        static StackObject* get_upHeroStarResponse_91(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.upHeroStarResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_heroRebirthResponse. With __esp at slot 2, slot 1 first holds the receiver
        /// and then the result, and slot 2 is returned.
        /// </summary>
        static StackObject* get_heroRebirthResponse_92(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.heroRebirthResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_heroLockOrUnLockResponse. The interpreter gets a single object
        /// reference, or its ILInstance if it is an adaptor.
        /// </summary>
        static StackObject* get_heroLockOrUnLockResponse_93(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.heroLockOrUnLockResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns upHeroLevelResponse. The value keeps its declared type through var, and the
        /// object-typed local exists only for the adaptor test.
        /// </summary>
        static StackObject* get_upHeroLevelResponse_94(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.upHeroLevelResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_mindLockOrUnLockResponse. The receiver's slot is read once, through
        /// ToObject, before it is freed and rewritten.
        /// </summary>
        static StackObject* get_mindLockOrUnLockResponse_95(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.mindLockOrUnLockResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_rewardOnLineResponse. The handler's return value tells the interpreter where
        /// the stack now ends.
        /// </summary>
        static StackObject* get_rewardOnLineResponse_96(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.rewardOnLineResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_mailGetAllResponse. Example: with __esp at 40 and the receiver at 39,
        /// mailGetAllResponse lands at 39 and 40 is returned.
        /// </summary>
        static StackObject* get_mailGetAllResponse_97(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.mailGetAllResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_mailReadResponse. An adaptor result is unwrapped and any other result
        /// pushed directly; there is no third path.
        /// </summary>
        static StackObject* get_mailReadResponse_98(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.mailReadResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns mailTakeItemResponse. A receiver of the wrong type throws InvalidCastException
        /// at the cast, before its slot is freed.
        /// </summary>
        static StackObject* get_mailTakeItemResponse_99(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.mailTakeItemResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_SeeHeroInfoResponse, the capitalised name Register looked up. The member
        /// read below uses the same casing.
        /// </summary>
        static StackObject* get_SeeHeroInfoResponse_100(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.SeeHeroInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_recruitListResponse. The handler is static and keeps nothing between calls, so
        /// handlers for different getters do not affect each other.
        /// </summary>
        static StackObject* get_recruitListResponse_101(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.recruitListResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_getFightTeamResponse. The slot it returns sits just above the one now holding
        /// getFightTeamResponse.
        /// </summary>
        static StackObject* get_getFightTeamResponse_102(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.getFightTeamResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_drawLotsDailyResponse. Null results and objects that are not adaptors
        /// share the final PushObject call.
        /// </summary>
        static StackObject* get_drawLotsDailyResponse_103(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.drawLotsDailyResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns getPlayerInfoResponse. With the receiver at slot 17 and __esp at 18, the value
        /// replaces slot 17 and 18 becomes the top.
        /// </summary>
        static StackObject* get_getPlayerInfoResponse_104(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.getPlayerInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_familyGetRecommendResponse. It fetches, frees, reads and pushes in that
        /// order, the same order every handler here keeps.
        /// </summary>
        static StackObject* get_familyGetRecommendResponse_105(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyGetRecommendResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_familyCreateResponse. Its only input is the Response below __esp, converted
        /// with CheckCLRTypes before the cast.
        /// </summary>
        static StackObject* get_familyCreateResponse_106(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyCreateResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_familySearchByIdResponse. An adaptor value is never pushed itself; only the
        /// interpreted object it holds is.
        /// </summary>
        static StackObject* get_familySearchByIdResponse_107(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familySearchByIdResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_familyJoinResponse. If the getter throws, the exception leaves the
        /// handler after the receiver slot was released and before anything is pushed.
        /// </summary>
        static StackObject* get_familyJoinResponse_108(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyJoinResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns familyGetUserInfoResponse. The caller sees the same stack depth after the call
        /// as before it, with the receiver traded for the result.
        /// </summary>
        static StackObject* get_familyGetUserInfoResponse_109(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyGetUserInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_familyGetNoticeResponse. __domain serves only the receiver lookup, while
        /// PushObject needs just the slot and __mStack.
        /// </summary>
        static StackObject* get_familyGetNoticeResponse_110(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyGetNoticeResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_familyLogInfoResponse. Example: with __esp at 6 and the receiver at 5,
        /// familyLogInfoResponse is pushed to 5 and pointer 6 is returned.
        /// </summary>
        static StackObject* get_familyLogInfoResponse_111(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyLogInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_familyGetInfoResponse. The value is read straight from the host object.
        /// Interpreted objects come in only when the value is an adaptor, and then only its
        /// ILInstance is passed on.
        /// </summary>
        static StackObject* get_familyGetInfoResponse_112(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyGetInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_familyWishListResponse. A null familyWishListResponse fails the adaptor
        /// test and is handed to PushObject as null.
        /// </summary>
        static StackObject* get_familyWishListResponse_113(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyWishListResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns familyGiveWishResponse. As in every handler, the receiver cast comes before
        /// Free, so a failed cast leaves the receiver slot untouched.
        /// </summary>
        static StackObject* get_familyGiveWishResponse_114(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyGiveWishResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_familyWishResponse. This handler and the wish-list and give-wish handlers
        /// above read three different properties with identical steps.
        /// </summary>
        static StackObject* get_familyWishResponse_115(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyWishResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_familyGetApplysResponse, using the name exactly as Register passed it to
        /// GetMethod.
        /// </summary>
        static StackObject* get_familyGetApplysResponse_116(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyGetApplysResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_familyTakeMissionRewardResponse. Trace: with the receiver in slot 25 and
        /// __esp at 26, slot 25 ends with the property value and 26 is returned.
        /// </summary>
        static StackObject* get_familyTakeMissionRewardResponse_117(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyTakeMissionRewardResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_familyGetRedRankResponse. Both exits return the pointer that PushObject
        /// gives back, one past __ret.
        /// </summary>
        static StackObject* get_familyGetRedRankResponse_118(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyGetRedRankResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns familyGetBossInfoResponse. A value that wraps a script object reaches
        /// interpreted code as that script object.
        /// </summary>
        static StackObject* get_familyGetBossInfoResponse_119(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyGetBossInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_familyGetRankResponse. Converting the receiver relies on __domain, and the
        /// push relies on __mStack.
        /// </summary>
        static StackObject* get_familyGetRankResponse_120(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyGetRankResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_familyClimbTowerStartResponse. A receiver slot holding null reaches the
        /// property read as a null Response and throws there.
        /// </summary>
        static StackObject* get_familyClimbTowerStartResponse_121(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyClimbTowerStartResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_heroFamliyWakeUpResponse, matching the getter name exactly as written. With
        /// __esp at 50, slot 49 trades the Response for heroFamliyWakeUpResponse.
        /// </summary>
        static StackObject* get_heroFamliyWakeUpResponse_122(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.heroFamliyWakeUpResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_familyDonationResponse. Nothing is pushed before the receiver is
        /// released, so the stack never holds both at once.
        /// </summary>
        static StackObject* get_familyDonationResponse_123(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyDonationResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns activityHolidayOpenResponse. An adaptor result is exchanged for its ILInstance,
        /// and any other result passes unchanged.
        /// </summary>
        static StackObject* get_activityHolidayOpenResponse_124(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.activityHolidayOpenResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_activityHolidayFightStartResponse. After CheckCLRTypes and the cast, the
        /// receiver is a host Response, and the property is read on it.
        /// </summary>
        static StackObject* get_activityHolidayFightStartResponse_125(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.activityHolidayFightStartResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_activityHolidaySaveEventResponse. PushObject stores the reference and marks
        /// the slot, so later reads find the value through __mStack.
        /// </summary>
        static StackObject* get_activityHolidaySaveEventResponse_126(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.activityHolidaySaveEventResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_friendGetOutlineTimeResponse. Example: with __esp at 33, the receiver at 32
        /// is read and freed, then 32 receives friendGetOutlineTimeResponse and 33 is returned.
        /// </summary>
        static StackObject* get_friendGetOutlineTimeResponse_127(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.friendGetOutlineTimeResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_friendLookAtPlayerInfoResponse. It reads the property once per call, so
        /// each script read goes through this handler again.
        /// </summary>
        static StackObject* get_friendLookAtPlayerInfoResponse_128(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.friendLookAtPlayerInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns friendDelResponse. A null value skips the unwrap and is handed to PushObject as
        /// it is.
        /// </summary>
        static StackObject* get_friendDelResponse_129(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.friendDelResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_friendGetInfoResponse. The getter has no parameters, so only one stack
        /// slot is involved from start to end.
        /// </summary>
        static StackObject* get_friendGetInfoResponse_130(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.friendGetInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_friendTakeHeartResponse. A cast failure throws before Free, while a null
        /// receiver throws after it, at the property read.
        /// </summary>
        static StackObject* get_friendTakeHeartResponse_131(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.friendTakeHeartResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_friendGivePresentResponse. The returned pointer equals __esp on entry, since
        /// __ret is one below it.
        /// </summary>
        static StackObject* get_friendGivePresentResponse_132(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.friendGivePresentResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_inviteFriendResponse. Adaptor values are unwrapped to ILInstance; all
        /// other values, null included, go out unchanged.
        /// </summary>
        static StackObject* get_inviteFriendResponse_133(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.inviteFriendResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns friendInviteOperationResponse. With the receiver at slot 11 and __esp at 12, the
        /// result is written at 11 and 12 is returned.
        /// </summary>
        static StackObject* get_friendInviteOperationResponse_134(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.friendInviteOperationResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_friendBlackListOperationResponse. The Response reference is held in a
        /// local from the cast to the property read, across the Free call.
        /// </summary>
        static StackObject* get_friendBlackListOperationResponse_135(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.friendBlackListOperationResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_friendSearchResponse. ToObject reads the slot, CheckCLRTypes converts the
        /// value, and the cast narrows it; only then is friendSearchResponse read.
        /// </summary>
        static StackObject* get_friendSearchResponse_136(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.friendSearchResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_inviteCodeMissionResponse. Like every handler here, it leaves the interpreter
        /// with a single new value at __ret.
        /// </summary>
        static StackObject* get_inviteCodeMissionResponse_137(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.inviteCodeMissionResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_inviteCodeMissionRewardResponse. Trace: with __esp at 19 and the
        /// receiver at 18, the result goes to 18 and 19 is returned as the top.
        /// </summary>
        static StackObject* get_inviteCodeMissionRewardResponse_138(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.inviteCodeMissionRewardResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns initiateDiscussionResponse. get_startDiscussionResponse is a separate property
        /// served by a handler with the same steps.
        /// </summary>
        static StackObject* get_initiateDiscussionResponse_139(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.initiateDiscussionResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_heroComposeResponse. The getter takes no arguments, so no argument slots
        /// need freeing; only the receiver is released.
        /// </summary>
        static StackObject* get_heroComposeResponse_140(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.heroComposeResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_activityHolidayRandomResponse. The object-typed local exists for the is test,
        /// and the unwrap branch casts it again to reach ILInstance.
        /// </summary>
        static StackObject* get_activityHolidayRandomResponse_141(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.activityHolidayRandomResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_activityHolidayChangeJackpotResponse. Example: with __esp at 27, slot 26
        /// holds the Response on entry and the property value on exit.
        /// </summary>
        static StackObject* get_activityHolidayChangeJackpotResponse_142(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.activityHolidayChangeJackpotResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_getNewHandBookMissionResponse, which is separate from
        /// get_GetNewHandBookMissionRewardResponse. The lookups in Register match names exactly,
        /// case included.
        /// </summary>
        static StackObject* get_getNewHandBookMissionResponse_143(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.getNewHandBookMissionResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns getAllPokemonInfoResponse. If the Response slot is null, the property read
        /// throws NullReferenceException after Free.
        /// </summary>
        static StackObject* get_getAllPokemonInfoResponse_144(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.getAllPokemonInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_getRewardOrderInfoResponse. A value wrapping an interpreted object is
        /// pushed as its ILInstance, and any other value as itself.
        /// </summary>
        static StackObject* get_getRewardOrderInfoResponse_145(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.getRewardOrderInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_loadAllSamellResponse, using the getter name exactly as registered. Trace:
        /// receiver at 3, __esp at 4; the result goes to 3 and 4 is returned.
        /// </summary>
        static StackObject* get_loadAllSamellResponse_146(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.loadAllSamellResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_getAllYaoFuInfoResponse. The domain is fetched from __intp on each call
        /// rather than kept, so the handler holds no static state.
        /// </summary>
        static StackObject* get_getAllYaoFuInfoResponse_147(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.getAllYaoFuInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_getAllHeroesResponse. Whichever branch runs, exactly one PushObject
        /// writes the slot at __ret.
        /// </summary>
        static StackObject* get_getAllHeroesResponse_148(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.getAllHeroesResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns getAllBagInfoResponse. Example: __esp at 44 puts the receiver at 43, which then
        /// holds getAllBagInfoResponse, and 44 is returned.
        /// </summary>
        static StackObject* get_getAllBagInfoResponse_149(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.getAllBagInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_allMapInfoResponse. An exception from the getter or from the cast
        /// propagates to the interpreter, since this code handles none.
        /// </summary>
        static StackObject* get_allMapInfoResponse_150(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.allMapInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_getUserPrivilegeResponse. Only a reference goes back, and the adaptor check
        /// decides whether it is the value itself or its ILInstance.
        /// </summary>
        static StackObject* get_getUserPrivilegeResponse_151(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.getUserPrivilegeResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_mindDressResponse. get_mindTeamDressResponse is a different property with a
        /// handler of the same shape.
        /// </summary>
        static StackObject* get_mindDressResponse_171(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.mindDressResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_mindStrengthenResponse. With __esp at 9, the receiver is at 8;
        /// mindStrengthenResponse is written to 8 and 9 is returned.
        /// </summary>
        static StackObject* get_mindStrengthenResponse_172(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.mindStrengthenResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns mindUnloadResponse. The receiver has to convert to Response, or the cast throws
        /// before anything is freed.
        /// </summary>
        static StackObject* get_mindUnloadResponse_173(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.mindUnloadResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_mindUnloadAllResponse. This property and mindUnloadResponse are separate
        /// getters with separate handlers.
        /// </summary>
        static StackObject* get_mindUnloadAllResponse_174(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.mindUnloadAllResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_endFightResponse. Null values skip the adaptor branch because is yields false
        /// for null.
        /// </summary>
        static StackObject* get_endFightResponse_175(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.endFightResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_endEmpowermentResponse, which pairs by name with get_startEmpowermentResponse
        /// above; each handler reads its own property.
        /// </summary>
        static StackObject* get_endEmpowermentResponse_176(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.endEmpowermentResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_fiestaBossFightEndResponse. Trace: with the receiver at slot 13 and
        /// __esp at 14, slot 13 gets fiestaBossFightEndResponse and 14 is the new top.
        /// </summary>
        static StackObject* get_fiestaBossFightEndResponse_177(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.fiestaBossFightEndResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns activityHolidayFightEndResponse. The receiver is released before the result goes
        /// into the very slot it occupied.
        /// </summary>
        static StackObject* get_activityHolidayFightEndResponse_178(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.activityHolidayFightEndResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_activityHeroCopyEndFightResponse. An adaptor result is pushed as its
        /// ILInstance, so the interpreter deals with it as a script object.
        /// </summary>
        static StackObject* get_activityHeroCopyEndFightResponse_179(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.activityHeroCopyEndFightResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_xinHaiCopyEndFightResponse. The returned pointer is the __ret + 1 that
        /// PushObject gives back, which equals __esp on entry.
        /// </summary>
        static StackObject* get_xinHaiCopyEndFightResponse_180(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.xinHaiCopyEndFightResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_teamAttackGetSessonRankResponse, with the getter name matched exactly as
        /// written. A null receiver throws at the property read.
        /// </summary>
        static StackObject* get_teamAttackGetSessonRankResponse_181(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.teamAttackGetSessonRankResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_teamAttackOptResponse. Example: with __esp at 60 and the receiver at 59,
        /// slot 59 receives teamAttackOptResponse and 60 is returned.
        /// </summary>
        static StackObject* get_teamAttackOptResponse_182(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.teamAttackOptResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns teamAttackInfoResponse. The receiver is read, converted and released in one
        /// pass, and its slot is touched again only to write the result.
        /// </summary>
        static StackObject* get_teamAttackInfoResponse_183(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.teamAttackInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_teamAttackGetMemberInfoResponse. The read happens on the host object, and
        /// the value's runtime type decides whether it is unwrapped.
        /// </summary>
        static StackObject* get_teamAttackGetMemberInfoResponse_184(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.teamAttackGetMemberInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_teamAttackRecommendResponse. The value goes through no bounds or count checks
        /// and is pushed whatever it holds.
        /// </summary>
        static StackObject* get_teamAttackRecommendResponse_185(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.teamAttackRecommendResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_teamAttackJoinOrOutResponse. A cast failure throws before Free, leaving the
        /// receiver slot as it was.
        /// </summary>
        static StackObject* get_teamAttackJoinOrOutResponse_186(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.teamAttackJoinOrOutResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_teamAttackGetMatchInfoResponse. Trace: with __esp at 22 and the receiver
        /// at 21, the result goes to 21 and 22 is returned.
        /// </summary>
        static StackObject* get_teamAttackGetMatchInfoResponse_187(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.teamAttackGetMatchInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns teamAttackInviteOptResponse. The adaptor exit and the plain exit differ only in
        /// the object passed to PushObject.
        /// </summary>
        static StackObject* get_teamAttackInviteOptResponse_188(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.teamAttackInviteOptResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_teamAttackGetBattleRoomInfoResponse. The stack neither grows nor shrinks:
        /// one slot goes in and one slot comes out.
        /// </summary>
        static StackObject* get_teamAttackGetBattleRoomInfoResponse_189(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.teamAttackGetBattleRoomInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_teamAttackGetFriendOrFamilyMemberTeamResponse. It reads the property with the
        /// same five steps as the rest: fetch, free, read, test and push.
        /// </summary>
        static StackObject* get_teamAttackGetFriendOrFamilyMemberTeamResponse_190(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.teamAttackGetFriendOrFamilyMemberTeamResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_teamAttackGetBattleHistoryResponse. If the value is null, PushObject receives
        /// null through the final return.
        /// </summary>
        static StackObject* get_teamAttackGetBattleHistoryResponse_191(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.teamAttackGetBattleHistoryResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_teamAttackChallengeResponse. get_arenaChallengeResponse is a different
        /// property read by a handler of the same form.
        /// </summary>
        static StackObject* get_teamAttackChallengeResponse_192(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.teamAttackChallengeResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns temporaryResponse. With __esp at 5, slot 4 goes from holding the Response to
        /// holding temporaryResponse, and 5 is returned.
        /// </summary>
        static StackObject* get_temporaryResponse_193(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.temporaryResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_GetNewHandBookMissionRewardResponse. Its leading capital separates it from
        /// get_getNewHandBookMissionResponse, both in Register and in the property read.
        /// </summary>
        static StackObject* get_GetNewHandBookMissionRewardResponse_194(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetNewHandBookMissionRewardResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_takeOneChapterBoxResponse. The receiver's reference stays in the local after
        /// Free, and that local is what the property read uses.
        /// </summary>
        static StackObject* get_takeOneChapterBoxResponse_195(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.takeOneChapterBoxResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_fightLevelRewardResponse. A receiver that fails the Response cast throws
        /// InvalidCastException, and no push happens.
        /// </summary>
        static StackObject* get_fightLevelRewardResponse_196(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.fightLevelRewardResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for get_carnival2GetRewardResponse. Adaptor results go out as their ILInstance,
        /// while host objects and null go out unchanged.
        /// </summary>
        static StackObject* get_carnival2GetRewardResponse_197(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.carnival2GetRewardResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Returns activityTowerRankResponse. Trace: with the receiver at 35 and __esp at 36, slot
        /// 35 ends with activityTowerRankResponse and 36 is returned.
        /// </summary>
        static StackObject* get_activityTowerRankResponse_198(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.activityTowerRankResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Redirects get_activityTowerFightInfoResponse. The handler returns as soon as one push
        /// has been made.
        /// </summary>
        static StackObject* get_activityTowerFightInfoResponse_199(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.activityTowerFightInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Backs get_yaofuStrengthenResponse. The returned stack top is one above the slot now
        /// holding yaofuStrengthenResponse.
        /// </summary>
        static StackObject* get_yaofuStrengthenResponse_200(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.yaofuStrengthenResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Serves get_yaofuRebirthResponse, the last getter that Register binds. Like the rest, it
        /// trades the receiver slot for the property value and returns the slot after it.
        /// </summary>
        static StackObject* get_yaofuRebirthResponse_201(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.yaofuRebirthResponse;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }
    }
}
