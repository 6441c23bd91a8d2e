/*
 * Sends guide progress to the server. SendGuideStepMessage reports a reached action to the SDK and
 * sends it as a new-player operation. SendSaveActionNodeMessage saves a story as done and
 * registers SendSaveActionResponse for the reply. That handler unregisters itself, runs the stored
 * callback, removes GuideControl's current story from the unexecuted list, starts the next chained
 * story, and reports the end of the guide when the list is empty.
 */
using com.drarilia.xianxia.protocols.proto;

public class GuideServerMsg
{
    /// <summary>
    /// Holds only one callback. A second save sent before the first reply replaces it, and it is
    /// cleared after it runs.
    /// </summary>
    static private System.Action MsgAction = null;

    /// <summary>
    /// 推送进度数据
    /// </summary>
    /// <param name="_guide_data"></param>
    public static void SendGuideStepMessage(fb.SFGuideActionNewTR _guide_data)
    {
        //动作点数上报
        string eventParmas = string.Format("{0}_{1}", _guide_data.story_id, _guide_data.action_id);
        Singleton<SDKManager>.Instance.ExecuteDataReport(Rp_Model_Type.Guide, 1, eventParmas);

        Debuger.Log(" send guide step dot srart",string.Empty);

        // The operation payload is the action record's id and the player's level, joined by '|'.
        string opType = _guide_data.id + "|" + SimpleSingleton<PlayerInfoManager>.Instance.Level; ;

        GameMessage data = new GameMessage();
        Command comm = new Command();
        NewPlayerOperationCommand cmd = new NewPlayerOperationCommand();
        comm.newPlayerOperationCommand = cmd;
        data.command = comm;
        data.messageType = MessageType.NEWPLAYER_OPERATION_COMMAND;
        cmd.operationType = opType;

        Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg(data);

        Debuger.Log(" send guide step dot end",string.Empty);


    }

    /// <summary>
    /// 保存进度
    /// </summary>
    /// <param name="_big_node"></param>
    static public void SendSaveActionNodeMessage(int _big_node, System.Action _action = null)
    {
        // The callback is stored before the request goes out and runs once, when the reply
        // arrives.
        MsgAction = _action;
        GameMessage data = new GameMessage();
        StorySaveNodeRequest req = new StorySaveNodeRequest();
        req.bigNodeID = _big_node;
        Request requestHeader = new Request();
        requestHeader.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey ;
        requestHeader.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
        requestHeader.storySaveNodeRequest = req;

        data.request = requestHeader;
        data.messageType = MessageType.STORY_SAVE_NODE_REQUEST;
        // Right after sending, SendSaveActionResponse is registered for the reply. It is removed
        // on the first reply, so each save registers it again.
        Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg(data);
        //注册 协议等待
        DataCenter.packetProcesser.RegisterProcForMessage(MessageType.STORY_SAVE_NODE_RESPONSE, (GamePacketData.MessageProcCallback)SendSaveActionResponse);
        // Adds a protocol mask that stays until SendSaveActionResponse removes the same mask id.
        Singleton<UIMgr>.Instance.AddProtoMask(10034, 0.5f);
    }

    static void SendSaveActionResponse(GameMessage _msg)
    {
        DataCenter.packetProcesser.RemoveProcForMessage(MessageType.STORY_SAVE_NODE_RESPONSE);
        Singleton<UIMgr>.Instance.RemoveProtoMask(10034);
        if (MsgAction != null)
        {
            MsgAction();
            MsgAction = null;
        }

        //移除新手的 story
        SimpleSingleton<GuideControl>.Instance.RemoveInitUnexecutedStroyListById(SimpleSingleton<GuideControl>.Instance.CurStoryID);

        // Chains to the story named by next_id; a next_id of 0 ends the chain.
        if (SimpleSingleton<GuideControl>.Instance.StoryLineTR != null && SimpleSingleton<GuideControl>.Instance.StoryLineTR.next_id != 0)
        {
            SimpleSingleton<GuideControl>.Instance.CreateGuideActions(SimpleSingleton<GuideControl>.Instance.StoryLineTR.next_id);
        }

        // 如果最后一个 story 也取消指引了，则视为新手指引结束
        if (SimpleSingleton<GuideControl>.Instance.UnexecutedStoryList.Count <= 0)
        {
            //新手结束上报
            Singleton<SDKManager>.Instance.ExecuteDataReport(Rp_Model_Type.Guide, 1, 1);
        }
    }
}
