/*
 * Lets interpreted script code call members of PlayerInfoManager without reflection. Register
 * looks up each method, property accessor and public field by exact name and parameter list, and
 * gives the interpreter a static handler for each one. Each method handler works the same way on
 * the interpreter stack. The arguments sit just below __esp in call order, so the last argument is
 * at __esp-1 and the instance lies beneath them. The handler reads and converts each argument,
 * frees object slots, calls the real member, and writes any result over the lowest slot it used.
 * The handlers keep no state of their own; everything they touch is passed in on each call, and
 * the redirections exist only after Register has run on that AppDomain.
 */
using System;
using System.Reflection;
using ILRuntime.CLR.Method;
using UnityEngine;
using com.drarilia.xianxia.protocols.proto;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class PlayerInfoManager_Binding
    {
        /// <summary>
        /// Builds one redirection for each bound PlayerInfoManager member. Each block sets args to
        /// the exact parameter list, looks the member up by name on the same type, and passes the
        /// result together with its static handler to app. The blocks do not depend on each other,
        /// so their order does not matter. A block whose name or argument types no longer match the
        /// class gets nothing back from the lookup.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly skips inherited members and Public skips private ones. Static is
            // included because the handler for GetUserLevelPoint calls it on the type with no
            // instance; Instance covers every other member bound here.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            // method, field and args are shared by every block below, and each block overwrites
            // them before using them, so no value carries over from one registration to the next.
            MethodBase method;
            FieldInfo field;
            Type[] args;
            // Every lookup runs against this one type. With DeclaredOnly in the flags, a member
            // that lives only on a base class would not be found here.
            Type type = typeof(PlayerInfoManager);
            // The Type array must list the parameters in declaration order. Because the binder
            // argument is null, GetMethod matches only an overload whose parameter types are
            // exactly these, with no widening or conversion.
            args = new Type[]{typeof(Int32)};
            // GetMethod returns null when no public member declared on PlayerInfoManager has this
            // name and this exact parameter list.
            method = type.GetMethod("GetItemCountById", flag, null, args, null);
            // From here on, a script call to GetItemCountById runs GetItemCountById_0 directly on
            // the interpreter stack instead of a reflective invoke.
            app.RegisterCLRMethodRedirection(method, GetItemCountById_0);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("GetHeroData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetHeroData_1);

            // An empty Type array selects the zero-parameter overload, which is how every property
            // getter and parameterless method below is matched.
            args = new Type[]{};
            // Properties are bound through their accessor methods, so the lookup name is the get_
            // or set_ prefix followed by the property name.
            method = type.GetMethod("get_PreDataBase", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_PreDataBase_2);

            args = new Type[]{};
            method = type.GetMethod("get_SArenaData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_SArenaData_3);

            args = new Type[]{typeof(Int32)};
            // A setter takes one parameter of the property's type, here Int32, and is looked up
            // under its set_ name.
            method = type.GetMethod("set_CurrUpFightType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_CurrUpFightType_4);

            args = new Type[]{typeof(Int32)};
            method = type.GetMethod("CheckHaveEventHero", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CheckHaveEventHero_5);

            args = new Type[]{};
            method = type.GetMethod("get_BeforeHaveHero", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BeforeHaveHero_6);

            args = new Type[]{};
            method = type.GetMethod("get_CurrUpFightType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_CurrUpFightType_7);

            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("GetCurrCopeUpFightArray", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetCurrCopeUpFightArray_8);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("GetAllHaveHerosByRateType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetAllHaveHerosByRateType_9);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("GetItemYaofuDataByDynamicId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetItemYaofuDataByDynamicId_10);
            // A generic parameter is matched by its closed type. List<String> will not match a
            // method that takes IList<String> or List<Object>.
            args = new Type[]{typeof(System.Collections.Generic.List<System.String>)};
            method = type.GetMethod("DeleteUseHeros", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, DeleteUseHeros_11);

            args = new Type[]{};
            method = type.GetMethod("get_SoulSeaDataManager", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_SoulSeaDataManager_12);

            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("GetHeroSkinId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetHeroSkinId_13);
            args = new Type[]{typeof(System.String)};
            // GetHeroSkin is registered again further down with an Int32 parameter. The args array
            // is what tells the two overloads apart, and each gets its own handler, GetHeroSkin_14
            // and GetHeroSkin_161.
            method = type.GetMethod("GetHeroSkin", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetHeroSkin_14);
            args = new Type[]{};
            method = type.GetMethod("GetItemYaoFuDataAll", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetItemYaoFuDataAll_15);

            args = new Type[]{};
            method = type.GetMethod("get_BattlePopuMax", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BattlePopuMax_16);

            args = new Type[]{};
            method = type.GetMethod("get_HaveHeroIds", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_HaveHeroIds_17);

            // Nested protocol types such as StartFightRequest.TeamPos resolve through the using
            // directive for the proto namespace at the top of the file.
            args = new Type[]{typeof(System.Collections.Generic.List<StartFightRequest.TeamPos>)};
            method = type.GetMethod("SetNormalFightTeam", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetNormalFightTeam_18);
            // Two Int32 parameters. The handler reads them off the stack top first, so it must put
            // them back in this order when it calls the method.
            args = new Type[]{typeof(System.Int32), typeof(System.Int32)};
            method = type.GetMethod("SetCurrTypeUpFightArray", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetCurrTypeUpFightArray_19);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("GetPlayerInfoFrameById", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetPlayerInfoFrameById_20);

            args = new Type[]{};
            method = type.GetMethod("get_Level", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Level_21);

            args = new Type[]{};
            method = type.GetMethod("get_HeroDataDic", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_HeroDataDic_22);
            args = new Type[]{};
            method = type.GetMethod("GetAllHaveHeros", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetAllHaveHeros_23);

            args = new Type[]{};
            method = type.GetMethod("get_BagDataObj", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BagDataObj_24);

            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("set_ShowFiestaBossComing", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_ShowFiestaBossComing_25);

            args = new Type[]{};
            method = type.GetMethod("get_ShowFiestaBossComing", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ShowFiestaBossComing_26);

            args = new Type[]{};
            method = type.GetMethod("get_FiestaBossID", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_FiestaBossID_27);
            args = new Type[]{};
            method = type.GetMethod("GetPlayerInfoFrame", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetPlayerInfoFrame_28);

            args = new Type[]{};
            method = type.GetMethod("get_UserIcon", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_UserIcon_29);

            args = new Type[]{};
            method = type.GetMethod("get_UserName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_UserName_30);

            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("set_IsReCall", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_IsReCall_31);
            // SetFamilyBossHp takes a 64-bit value. Its handler reads it as eight bytes starting
            // at the slot's Value rather than as a plain int.
            args = new Type[]{typeof(System.Int64)};
            method = type.GetMethod("SetFamilyBossHp", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetFamilyBossHp_32);

            args = new Type[]{};
            method = type.GetMethod("get_Gem", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Gem_33);

            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("GetHeroStaticIdByDyna", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetHeroStaticIdByDyna_34);

            args = new Type[]{};
            method = type.GetMethod("get_AssistHeroNew", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_AssistHeroNew_35);

            args = new Type[]{};
            method = type.GetMethod("get_AssistYfNew", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_AssistYfNew_36);

            args = new Type[]{};
            method = type.GetMethod("get_ActivityData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ActivityData_37);

            args = new Type[]{};
            method = type.GetMethod("get_CurrentStamina", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_CurrentStamina_38);

            args = new Type[]{};
            method = type.GetMethod("get_MasStamina", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_MasStamina_39);

            args = new Type[]{typeof(System.Int32), typeof(System.Boolean)};
            method = type.GetMethod("SetIsHaveFiestaBoss", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetIsHaveFiestaBoss_40);
            // The element type is nested inside GetAllHeroesResponse. CreateNewHeroData,
            // registered later, takes one element of that same type.
            args = new Type[]{typeof(System.Collections.Generic.List<GetAllHeroesResponse.HeroAndArmyInfo>)};
            method = type.GetMethod("InitialAllHeroData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, InitialAllHeroData_41);

            args = new Type[]{};
            method = type.GetMethod("get_HelpFightHeroData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_HelpFightHeroData_42);

            args = new Type[]{typeof(HelpFriendFightData)};
            method = type.GetMethod("set_HelpFightHeroData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_HelpFightHeroData_43);

            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("set_UserName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_UserName_44);

            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("GetPlayerInfo", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetPlayerInfo_45);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("CheckHeroEquipHeartSoul", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CheckHeroEquipHeartSoul_46);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("GetItemEquipCountByStaticId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetItemEquipCountByStaticId_47);

            args = new Type[]{};
            method = type.GetMethod("GetHeroComposeRedState", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetHeroComposeRedState_48);
            args = new Type[]{};
            method = type.GetMethod("GetItemFodderDataAll", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetItemFodderDataAll_49);
            args = new Type[]{};
            method = type.GetMethod("GetAllHeroCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetAllHeroCount_50);

            args = new Type[]{};
            method = type.GetMethod("get_Gold", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Gold_51);

            args = new Type[]{};
            method = type.GetMethod("get_RedPointData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_RedPointData_52);

            args = new Type[]{};
            method = type.GetMethod("get_MailData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_MailData_53);

            args = new Type[]{};
            method = type.GetMethod("get_ServerTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ServerTime_54);

            args = new Type[]{};
            method = type.GetMethod("get_IntervalTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_IntervalTime_55);

            args = new Type[]{};
            method = type.GetMethod("get_DrawState", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_DrawState_56);

            args = new Type[]{typeof(System.Int32), typeof(System.Int32)};
            method = type.GetMethod("GetFamilyScienceTreeLvByProAndId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetFamilyScienceTreeLvByProAndId_57);

            args = new Type[]{};
            method = type.GetMethod("get_IsFirstResetFamilyTree", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_IsFirstResetFamilyTree_58);
            args = new Type[]{};
            method = type.GetMethod("get_CurrFightMonsters", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_CurrFightMonsters_59);

            args = new Type[]{};
            method = type.GetMethod("get_IsPopAddFriendTip", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_IsPopAddFriendTip_60);

            args = new Type[]{};
            method = type.GetMethod("get_Exp", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Exp_61);

            args = new Type[]{typeof(System.Int32), typeof(System.Int32)};
            method = type.GetMethod("GetUserLevelPoint", flag, null, args, null);
            // GetUserLevelPoint is a static method. Its handler has no instance slot and calls it
            // on the type, which the Static flag above makes possible.
            app.RegisterCLRMethodRedirection(method, GetUserLevelPoint_62);

            args = new Type[]{typeof(System.Int64)};
            method = type.GetMethod("set_ServerTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_ServerTime_63);
            args = new Type[]{typeof(System.Int64)};
            method = type.GetMethod("UpdateLocalTimestampDiff", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, UpdateLocalTimestampDiff_64);

            // A float parameter is matched as System.Single, the CLR type behind float.
            args = new Type[]{typeof(System.Single)};
            method = type.GetMethod("set_IntervalTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_IntervalTime_65);
            // Boolean first, String second. The handler reads the String first because it is on
            // top, then passes both in this order.
            args = new Type[]{typeof(System.Boolean), typeof(System.String)};
            method = type.GetMethod("GetLeftOrRightYaoFuId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetLeftOrRightYaoFuId_66);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("GetItemYaofuStaticIdByDynamicId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetItemYaofuStaticIdByDynamicId_67);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("GetItemFodderDataByDynamicId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetItemFodderDataByDynamicId_68);

            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("set_AssistYfNew", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_AssistYfNew_69);

            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("set_AssistHeroNew", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_AssistHeroNew_70);

            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("RemoveHeroListSort", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, RemoveHeroListSort_71);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("GetArrayTeamWithIndex", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetArrayTeamWithIndex_72);
            args = new Type[]{};
            method = type.GetMethod("GetVoiceListRed", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetVoiceListRed_73);
            args = new Type[]{};
            method = type.GetMethod("GetVoiceIds", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetVoiceIds_74);

            args = new Type[]{};
            method = type.GetMethod("get_DayActivityMgr", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_DayActivityMgr_75);

            args = new Type[]{};
            method = type.GetMethod("get_CostLimit", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_CostLimit_76);

            args = new Type[]{};
            method = type.GetMethod("get_GachaIdList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GachaIdList_77);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("GetHeroDetailByStaticIdInFightForce", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetHeroDetailByStaticIdInFightForce_78);

            args = new Type[]{};
            method = type.GetMethod("GetFamilyWishRed", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetFamilyWishRed_79);

            args = new Type[]{};
            method = type.GetMethod("get_ClienAssistYfNew", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_ClienAssistYfNew_80);

            args = new Type[]{};
            method = type.GetMethod("get_CientAssistHeroNew", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_CientAssistHeroNew_81);

            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("SetClienHeroNew", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetClienHeroNew_82);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("SetClienYfNew", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetClienYfNew_83);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("CheckIsHeroHelpBattle", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CheckIsHeroHelpBattle_84);

            args = new Type[]{typeof(System.Int32), typeof(System.Boolean)};
            method = type.GetMethod("SetPlayerDrawState", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetPlayerDrawState_85);
            // A protocol message followed by a flag. In the handler the message's managed-stack
            // entry is freed, while the flag is read inline from its slot.
            args = new Type[]{typeof(GetPlayerInfoResponse), typeof(System.Boolean)};
            method = type.GetMethod("GetPlayerDrawLotsData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetPlayerDrawLotsData_86);

            args = new Type[]{};
            method = type.GetMethod("GetFamilyWishRedPoint", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetFamilyWishRedPoint_87);

            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_FamilyId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_FamilyId_88);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("SetFamilyWishRed", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetFamilyWishRed_89);

            args = new Type[]{typeof(System.Collections.Generic.Dictionary<System.String, System.Int64>)};
            method = type.GetMethod("set_CurrFightMonsters", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_CurrFightMonsters_90);

            // Three Int32 parameters, so the handler consumes four stack slots once the instance
            // is counted.
            args = new Type[]{typeof(System.Int32), typeof(System.Int32), typeof(System.Int32)};
            method = type.GetMethod("SetFamilyWakeDicDataByPro", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetFamilyWakeDicDataByPro_91);

            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("set_IsFamilyTreeChanged", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_IsFamilyTreeChanged_92);

            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("ResetFamilyWakeUpDic", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ResetFamilyWakeUpDic_93);

            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("set_IsFirstResetFamilyTree", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_IsFirstResetFamilyTree_94);

            args = new Type[]{};
            method = type.GetMethod("get_IsFiestaBossLevel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_IsFiestaBossLevel_95);
            args = new Type[]{};
            method = type.GetMethod("get_HolidayCurrLevelId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_HolidayCurrLevelId_96);
            args = new Type[]{};
            method = type.GetMethod("get_HolidayTicketUseNum", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_HolidayTicketUseNum_97);

            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_HolidayTicketUseNum", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_HolidayTicketUseNum_98);

            args = new Type[]{};
            method = type.GetMethod("GetLoginPlatform", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetLoginPlatform_99);

            args = new Type[]{};
            method = type.GetMethod("get_DrawTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_DrawTime_100);

            args = new Type[]{typeof(System.Int32), typeof(System.Boolean)};
            method = type.GetMethod("UpdateHandBookRedPointData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, UpdateHandBookRedPointData_101);
            args = new Type[]{typeof(GetAllHeroesResponse.HeroAndArmyInfo)};
            method = type.GetMethod("CreateNewHeroData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CreateNewHeroData_102);
            args = new Type[]{typeof(System.Collections.Generic.List<TeamPosIndication.FightTeamMap>)};
            method = type.GetMethod("InitSaveFightArray", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, InitSaveFightArray_103);
            args = new Type[]{typeof(System.Collections.Generic.List<System.Int32>)};
            method = type.GetMethod("SaveBeforeHaveHeroIds", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SaveBeforeHaveHeroIds_104);
            args = new Type[]{typeof(GetHerosResponse)};
            method = type.GetMethod("HandBookRedPointData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, HandBookRedPointData_105);
            args = new Type[]{typeof(System.Collections.Generic.List<System.Int32>)};
            method = type.GetMethod("SaveNewBeforeHaveHeroIds", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SaveNewBeforeHaveHeroIds_106);
            args = new Type[]{typeof(System.Collections.Generic.List<System.Int32>)};
            method = type.GetMethod("SaveBeforeHaveYaoFuIds", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SaveBeforeHaveYaoFuIds_107);
            // The fully qualified name refers to the same proto namespace that the using directive
            // imports, so the short and long forms select the same type.
            args = new Type[]{typeof(System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.YaofuInfoIndication.Yaofu>), typeof(System.Boolean)};
            method = type.GetMethod("InitItemYaoFuDataList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, InitItemYaoFuDataList_108);

            args = new Type[]{};
            method = type.GetMethod("InitialHeroSkinData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, InitialHeroSkinData_109);
            args = new Type[]{typeof(GetAllBagInfoResponse)};
            method = type.GetMethod("UpdateBagMsg", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, UpdateBagMsg_110);
            args = new Type[]{typeof(GetAllBagInfoResponse)};
            method = type.GetMethod("InitBagMsg", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, InitBagMsg_111);
            args = new Type[]{typeof(System.Int32), typeof(System.Int32)};
            method = type.GetMethod("RefreshCurrentStamina", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, RefreshCurrentStamina_112);

            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_GachaTypeId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_GachaTypeId_113);

            args = new Type[]{typeof(PlayerInfoIndication)};
            method = type.GetMethod("InitialPlayerData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, InitialPlayerData_114);
            args = new Type[]{typeof(GetPlayerInfoResponse.PersonalInfo)};
            method = type.GetMethod("InitialPersonalData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, InitialPersonalData_115);
            args = new Type[]{typeof(System.Collections.Generic.List<GetPlayerInfoResponse.HeroFamilyWakeUp>)};
            method = type.GetMethod("InitialPlayerFamilyScienceTreeData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, InitialPlayerFamilyScienceTreeData_116);
            args = new Type[]{typeof(System.Collections.Generic.List<System.Int32>)};
            method = type.GetMethod("SetVoiceIds", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetVoiceIds_117);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("UpdateEditorGem", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, UpdateEditorGem_118);
            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("SetCarnivalOpen", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetCarnivalOpen_119);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_Level", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_Level_120);

            args = new Type[]{};
            method = type.GetMethod("get_VipLev", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_VipLev_121);

            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_VipLev", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_VipLev_122);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_Exp", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_Exp_123);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_Gold", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_Gold_124);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_FamilyGold", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_FamilyGold_125);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_FriendPoint", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_FriendPoint_126);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_HonorPoint", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_HonorPoint_127);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_MHonorPoint", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_MHonorPoint_128);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_HHonorPoint", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_HHonorPoint_129);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_MasStamina", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_MasStamina_130);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_BattlePopuMax", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_BattlePopuMax_131);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_SkinGold", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_SkinGold_132);

            args = new Type[]{};
            method = type.GetMethod("get_Gacha", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Gacha_133);

            // typeof(int) and typeof(System.Int32) are the same type, so this lookup behaves
            // exactly like the Int32 ones above.
            args = new Type[]{typeof(int), typeof(string)};
            method = type.GetMethod("GetLeftOrRightMaterialId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetLeftOrRightMaterialId_134);

            args = new Type[]{typeof(System.Collections.Generic.List<int>)};
            method = type.GetMethod("AddSetVoiceIds", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, AddSetVoiceIds_135);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("AddNewHeroForHeroBookRed", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, AddNewHeroForHeroBookRed_136);

            args = new Type[]{typeof(PlayerInfoIndication)};
            method = type.GetMethod("InitialPlayerDataByNewDayFlush", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, InitialPlayerDataByNewDayFlush_137);
            args = new Type[]{typeof(GetPlayerInfoResponse.PersonalInfo)};
            method = type.GetMethod("InitialPersonalDataByNewDayFlush", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, InitialPersonalDataByNewDayFlush_138);
            args = new Type[]{typeof(System.Collections.Generic.List<System.String>)};
            method = type.GetMethod("SetYaofuSortDyIds", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetYaofuSortDyIds_139);
            args = new Type[]{typeof(System.Collections.Generic.List<System.String>)};
            method = type.GetMethod("SetHeroListSortIds", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetHeroListSortIds_140);

            args = new Type[]{};
            method = type.GetMethod("GetItemEquipDataAll", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetItemEquipDataAll_141);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("GetItemEquipDataByDynamicId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetItemEquipDataByDynamicId_142);

            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("set_Autograph", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_Autograph_143);

            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_DefaultPlayerHeadIcon", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_DefaultPlayerHeadIcon_144);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_DefaultPlayerHeadIconFrame", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_DefaultPlayerHeadIconFrame_145);

            args = new Type[]{};
            method = type.GetMethod("get_Sex", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Sex_146);
            args = new Type[]{typeof(System.Int32), typeof(System.Int32)};
            method = type.GetMethod("GetUserLvPoint", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetUserLvPoint_147);

            args = new Type[]{};
            method = type.GetMethod("get_Rank", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Rank_148);
            args = new Type[]{};
            method = type.GetMethod("get_RankIcon", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_RankIcon_149);
            args = new Type[]{};
            method = type.GetMethod("get_BestRank", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BestRank_150);
            args = new Type[]{};
            method = type.GetMethod("get_BestRankIcon", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BestRankIcon_151);
            args = new Type[]{};
            method = type.GetMethod("get_Wins", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Wins_152);
            args = new Type[]{};
            method = type.GetMethod("get_Loses", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Loses_153);
            args = new Type[]{};
            method = type.GetMethod("get_Lucky", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Lucky_154);
            args = new Type[]{};
            method = type.GetMethod("get_Good", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Good_155);
            args = new Type[]{};
            method = type.GetMethod("get_Negative", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Negative_156);
            args = new Type[]{};
            method = type.GetMethod("get_AssistHeroId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_AssistHeroId_157);
            args = new Type[]{};
            method = type.GetMethod("get_Autograph", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Autograph_158);

            args = new Type[]{typeof(int), typeof(string)};
            method = type.GetMethod("GetLeftOrRightHeroId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetLeftOrRightHeroId_159);

            args = new Type[]{};
            method = type.GetMethod("GetItemBagPakcageDataAll", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetItemBagPakcageDataAll_160);

            args = new Type[]{typeof(System.Int32)};
            // The second GetHeroSkin overload, selected by its Int32 parameter. Its handler,
            // GetHeroSkin_161, reads the argument inline instead of looking it up in the managed
            // stack.
            method = type.GetMethod("GetHeroSkin", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetHeroSkin_161);

            args = new Type[]{typeof(GachaTenData)};
            method = type.GetMethod("set_MyCardInfoData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_MyCardInfoData_162);
            args = new Type[]{};
            method = type.GetMethod("get_BeforeNewHaveHero", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BeforeNewHaveHero_163);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("SaveNewHeroIds", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SaveNewHeroIds_164);

            args = new Type[]{};
            method = type.GetMethod("get_BeforeHaveYaoFu", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_BeforeHaveYaoFu_165);

            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("SaveNewYaoFuIds", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SaveNewYaoFuIds_166);

            args = new Type[]{};
            method = type.GetMethod("get_HonorPoint", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_HonorPoint_167);

            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("set_IsPopAddFriendTip", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_IsPopAddFriendTip_168);

            args = new Type[]{typeof(System.Collections.Generic.List<System.Int32>)};
            method = type.GetMethod("set_GachaIdList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_GachaIdList_169);

            args = new Type[]{};
            method = type.GetMethod("get_NormalFightTeam", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_NormalFightTeam_170);

            // Two Int32 parameters, written with the short Int32 name that the using System
            // directive brings in.
            args = new Type[]{typeof(Int32), typeof(Int32)};
            method = type.GetMethod("CheckHeroHaveSkin", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CheckHeroHaveSkin_171);

            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("set_IsFiestaBossLevel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_IsFiestaBossLevel_172);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_HolidayCurrLevelId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_HolidayCurrLevelId_173);

            args = new Type[]{};
            method = type.GetMethod("get_FiestaActiveId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_FiestaActiveId_174);
            args = new Type[]{};
            method = type.GetMethod("GetCurrCopyUpFigthtArrayId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetCurrCopyUpFigthtArrayId_175);
            args = new Type[]{};
            method = type.GetMethod("get_GachaTypeId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_GachaTypeId_176);

            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("set_HeroListSign", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_HeroListSign_177);

            args = new Type[]{};
            method = type.GetMethod("get_IsReCall", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_IsReCall_178);

            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_BackPackPage", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_BackPackPage_179);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("set_UseObjectIdDyn", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_UseObjectIdDyn_180);

            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("CheckTheProDicIsExist", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CheckTheProDicIsExist_181);

            args = new Type[]{};
            method = type.GetMethod("get_IsFamilyTreeChanged", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_IsFamilyTreeChanged_182);
            args = new Type[]{};
            method = type.GetMethod("get_FriendPoint", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_FriendPoint_183);

            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("GetHelpBattleRed", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetHelpBattleRed_184);
            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("SetHelpBattleRed", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetHelpBattleRed_185);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("SetAssistYfNew", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetAssistYfNew_186);

            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("CheckHaveHeroById", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CheckHaveHeroById_187);

            args = new Type[]{};
            method = type.GetMethod("get_MyCardInfoData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_MyCardInfoData_188);

            // Int32 and Boolean written without the System prefix resolve to the same types as the
            // fully qualified forms used elsewhere.
            args = new Type[]{typeof(Int32)};
            method = type.GetMethod("set_LastLoginHeroSkillUpTabIndex", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_LastLoginHeroSkillUpTabIndex_189);

            args = new Type[]{};
            method = type.GetMethod("get_IsLoginHeroSkillUpNotTip", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_IsLoginHeroSkillUpNotTip_190);
            args = new Type[]{typeof(Boolean)};
            method = type.GetMethod("set_IsLoginHeroSkillUpNotTip", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_IsLoginHeroSkillUpNotTip_191);
            args = new Type[]{};
            method = type.GetMethod("get_LastLoginHeroSkillUpTabIndex", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_LastLoginHeroSkillUpTabIndex_192);

            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("SetVoiceListRed", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetVoiceListRed_193);

            args = new Type[]{};
            method = type.GetMethod("get_DefaultPlayerHeadIcon", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_DefaultPlayerHeadIcon_194);

            args = new Type[]{};
            method = type.GetMethod("get_DefaultPlayerHeadIconFrame", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_DefaultPlayerHeadIconFrame_195);

            args = new Type[]{typeof(System.Collections.Generic.List<System.String>)};
            method = type.GetMethod("RemoveYaoFuByDyIdList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, RemoveYaoFuByDyIdList_196);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("RemoveYaoFuIdByDyId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, RemoveYaoFuIdByDyId_197);
            // String then Int32. In the stack the Int32 is on top, so the handler reads the int
            // before the string and restores this order for the call.
            args = new Type[]{typeof(System.String), typeof(System.Int32)};
            method = type.GetMethod("UpdateItemYaofuDataLockByDynamicId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, UpdateItemYaofuDataLockByDynamicId_198);

            // Fields have no accessor methods, so each gets a separate getter and setter delegate.
            // GetField with the same flags finds only public fields declared on PlayerInfoManager,
            // instance or static.
            field = type.GetField("defaultPlayerHeadIconFrame", flag);
            // The field delegate suffixes start again at 0 and do not follow the method handler
            // numbers; get_defaultPlayerHeadIconFrame_0 has nothing to do with GetItemCountById_0.
            app.RegisterCLRFieldGetter(field, get_defaultPlayerHeadIconFrame_0);
            // The setter is registered as well, so script code can assign the field as well as
            // read it.
            app.RegisterCLRFieldSetter(field, set_defaultPlayerHeadIconFrame_0);

            // heroCurSkinDics is a Dictionary<String, Int32>. Its setter casts the assigned object
            // to exactly that type.
            field = type.GetField("heroCurSkinDics", flag);
            app.RegisterCLRFieldGetter(field, get_heroCurSkinDics_1);
            app.RegisterCLRFieldSetter(field, set_heroCurSkinDics_1);

            // heroSkinDic maps Int32 keys to lists of HeroSkinData. Assigning any other dictionary
            // shape throws in the setter's cast.
            field = type.GetField("heroSkinDic", flag);
            app.RegisterCLRFieldGetter(field, get_heroSkinDic_2);
            app.RegisterCLRFieldSetter(field, set_heroSkinDic_2);

            // defaultPlayerHeadIcon is bound as a field. The DefaultPlayerHeadIcon property also
            // has its own getter and setter handlers above, and a script can reach both.
            field = type.GetField("defaultPlayerHeadIcon", flag);
            app.RegisterCLRFieldGetter(field, get_defaultPlayerHeadIcon_3);
            app.RegisterCLRFieldSetter(field, set_defaultPlayerHeadIcon_3);

            // oneStepSelectHeartSoulStarOptions and the Pos field after it are both List<Int32>.
            // Their setters replace the whole list rather than changing its contents.
            field = type.GetField("oneStepSelectHeartSoulStarOptions", flag);
            app.RegisterCLRFieldGetter(field, get_oneStepSelectHeartSoulStarOptions_4);
            app.RegisterCLRFieldSetter(field, set_oneStepSelectHeartSoulStarOptions_4);

            field = type.GetField("oneStepSelectHeartSoulPosOptions", flag);
            app.RegisterCLRFieldGetter(field, get_oneStepSelectHeartSoulPosOptions_5);
            app.RegisterCLRFieldSetter(field, set_oneStepSelectHeartSoulPosOptions_5);

            // oneStepSelectHeartSoulLevelOptions is a Boolean even though its name matches the two
            // list fields. The setter unboxes a bool.
            field = type.GetField("oneStepSelectHeartSoulLevelOptions", flag);
            app.RegisterCLRFieldGetter(field, get_oneStepSelectHeartSoulLevelOptions_6);
            app.RegisterCLRFieldSetter(field, set_oneStepSelectHeartSoulLevelOptions_6);

            // personalBossInitHp is stored as Int64, so its setter needs a boxed long. A boxed int
            // makes the unboxing cast throw.
            field = type.GetField("personalBossInitHp", flag);
            app.RegisterCLRFieldGetter(field, get_personalBossInitHp_7);
            app.RegisterCLRFieldSetter(field, set_personalBossInitHp_7);


        }
    }
}

namespace ILRuntime.Runtime.Generated
{
    using System.Collections.Generic;
    using ILRuntime.CLR.Method;
    using ILRuntime.CLR.Utils;
    using ILRuntime.Runtime.Intepreter;
    using ILRuntime.Runtime.Stack;

    // Handlers that Register above names and no other piece of this class holds.
    unsafe partial class PlayerInfoManager_Binding
    {
        /// <summary>
        /// Runs GetItemCountById(int) for script code. It takes the id from the top slot and the
        /// instance from the slot beneath, calls the method, and writes the int result over the
        /// instance slot, so one value remains where two were.
        /// </summary>
        static StackObject* GetItemCountById_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // __ret is the lowest slot this call uses. With __esp at slot 10, the instance is in
            // slot 8 and the id in slot 9. The result goes to slot 8, and the caller's stack top
            // becomes slot 9.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // An int argument is stored inline in Value, so this slot has no managed-stack entry
            // to free.
            System.Int32 @_item_id = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // ToObject turns the slot into its object in __mStack, and CheckCLRTypes casts it to
            // PlayerInfoManager. If the slot held null, the member call below throws
            // NullReferenceException.
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Free must come after ToObject because it releases the managed-stack entry the slot
            // points to. The local variable already holds the object.
            __intp.Free(ptr_of_this_method);

            // The method runs with the id exactly as the script passed it. Any range check or
            // missing-item result comes from GetItemCountById itself.
            var result_of_this_method = instance_of_this_method.GetItemCountById(@_item_id);

            // Tagging the slot as Integer tells the interpreter to read Value as an int. Returning
            // __ret + 1 reports exactly one value left on the stack.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Runs GetHeroData(string) and pushes whatever object it returns into the slot the
        /// instance used. A string and an instance go in, one object reference comes out.
        /// </summary>
        static StackObject* GetHeroData_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A string is a reference held in __mStack, so the argument is fetched through
            // ToObject, cast to String, and its entry freed straight away.
            System.String @_id = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetHeroData(@_id);

            object obj_result_of_this_method = result_of_this_method;
            // When the result is an adaptor wrapping a script-defined instance, the wrapped
            // ILInstance is pushed instead, so script code gets back its own object and not the
            // CLR wrapper.
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            // Any other result, null included, is pushed by reference into __mStack. PushObject
            // fills __ret and returns the slot just above it.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Reads the PreDataBase property. With no arguments, the instance is the top slot, so
        /// __ret and the instance slot are the same and the property value replaces the instance.
        /// </summary>
        static StackObject* get_PreDataBase_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Minus(__esp, 1) because only the instance was pushed. A getter uses one slot and
            // pushes one back, so the stack height stays the same.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.PreDataBase;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Reads SArenaData with the one-slot layout shared by every object getter here. An adaptor
        /// result is unwrapped to its ILInstance before it is pushed.
        /// </summary>
        static StackObject* get_SArenaData_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance's managed-stack entry is released before the getter runs. The local
            // instance_of_this_method keeps the object reachable for the call.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.SArenaData;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Assigns CurrUpFightType from script code. It takes the int value and the instance off
        /// the stack and pushes nothing back.
        /// </summary>
        static StackObject* set_CurrUpFightType_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.CurrUpFightType = @value;

            // Returning __ret instead of __ret + 1 tells the interpreter that no result was
            // pushed. The stack top drops to the old instance slot, two below where it was.
            return __ret;
        }

        /// <summary>
        /// Runs CheckHaveEventHero(int) and returns its bool in an Integer slot, because the
        /// interpreter stack has no separate boolean slot type.
        /// </summary>
        static StackObject* CheckHaveEventHero_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @_id = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CheckHaveEventHero(@_id);

            __ret->ObjectType = ObjectTypes.Integer;
            // true is stored as 1 and false as 0. The bool-argument handlers below decode with
            // Value == 1, so the encoding round-trips.
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Reads BeforeHaveHero and pushes it as an object into the instance slot, unwrapping an
        /// adaptor result so script code sees the interpreted instance.
        /// </summary>
        static StackObject* get_BeforeHaveHero_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BeforeHaveHero;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// The getter counterpart of set_CurrUpFightType_4. The int property value is written
        /// inline over the instance slot, and no managed-stack entry is created for it.
        /// </summary>
        static StackObject* get_CurrUpFightType_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CurrUpFightType;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Runs GetCurrCopeUpFightArray(int) with the type argument from the top slot. The int
        /// result replaces the instance two slots down, and the caller's stack ends one slot lower
        /// than it was.
        /// </summary>
        static StackObject* GetCurrCopeUpFightArray_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @_type = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The argument reaches the method exactly as stored. No range check happens in the
            // handler, so any limits on the type value are the method's own.
            var result_of_this_method = instance_of_this_method.GetCurrCopeUpFightArray(@_type);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Runs GetAllHaveHerosByRateType(int) and returns the int result inline. Its layout and
        /// stack effect are the same as GetCurrCopeUpFightArray_8: two slots in, one Integer slot
        /// out.
        /// </summary>
        static StackObject* GetAllHaveHerosByRateType_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @_type = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetAllHaveHerosByRateType(@_type);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Runs GetItemYaofuDataByDynamicId(string). The string id is fetched and freed first, then
        /// the instance, and the returned object is pushed after adaptor unwrapping.
        /// </summary>
        static StackObject* GetItemYaofuDataByDynamicId_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The top slot is read first so its entry is freed before the instance slot is
            // touched. Each ToObject comes before the Free of its own slot.
            System.String @dyid = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetItemYaofuDataByDynamicId(@dyid);

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            // A null result, for example an id that matches nothing, reaches this push, because
            // null is not an adaptor.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Runs DeleteUseHeros(List&lt;String&gt;) with the list the script passed. Two slots are
        /// consumed and no value is pushed.
        /// </summary>
        static StackObject* DeleteUseHeros_11(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes turns the stored object into List<String>. The explicit cast throws
            // InvalidCastException if the slot held some other object.
            System.Collections.Generic.List<System.String> @_ids = (System.Collections.Generic.List<System.String>)typeof(System.Collections.Generic.List<System.String>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.DeleteUseHeros(@_ids);

            // A void call: __ret is the old instance slot, now empty, and it becomes the new stack
            // top.
            return __ret;
        }

        /// <summary>
        /// Reads SoulSeaDataManager and pushes the object into the instance slot. If the value is
        /// an adaptor, the script gets the wrapped ILInstance instead.
        /// </summary>
        static StackObject* get_SoulSeaDataManager_12(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.SoulSeaDataManager;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Runs GetHeroSkinId(string) and writes its int result inline over the instance slot, two
        /// slots below __esp. The string's managed-stack entry is released before the call.
        /// </summary>
        static StackObject* GetHeroSkinId_13(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @_id = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The method gets the string as the script passed it. What comes back for an id it
            // does not know depends on GetHeroSkinId itself.
            var result_of_this_method = instance_of_this_method.GetHeroSkinId(@_id);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// The String overload of GetHeroSkin. The result goes through the three-argument
        /// PushObject with no adaptor check, unlike the object getters above.
        /// </summary>
        static StackObject* GetHeroSkin_14(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @_id = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetHeroSkin(@_id);

            // The handler sets no ObjectType itself. PushObject fills __ret from the result and
            // returns the slot above it.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Runs GetItemYaoFuDataAll() on the instance in the top slot and pushes the returned
        /// object, unwrapping adaptors. One slot in, one slot out.
        /// </summary>
        static StackObject* GetItemYaoFuDataAll_15(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetItemYaoFuDataAll();

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Reads BattlePopuMax and stores it as an Integer in the instance slot.
        /// set_BattlePopuMax_131 is the bound setter for the same property.
        /// </summary>
        static StackObject* get_BattlePopuMax_16(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BattlePopuMax;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads HaveHeroIds and pushes the returned object by reference into the slot the instance
        /// used. Script code then holds whatever object the property returned.
        /// </summary>
        static StackObject* get_HaveHeroIds_17(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.HaveHeroIds;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Runs SetNormalFightTeam with a list of StartFightRequest.TeamPos. Two slots are consumed
        /// and nothing is pushed.
        /// </summary>
        static StackObject* SetNormalFightTeam_18(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The stored object must be exactly this closed List type. Otherwise the explicit cast
            // throws before the method runs, and the entry is only freed on success.
            System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> @_team = (System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos>)typeof(System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetNormalFightTeam(@_team);

            return __ret;
        }

        /// <summary>
        /// Runs SetCurrTypeUpFightArray(type, arrayId). Three slots are consumed and none is pushed
        /// back.
        /// </summary>
        static StackObject* SetCurrTypeUpFightArray_19(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Two arguments plus the instance make three slots. __ret is __esp - 3, which is the
            // instance slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Arguments are read from the top down. A script call SetCurrTypeUpFightArray(2, 7)
            // leaves 7 at __esp-1 and 2 at __esp-2, so @_arrayId is read first.
            System.Int32 @_arrayId = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Int32 @_type = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The call puts the arguments back in declaration order, @_type then @_arrayId. With
            // the example above, the method receives (2, 7).
            instance_of_this_method.SetCurrTypeUpFightArray(@_type, @_arrayId);

            return __ret;
        }

        /// <summary>
        /// Runs GetPlayerInfoFrameById(int) and pushes the result with the plain PushObject form.
        /// The int argument needs no freeing.
        /// </summary>
        static StackObject* GetPlayerInfoFrameById_20(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @id = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetPlayerInfoFrameById(@id);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads Level as an int into the instance slot. set_Level_120 is the matching setter.
        /// </summary>
        static StackObject* get_Level_21(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Level;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads HeroDataDic and pushes the object by reference, unwrapping an adaptor result
        /// first.
        /// </summary>
        static StackObject* get_HeroDataDic_22(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.HeroDataDic;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Runs GetAllHaveHeros() and pushes its result. When an adaptor comes back, its ILInstance
        /// is pushed in its place.
        /// </summary>
        static StackObject* GetAllHaveHeros_23(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetAllHaveHeros();

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Reads BagDataObj into the instance slot as an object reference.
        /// </summary>
        static StackObject* get_BagDataObj_24(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BagDataObj;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Assigns ShowFiestaBossComing from a bool argument. Two slots are consumed and nothing is
        /// pushed.
        /// </summary>
        static StackObject* set_ShowFiestaBossComing_25(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Only a stored 1 reads as true. 0, or any other value such as 2, becomes false.
            System.Boolean @value = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.ShowFiestaBossComing = @value;

            return __ret;
        }

        /// <summary>
        /// Reads ShowFiestaBossComing and encodes it as Integer 1 or 0, the form
        /// set_ShowFiestaBossComing_25 decodes.
        /// </summary>
        static StackObject* get_ShowFiestaBossComing_26(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ShowFiestaBossComing;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Reads FiestaBossID inline as an Integer over the instance slot. One slot in, one out.
        /// </summary>
        static StackObject* get_FiestaBossID_27(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.FiestaBossID;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Runs the parameterless GetPlayerInfoFrame. Unlike GetPlayerInfoFrameById_20, it uses
        /// only the instance slot and pushes the result there.
        /// </summary>
        static StackObject* GetPlayerInfoFrame_28(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetPlayerInfoFrame();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads UserIcon and pushes it with the plain PushObject form, with no adaptor check.
        /// </summary>
        static StackObject* get_UserIcon_29(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.UserIcon;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads UserName and pushes it into the instance slot. set_UserName_44 is the matching
        /// setter.
        /// </summary>
        static StackObject* get_UserName_30(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.UserName;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Assigns IsReCall. The bool is decoded from the top slot with Value == 1, and
        /// get_IsReCall_178 encodes it back the same way.
        /// </summary>
        static StackObject* set_IsReCall_31(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean @value = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.IsReCall = @value;

            return __ret;
        }

        /// <summary>
        /// Runs SetFamilyBossHp(long) with a 64-bit value taken from the top slot. Nothing is
        /// pushed.
        /// </summary>
        static StackObject* SetFamilyBossHp_32(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A long spans Value and the bytes after it, so it is read through a long pointer at
            // Value. Reading Value as an int would lose half the bits, and 5,000,000,000 would
            // come back wrong.
            System.Int64 @_hp = *(long*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetFamilyBossHp(@_hp);

            return __ret;
        }

        /// <summary>
        /// Reads Gem inline as an Integer over the instance slot.
        /// </summary>
        static StackObject* get_Gem_33(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Gem;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Runs GetHeroStaticIdByDyna(string) and returns the int result inline. The string slot is
        /// freed before the call.
        /// </summary>
        static StackObject* GetHeroStaticIdByDyna_34(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @_id = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetHeroStaticIdByDyna(@_id);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads AssistHeroNew and pushes it with PushObject. set_AssistHeroNew_70 assigns it.
        /// </summary>
        static StackObject* get_AssistHeroNew_35(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.AssistHeroNew;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads AssistYfNew, pushed the same way. The script side has two writers bound for it:
        /// the property setter set_AssistYfNew_69 and the method SetAssistYfNew_186.
        /// </summary>
        static StackObject* get_AssistYfNew_36(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.AssistYfNew;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads ActivityData and pushes it, unwrapping an adaptor result to its ILInstance.
        /// </summary>
        static StackObject* get_ActivityData_37(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ActivityData;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Reads CurrentStamina into the instance slot as an Integer.
        /// </summary>
        static StackObject* get_CurrentStamina_38(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CurrentStamina;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads MasStamina as an Integer. set_MasStamina_130 is its setter.
        /// </summary>
        static StackObject* get_MasStamina_39(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.MasStamina;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Runs SetIsHaveFiestaBoss(int, bool). Three slots are consumed and none is pushed.
        /// </summary>
        static StackObject* SetIsHaveFiestaBoss_40(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The bool is the last parameter, so it sits on top at __esp-1. The int beneath it is
            // the first parameter.
            System.Boolean @_is_force = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Int32 @_val = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The arguments go back in declaration order, the int first and the bool second.
            instance_of_this_method.SetIsHaveFiestaBoss(@_val, @_is_force);

            return __ret;
        }

        /// <summary>
        /// Runs InitialAllHeroData with a list of GetAllHeroesResponse.HeroAndArmyInfo. There is no
        /// result.
        /// </summary>
        static StackObject* InitialAllHeroData_41(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The list is cast to its exact closed generic type. Any other stored object makes the
            // cast throw before the method runs.
            System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetAllHeroesResponse.HeroAndArmyInfo> @_allHeros = (System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetAllHeroesResponse.HeroAndArmyInfo>)typeof(System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetAllHeroesResponse.HeroAndArmyInfo>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.InitialAllHeroData(@_allHeros);

            return __ret;
        }

        /// <summary>
        /// Reads HelpFightHeroData and pushes it, unwrapping an adaptor to its ILInstance.
        /// </summary>
        static StackObject* get_HelpFightHeroData_42(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.HelpFightHeroData;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Assigns HelpFightHeroData from a reference argument. Two slots are consumed.
        /// </summary>
        static StackObject* set_HelpFightHeroData_43(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The value is resolved, cast to HelpFriendFightData, and its managed-stack entry
            // freed before the instance slot is read.
            HelpFriendFightData @value = (HelpFriendFightData)typeof(HelpFriendFightData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.HelpFightHeroData = @value;

            return __ret;
        }

        /// <summary>
        /// Assigns UserName from a string argument. The string's entry is freed before the
        /// assignment, since the local already holds it.
        /// </summary>
        static StackObject* set_UserName_44(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.UserName = @value;

            return __ret;
        }

        /// <summary>
        /// Runs GetPlayerInfo(int) and pushes the returned object with adaptor unwrapping. The int
        /// argument stays inline.
        /// </summary>
        static StackObject* GetPlayerInfo_45(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @_type = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetPlayerInfo(@_type);

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Runs CheckHeroEquipHeartSoul(string) and returns the bool as Integer 1 or 0.
        /// </summary>
        static StackObject* CheckHeroEquipHeartSoul_46(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @heroId = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CheckHeroEquipHeartSoul(@heroId);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Runs GetItemEquipCountByStaticId(int). The argument and the result are both kept inline,
        /// so nothing is allocated in __mStack.
        /// </summary>
        static StackObject* GetItemEquipCountByStaticId_47(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @id = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetItemEquipCountByStaticId(@id);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Runs GetHeroComposeRedState() and writes its int result over the instance slot.
        /// </summary>
        static StackObject* GetHeroComposeRedState_48(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetHeroComposeRedState();

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Runs GetItemFodderDataAll() and pushes the returned object, unwrapping adaptors.
        /// </summary>
        static StackObject* GetItemFodderDataAll_49(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetItemFodderDataAll();

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Runs GetAllHeroCount() and returns the count inline as an Integer.
        /// </summary>
        static StackObject* GetAllHeroCount_50(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetAllHeroCount();

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads Gold as an Integer. set_Gold_124 is the matching setter.
        /// </summary>
        static StackObject* get_Gold_51(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Gold;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads RedPointData and pushes it by reference.
        /// </summary>
        static StackObject* get_RedPointData_52(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.RedPointData;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Reads MailData and pushes it by reference, unwrapping adaptors.
        /// </summary>
        static StackObject* get_MailData_53(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.MailData;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Reads ServerTime, a long, into the instance slot.
        /// </summary>
        static StackObject* get_ServerTime_54(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ServerTime;

            // Tagging the slot as Long tells the interpreter to read eight bytes starting at
            // Value. The write below fills all eight, so a value past int range such as
            // 5,000,000,000 comes through intact.
            __ret->ObjectType = ObjectTypes.Long;
            *(long*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads IntervalTime, a float, into the instance slot.
        /// </summary>
        static StackObject* get_IntervalTime_55(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.IntervalTime;

            // A Float slot keeps the raw bit pattern in Value. The pointer cast below stores 0.5f
            // as its IEEE bits, not as a converted integer.
            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads DrawState inline as an Integer over the instance slot.
        /// </summary>
        static StackObject* get_DrawState_56(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.DrawState;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Runs GetFamilyScienceTreeLvByProAndId(pro, id) and returns the int result.
        /// </summary>
        static StackObject* GetFamilyScienceTreeLvByProAndId_57(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // id is the last parameter, so it is at __esp-1. pro is at __esp-2 and the instance at
            // __esp-3.
            System.Int32 @_id = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Int32 @_pro = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Passing @_pro before @_id restores declaration order. A call with (3, 12) reaches
            // the method as 3 then 12.
            var result_of_this_method = instance_of_this_method.GetFamilyScienceTreeLvByProAndId(@_pro, @_id);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads IsFirstResetFamilyTree as Integer 1 or 0. set_IsFirstResetFamilyTree_94 writes it.
        /// </summary>
        static StackObject* get_IsFirstResetFamilyTree_58(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.IsFirstResetFamilyTree;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Reads CurrFightMonsters and pushes it as an object. set_CurrFightMonsters_90 takes a
        /// Dictionary&lt;String, Int64&gt;.
        /// </summary>
        static StackObject* get_CurrFightMonsters_59(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CurrFightMonsters;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Reads IsPopAddFriendTip as Integer 1 or 0.
        /// </summary>
        static StackObject* get_IsPopAddFriendTip_60(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.IsPopAddFriendTip;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Reads Exp as an Integer. set_Exp_123 writes it.
        /// </summary>
        static StackObject* get_Exp_61(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Exp;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Runs the static GetUserLevelPoint(level, exp). There is no instance slot, so only the
        /// two int arguments are consumed, and the float result takes the lower slot.
        /// </summary>
        static StackObject* GetUserLevelPoint_62(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Two arguments and no instance, so __ret is __esp - 2, the slot that held level.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // exp is the last parameter and therefore the top slot. level lies beneath it.
            System.Int32 @exp = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Int32 @level = ptr_of_this_method->Value;

            // The method is called on the type, not on an instance. Both arguments were inline
            // ints, so nothing in this handler needs freeing.
            var result_of_this_method = PlayerInfoManager.GetUserLevelPoint(@level, @exp);

            // The float result is stored as its bit pattern, and the caller reads it back through
            // the same reinterpretation.
            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Assigns ServerTime from a long argument. Two slots are consumed.
        /// </summary>
        static StackObject* set_ServerTime_63(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The long is read as eight bytes starting at Value, the mirror of how
            // get_ServerTime_54 writes it.
            System.Int64 @value = *(long*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.ServerTime = @value;

            return __ret;
        }

        /// <summary>
        /// Runs UpdateLocalTimestampDiff(long) with the server timestamp from the top slot. Nothing
        /// is pushed.
        /// </summary>
        static StackObject* UpdateLocalTimestampDiff_64(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int64 @_servertimestamp = *(long*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.UpdateLocalTimestampDiff(@_servertimestamp);

            return __ret;
        }

        /// <summary>
        /// Assigns IntervalTime from a float argument.
        /// </summary>
        static StackObject* set_IntervalTime_65(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The float is recovered from Value's bits. Reading Value as an int would turn 0.5f
            // into a large unrelated integer.
            System.Single @value = *(float*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.IntervalTime = @value;

            return __ret;
        }

        /// <summary>
        /// Runs GetLeftOrRightYaoFuId(bool, string) and pushes the result with the plain PushObject
        /// form.
        /// </summary>
        static StackObject* GetLeftOrRightYaoFuId_66(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The string is the last parameter, so it is the top slot and is read and freed first.
            System.String @_heroId = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The bool underneath is stored inline. Only a stored 1 counts as true.
            System.Boolean @leftOrRight = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The call passes the bool and then the string, the declaration order.
            var result_of_this_method = instance_of_this_method.GetLeftOrRightYaoFuId(@leftOrRight, @_heroId);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Runs GetItemYaofuStaticIdByDynamicId(string) and returns the int inline.
        /// </summary>
        static StackObject* GetItemYaofuStaticIdByDynamicId_67(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @dyid = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetItemYaofuStaticIdByDynamicId(@dyid);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Runs GetItemFodderDataByDynamicId(string) and pushes the returned object, unwrapping
        /// adaptors.
        /// </summary>
        static StackObject* GetItemFodderDataByDynamicId_68(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @dyid = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetItemFodderDataByDynamicId(@dyid);

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Assigns the AssistYfNew property. SetAssistYfNew_186 is a separate bound method that
        /// also takes a string, and this handler does not go through it.
        /// </summary>
        static StackObject* set_AssistYfNew_69(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.AssistYfNew = @value;

            return __ret;
        }

        /// <summary>
        /// Assigns AssistHeroNew from a string argument. The getter is get_AssistHeroNew_35.
        /// </summary>
        static StackObject* set_AssistHeroNew_70(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.AssistHeroNew = @value;

            return __ret;
        }

        /// <summary>
        /// Runs RemoveHeroListSort(string) and pushes nothing. Two slots are consumed.
        /// </summary>
        static StackObject* RemoveHeroListSort_71(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @_id = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.RemoveHeroListSort(@_id);

            return __ret;
        }

        /// <summary>
        /// Runs GetArrayTeamWithIndex(int) and pushes the returned object. The index is passed
        /// through unchecked, so range handling rests with the method.
        /// </summary>
        static StackObject* GetArrayTeamWithIndex_72(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @_index = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetArrayTeamWithIndex(@_index);

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Runs GetVoiceListRed() and pushes the result with the plain PushObject form.
        /// SetVoiceListRed_193 takes a string.
        /// </summary>
        static StackObject* GetVoiceListRed_73(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetVoiceListRed();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Runs GetVoiceIds() and pushes the returned object with adaptor unwrapping.
        /// SetVoiceIds_117 and AddSetVoiceIds_135 both take List&lt;Int32&gt; arguments.
        /// </summary>
        static StackObject* GetVoiceIds_74(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetVoiceIds();

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Reads DayActivityMgr and pushes it by reference.
        /// </summary>
        static StackObject* get_DayActivityMgr_75(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.DayActivityMgr;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Reads CostLimit as an Integer into the instance slot.
        /// </summary>
        static StackObject* get_CostLimit_76(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CostLimit;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads GachaIdList and pushes it. set_GachaIdList_169 assigns a List&lt;Int32&gt;.
        /// </summary>
        static StackObject* get_GachaIdList_77(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GachaIdList;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Runs GetHeroDetailByStaticIdInFightForce(int) and pushes the result object.
        /// </summary>
        static StackObject* GetHeroDetailByStaticIdInFightForce_78(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @id = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetHeroDetailByStaticIdInFightForce(@id);

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Runs GetFamilyWishRed() and returns its int inline. SetFamilyWishRed_89 takes an int.
        /// </summary>
        static StackObject* GetFamilyWishRed_79(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetFamilyWishRed();

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads ClienAssistYfNew and pushes it with the plain PushObject form.
        /// </summary>
        static StackObject* get_ClienAssistYfNew_80(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ClienAssistYfNew;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads CientAssistHeroNew, pushed the same way as get_ClienAssistYfNew_80.
        /// </summary>
        static StackObject* get_CientAssistHeroNew_81(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CientAssistHeroNew;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Runs SetClienHeroNew(string), consuming the string slot and the instance slot.
        /// </summary>
        static StackObject* SetClienHeroNew_82(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @_id = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetClienHeroNew(@_id);

            return __ret;
        }

        /// <summary>
        /// Runs SetClienYfNew(string), with the same layout as SetClienHeroNew_82.
        /// </summary>
        static StackObject* SetClienYfNew_83(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @_id = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetClienYfNew(@_id);

            return __ret;
        }

        /// <summary>
        /// Runs CheckIsHeroHelpBattle(string) and returns Integer 1 or 0.
        /// </summary>
        static StackObject* CheckIsHeroHelpBattle_84(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @_heroId = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CheckIsHeroHelpBattle(@_heroId);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Runs SetPlayerDrawState(int, bool). Three slots are consumed and none is pushed.
        /// </summary>
        static StackObject* SetPlayerDrawState_85(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // hasEvent, the last parameter, is on top. The int below it is read next.
            System.Boolean @hasEvent = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Int32 @st = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Passes the int first and hasEvent second, matching the method's parameters.
            instance_of_this_method.SetPlayerDrawState(@st, @hasEvent);

            return __ret;
        }

        /// <summary>
        /// Runs GetPlayerDrawLotsData with a GetPlayerInfoResponse and a bool. The handler pushes
        /// no result.
        /// </summary>
        static StackObject* GetPlayerDrawLotsData_86(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean @hasEvent = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The message object is resolved and freed. The bool above it was read inline.
            com.drarilia.xianxia.protocols.proto.GetPlayerInfoResponse @_info = (com.drarilia.xianxia.protocols.proto.GetPlayerInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.GetPlayerInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.GetPlayerDrawLotsData(@_info, @hasEvent);

            return __ret;
        }

        /// <summary>
        /// Runs GetFamilyWishRedPoint() and writes the int result inline.
        /// </summary>
        static StackObject* GetFamilyWishRedPoint_87(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetFamilyWishRedPoint();

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Assigns FamilyId from an int argument. Two slots are consumed.
        /// </summary>
        static StackObject* set_FamilyId_88(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.FamilyId = @value;

            return __ret;
        }

        /// <summary>
        /// Runs SetFamilyWishRed(int). The parameter is named isState but is an Int32, so any
        /// integer is passed through unchanged, not only 0 and 1.
        /// </summary>
        static StackObject* SetFamilyWishRed_89(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @isState = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetFamilyWishRed(@isState);

            return __ret;
        }

        /// <summary>
        /// Assigns CurrFightMonsters a Dictionary&lt;String, Int64&gt;.
        /// </summary>
        static StackObject* set_CurrFightMonsters_90(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The cast requires exactly that dictionary type. A dictionary with Int32 values would
            // throw InvalidCastException here.
            System.Collections.Generic.Dictionary<System.String, System.Int64> @value = (System.Collections.Generic.Dictionary<System.String, System.Int64>)typeof(System.Collections.Generic.Dictionary<System.String, System.Int64>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.CurrFightMonsters = @value;

            return __ret;
        }

        /// <summary>
        /// Runs SetFamilyWakeDicDataByPro(pro, treeId, level): three ints plus the instance, four
        /// slots in all.
        /// </summary>
        static StackObject* SetFamilyWakeDicDataByPro_91(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // __ret is __esp - 4, the instance slot. With __esp at 20, slots 16 to 19 are consumed
            // and the stack top drops to 16.
            StackObject* __ret = ILIntepreter.Minus(__esp, 4);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Reading from the top down gives level, then treeId, then pro.
            System.Int32 @_level = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Int32 @treeId = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.Int32 @_pro = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The arguments are put back as pro, treeId, level, the order of the method's
            // parameters.
            instance_of_this_method.SetFamilyWakeDicDataByPro(@_pro, @treeId, @_level);

            return __ret;
        }

        /// <summary>
        /// Assigns IsFamilyTreeChanged from a bool decoded with Value == 1.
        /// </summary>
        static StackObject* set_IsFamilyTreeChanged_92(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean @value = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.IsFamilyTreeChanged = @value;

            return __ret;
        }

        /// <summary>
        /// Runs ResetFamilyWakeUpDic(int) and pushes nothing.
        /// </summary>
        static StackObject* ResetFamilyWakeUpDic_93(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @_pro = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.ResetFamilyWakeUpDic(@_pro);

            return __ret;
        }

        /// <summary>
        /// Assigns IsFirstResetFamilyTree. The getter is get_IsFirstResetFamilyTree_58.
        /// </summary>
        static StackObject* set_IsFirstResetFamilyTree_94(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean @value = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.IsFirstResetFamilyTree = @value;

            return __ret;
        }

        /// <summary>
        /// Reads IsFiestaBossLevel as Integer 1 or 0. set_IsFiestaBossLevel_172 writes it.
        /// </summary>
        static StackObject* get_IsFiestaBossLevel_95(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.IsFiestaBossLevel;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Reads HolidayCurrLevelId as an Integer. set_HolidayCurrLevelId_173 writes it.
        /// </summary>
        static StackObject* get_HolidayCurrLevelId_96(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.HolidayCurrLevelId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads HolidayTicketUseNum as an Integer.
        /// </summary>
        static StackObject* get_HolidayTicketUseNum_97(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.HolidayTicketUseNum;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Assigns HolidayTicketUseNum from an int. Negative values pass through unchecked here.
        /// </summary>
        static StackObject* set_HolidayTicketUseNum_98(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.HolidayTicketUseNum = @value;

            return __ret;
        }

        /// <summary>
        /// Runs GetLoginPlatform() and pushes the result with the plain PushObject form.
        /// </summary>
        static StackObject* GetLoginPlatform_99(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetLoginPlatform();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads DrawTime as an Integer into the instance slot.
        /// </summary>
        static StackObject* get_DrawTime_100(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.DrawTime;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Runs UpdateHandBookRedPointData(int, bool), consuming three slots.
        /// </summary>
        static StackObject* UpdateHandBookRedPointData_101(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The bool is the last parameter and so sits on top. The int hero id lies below it.
            System.Boolean @_is_look_at_hero = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Int32 @_temp_hero_id = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Declaration order is restored, the int first and the bool second.
            instance_of_this_method.UpdateHandBookRedPointData(@_temp_hero_id, @_is_look_at_hero);

            return __ret;
        }

        /// <summary>
        /// Runs CreateNewHeroData with one GetAllHeroesResponse.HeroAndArmyInfo.
        /// InitialAllHeroData_41 takes a list of the same type.
        /// </summary>
        static StackObject* CreateNewHeroData_102(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllHeroesResponse.HeroAndArmyInfo @_data = (com.drarilia.xianxia.protocols.proto.GetAllHeroesResponse.HeroAndArmyInfo)typeof(com.drarilia.xianxia.protocols.proto.GetAllHeroesResponse.HeroAndArmyInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.CreateNewHeroData(@_data);

            return __ret;
        }

        /// <summary>
        /// Runs InitSaveFightArray with a list of TeamPosIndication.FightTeamMap. Nothing is
        /// pushed.
        /// </summary>
        static StackObject* InitSaveFightArray_103(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.TeamPosIndication.FightTeamMap> @_allFightTeam = (System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.TeamPosIndication.FightTeamMap>)typeof(System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.TeamPosIndication.FightTeamMap>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.InitSaveFightArray(@_allFightTeam);

            return __ret;
        }

        /// <summary>
        /// Runs SaveBeforeHaveHeroIds(List&lt;Int32&gt;) and pushes nothing.
        /// </summary>
        static StackObject* SaveBeforeHaveHeroIds_104(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.List<System.Int32> @_hero = (System.Collections.Generic.List<System.Int32>)typeof(System.Collections.Generic.List<System.Int32>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SaveBeforeHaveHeroIds(@_hero);

            return __ret;
        }

        /// <summary>
        /// Runs HandBookRedPointData with a GetHerosResponse message. Its entry is freed before the
        /// instance is read.
        /// </summary>
        static StackObject* HandBookRedPointData_105(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetHerosResponse @_msg = (com.drarilia.xianxia.protocols.proto.GetHerosResponse)typeof(com.drarilia.xianxia.protocols.proto.GetHerosResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.HandBookRedPointData(@_msg);

            return __ret;
        }

        static StackObject* SaveNewBeforeHaveHeroIds_106(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.List<System.Int32> @_yaofu = (System.Collections.Generic.List<System.Int32>)typeof(System.Collections.Generic.List<System.Int32>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SaveNewBeforeHaveHeroIds(@_yaofu);

            return __ret;
        }

        /// <summary>
        /// Runs SaveBeforeHaveYaoFuIds(List&lt;Int32&gt;), with the same layout as
        /// SaveBeforeHaveHeroIds_104.
        /// </summary>
        static StackObject* SaveBeforeHaveYaoFuIds_107(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.List<System.Int32> @_yaofu = (System.Collections.Generic.List<System.Int32>)typeof(System.Collections.Generic.List<System.Int32>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SaveBeforeHaveYaoFuIds(@_yaofu);

            return __ret;
        }

        /// <summary>
        /// Runs InitItemYaoFuDataList(list, hasEvent), consuming three slots.
        /// </summary>
        static StackObject* InitItemYaoFuDataList_108(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // hasEvent is on top. The list sits under it and, apart from the instance, is the only
            // slot here that needs freeing.
            System.Boolean @hasEvent = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.YaofuInfoIndication.Yaofu> @serverYaoFuList = (System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.YaofuInfoIndication.Yaofu>)typeof(System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.YaofuInfoIndication.Yaofu>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The list goes first and the flag second, as the method declares them.
            instance_of_this_method.InitItemYaoFuDataList(@serverYaoFuList, @hasEvent);

            return __ret;
        }

        /// <summary>
        /// Runs InitialHeroSkinData() on the instance. One slot goes in and none comes out.
        /// </summary>
        static StackObject* InitialHeroSkinData_109(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.InitialHeroSkinData();

            return __ret;
        }

        /// <summary>
        /// Runs UpdateBagMsg with a GetAllBagInfoResponse. InitBagMsg_111 takes the same message
        /// type.
        /// </summary>
        static StackObject* UpdateBagMsg_110(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllBagInfoResponse @_bagInfoResponse = (com.drarilia.xianxia.protocols.proto.GetAllBagInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.GetAllBagInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.UpdateBagMsg(@_bagInfoResponse);

            return __ret;
        }

        /// <summary>
        /// Runs InitBagMsg(GetAllBagInfoResponse). Apart from the method it calls, this handler is
        /// identical to UpdateBagMsg_110.
        /// </summary>
        static StackObject* InitBagMsg_111(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllBagInfoResponse @_bagInfoResponse = (com.drarilia.xianxia.protocols.proto.GetAllBagInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.GetAllBagInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.InitBagMsg(@_bagInfoResponse);

            return __ret;
        }

        /// <summary>
        /// Runs RefreshCurrentStamina(value, requestTime), consuming three slots.
        /// </summary>
        static StackObject* RefreshCurrentStamina_112(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // requestTime, the last parameter, is on top. A call with (5, 30) leaves 30 at __esp-1
            // and 5 at __esp-2.
            System.Int32 @_requestTime = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Int32 @_value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The arguments go back as value then requestTime, so the example call reaches the
            // method as (5, 30).
            instance_of_this_method.RefreshCurrentStamina(@_value, @_requestTime);

            return __ret;
        }

        /// <summary>
        /// Assigns GachaTypeId from an int. get_GachaTypeId_176 reads it.
        /// </summary>
        static StackObject* set_GachaTypeId_113(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.GachaTypeId = @value;

            return __ret;
        }

        /// <summary>
        /// Runs InitialPlayerData(PlayerInfoIndication). InitialPlayerDataByNewDayFlush_137 takes
        /// the same message type.
        /// </summary>
        static StackObject* InitialPlayerData_114(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.PlayerInfoIndication @_info = (com.drarilia.xianxia.protocols.proto.PlayerInfoIndication)typeof(com.drarilia.xianxia.protocols.proto.PlayerInfoIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.InitialPlayerData(@_info);

            return __ret;
        }

        /// <summary>
        /// Runs InitialPersonalData with a GetPlayerInfoResponse.PersonalInfo.
        /// InitialPersonalDataByNewDayFlush_138 takes the same type.
        /// </summary>
        static StackObject* InitialPersonalData_115(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetPlayerInfoResponse.PersonalInfo @_info = (com.drarilia.xianxia.protocols.proto.GetPlayerInfoResponse.PersonalInfo)typeof(com.drarilia.xianxia.protocols.proto.GetPlayerInfoResponse.PersonalInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.InitialPersonalData(@_info);

            return __ret;
        }

        /// <summary>
        /// Runs InitialPlayerFamilyScienceTreeData with a list of
        /// GetPlayerInfoResponse.HeroFamilyWakeUp.
        /// </summary>
        static StackObject* InitialPlayerFamilyScienceTreeData_116(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetPlayerInfoResponse.HeroFamilyWakeUp> @_info = (System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetPlayerInfoResponse.HeroFamilyWakeUp>)typeof(System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.GetPlayerInfoResponse.HeroFamilyWakeUp>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.InitialPlayerFamilyScienceTreeData(@_info);

            return __ret;
        }

        /// <summary>
        /// Runs SetVoiceIds(List&lt;Int32&gt;) and pushes nothing. AddSetVoiceIds_135 takes the
        /// same argument type.
        /// </summary>
        static StackObject* SetVoiceIds_117(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.List<System.Int32> @_voiceids = (System.Collections.Generic.List<System.Int32>)typeof(System.Collections.Generic.List<System.Int32>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetVoiceIds(@_voiceids);

            return __ret;
        }

        /// <summary>
        /// Runs UpdateEditorGem(int). The int is passed inline and there is no result.
        /// </summary>
        static StackObject* UpdateEditorGem_118(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @_gem = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.UpdateEditorGem(@_gem);

            return __ret;
        }

        /// <summary>
        /// Runs SetCarnivalOpen(bool), with the flag decoded by Value == 1.
        /// </summary>
        static StackObject* SetCarnivalOpen_119(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean @isopen = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetCarnivalOpen(@isopen);

            return __ret;
        }

        /// <summary>
        /// Assigns Level from an int. Two slots are consumed and nothing is pushed.
        /// </summary>
        static StackObject* set_Level_120(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.Level = @value;

            return __ret;
        }

        /// <summary>
        /// Reads VipLev as an Integer into the instance slot.
        /// </summary>
        static StackObject* get_VipLev_121(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.VipLev;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Assigns VipLev from an int. The value is stored as passed.
        /// </summary>
        static StackObject* set_VipLev_122(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.VipLev = @value;

            return __ret;
        }

        /// <summary>
        /// Assigns Exp from an int. The getter get_Exp_61 returns it inline.
        /// </summary>
        static StackObject* set_Exp_123(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.Exp = @value;

            return __ret;
        }

        /// <summary>
        /// Assigns Gold from an int. get_Gold_51 reads it back.
        /// </summary>
        static StackObject* set_Gold_124(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.Gold = @value;

            return __ret;
        }

        /// <summary>
        /// Assigns FamilyGold from an int. No getter for FamilyGold is bound here.
        /// </summary>
        static StackObject* set_FamilyGold_125(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.FamilyGold = @value;

            return __ret;
        }

        /// <summary>
        /// Assigns FriendPoint from an int. get_FriendPoint_183 reads it.
        /// </summary>
        static StackObject* set_FriendPoint_126(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.FriendPoint = @value;

            return __ret;
        }

        /// <summary>
        /// Assigns HonorPoint from an int. get_HonorPoint_167 reads it.
        /// </summary>
        static StackObject* set_HonorPoint_127(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.HonorPoint = @value;

            return __ret;
        }

        /// <summary>
        /// Assigns MHonorPoint from an int, using the same two-slot layout.
        /// </summary>
        static StackObject* set_MHonorPoint_128(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.MHonorPoint = @value;

            return __ret;
        }

        /// <summary>
        /// Assigns HHonorPoint from an int, using the same two-slot layout.
        /// </summary>
        static StackObject* set_HHonorPoint_129(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.HHonorPoint = @value;

            return __ret;
        }

        /// <summary>
        /// Assigns MasStamina from an int. get_MasStamina_39 reads it.
        /// </summary>
        static StackObject* set_MasStamina_130(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.MasStamina = @value;

            return __ret;
        }

        /// <summary>
        /// Assigns BattlePopuMax from an int. get_BattlePopuMax_16 reads it.
        /// </summary>
        static StackObject* set_BattlePopuMax_131(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.BattlePopuMax = @value;

            return __ret;
        }

        /// <summary>
        /// Assigns SkinGold from an int. Nothing is pushed.
        /// </summary>
        static StackObject* set_SkinGold_132(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SkinGold = @value;

            return __ret;
        }

        /// <summary>
        /// Reads Gacha as an Integer into the instance slot.
        /// </summary>
        static StackObject* get_Gacha_133(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Gacha;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Runs GetLeftOrRightMaterialId(int, string) and pushes the result with PushObject.
        /// </summary>
        static StackObject* GetLeftOrRightMaterialId_134(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The string is the last parameter, so it is on top and is freed first. The int type
            // lies below it.
            System.String @_heroId = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Int32 @_type = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Declaration order is restored, the int type first and the string second.
            var result_of_this_method = instance_of_this_method.GetLeftOrRightMaterialId(@_type, @_heroId);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Runs AddSetVoiceIds(List&lt;Int32&gt;) and pushes nothing.
        /// </summary>
        static StackObject* AddSetVoiceIds_135(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.List<System.Int32> @_addvoiceids = (System.Collections.Generic.List<System.Int32>)typeof(System.Collections.Generic.List<System.Int32>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.AddSetVoiceIds(@_addvoiceids);

            return __ret;
        }

        /// <summary>
        /// Runs AddNewHeroForHeroBookRed(int) with the hero id taken inline.
        /// </summary>
        static StackObject* AddNewHeroForHeroBookRed_136(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @_hero_id = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.AddNewHeroForHeroBookRed(@_hero_id);

            return __ret;
        }

        /// <summary>
        /// Runs InitialPlayerDataByNewDayFlush(PlayerInfoIndication), with the same layout as
        /// InitialPlayerData_114.
        /// </summary>
        static StackObject* InitialPlayerDataByNewDayFlush_137(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.PlayerInfoIndication @_info = (com.drarilia.xianxia.protocols.proto.PlayerInfoIndication)typeof(com.drarilia.xianxia.protocols.proto.PlayerInfoIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.InitialPlayerDataByNewDayFlush(@_info);

            return __ret;
        }

        /// <summary>
        /// Runs InitialPersonalDataByNewDayFlush with a PersonalInfo, with the same layout as
        /// InitialPersonalData_115.
        /// </summary>
        static StackObject* InitialPersonalDataByNewDayFlush_138(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetPlayerInfoResponse.PersonalInfo @_info = (com.drarilia.xianxia.protocols.proto.GetPlayerInfoResponse.PersonalInfo)typeof(com.drarilia.xianxia.protocols.proto.GetPlayerInfoResponse.PersonalInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.InitialPersonalDataByNewDayFlush(@_info);

            return __ret;
        }

        /// <summary>
        /// Runs SetYaofuSortDyIds(List&lt;String&gt;) and pushes nothing.
        /// </summary>
        static StackObject* SetYaofuSortDyIds_139(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.List<System.String> @_ids = (System.Collections.Generic.List<System.String>)typeof(System.Collections.Generic.List<System.String>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetYaofuSortDyIds(@_ids);

            return __ret;
        }

        /// <summary>
        /// Runs SetHeroListSortIds(List&lt;String&gt;). RemoveHeroListSort_71 takes a single
        /// string.
        /// </summary>
        static StackObject* SetHeroListSortIds_140(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.List<System.String> @_ids = (System.Collections.Generic.List<System.String>)typeof(System.Collections.Generic.List<System.String>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetHeroListSortIds(@_ids);

            return __ret;
        }

        /// <summary>
        /// Runs GetItemEquipDataAll() and pushes the result, unwrapping adaptors.
        /// </summary>
        static StackObject* GetItemEquipDataAll_141(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetItemEquipDataAll();

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Runs GetItemEquipDataByDynamicId(string) and pushes the returned object, null included.
        /// </summary>
        static StackObject* GetItemEquipDataByDynamicId_142(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @dyid = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetItemEquipDataByDynamicId(@dyid);

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Assigns Autograph from a string. get_Autograph_158 reads it back.
        /// </summary>
        static StackObject* set_Autograph_143(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.Autograph = @value;

            return __ret;
        }

        /// <summary>
        /// Assigns the DefaultPlayerHeadIcon property. The defaultPlayerHeadIcon field has its own
        /// getter and setter handlers, and this handler does not touch them.
        /// </summary>
        static StackObject* set_DefaultPlayerHeadIcon_144(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.DefaultPlayerHeadIcon = @value;

            return __ret;
        }

        /// <summary>
        /// Assigns the DefaultPlayerHeadIconFrame property. The defaultPlayerHeadIconFrame field is
        /// bound separately.
        /// </summary>
        static StackObject* set_DefaultPlayerHeadIconFrame_145(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.DefaultPlayerHeadIconFrame = @value;

            return __ret;
        }

        /// <summary>
        /// Reads Sex as an Integer into the instance slot.
        /// </summary>
        static StackObject* get_Sex_146(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Sex;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Runs the instance method GetUserLvPoint(level, exp). Unlike the static
        /// GetUserLevelPoint_62, it consumes a third slot for the instance and pushes its result
        /// with PushObject.
        /// </summary>
        static StackObject* GetUserLvPoint_147(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // exp is on top and level below it. The call restores (level, exp).
            System.Int32 @exp = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Int32 @level = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetUserLvPoint(@level, @exp);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads Rank as an Integer into the instance slot.
        /// </summary>
        static StackObject* get_Rank_148(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Rank;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads RankIcon and pushes it with the plain PushObject form.
        /// </summary>
        static StackObject* get_RankIcon_149(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.RankIcon;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads BestRank as an Integer.
        /// </summary>
        static StackObject* get_BestRank_150(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BestRank;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads BestRankIcon and pushes it with PushObject.
        /// </summary>
        static StackObject* get_BestRankIcon_151(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BestRankIcon;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads Wins as an Integer.
        /// </summary>
        static StackObject* get_Wins_152(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Wins;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads Loses as an Integer.
        /// </summary>
        static StackObject* get_Loses_153(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Loses;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads Lucky as an Integer.
        /// </summary>
        static StackObject* get_Lucky_154(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Lucky;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads Good as an Integer.
        /// </summary>
        static StackObject* get_Good_155(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Good;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads Negative as an Integer.
        /// </summary>
        static StackObject* get_Negative_156(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Negative;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads AssistHeroId and pushes it with PushObject.
        /// </summary>
        static StackObject* get_AssistHeroId_157(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.AssistHeroId;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads Autograph and pushes it into the instance slot.
        /// </summary>
        static StackObject* get_Autograph_158(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Autograph;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Runs GetLeftOrRightHeroId(int, string), which has the same layout as
        /// GetLeftOrRightMaterialId_134.
        /// </summary>
        static StackObject* GetLeftOrRightHeroId_159(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @_heroId = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Int32 @_type = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The type is passed before the hero id, matching the method, even though the id was
            // read first.
            var result_of_this_method = instance_of_this_method.GetLeftOrRightHeroId(@_type, @_heroId);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Runs GetItemBagPakcageDataAll() and pushes the returned object.
        /// </summary>
        static StackObject* GetItemBagPakcageDataAll_160(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetItemBagPakcageDataAll();

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// The Int32 overload of GetHeroSkin. Its id is read inline, so only the instance slot is
        /// freed.
        /// </summary>
        static StackObject* GetHeroSkin_161(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @_id = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetHeroSkin(@_id);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Assigns MyCardInfoData a GachaTenData. get_MyCardInfoData_188 reads it.
        /// </summary>
        static StackObject* set_MyCardInfoData_162(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GachaTenData @value = (GachaTenData)typeof(GachaTenData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.MyCardInfoData = @value;

            return __ret;
        }

        /// <summary>
        /// Reads BeforeNewHaveHero and pushes it, unwrapping adaptors.
        /// </summary>
        static StackObject* get_BeforeNewHaveHero_163(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BeforeNewHaveHero;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Runs SaveNewHeroIds(int) with a single id. SaveNewBeforeHaveHeroIds_106 takes a whole
        /// list.
        /// </summary>
        static StackObject* SaveNewHeroIds_164(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @id = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SaveNewHeroIds(@id);

            return __ret;
        }

        /// <summary>
        /// Reads BeforeHaveYaoFu and pushes it, unwrapping adaptors.
        /// </summary>
        static StackObject* get_BeforeHaveYaoFu_165(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.BeforeHaveYaoFu;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Runs SaveNewYaoFuIds(int) with a single id and pushes nothing.
        /// </summary>
        static StackObject* SaveNewYaoFuIds_166(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @id = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SaveNewYaoFuIds(@id);

            return __ret;
        }

        /// <summary>
        /// Reads HonorPoint as an Integer.
        /// </summary>
        static StackObject* get_HonorPoint_167(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.HonorPoint;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Assigns IsPopAddFriendTip from a bool decoded with Value == 1.
        /// </summary>
        static StackObject* set_IsPopAddFriendTip_168(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean @value = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.IsPopAddFriendTip = @value;

            return __ret;
        }

        /// <summary>
        /// Assigns GachaIdList a List&lt;Int32&gt;. The property receives the object the script
        /// passed.
        /// </summary>
        static StackObject* set_GachaIdList_169(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.List<System.Int32> @value = (System.Collections.Generic.List<System.Int32>)typeof(System.Collections.Generic.List<System.Int32>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.GachaIdList = @value;

            return __ret;
        }

        /// <summary>
        /// Reads NormalFightTeam and pushes it. SetNormalFightTeam_18 is the bound writer.
        /// </summary>
        static StackObject* get_NormalFightTeam_170(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.NormalFightTeam;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Runs CheckHeroHaveSkin(heroId, skinId) and returns Integer 1 or 0.
        /// </summary>
        static StackObject* CheckHeroHaveSkin_171(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // skinId is on top and heroId below it. A call with (10, 3) reaches the method as (10,
            // 3).
            System.Int32 @_skinId = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Int32 @_heroId = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CheckHeroHaveSkin(@_heroId, @_skinId);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Assigns IsFiestaBossLevel from a bool.
        /// </summary>
        static StackObject* set_IsFiestaBossLevel_172(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean @value = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.IsFiestaBossLevel = @value;

            return __ret;
        }

        /// <summary>
        /// Assigns HolidayCurrLevelId from an int.
        /// </summary>
        static StackObject* set_HolidayCurrLevelId_173(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.HolidayCurrLevelId = @value;

            return __ret;
        }

        /// <summary>
        /// Reads FiestaActiveId as an Integer.
        /// </summary>
        static StackObject* get_FiestaActiveId_174(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.FiestaActiveId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Runs GetCurrCopyUpFigthtArrayId() and returns the int inline.
        /// </summary>
        static StackObject* GetCurrCopyUpFigthtArrayId_175(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetCurrCopyUpFigthtArrayId();

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads GachaTypeId as an Integer.
        /// </summary>
        static StackObject* get_GachaTypeId_176(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GachaTypeId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Assigns HeroListSign from a string.
        /// </summary>
        static StackObject* set_HeroListSign_177(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.HeroListSign = @value;

            return __ret;
        }

        /// <summary>
        /// Reads IsReCall as Integer 1 or 0, the form that set_IsReCall_31 decodes.
        /// </summary>
        static StackObject* get_IsReCall_178(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.IsReCall;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Assigns BackPackPage from an int.
        /// </summary>
        static StackObject* set_BackPackPage_179(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.BackPackPage = @value;

            return __ret;
        }

        /// <summary>
        /// Assigns UseObjectIdDyn from a string.
        /// </summary>
        static StackObject* set_UseObjectIdDyn_180(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.UseObjectIdDyn = @value;

            return __ret;
        }

        /// <summary>
        /// Runs CheckTheProDicIsExist(int) and returns Integer 1 or 0.
        /// </summary>
        static StackObject* CheckTheProDicIsExist_181(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @_pro = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CheckTheProDicIsExist(@_pro);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Reads IsFamilyTreeChanged as Integer 1 or 0.
        /// </summary>
        static StackObject* get_IsFamilyTreeChanged_182(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.IsFamilyTreeChanged;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Reads FriendPoint as an Integer.
        /// </summary>
        static StackObject* get_FriendPoint_183(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.FriendPoint;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Runs GetHelpBattleRed(bool). It decodes a bool argument and encodes a bool result in the
        /// same slot format.
        /// </summary>
        static StackObject* GetHelpBattleRed_184(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A stored 2 decodes to false here, because the test is strictly Value == 1.
            System.Boolean @isState = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetHelpBattleRed(@isState);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Runs SetHelpBattleRed(bool) and pushes nothing.
        /// </summary>
        static StackObject* SetHelpBattleRed_185(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean @isState = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetHelpBattleRed(@isState);

            return __ret;
        }

        /// <summary>
        /// Runs the method SetAssistYfNew(string), which is separate from the property setter
        /// set_AssistYfNew_69.
        /// </summary>
        static StackObject* SetAssistYfNew_186(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @_id = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetAssistYfNew(@_id);

            return __ret;
        }

        /// <summary>
        /// Runs CheckHaveHeroById(int) and returns Integer 1 or 0.
        /// </summary>
        static StackObject* CheckHaveHeroById_187(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @_templatedId = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CheckHaveHeroById(@_templatedId);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Reads MyCardInfoData and pushes it, unwrapping adaptors.
        /// </summary>
        static StackObject* get_MyCardInfoData_188(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.MyCardInfoData;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Assigns LastLoginHeroSkillUpTabIndex from an int.
        /// </summary>
        static StackObject* set_LastLoginHeroSkillUpTabIndex_189(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.LastLoginHeroSkillUpTabIndex = @value;

            return __ret;
        }

        /// <summary>
        /// Reads IsLoginHeroSkillUpNotTip as Integer 1 or 0.
        /// </summary>
        static StackObject* get_IsLoginHeroSkillUpNotTip_190(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.IsLoginHeroSkillUpNotTip;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Assigns IsLoginHeroSkillUpNotTip from a bool.
        /// </summary>
        static StackObject* set_IsLoginHeroSkillUpNotTip_191(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean @value = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.IsLoginHeroSkillUpNotTip = @value;

            return __ret;
        }

        /// <summary>
        /// Reads LastLoginHeroSkillUpTabIndex as an Integer.
        /// </summary>
        static StackObject* get_LastLoginHeroSkillUpTabIndex_192(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.LastLoginHeroSkillUpTabIndex;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Runs SetVoiceListRed(string) and pushes nothing.
        /// </summary>
        static StackObject* SetVoiceListRed_193(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @voiceList = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetVoiceListRed(@voiceList);

            return __ret;
        }

        /// <summary>
        /// Reads the DefaultPlayerHeadIcon property as an Integer. This goes through the property,
        /// not the field accessor get_defaultPlayerHeadIcon_3.
        /// </summary>
        static StackObject* get_DefaultPlayerHeadIcon_194(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.DefaultPlayerHeadIcon;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads the DefaultPlayerHeadIconFrame property as an Integer.
        /// </summary>
        static StackObject* get_DefaultPlayerHeadIconFrame_195(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.DefaultPlayerHeadIconFrame;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Runs RemoveYaoFuByDyIdList(List&lt;String&gt;) and pushes nothing.
        /// RemoveYaoFuIdByDyId_197 handles a single id and reports a bool.
        /// </summary>
        static StackObject* RemoveYaoFuByDyIdList_196(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.List<System.String> @dyIds = (System.Collections.Generic.List<System.String>)typeof(System.Collections.Generic.List<System.String>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.RemoveYaoFuByDyIdList(@dyIds);

            return __ret;
        }

        /// <summary>
        /// Runs RemoveYaoFuIdByDyId(string) and returns its bool as Integer 1 or 0.
        /// </summary>
        static StackObject* RemoveYaoFuIdByDyId_197(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @dyId = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.RemoveYaoFuIdByDyId(@dyId);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Runs UpdateItemYaofuDataLockByDynamicId(dyid, lockST) and returns Integer 1 or 0.
        /// </summary>
        static StackObject* UpdateItemYaofuDataLockByDynamicId_198(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // lockST, the last parameter, is an inline int on top. The string id below it is
            // fetched and freed.
            System.Int32 @lockST = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.String @dyid = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            PlayerInfoManager instance_of_this_method = (PlayerInfoManager)typeof(PlayerInfoManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The string goes first and the int second, restoring the method's declared order.
            var result_of_this_method = instance_of_this_method.UpdateItemYaofuDataLockByDynamicId(@dyid, @lockST);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Field getter: casts the boxed instance to PlayerInfoManager and returns the int field
        /// boxed as object.
        /// </summary>
        static object get_defaultPlayerHeadIconFrame_0(ref object o)
        {
            return ((PlayerInfoManager)o).defaultPlayerHeadIconFrame;
        }

        /// <summary>
        /// Field setter: unboxes v to Int32. A boxed long or a null v makes the cast throw.
        /// </summary>
        static void set_defaultPlayerHeadIconFrame_0(ref object o, object v)
        {
            ((PlayerInfoManager)o).defaultPlayerHeadIconFrame = (System.Int32)v;
        }

        /// <summary>
        /// Returns the heroCurSkinDics dictionary reference itself, so script code can change its
        /// entries in place.
        /// </summary>
        static object get_heroCurSkinDics_1(ref object o)
        {
            return ((PlayerInfoManager)o).heroCurSkinDics;
        }

        /// <summary>
        /// Replaces the whole dictionary. A null v is allowed by the cast and stores null.
        /// </summary>
        static void set_heroCurSkinDics_1(ref object o, object v)
        {
            ((PlayerInfoManager)o).heroCurSkinDics = (System.Collections.Generic.Dictionary<System.String, System.Int32>)v;
        }

        /// <summary>
        /// Returns the heroSkinDic dictionary reference.
        /// </summary>
        static object get_heroSkinDic_2(ref object o)
        {
            return ((PlayerInfoManager)o).heroSkinDic;
        }

        /// <summary>
        /// Replaces heroSkinDic. The value must be exactly Dictionary&lt;Int32,
        /// List&lt;HeroSkinData&gt;&gt;.
        /// </summary>
        static void set_heroSkinDic_2(ref object o, object v)
        {
            ((PlayerInfoManager)o).heroSkinDic = (System.Collections.Generic.Dictionary<System.Int32, System.Collections.Generic.List<HeroSkinData>>)v;
        }

        /// <summary>
        /// Returns the defaultPlayerHeadIcon field boxed as object.
        /// </summary>
        static object get_defaultPlayerHeadIcon_3(ref object o)
        {
            return ((PlayerInfoManager)o).defaultPlayerHeadIcon;
        }

        /// <summary>
        /// Unboxes v to Int32 and stores it in the field.
        /// </summary>
        static void set_defaultPlayerHeadIcon_3(ref object o, object v)
        {
            ((PlayerInfoManager)o).defaultPlayerHeadIcon = (System.Int32)v;
        }

        /// <summary>
        /// Returns the oneStepSelectHeartSoulStarOptions list reference.
        /// </summary>
        static object get_oneStepSelectHeartSoulStarOptions_4(ref object o)
        {
            return ((PlayerInfoManager)o).oneStepSelectHeartSoulStarOptions;
        }

        /// <summary>
        /// Replaces the star options list with the List&lt;Int32&gt; passed in.
        /// </summary>
        static void set_oneStepSelectHeartSoulStarOptions_4(ref object o, object v)
        {
            ((PlayerInfoManager)o).oneStepSelectHeartSoulStarOptions = (System.Collections.Generic.List<System.Int32>)v;
        }

        /// <summary>
        /// Returns the oneStepSelectHeartSoulPosOptions list reference.
        /// </summary>
        static object get_oneStepSelectHeartSoulPosOptions_5(ref object o)
        {
            return ((PlayerInfoManager)o).oneStepSelectHeartSoulPosOptions;
        }

        /// <summary>
        /// Replaces the position options list with the List&lt;Int32&gt; passed in.
        /// </summary>
        static void set_oneStepSelectHeartSoulPosOptions_5(ref object o, object v)
        {
            ((PlayerInfoManager)o).oneStepSelectHeartSoulPosOptions = (System.Collections.Generic.List<System.Int32>)v;
        }

        /// <summary>
        /// Returns the oneStepSelectHeartSoulLevelOptions bool, boxed.
        /// </summary>
        static object get_oneStepSelectHeartSoulLevelOptions_6(ref object o)
        {
            return ((PlayerInfoManager)o).oneStepSelectHeartSoulLevelOptions;
        }

        /// <summary>
        /// Unboxes v to Boolean. A boxed int such as 1 would throw rather than convert.
        /// </summary>
        static void set_oneStepSelectHeartSoulLevelOptions_6(ref object o, object v)
        {
            ((PlayerInfoManager)o).oneStepSelectHeartSoulLevelOptions = (System.Boolean)v;
        }

        /// <summary>
        /// Returns personalBossInitHp boxed as a long.
        /// </summary>
        static object get_personalBossInitHp_7(ref object o)
        {
            return ((PlayerInfoManager)o).personalBossInitHp;
        }

        /// <summary>
        /// Unboxes v to Int64. A boxed Int32 fails the cast, so callers must pass a long.
        /// </summary>
        static void set_personalBossInitHp_7(ref object o, object v)
        {
            ((PlayerInfoManager)o).personalBossInitHp = (System.Int64)v;
        }
    }
}
