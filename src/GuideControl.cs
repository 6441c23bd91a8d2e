/*
 * Runs one guide story at a time: it loads the story row, builds the ordered step list for ids
 * start_id through end_id with CreateGuideActionFactory, then walks that list with guideIndex.
 * Each SwithActionIndex readies the next step through BaseGuideAction, and each finished step
 * calls back here to advance. Running past the end resets this state and GuideMonitor. A separate
 * list, sorted by weight, holds stories still waiting to run.
 */
using System.Collections;
using System.Collections.Generic;

public class GuideControl:SimpleSingleton<GuideControl>
{
    /// <summary>
    /// 引导数据
    /// </summary>
    fb.SCStoryLineTR storyLineTR;
    /// <summary>
    /// 引导节点索引
    /// </summary>
    int guideIndex;
    /// <summary>
    /// 特殊id
    /// </summary>
    string sameUnitID;
    /// <summary>
    /// 存储引导节点
    /// </summary>
    List<BaseGuideAction> guideActions=new List<BaseGuideAction>();
    /// <summary>
    /// 当前故事id
    /// </summary>
    int curStoryID;
    /// <summary>
    /// 引导标记
    /// </summary>
    bool guideRunning;

    /// <summary>
    /// Pending story rows, kept in ascending weight order after InitUnexecutedStoryList.
    /// </summary>
    List<fb.SCStoryLineTR> unexecutedStoryList = new List<fb.SCStoryLineTR>();

    #region property
    public fb.SCStoryLineTR StoryLineTR
    {
        get {
            return storyLineTR;
        }
    }

    public string SameUnitID
    {
        get {
            return sameUnitID;
        }
        set
        {
            sameUnitID = value;
        }
    }
    public int CurStoryID
    {
        get
        {
            return curStoryID;
        }
    }
    public List<fb.SCStoryLineTR> UnexecutedStoryList
    {
        get
        {
            return unexecutedStoryList;
        }
    }
    public bool GuideRunning
    {
        get
        {
            return guideRunning;
        }
    }
    #endregion

    /// <summary>
    /// 清除数据
    /// </summary>
    public override void ClearData()
    {
        base.ClearData();
        CloseCurGuide();
        unexecutedStoryList.Clear();
    }
    /// <summary>
    /// 登录时引导步骤的生成
    /// </summary>
    /// <param name="_story_id">当前未执行的要显示的引导节点</param>
    public void LoginCreateGuideAction(int _story_id, List<int> storyIdList)
    {
        // The row and curStoryID are set even when the story is only saved and no steps are built.
        storyLineTR = LocalDataManager.getInstance().GetDataById(_story_id, typeof(fb.SCStoryLineTR)) as fb.SCStoryLineTR;
        if (storyLineTR != null)
        {
            curStoryID = storyLineTR.id;
            SmallMapData smallMapData = MapManager.Instance.GetSmallMapData(storyLineTR.fight_server, 1); 
            // Stories with slur_type 1, or whose fight_server small map (second argument 1)
            // already has a score above zero, are reported as saved instead of replayed. For
            // example, a score of 3 sends the save message and no step runs.
            if(  storyLineTR.slur_type == 1 || (smallMapData!=null&& smallMapData.FightMapIndiData.score >0))
            {
                GuideServerMsg.SendSaveActionNodeMessage(_story_id);
            }
            else
            {
                CreateGuideActions(_story_id);
            }
        }
        // Entries are appended to the existing list, and ids already present are not filtered out.
        if (storyIdList != null)
            InitUnexecutedStoryList(storyIdList);
    }

    /// <summary>
    /// 初始化要未执行的引导节点索引列表数据
    /// </summary>
    /// <param name="storyIdList"></param>
    void InitUnexecutedStoryList(List<int> storyIdList)
    {
        for (int index = 0; index < storyIdList.Count; index++)
        {
            // Ids with no matching row are skipped silently.
            fb.SCStoryLineTR storyLineTR = LocalDataManager.getInstance().GetDataById(storyIdList[index], typeof(fb.SCStoryLineTR)) as fb.SCStoryLineTR;
            if (storyLineTR != null)
            {
                unexecutedStoryList.Add(storyLineTR);
            }
        }
        // Sorts ascending by weight, so weights 7, 2, 5 become 2, 5, 7. List.Sort is unstable, so
        // entries with equal weights may swap places.
        if (unexecutedStoryList.Count > 0)
            unexecutedStoryList.Sort((x, y) =>
            {
                return x.weight.CompareTo(y.weight);
            });


    }

