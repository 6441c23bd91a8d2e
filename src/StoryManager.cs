/*
 * Singleton that holds guide and story progress: the current story id, a found guide node id, the
 * running guide node, and lists of finished node ids per story. CheckStoryRun evaluates and ticks
 * the current guide node unless checking is forbidden. OnStoryEnd drops that node when its story
 * ends, and isPassCurNode combines the finished record with the stored ids for the fight
 * preconditions. SendGuideStepMessage reports a guide step to the server.
 */
using UnityEngine;
using System.Collections.Generic;
using fb.inl;
using fb;
using com.drarilia.xianxia.protocols.proto;
using JalviNor;

public class StoryManager : SimpleSingleton<StoryManager>
{
	public int heroListFuncType;

	private BevGuideNode currentStoryNode;

	/*播放的故事id*/
	private int storyId;

	//存储的已经找到的guideNodeId
	private int nodeID;       

	//是否播放了剧情
	public bool IsPlayStory;    

	//禁止剧情检测
	private bool forbidePlayGuide;   

	//新手引导状态
	public bool IsGuideMissionState;

	//新手引导狗蛋英雄ID
	public int guideHeroTemplateID;

	//跳过引导类型
	public int idType;

	//完成进度章节
	public int guideChapterID;

	//点击英雄角色ID
	public string stroyHeroId;

	//存储已经完成过的节点
	public Dictionary<int, List<int>> finishNodeDict = new Dictionary<int, List<int>>();

	//播放音乐节点回调，决定前端和服务器一致
	public System.Action audioFun;

	public BevGuideNode CurStoryNode {
		get {
			return currentStoryNode;
		}
	}

	public int StoryID {
		get {
			return storyId;
		}
	}

	public int NodeID {
		get {
			return nodeID;
		}
	}

	public bool IsOpenArena {
		get {
			// Arena counts as open whenever storyId is anything other than 24.
			return storyId != 24;
		}
	}

	public override void ClearData ()
	{
		heroListFuncType = 0;
		currentStoryNode = null;
        audioFun = null;
		storyId = 0;
		finishNodeDict.Clear ();
		nodeID = 0;
		IsPlayStory = false;
		forbidePlayGuide = false;
		IsGuideMissionState = false;
		guideHeroTemplateID = 0;
		idType = 0;
		guideChapterID = 0;
	}

	public bool CheckStoryRun (StoryPreconParam _precon)
	{
		if (currentStoryNode != null && !forbidePlayGuide) {
			// The current story id is written into the caller's param before evaluation, and a
			// passing node is ticked once with null input.
			_precon.storyId = storyId;
			if (currentStoryNode.Evaluate (_precon)) {
				currentStoryNode.Tick (null);
				return true;
			}
		}
		return false;
	}

	public void ForbideCheckStory (bool _forbid)
	{
		forbidePlayGuide = _forbid;
		// Forbidding checks also marks a story as playing, and lifting it clears both flags.
		IsPlayStory = _forbid;
	}

	//监测新手引导是否结束
	public void OnStoryEnd (int _end_story_id)
	{
		// Only the end of the current story clears the node; storyId itself is kept.
		if (_end_story_id == storyId) {
			currentStoryNode = null;
		}
	}

	public void CreateNextStory (int _id, List<int> _runIds)
	{
	}

	public void SetNoteID (int _nodeID)
	{
		nodeID = _nodeID;
	}

	//存储每个剧情点已经播放过了
	public void AddFinishNode (int _node_id, int _story_id = 0)
	{
		// A story id of 0 means the current story. Duplicates are appended again, so adding node 5
		// twice to story 3 gives [5, 5].
		int temp_story_id = storyId;
		if(_story_id != 0)
		{
			temp_story_id = _story_id;
		}
		if (finishNodeDict.ContainsKey (temp_story_id)) {
			finishNodeDict [temp_story_id].Add (_node_id);
		} else {
			List<int> nodeVlaues = new List<int> ();
			nodeVlaues.Add (_node_id);
			finishNodeDict.Add (temp_story_id, nodeVlaues);
		}
	}

	public bool isPassCurNode (int _node_id)
	{
		// For example, storyId 7 makes isPassCurNode(7) true even with nothing recorded.
		if (CheckGuildeRuned (storyId, _node_id)) {
			return true;
		}
		if (nodeID == _node_id) {
			return true;
		}
		if (storyId == _node_id) return true;
		return false;
	}



	//根据故事类型和节点类型，判断是否节点已经播放过
	public bool CheckGuildeRuned (int _story_id, int _guide_id)
	{
		if (finishNodeDict.ContainsKey (_story_id)) {
			List<int> temp_values = finishNodeDict [_story_id];
			int count = temp_values.Count;
			for (int i = 0; i < count; i++) {
				if (temp_values [i] == _guide_id) {
					return true;
				}
			}
		}

		return false;
	}

    public bool CheckGoinMainCity()
    {
        // Only the main-city guide and hero-limit stories return false.
        if(storyId==(int)SFAIGuideType.MAIN_CITY_GUIDE || storyId==(int)SFAIGuideType.HERO_LIMIT)
            return false;
        return true;
    }

	//发送引导步骤打点信息
	public void SendGuideStepMessage (string _big_node_small_node)
	{
		Debuger.Log(" send guide step dot srart",string.Empty);
		// Wraps the step string as the operation type of a NEWPLAYER_OPERATION_COMMAND message
		// sent through NetworkMgr.
		GameMessage _gm = new GameMessage ();
		Command _cm = new Command ();
		NewPlayerOperationCommand _operationData = new NewPlayerOperationCommand ();
		_cm.newPlayerOperationCommand = _operationData;
		_gm.command = _cm;
		_gm.messageType = MessageType.NEWPLAYER_OPERATION_COMMAND;
		_operationData.operationType = _big_node_small_node;
		NetworkMgr.Instance.SendGameMsg (_gm);
		Debuger.Log(" send guide step dot end",string.Empty);
	}
}
