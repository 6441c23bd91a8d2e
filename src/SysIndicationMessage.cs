/*
 * Routes server indication messages to client state. Initialize registers a handler per message
 * type with DataCenter.packetProcesser. Each handler reads its sub-message from _msg.indication
 * and passes it to a manager singleton, such as PlayerInfoManager, GuideControl, DemonWeakManager
 * or LiLianManager, or to a UI notification. Handlers run only for types registered in Initialize,
 * so it must be called before those messages arrive. Some handlers only log or check for null.
 */
using com.drarilia.xianxia.protocols.proto;
using UnityEngine;
using UnityEngine.SceneManagement;

public class SysIndicationMessage : Singleton<SysIndicationMessage>
{
    static GamePacketData.MessageProcCallback lnf = null;

    public SysIndicationMessage() { }

    public void Initialize()
    {
        Debuger.Log("Init indicationListen");

        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.BAGUPDATE_INDICATION, Indication_BagUpdate);

        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.HEROORARMY_UPDATE_INDICATION, Indication_HeroOrArmyUpdate);

        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.HEROINFO_INDICATION, Indication_GetNewHero);

        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.ARENA_CHALLENGE_END_INDICATION, Indication_ChanllegeEnd);

        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.STORY_NODE_UPDATE_INDICATION, Indication_UpdataStoryNode);

        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.TSS_SDK_SEND_CLIENT, Indication_TssSdkSendClient);

        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.CAPTAIN_CHANGE_INDICATION, Indication_ChangeCaptain);

        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.HERO_SKIN_INDICATION, Indication_UpdateHeroSkin);

        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.BARAGE_ON_OFF_INDICATION, Indication_danmu_on_off);

        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.DEMON_WEAK_INDICATION, Indication_demonweakIndication);

        // HERO_SKINS feeds InitHeroSkinData, while HERO_SKIN above feeds UpdateHeroSkinData; the
        // two types go to different PlayerInfoManager methods.
        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.HERO_SKINS_INDICATION, GetHeroSkinsIndication);

        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.FINISH_QUEST_INDICATION, Indication_All_finish_mission);
        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.YAOFU_INFO_UPDATE_INDICATION, Indication_Update_Yaofu_Info);

        //历练
        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.EMPOWERMENT_INFO_INDICATION, Indication_Empowerment_Info);//活动信息面板
        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.EMPOWERMENT_UPDATE_INDICATION, Indication_Empowerment_Update_Info);//单个加成的信息
        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.ERROR_CODE_INDICATION, Indication_ErrorCode);

        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.HEADFRAME_DEL_INDICATION, Indication_DelHeadFrame);
    }

    /// <summary>
    /// 错误码
    /// </summary>
    /// <param name="_msg"></param>
    private void Indication_ErrorCode(GameMessage _msg)
    {
        int errorCode = _msg.indication.errorCodeIndication.errorCode;
        if (errorCode != 0)
        {
        }
        else
        {
            // The server's errorMsg text is shown unchanged in a common-style tip.
            Utils.CommonTip(_msg.indication.errorCodeIndication.errorMsg, UIWindowCommonTips.TipsTyep.common);
        }
    }

    /// <summary>
    /// 异步通知清理头像hero
    /// </summary>
    /// <param name="_msg"></param>
    void Indication_DelHeadFrame(GameMessage _msg)
    {
        // The headFrameId the indication carries becomes defaultPlayerHeadIconFrame; nothing else
        // in the player data is touched here.
        SimpleSingleton<PlayerInfoManager>.Instance.defaultPlayerHeadIconFrame = _msg.indication.headFrameDelIndication.headFrameId;
    }




    void Indication_All_finish_mission(GameMessage _msg)
    {
        Debuger.Log("接收到从服务端发过来的完成任务id");
    }


    static void Indication_Yaofu_Info(GameMessage _msg)
    {
        Debuger.LogWarning("收到了MessageType.YAOFU_INFO_INDICATION");
        YaofuInfoIndication info = _msg.indication.yaofuInfoIndication;

        // Passes the yaofu list to the init method with false as the second argument, unlike the
        // update handler below, which passes true.
        SimpleSingleton<PlayerInfoManager>.Instance.InitItemYaoFuDataList(info.yaofu, false);
    }


    static void Indication_Update_Yaofu_Info(GameMessage _msg)
    {
        Debuger.LogWarning("收到了MessageType.Indication_Update_Yaofu_Info");
        YaofuInfoUpdateIndication info = _msg.indication.yaofuInfoUpdateIndication;


        // The update indication goes to UpdateItemYaoFuDataList rather than the init method, with
        // true as its second argument.
        SimpleSingleton<PlayerInfoManager>.Instance.UpdateItemYaoFuDataList(info.yaofu, true);

    }


    void Indication_UpdateHeroSkin(GameMessage _msg)
    {
        SimpleSingleton<PlayerInfoManager>.Instance.UpdateHeroSkinData(_msg.indication.updateSkinIndication);
    }

    private void Indication_ChangeCaptain(GameMessage _msg)
    {
        Debuger.Log("-------------222222222");
        // A captain change is stored as the first help-fight hero, using only the indication's
        // heroId.
        SimpleSingleton<PlayerInfoManager>.Instance.SetHelpFightFirstHero(_msg.indication.captainChangeIndication.heroId);
    }

    private void Indication_TssSdkSendClient(GameMessage _msg)
    {
        // Only the payload's length is logged; the data is not otherwise used.
        Debuger.Log("Indication_TssSdkSendClient Enter" + _msg.indication.tssSdkSendClientIndication.data.Length);
        Debuger.Log("Indication_TssSdkSendClient End");
    }
    private void Indication_UpdataStoryNode(GameMessage _msg)
    {
        // Each story node update starts guide actions for the indicated storyId.
        SimpleSingleton<GuideControl>.Instance.CreateGuideActions(_msg.indication.updateStoryNodeIndication.storyId);
    }

    private void Indication_ChanllegeEnd(GameMessage _msg)
    {
        // Returns early at each missing level (message, then indication, then
        // arenaChallengeEndIndication), so a partial message does not throw here.
        if (_msg == null)
        {
            return;
        }
        if (_msg.indication == null)
        {
            return;
        }
        if (_msg.indication.arenaChallengeEndIndication == null)
        {
            return;
        }
    }

    void Indication_BagUpdate(GameMessage _mes)
    {
        Debuger.Log("Indication_BagUpdate");
        SimpleSingleton<PlayerInfoManager>.Instance.UpdateBagMsg(_mes.indication.bagUpdateIndication);
        // Called after UpdateBagMsg, so the ITEM_CHANGE refresh of the red tree comes after the
        // bag data has changed.
        BaseRedCheck _Base = SimpleSingleton<RedManager>.Instance.UpdateRedTree((int)RedMainChange.ITEM_CHANGE, CParam.EMPTY);
    }

    void Indication_HeroOrArmyUpdate(GameMessage _msg)
    {
        Debuger.Log("hero or army update");
    }


    void Indication_GetNewHero(GameMessage _msg)
    {
        Debuger.Log("got new hero indication");
        // The whole heroAndArmyInfo payload is passed to InitialAllHeroData.
        SimpleSingleton<PlayerInfoManager>.Instance.InitialAllHeroData(_msg.indication.heroInfoIndication.heroAndArmyInfo);
    }


    void Indication_danmu_on_off(GameMessage _msg)
    {
        // plotId and state are joined as "plotId#state" so both travel in the one string payload
        // the notification carries.
        string str = _msg.indication.barageOnOffIndication.plotId + "#" + _msg.indication.barageOnOffIndication.state;
        FacadeManager.Instance.SendNotification((int)NotificationID.UI_SWITCH_DANMU_NG, str);
    }

    void Indication_demonweakIndication(GameMessage _msg)
    {
        // The whole demonWeakIndication goes to DemonWeakManager unchanged.
        SimpleSingleton<DemonWeakManager>.Instance.SetActionContent(_msg.indication.demonWeakIndication);
    }

    void GetHeroSkinsIndication(GameMessage _msg)
    {
        SimpleSingleton<PlayerInfoManager>.Instance.InitHeroSkinData(_msg.indication.heroSkinInfoIndication);
    }

    void Indication_Empowerment_Info(GameMessage _msg)
    {
        // A null indication is tolerated here: LiLianManager.Init then receives null instead of
        // the read throwing.
        EmpowermentIndication data = null;
        if (_msg.indication != null)
        {
            data = _msg.indication.empowermentIndication;
        }
        SimpleSingleton<LiLianManager>.Instance.Init(data);
    }

    void Indication_Empowerment_Update_Info(GameMessage _msg)
    {
        // Unlike the info handler above, this reads indication with no null check first.
        EmpowermentUpdateIndication data = _msg.indication.empowermentUpdateIndication;
        SimpleSingleton<LiLianManager>.Instance.OnEmpowermentUpdate(data);
    }
}
