/*
 * Builds a debug command panel from the "gmconfig" text asset. Each config line becomes an option
 * in the first dropdown. Picking a command may fill a second dropdown with ids from game tables,
 * served by the GMChildParamTypeBase subclasses registered in gmParamTypeDict. The picked keys and
 * the typed value are gathered in cmdReplaceParamList, substituted for the %0, %1 … placeholders
 * in the command string, and sent to the server as a GM message prefixed with the player id. A few
 * command types instead run local actions or batches of fixed commands. The file also holds small
 * helpers: a sub-item search, a logging selectable, a file-entry record and a particle size
 * scaler.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Linq;

/// <summary>
/// GM命令
/// </summary>
public class GMBehaviour : MonoBehaviour
{

    /// <summary>
    /// Command dropdown. Option 0 is a placeholder, so option i maps to singleCmdDataList[i - 1].
    /// </summary>
    Dropdown gmDropList;
    /// <summary>
    /// 需要增加的物品列表
    /// </summary>
    [Tooltip("需要增加的物品列表")]
    public List<int> addItemList;
    /// <summary>
    /// One entry per config line that parsed without error, in the same order as the gmDropList
    /// options after the placeholder.
    /// </summary>
    List<SingleCmdData> singleCmdDataList;
    /// <summary>
    /// Slot in cmdReplaceParamList where the next picked sub-item key is written. It resets to 0 on
    /// each command pick and moves on by 2, leaving the odd slot between keys for the typed value.
    /// </summary>
    int currTypeLayoutIndex = 0;

    /// <summary>
    /// 随机玩家等级最小
    /// </summary>
    [Tooltip("随机玩家等级最小")]
    public int minPlayerLevel = 40;
    /// <summary>
    /// 随机玩家等级最大
    /// </summary>
    [Tooltip("随机玩家等级最大")]
    public int maxPlayerLevel = 100;
    /// <summary>
    /// 通关指定关卡
    /// </summary>
    [Tooltip("通关指定关卡")]
    public int jumpStage = 110101;
    /// <summary>
    /// 需要增加的物品数量
    /// </summary>
    [Tooltip("需要增加的物品数量")]
    public int addItemCount = 1;
    /// <summary>
    /// Sub-item dropdown. Option 0 is "请添加子项", so option i maps to GetKey(i - 1) of the current
    /// type's table.
    /// </summary>
    Dropdown gmParamTypeDropList;
    /// <summary>
    /// The command picked last; set only by OnSelectGMItem, and every click and edit handler reads
    /// it, so a command must be picked first.
    /// </summary>
    private SingleCmdData currCmdData;
    /// <summary>
    /// First token of the command's type list, or GMParamType.None when the line has none; it
    /// chooses both the sub-item table and the OnClickExcuteCmd branch.
    /// </summary>
    private string currType;
    private InputField addnumInput;

    public int addHeroId = 41;
    public int addHeroStarLevel = 10;

    /// <summary>
    /// Result rows made by the last search; they are destroyed before a new search fills the grid
    /// again.
    /// </summary>
    private List<GameObject> searchItemList;

    public List<Dropdown.OptionData> searchData;

    Text addnumTip;

    Transform searchScrollView;
    Transform searchGridTrans;
    InputField searchInputField;
    Transform searchItemPrefab;

	/// <summary>
	/// Maps a GMParamType token to the table that lists its sub-items; only the five types added in
	/// GetAllTypeData have entries.
	/// </summary>
	Dictionary<string, GMChildParamTypeBase> gmParamTypeDict;

    private class GMParam
    {
        string key;
        string value;
    }

    /// <summary>
    /// Each UI event is replaced by a new instance before its listener is added, so listeners set
    /// in the editor are dropped and only these handlers run. ReadGMCommandList comes last because
    /// it fills gmDropList, which is looked up here.
    /// </summary>
    public void Start()
    {
        // The sub-item tables are built first, so they exist before any dropdown pick reaches
        // OnSelectGMTypeItem.
        GetAllTypeData();
        gmDropList = transform.Find("GMDropList").GetComponent<Dropdown>();
        gmDropList.onValueChanged = new Dropdown.DropdownEvent();
        gmDropList.onValueChanged.AddListener(OnSelectGMItem);

        gmParamTypeDropList = transform.Find("GMParamTypeDropList").GetComponent<Dropdown>();
        gmParamTypeDropList.onValueChanged = new Dropdown.DropdownEvent();
        gmParamTypeDropList.onValueChanged.AddListener(OnSelectGMTypeItem);
        addnumInput = transform.Find("addnum").GetComponent<InputField>();

        addnumInput.onEndEdit = new InputField.SubmitEvent();
        addnumInput.onEndEdit.AddListener(OnAddNumEditEnd);


        Transform btnGroup = transform.Find("buttonGroup");
        Button ok = btnGroup.Find("btnOk").GetComponent<Button>();
        ok.onClick = new Button.ButtonClickedEvent();
        ok.onClick.AddListener(OnClickExcuteCmd);
        
        addnumTip = transform.Find("tip").GetComponent<Text>();

        Button reset = btnGroup.Find("btnReset").GetComponent<Button>();
        reset.onClick = new Button.ButtonClickedEvent();
        reset.onClick.AddListener(OnClickReset);

        Button btnSearch = btnGroup.Find("btnSearch").GetComponent<Button>();
        btnSearch.onClick = new Button.ButtonClickedEvent();
        btnSearch.onClick.AddListener(OnClickSearchGMParamItem);

        Button btnClose = btnGroup.Find("btnClose").GetComponent<Button>();
        btnClose.onClick = new Button.ButtonClickedEvent();
        btnClose.onClick.AddListener(OnClickClose);

        Transform searchBox = transform.Find("searchBox");
        searchScrollView = searchBox.Find("ScrollView");
        searchGridTrans = searchBox.Find("ScrollView/grid");
        searchInputField = searchBox.Find("searchInput").GetComponent<InputField>();
        searchItemPrefab = searchBox.Find("Template");
        searchItemList = new List<GameObject> ();
		ReadGMCommandList();
    }

    private void OnClickClose()
    {
        // Removes the whole panel; nothing is kept for the next time it is opened.
        Destroy(gameObject);
    }

    void OnClickSearchGMParamItem()
    {
        // With empty input nothing happens and the previous results stay on screen.
        if (!string.IsNullOrEmpty(searchInputField.text))
        {
            searchScrollView.gameObject.SetActive(true);
            // string.Contains is case-sensitive and matches anywhere in the text, so the
            // placeholder option can also be listed if it contains the input.
            searchData = gmParamTypeDropList.options.FindAll(n => n.text.Contains(searchInputField.text));
            for (int i = 0; i < searchItemList.Count; i++)
            {
                Destroy(searchItemList[i]);
            }
            searchItemList.Clear();
            
            for (int i = 0; i < searchData.Count; i++)
            {
                GameObject item = Utils.AddChild(searchGridTrans.gameObject, searchItemPrefab.gameObject);
                item.transform.parent = searchGridTrans;
                item.SetActive(true);
                item.GetComponentInChildren<Text>().text = searchData[i].text;
                item.name = i.ToString();
                // The SearchItem is not stored; its button listener keeps it reachable for as long
                // as the row exists.
                var controller = new SearchItem(this, item, searchData[i].text);
                searchItemList.Add(item);
            }
        }
    }

    /// <summary>
    /// Links one search result row to the option text it shows; a click selects the first option
    /// with exactly that text.
    /// </summary>
    public class SearchItem
    {
        public GameObject item;
        public string searchShowItem;
        GMBehaviour gmBehaviour;

        public SearchItem(GMBehaviour _gmBehaviour, GameObject _item, string _searchShowItem)
        {
            item = _item;
            var btn = item.GetComponent<Button>();
            btn.onClick = new Button.ButtonClickedEvent();
            btn.onClick.AddListener(OnClickItem);
            searchShowItem = _searchShowItem;
            gmBehaviour = _gmBehaviour;
        }

        void OnClickItem()
        {
            for (int i = 0; i < gmBehaviour.gmParamTypeDropList.options.Count; i++)
            {
                if (gmBehaviour.gmParamTypeDropList.options[i].text == searchShowItem)
                {
                    // Setting value raises onValueChanged when the index differs, so
                    // OnSelectGMTypeItem records the key as if it were picked by hand. Picking the
                    // option that is already selected raises nothing.
                    gmBehaviour.gmParamTypeDropList.value = i;
                    gmBehaviour.gmParamTypeDropList.RefreshShownValue();
                    gmBehaviour.searchScrollView.gameObject.SetActive(false);
                    break;
                }
            }
        }
    }

    void OnAddNumEditEnd(string arg0)
    {
        // The value belongs to the last picked key, two slots back once the pick has moved the
        // index on.
        int valueIndex = currTypeLayoutIndex > 0 && currCmdData.cmdReplaceParamList.Count <= currTypeLayoutIndex ? currTypeLayoutIndex - 1 : currTypeLayoutIndex + 1;
        // An existing slot is overwritten; otherwise the value is appended at the current end.
        // With no key picked yet, the value therefore lands in slot 0, where the next pick
        // overwrites it.
        if (currCmdData.cmdReplaceParamList.Count - 1 >= valueIndex)
        {
            currCmdData.cmdReplaceParamList[valueIndex] = arg0;
        }
        else
        {
            currCmdData.cmdReplaceParamList.Add(arg0);
        }
    }

    /// <summary>
    /// Builds the final command string from currCmdData and currType, then either sends it or runs
    /// a local action in its place.
    /// </summary>
    void OnClickExcuteCmd()
    {
        // Local-action cases leave this as the raw template, so the log at the end shows the
        // template for them.
        string excuteStr = currCmdData.cmdStr;
        //替换的
        switch (currType)
        {
			// These cases act on the client or send their own commands; the config command string
			// itself is not sent.
			case GMParamType.Battle_Win:
				Singleton<BattleFieldManager>.Instance.SwitchState(BattleStateType.CELEBRATE);
				break;
			case GMParamType.ShaXiang:
				Utils.CallHotFixMgrInit("MidasPayMgr", "get_Instance", "SetTestEnvironment");
				break;
			case GMParamType.Skip_All_Guide:
				SkipGuide();
				break;
			case GMParamType.Skip_All_Story:
				SkipAllStory();
				break;
			case GMParamType.Force_Synchronization_Time:
				TimeSyncManager.Instance.ForceSyncServerTime();
				Utils.CommonTip("同步成功！");
				break;
			case GMParamType.One_Key_Big_Account:
				OneKeyBigAccount();
				break;

			// Commands without a type list: only %0 is replaced, taken straight from the input
			// box; with empty input the template is sent unchanged.
			case GMParamType.None:
				if (!string.IsNullOrEmpty(addnumInput.text))
				{
					excuteStr = excuteStr.Replace("%" + 0, addnumInput.text);
				}
				GMCommond(excuteStr);
				break;
			// Types with sub-items. Example: the type list "3#1", item id 1002 picked and "50"
			// typed give the list ["1002","50"], so "1#%0#%1" becomes "1#1002#50".
			default :
				if (currCmdData.cmdReplaceParamList != null && currCmdData.cmdReplaceParamList.Count > 0)
				{
					// The typed value is applied again here because onEndEdit may not have fired
					// before the click.
					if (!string.IsNullOrEmpty(addnumInput.text))
					{
						// The typed value goes into the odd slot after the last picked key, so it
						// is never written over that key; the pick has already moved the index on
						// when another pair follows.
						int valueIndex = currTypeLayoutIndex > 0 && currCmdData.cmdReplaceParamList.Count <= currTypeLayoutIndex ? currTypeLayoutIndex - 1 : currTypeLayoutIndex + 1;
						if (currCmdData.cmdReplaceParamList.Count - 1 >= valueIndex)
						{
							currCmdData.cmdReplaceParamList[valueIndex] = addnumInput.text;
						}
						else
						{
							currCmdData.cmdReplaceParamList.Add(addnumInput.text);
						}
					}

					// A slot holding "0" is not substituted, so its %i placeholder stays in the
					// sent string.
					for (int i = 0; i < currCmdData.cmdReplaceParamList.Count; i++)
					{
						if(currCmdData.cmdReplaceParamList[i] != "0")
							excuteStr = excuteStr.Replace("%" + i, currCmdData.cmdReplaceParamList[i]);
					}
					GMCommond(excuteStr);
				}
				else
                {
					GMCommond(excuteStr);
				}
				break;
        }
        // Logged at error level for every branch.
        Debug.LogError(excuteStr);
    }

    /// <summary>
    /// 弹出时间选择器
    /// </summary>
    void OpenTimeSelecter()
    {

    }

    /// <summary>
    /// 调出跳过剧情
    /// </summary>
    void SkipGuide()
    {
        // Stops the running guide through GuideControl; no message is sent to the server.
        SimpleSingleton<GuideControl>.Instance.StopGuide();
    }

    /// <summary>
    /// Runs a fixed batch in order: random level, all stories, guide stop, stage jump (which also
    /// marks the stories up to that stage), currency items, five fixed commands and every exp card.
    /// </summary>
    void OneKeyBigAccount()
    {
        Debuger.Log("一键大号功能！");
        ModifyRandomPlayerLevel();
        SkipAllStory();
        SkipGuide();
        DoOneKeyJumpStage();
        OneKeyBigAccountGetItem();
        // Fixed commands built from '#'-separated fields; GMCommond adds the player id in front of
        // them.
        GMCommond(string.Format("{0}#{1}#{2}", 34, -1, 1));
        GMCommond(string.Format("{0}#{1}#{2}", 9, -1, 1));
        GMCommond(string.Format("{0}#{1}", 33, -1));
        GMCommond(string.Format("{0}#{1}", 10, -1));
        GMCommond(string.Format("{0}#{1}#{2}", (int)35, -1, 1));
        OneKeyAddAllExpCard();

        Utils.CommonTip("GM命令执行成功");
    }

    void OneKeyAddAllExpCard()
    {
        // Sends one "1#id#9999" command per row of the exp card table, skipping null rows. This is
        // the same three-field form that OneKeyBigAccountGetItem uses for its ids.
        var sCExpCardTRs = new List<fb.SCExpCardTR>((fb.SCExpCardTR[])LocalDataManager.getInstance().GetDataList (typeof(fb.SCExpCardTR)));
        for (int i = 0, max = sCExpCardTRs.Count; i < max; i++)
        {
            fb.SCExpCardTR sCExpCardTR = sCExpCardTRs[i];
            if (sCExpCardTR == null)
                continue;
            GMCommond (string.Format ("{0}#{1}#{2}", 1, sCExpCardTR.id, 9999));
        }
    }
    /// <summary>
    /// Sends code 24 with jumpStage, then marks as finished every story whose fight_id is at or
    /// below that stage.
    /// </summary>
    void DoOneKeyJumpStage()
    {
        string cmd = string.Format("{0}#{1}", 24, jumpStage.ToString());
        Debuger.Log(cmd);
        GMCommond(cmd);
        SkipStoryByFightId(jumpStage);
    }
    /// <summary>
    /// 大号物品
    /// </summary>
    void OneKeyBigAccountGetItem()
    {
        //仙玉
        GMCommond(string.Format("{0}#{1}#{2}", 1, 1001, 9999999));
        //游戏币
        GMCommond(string.Format("{0}#{1}#{2}", 1, 1002, 9999999));
        //沙箱币
        GMCommond(string.Format("{0}#{1}#{2}", 1, 1036, 1));
        //体力
        GMCommond(string.Format("{0}#{1}#{2}", 1, 1010, 50));
    }
    /// <summary>
    /// Collects the plots whose fight_id is at or below fightLevel, marks each as finished locally,
    /// and reports them in a single command. Example: plots 5 and 7 give "37#1#1#5,1|7,1".
    /// </summary>
    public void SkipStoryByFightId(int fightLevel)
    {
        var storyPlot = (fb.SFPlotMainTR[])LocalDataManager.getInstance().GetDataList(typeof(fb.SFPlotMainTR));
        List<fb.SFPlotMainTR> storyPlotList = new List<fb.SFPlotMainTR>();
        if (!Utils.CollectionIsNullOrEmpty(storyPlot))
        {
            for (int i = 0; i < storyPlot.Length; i++)
            {
                if (storyPlot[i].fight_id <= fightLevel)
                {
                    storyPlotList.Add(storyPlot[i]);
                }
            }
        }

        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.Append("37#1#1#");
        for (int i = 0; i < storyPlotList.Count; i++)
        {
            SimpleSingleton<StoryPlotManager>.Instance.AddFinishStoryPlot(storyPlotList[i].plot_id);
            sb.Append(string.Format("{0},1|",storyPlotList[i].plot_id));
        }

        string cmdstr = sb.ToString();
        // Drops the last character, which is the '|' after the final plot.
        cmdstr = cmdstr.Substring(0, cmdstr.Length - 1);
        GMCommond(cmdstr);
    }


    /// <summary>
    /// 修改随机玩家等级
    /// </summary>
    void ModifyRandomPlayerLevel()
    {
        // Swaps the bounds when they are reversed and clamps them to 1..100. Equal bounds give a
        // fixed level; otherwise a random one is drawn.
        int playerLevel = 0;
        int min = System.Math.Min(minPlayerLevel, maxPlayerLevel);
        int max = System.Math.Max(minPlayerLevel, maxPlayerLevel);
        if (min <= 0)
        {
            min = 1;
        }

        if (max > 100)
        {
            max = 100;
        }

        if (min == max)
        {
            playerLevel = min;
        }
        else
        {
            System.Random random = new System.Random();
            // The upper bound of Random.Next is exclusive, so the defaults 40 and 100 give a level
            // from 40 to 99.
            playerLevel = random.Next(min, max);
        }
        Debuger.Log(string.Format("修改玩家等级{0}", playerLevel));
        GMCommond(string.Format("{0}#{1}", 6, playerLevel));
    }

    /// <summary>
    /// Wraps a command string in a GM_COMMAND game message and sends it through the network
    /// manager. Every GM command in this class goes through here.
    /// </summary>
    private void GMCommond(string commadStr)
    {
        com.drarilia.xianxia.protocols.proto.GameMessage sendMsg = new com.drarilia.xianxia.protocols.proto.GameMessage();
        com.drarilia.xianxia.protocols.proto.GMCommand gmCommand = new com.drarilia.xianxia.protocols.proto.GMCommand();
        com.drarilia.xianxia.protocols.proto.Command command = new com.drarilia.xianxia.protocols.proto.Command();
        command.GMCommand = gmCommand;
        sendMsg.command = command;
        sendMsg.messageType = com.drarilia.xianxia.protocols.proto.MessageType.GM_COMMAND;
        // The player id goes first. Example: level 57 from ModifyRandomPlayerLevel is sent as
        // "<playerId>#6#57".
        gmCommand.command = SimpleSingleton<UserInfoManager>.Instance.PlayerId + "#" + commadStr;
        Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg(sendMsg);
    }

    /// <summary>
    /// Each constructor reads its table at once, so the sub-item lists are snapshots taken at
    /// Start.
    /// </summary>
    public void GetAllTypeData()
    {
		gmParamTypeDict = new Dictionary<string, GMChildParamTypeBase>();
		gmParamTypeDict.Add(GMParamType.All_Hero, new GMHeroData());
		gmParamTypeDict.Add(GMParamType.All_Item, new GMItemData());
		gmParamTypeDict.Add(GMParamType.All_XinHun,new GMMindData());
		gmParamTypeDict.Add(GMParamType.All_ExpCard, new GMExpCardDara());
		gmParamTypeDict.Add(GMParamType.All_YaoFu, new GMYaofuData());

    }

    /// <summary>
    /// Records the key of the picked sub-item in cmdReplaceParamList and advances to the next key
    /// slot when the type list has one.
    /// </summary>
    void OnSelectGMTypeItem(int arg0)
    {
        string param = null;
        // Index 0 is the "请添加子项" placeholder and records nothing.
        if (arg0 == 0)
        {
            return;
        }


        // currType stays the first type token after the index moves on, so later picks still use
        // the same table.
        if (gmParamTypeDict.ContainsKey(currType))
        {
            param = gmParamTypeDict[currType].GetKey(arg0 - 1);
        }
        else
        {
            return;
        }


        if (currCmdData.cmdReplaceParamList.Count - 1 >= currTypeLayoutIndex)
        {
            currCmdData.cmdReplaceParamList[currTypeLayoutIndex] = param;
        }
        else
        {
            currCmdData.cmdReplaceParamList.Add(param);
        }
        // Example: with a type list of length 4, the first pick writes slot 0 and moves the index
        // to 2; the next pick writes slot 2 and the index stays, since 4 < 4 is false.
        if (currTypeLayoutIndex + 2 < currCmdData.cmdTypeList.Length)
        {
            currTypeLayoutIndex += 2;
        }
    }

    /// <summary>
    /// 读取GM命令行
    /// </summary>
    public void ReadGMCommandList()
    {
        // Each line reads name|command|types|input hint|tip. The types are split on '#', and the
        // last two fields are read only when both are present.
        TextAsset textAsset = (TextAsset)Resources.Load("gmconfig");
        string text = textAsset.text;
        // Lines are separated by CRLF only.
        string[] textArr = text.Split(new string[] { "\r\n" }, System.StringSplitOptions.None);
        singleCmdDataList = new List<SingleCmdData>();
        Dropdown.OptionData option = new Dropdown.OptionData();
        option.text = "请选择GM命令项";
        gmDropList.options.Add(option);
        for (int i = 0; i < textArr.Length; i++)
        {
            SingleCmdData singleCmdData = new SingleCmdData();
            string singleCmd = textArr[i];
            string[] singleCmdArr = singleCmd.Split(new char[] { '|' });
            // A line with fewer than two fields throws IndexOutOfRange and is logged with its
            // index. It fails before its option is added, so both lists stay aligned; an empty
            // line after a trailing CRLF is logged the same way.
            try
            {
                singleCmdData.cmdName = singleCmdArr[0];
                singleCmdData.cmdStr = singleCmdArr[1];
                singleCmdData.cmdReplaceParamList = new List<string>();
                if (singleCmdArr.Length >= 3)
                {
                    singleCmdData.cmdTypeList = singleCmdArr[2].Split('#');
                    
                }
                if(singleCmdArr.Length >= 5)
                {
                    singleCmdData.addnumModel = singleCmdArr[3];
                    singleCmdData.addnumTip = singleCmdArr[4];
                }
                option = new Dropdown.OptionData();
                option.text = singleCmdArr[0];
                singleCmdData.optionData = option;
                gmDropList.options.Add(option);
                singleCmdDataList.Add(singleCmdData);
            }
            catch (System.Exception)
            {
                Debuger.LogError(string.Format("gmCmdList:{0}", i));
            }
        }
        gmDropList.captionText.text = "请选择GM命令项";
    }

    /// <summary>
    /// GM命令子项选择类型
    /// </summary>
    /// <param name="type"></param>
    public void GMChildParamType(int type)
    {

    }

    /// <summary>
    /// Index 0 is the placeholder. Otherwise this loads the command, resets the collected
    /// parameters and fills the sub-item dropdown for its first type.
    /// </summary>
    public void OnSelectGMItem(int index)
    {
        if (index == 0)
        {
            return;
        }
        ResetData();
        currCmdData = singleCmdDataList[index - 1];
        currTypeLayoutIndex = 0;
        // SingleCmdData objects are reused between picks, so the previous pick's values must be
        // cleared.
        currCmdData.cmdReplaceParamList.Clear();
        if(currCmdData.cmdTypeList != null && currCmdData.cmdTypeList.Length > 0)
        {
            currType = currCmdData.cmdTypeList[currTypeLayoutIndex];
            RefreshGMTypeDropdown(currType);
        }
        else
        {
            currType = GMParamType.None;
        }
        // With no tip configured, the previous tip text stays, while ResetData has already
        // restored the placeholder.
        if (!string.IsNullOrEmpty(currCmdData.addnumTip))
        {
            addnumTip.text = currCmdData.addnumTip;
            addnumInput.placeholder.transform.GetComponent<Text>().text = currCmdData.addnumModel;
        }
    }

    /// <summary>
    /// Empties the sub-item dropdown and its caption and restores the input hint; the collected
    /// parameters are left to OnSelectGMItem.
    /// </summary>
    public void ResetData()
    {
        gmParamTypeDropList.options.Clear();
        addnumInput.placeholder.transform.GetComponent<Text>().text = "请输入值";
        gmParamTypeDropList.captionText.text = string.Empty;
    }

    public void OnClickReset()
    {
        ResetData();
        // Setting value fires onValueChanged only when the value changes, so the first command
        // from the config is selected again by the call below too.
        gmDropList.value = 1;
        OnSelectGMItem(gmDropList.value);
        gmDropList.RefreshShownValue();
    }
    /// <summary>
    /// Fills the sub-item dropdown with the placeholder plus one option per table row. An unknown
    /// type leaves it empty.
    /// </summary>
    public void RefreshGMTypeDropdown(string gmParamType)
    {
        gmParamTypeDropList.options.Clear();
        if (gmParamTypeDict.ContainsKey(gmParamType))
        {
            Dropdown.OptionData option = new Dropdown.OptionData();
            option.text = "请添加子项";
            gmParamTypeDropList.options.Add(option);
            for (int i = 0; i < gmParamTypeDict[gmParamType].listCount; i++)
            {
                option = new Dropdown.OptionData();
                option.text = gmParamTypeDict[gmParamType].GetValue(i);
                gmParamTypeDropList.options.Add(option);
            }
        }
        // The caption is written by hand because the dropdown's value is not changed here.
        if (gmParamTypeDropList.options.Count > 0)
        {
            gmParamTypeDropList.captionText.text = gmParamTypeDropList.options[0].text;
        }
    }

    /// <summary>
    /// Marks every story plot in the table as finished locally and sends them all in one "37#1#1#…"
    /// command; the order follows Hashtable enumeration.
    /// </summary>
    void SkipAllStory()
    {
        Hashtable storyplot = LocalDataManager.getInstance().GetDatas(typeof(fb.SFPlotMainTR));
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.Append("37#1#1#");
        foreach (DictionaryEntry kvp in storyplot)
        {
            SimpleSingleton<StoryPlotManager>.Instance.AddFinishStoryPlot(((fb.SFPlotMainTR)kvp.Value).plot_id);
            sb.Append(string.Format("{0},1|", ((fb.SFPlotMainTR)kvp.Value).plot_id));
        }
        string cmdstr = sb.ToString();
        cmdstr = cmdstr.Substring(0, cmdstr.Length - 1);
        GMCommond(cmdstr);
    }
}

/// <summary>
/// String tokens matched against the type field of config lines; they serve as both switch labels
/// and gmParamTypeDict keys.
/// </summary>
public class GMParamType
{
    public const string None = "-1";
    public const string Num = "1";
    public const string All_Hero = "2";
    public const string All_Item = "3";
    public const string All_ExpeditionLevel = "4";
    public const string Time = "5";
    public const string Custom_Param = "6";
    public const string Skip_All_Story = "7";
    public const string Skip_All_Guide = "8";
    public const string Battle_Win = "9";
    public const string ShaXiang = "10";
    public const string All_ExpCard = "11";
    public const string All_YaoFu = "12";
    public const string Force_Synchronization_Time = "13";
    public const string One_Key_Big_Account = "14";
    public const string All_XinHun = "15";
    public const string Save_YSJQ = "16";
}

/// <summary>
/// One parsed config line; its optionData is the option that represents it in gmDropList.
/// </summary>
public class SingleCmdData
{
    public Dropdown.OptionData optionData;
    /// <summary>
    /// 命令名称
    /// </summary>
    public string cmdName;
    /// <summary>
    /// 命令内容
    /// </summary>
    public string cmdStr;

    /// <summary>
    /// Null when the line has only two fields, which makes OnSelectGMItem use GMParamType.None.
    /// </summary>
    public string[] cmdTypeList;

    /// <summary>
    /// 命令中需要替换的参数，按照顺序-1,0,1,2 -1方括号参数索引值
    /// </summary>
    
    public List<string> cmdReplaceParamList;

    public string count;

    /// <summary>
    /// Shown above the input box when set; addnumModel becomes the input's placeholder.
    /// </summary>
    public string addnumTip;
    public string addnumModel;
}
/// <summary>
/// Lists the mind table; keys are ids and values are names, and index i matches sub-item option i +
/// 1.
/// </summary>
public class GMMindData : GMChildParamTypeBase
{
    List<fb.SCMindTR> allMind;

    public GMMindData()
    {
        allMind = new List<fb.SCMindTR>((fb.SCMindTR[])LocalDataManager.getInstance().GetDataList(typeof(fb.SCMindTR)));
        listCount = allMind.Count;
    }

    public override string GetKey(int index)
    {
        return allMind[index].id.ToString();
    }
    public override string GetValue(int index)
    {
        return allMind[index].name.ToString();
    }
}

public class GMItemData : GMChildParamTypeBase
{
    List<fb.SCItemTR> allItemData;
    public GMItemData()
    {
        allItemData = SItemMgr.Instance.GetAllItems();
        listCount = allItemData.Count;
    }

    public override string GetKey(int index)
    {
        return allItemData[index].id.ToString();
    }
    public override string GetValue(int index)
    {
        return allItemData[index].name.ToString();
    }
}
public class GMHeroData : GMChildParamTypeBase
{
    List<fb.SCHeroTR> sHeroList;
    public GMHeroData()
    {
        // Only heroes with if_into_version equal to 1 are listed, so indexes count within that
        // filtered list.
        sHeroList = SHeroMgr.Instance.GetAllHeroStaticDatas().FindAll(u=> u.if_into_version == 1);
        listCount = sHeroList.Count;
    }

    public override string GetKey(int index)
    {
        return sHeroList[index].id.ToString();
    }
    public override string GetValue(int index)
    {
        return sHeroList[index].name.ToString();
    }
}

public class GMYaofuData : GMChildParamTypeBase
{
    List<fb.SCYaofuTR> sYaoFuList;
    public GMYaofuData()
    {
        sYaoFuList = new List<fb.SCYaofuTR>((fb.SCYaofuTR[])LocalDataManager.getInstance().GetDataList(typeof(fb.SCYaofuTR)));
        listCount = sYaoFuList.Count;
    }

    public override string GetKey(int index)
    {
        return sYaoFuList[index].id.ToString();
    }
    public override string GetValue(int index)
    {
        return sYaoFuList[index].name;
    }
}

public class GMExpCardDara : GMChildParamTypeBase
{
    List<fb.SCExpCardTR> sExpCardList;

    public GMExpCardDara()
    {
        sExpCardList = new List<fb.SCExpCardTR>((fb.SCExpCardTR[])LocalDataManager.getInstance().GetDataList(typeof(fb.SCExpCardTR)));
        listCount = sExpCardList.Count;
    }

    public override string GetKey(int index)
    {
        return sExpCardList[index].id.ToString();
    }
    public override string GetValue(int index)
    {
        return sExpCardList[index].name;
    }
}
/// <summary>
/// GM子项基类
/// </summary>
public  class GMChildParamTypeBase
{
    public virtual string GetKey(int index)
    {
        string key;
        key = null;
        return key;
    }
    public virtual string GetValue(int index)
    {
        string value;
        value = null;
        return value;
    }
    /// <summary>
    /// Set by each subclass constructor to the size of its list; RefreshGMTypeDropdown adds this
    /// many options.
    /// </summary>
    public int listCount = 0;
}


/// <summary>
/// On select, fetches the Dropdown on the same object the first time and logs its current value.
/// </summary>
public class GMSingleItemController : Selectable
{
    public Dropdown dropdown;
    public override void OnSelect(BaseEventData eventData)
    {
        base.OnSelect(eventData);
        if(dropdown == null)
        {
            dropdown = transform.GetComponent<Dropdown>();
        }
        Debug.Log(dropdown.value);
    }
}

/// <summary>
/// A plain record of an id, a start position, a size, a path length, raw bytes and a path, with no
/// logic of its own.
/// </summary>
public class OneFileInfor
{
    public int m_id;
    public int m_StartPos;
    public int m_Size;
    public int m_PathLength;
    public byte[] m_data;
    public string m_Path = string.Empty;
}

/// <summary>
/// Scales the start size of every child particle system, inactive ones included, by the UI adapter
/// factor once on Awake.
/// </summary>
public class ParticleAdapter : MonoBehaviour
{
    private void Awake()
    {
        ParticleSystem[] ps = GetComponentsInChildren<ParticleSystem>(true);

        //自适应缩放比
        if (ps != null)
        {
            int count = ps.Length;
            // Example: a factor of 1.2 turns a start size of 2 into 2.4.
            float adatper = Utils.GetUIAdapter(1f);
            for (int i = 0; i < count; i++)
            {
                ParticleSystem.MainModule main = ps[i].main;
                if (main.startSize3D)
                {
                    // Only the constant field of each axis is read, and a plain float is written
                    // back, so each axis ends up in constant mode.
                    float ss = main.startSizeX.constant * adatper; main.startSizeX = ss;
                    ss = main.startSizeY.constant * adatper; main.startSizeY = ss;
                    ss = main.startSizeZ.constant * adatper; main.startSizeZ = ss;
                }
                else
                {
                    // The multiplier scales the start size in whatever curve mode it uses.
                    main.startSizeMultiplier *= adatper;
                }
            }
        }
    }
}