    public void RemoveInitUnexecutedStroyListById(int _storyId)
    {
        // Only the first row with this id is removed.
        for (int index = 0; index < unexecutedStoryList.Count; index++)
        {
            if(_storyId == unexecutedStoryList[index].id)
            {
                unexecutedStoryList.RemoveAt(index);
                break;
            }
        }
    }
    /// <summary>
    /// 创建引导节点
    /// </summary>
    /// <param name="_story_id"></param>
    public void CreateGuideActions(int _story_id)
    {
        curStoryID = _story_id;
        storyLineTR = LocalDataManager.getInstance().GetDataById(_story_id, typeof(fb.SCStoryLineTR)) as fb.SCStoryLineTR;
        if (storyLineTR != null)
        {
            // guideIndex starts at -1 so that the first SwithActionIndex lands on step 0.
            guideActions.Clear();
            guideRunning = true;
            sameUnitID = string.Empty;
            guideIndex = -1;

            int guideStartID = storyLineTR.start_id;
            int guideEndID = storyLineTR.end_id;
            Debuger.Log(string.Format("guideStartID: {0} guideEndID: {1} guideStoryID: {2}", guideStartID, guideEndID, _story_id));
            Hashtable ht = SGuideActionMgr.Instance.GetGuideActionListByStoryID(_story_id);

            // With no table for the story, no step starts, but guideRunning stays true until
            // CloseCurGuide runs.
            if (ht == null)
                return;

            // The id range is inclusive: a start of 10 and an end of 12 give ids 10, 11 and 12.
            // One absent id stops the whole guide. A present row that does not cast to
            // SFGuideActionNewTR is skipped, so list positions can differ from id minus start.
            for (int i = guideStartID; i <= guideEndID; i++)
            {
                if (!ht.ContainsKey(i))
                {

                    Debuger.LogError("start_id不存在s_guide_action_new表中：" + i);
                    StopGuide();
                    return;
                }
                fb.SFGuideActionNewTR action_data = ht[i] as fb.SFGuideActionNewTR;
                if (action_data == null)
                {
                    continue;
                }
                guideActions.Add(CreateGuideActionFactory.CreateGuideAction(action_data));

            }
            //启动第一个节点
            SwithActionIndex();
        }
    }

    /// <summary>
    /// 快速切换节点索引
    /// </summary>
    /// <param name="_action_index"></param>
    public void ChangeActionIndex(int _action_index)
    {
        // Subtracts two because the next SwithActionIndex adds one and indexing starts at zero:
        // passing 3 gives 1, then 2, which is the third step. Nothing is started here.
        guideIndex = _action_index - 2;
    }
    /// <summary>
    /// 切换节点索引
    /// </summary>
    public void SwithActionIndex()
    {
        guideIndex++;
        SwithActionNode();
    }

    private void SwithActionNode()
    {
        // Past the last step, for example index 3 in a list of 3, the guide closes.
        if (guideActions.Count > guideIndex)
        {
            //trigger
            guideActions[guideIndex].SwithState(GuideActionState.READY);
        }
        //最后一个节点
        else
        {
            CloseCurGuide();
        }
    }
    public void CloseCurGuide()
    {

        // Clears only the running guide; the pending story list and the guide windows are left to
        // StopGuide.
        guideActions.Clear();
        guideRunning = false;
        sameUnitID = string.Empty;
        guideIndex = -1;

        GuideMonitor.ClearGuideData();
    }

    public void StopGuide()
    {
        CloseCurGuide();
        unexecutedStoryList.Clear();
        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowGuideHand));
        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowGuideHint));
        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowGuideHandMove));
        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowGuidHighlightHint));
        FacadeManager.Instance.SendNotification(NotificationType.GUIDE_CHECK_MATERIALS, null);
    }

    public bool  CheckHaveGuideByStouyId(int _storyid)
    {
        // Linear search by id over the pending list.
        for (int index=0;index< unexecutedStoryList.Count;index++)
        {
            if(_storyid == unexecutedStoryList[index].id)
            {
                return true;
            }
        }
        return false;
    }
}
