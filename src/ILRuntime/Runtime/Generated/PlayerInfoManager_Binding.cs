using System;
using System.Reflection;
using ILRuntime.CLR.Method;
using UnityEngine;
using com.drarilia.xianxia.protocols.proto;

namespace ILRuntime.Runtime.Generated
{
    partial class PlayerInfoManager_Binding
    {
        /// <summary>
        /// Runs once per ILRuntime AppDomain. It maps each listed member of PlayerInfoManager to a
        /// static handler, so script calls skip reflection-based invocation and go straight to
        /// compiled code.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits lookups to members declared on PlayerInfoManager itself. A
            // member that lives only on a base class is not found here, so moving a property into
            // a base type changes what GetMethod returns for it.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            // Reused for every lookup, so each registration reads the value set by the GetMethod
            // call just before it. Keep every GetMethod and Register pair together when
            // reordering.
            MethodBase method;
            // Reused in the same way for the field getter and setter pairs at the end.
            FieldInfo field;
            // The parameter type list must match the declared signature exactly, in count, order
            // and type. A mismatch makes GetMethod return null instead of the intended member.
            Type[] args;
            // Every lookup below is made against this one type. A member renamed or removed on
            // PlayerInfoManager has to be renamed or removed here as well.
            Type type = typeof(PlayerInfoManager);
            // Int32 and System.Int32 name the same type, so the mixed spellings through this
            // method select the same overloads.
            args = new Type[]{typeof(Int32)};
            method = type.GetMethod("GetItemCountById", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetItemCountById_0);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("GetHeroData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetHeroData_1);

            // Property getters are found by their compiler-generated accessor name, get_ plus the
            // property name, with an empty parameter list.
            args = new Type[]{};
            method = type.GetMethod("get_PreDataBase", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_PreDataBase_2);

            args = new Type[]{};
            method = type.GetMethod("get_SArenaData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_SArenaData_3);

            args = new Type[]{typeof(Int32)};
            // Setters use set_ plus the property name and take exactly one argument of the
            // property's type. Here the property is Int32, so the setter takes Int32.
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

            // The numeric suffix on each handler name only keeps the handler names distinct. The
            // runtime links members through the MethodBase passed in, not through the suffix.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("GetCurrCopeUpFightArray", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetCurrCopeUpFightArray_8);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("GetAllHaveHerosByRateType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetAllHaveHerosByRateType_9);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("GetItemYaofuDataByDynamicId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetItemYaofuDataByDynamicId_10);
            // Generic parameter types must be the closed constructed type. List<String> does not
            // match a method declared with IList<String> or List<Object>.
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
            // GetHeroSkin is overloaded. This lookup takes a String argument, and the one further
            // down takes Int32. Each overload needs its own handler, because the arguments arrive
            // as different stack types.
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

            // Nested protocol types such as StartFightRequest.TeamPos resolve through the
            // protocols namespace imported at the top of the file.
            args = new Type[]{typeof(System.Collections.Generic.List<StartFightRequest.TeamPos>)};
            method = type.GetMethod("SetNormalFightTeam", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetNormalFightTeam_18);
            // With two parameters, order matters. (Int32, Int32) still only matches a method whose
            // parameters are both Int32 in that position, but reversing mixed types, as in
            // (Boolean, String) below, would miss the method.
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
            // Int64 parameters must stay Int64 here. Declaring Int32 would not match a method that
            // takes a long.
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

            // The argument order is Int32 then Boolean, as declared on SetIsHaveFiestaBoss. The
            // handler pops the stack in the reverse of this order.
            args = new Type[]{typeof(System.Int32), typeof(System.Boolean)};
            method = type.GetMethod("SetIsHaveFiestaBoss", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetIsHaveFiestaBoss_40);
            args = new Type[]{typeof(System.Collections.Generic.List<GetAllHeroesResponse.HeroAndArmyInfo>)};
            method = type.GetMethod("InitialAllHeroData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, InitialAllHeroData_41);

            args = new Type[]{};
            method = type.GetMethod("get_HelpFightHeroData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_HelpFightHeroData_42);

            // HelpFriendFightData is a property type used directly as the setter's parameter type.
            // A setter's parameter type always equals the property type.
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
            // ServerTime has both a getter here and a set_ServerTime(Int64) further down. The two
            // registrations are independent, so removing one leaves the other redirected.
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
            app.RegisterCLRMethodRedirection(method, GetUserLevelPoint_62);

            args = new Type[]{typeof(System.Int64)};
            method = type.GetMethod("set_ServerTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_ServerTime_63);
            args = new Type[]{typeof(System.Int64)};
            method = type.GetMethod("UpdateLocalTimestampDiff", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, UpdateLocalTimestampDiff_64);

            // IntervalTime is a Single property. Its setter must be looked up with System.Single
            // and not Double.
            args = new Type[]{typeof(System.Single)};
            method = type.GetMethod("set_IntervalTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_IntervalTime_65);
            // The Boolean comes first and the String second, as in the declared method. Swapping
            // them finds no method.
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
            // A method can take a whole protocol response object as a parameter. The type listed
            // must be the exact response class, not a base message type.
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

            // Three Int32 parameters. The count alone decides between same-named overloads with
            // differing arity.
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
            // The fully qualified nested type is written out here. It names the same namespace
            // that the using directive imports.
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

            // The lowercase keywords int and string are aliases for System.Int32 and
            // System.String, so this matches an (Int32, String) signature.
            args = new Type[]{typeof(int), typeof(string)};
            method = type.GetMethod("GetLeftOrRightMaterialId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetLeftOrRightMaterialId_134);

            // List<int> is the same closed type as List<System.Int32>.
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
            // GetUserLvPoint and GetUserLevelPoint above are separate methods with the same
            // parameter list. Each needs its own registration.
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

            // This is the Int32 overload of GetHeroSkin. The String overload is registered
            // earlier, and each uses a different handler.
            args = new Type[]{typeof(System.Int32)};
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

            // CheckHeroHaveSkin takes two Int32 values, so a single-argument overload would not be
            // matched by this lookup.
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
            // The method name is matched exactly, including its spelling. Renaming the method on
            // the class without renaming it here breaks the lookup.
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

            // The Int32 and Boolean spellings from the System import are equivalent to their fully
            // qualified forms.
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
            // The String comes first and the Int32 second, matching
            // UpdateItemYaofuDataLockByDynamicId.
            args = new Type[]{typeof(System.String), typeof(System.Int32)};
            method = type.GetMethod("UpdateItemYaofuDataLockByDynamicId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, UpdateItemYaofuDataLockByDynamicId_198);

            // Fields are looked up by their declared name with the same flags. Because Public is
            // the only visibility flag, a field that is not public is not found.
            field = type.GetField("defaultPlayerHeadIconFrame", flag);
            // Field access from scripts goes through a pair of handlers. The getter reads the
            // field and the setter writes it, so both are registered for each field.
            app.RegisterCLRFieldGetter(field, get_defaultPlayerHeadIconFrame_0);
            // The setter is registered against the same FieldInfo as the getter. Registering only
            // the getter would leave script writes to this field unredirected.
            app.RegisterCLRFieldSetter(field, set_defaultPlayerHeadIconFrame_0);

            // Field handler suffixes start again from zero and are numbered separately from the
            // method handlers.
            field = type.GetField("heroCurSkinDics", flag);
            app.RegisterCLRFieldGetter(field, get_heroCurSkinDics_1);
            app.RegisterCLRFieldSetter(field, set_heroCurSkinDics_1);

            field = type.GetField("heroSkinDic", flag);
            app.RegisterCLRFieldGetter(field, get_heroSkinDic_2);
            app.RegisterCLRFieldSetter(field, set_heroSkinDic_2);

            field = type.GetField("defaultPlayerHeadIcon", flag);
            app.RegisterCLRFieldGetter(field, get_defaultPlayerHeadIcon_3);
            app.RegisterCLRFieldSetter(field, set_defaultPlayerHeadIcon_3);

            // The three oneStepSelectHeartSoul option fields are registered one by one. Each needs
            // its own getter and setter pair.
            field = type.GetField("oneStepSelectHeartSoulStarOptions", flag);
            app.RegisterCLRFieldGetter(field, get_oneStepSelectHeartSoulStarOptions_4);
            app.RegisterCLRFieldSetter(field, set_oneStepSelectHeartSoulStarOptions_4);

            field = type.GetField("oneStepSelectHeartSoulPosOptions", flag);
            app.RegisterCLRFieldGetter(field, get_oneStepSelectHeartSoulPosOptions_5);
            app.RegisterCLRFieldSetter(field, set_oneStepSelectHeartSoulPosOptions_5);

            field = type.GetField("oneStepSelectHeartSoulLevelOptions", flag);
            app.RegisterCLRFieldGetter(field, get_oneStepSelectHeartSoulLevelOptions_6);
            app.RegisterCLRFieldSetter(field, set_oneStepSelectHeartSoulLevelOptions_6);

            // This is the last field registered. New fields follow the same three-step pattern:
            // look up the field, then register its getter, then its setter.
            field = type.GetField("personalBossInitHp", flag);
            app.RegisterCLRFieldGetter(field, get_personalBossInitHp_7);
            app.RegisterCLRFieldSetter(field, set_personalBossInitHp_7);


        }
    }
}
