/*
 * Drives an in-game GM debug panel. Start binds each child button to an action that either changes
 * client state (time sync, guide, story progress) or builds a '#'-separated GM command string.
 * Every command goes through GMCommond, which prefixes the player id, wraps it in a GM_COMMAND
 * game message and sends it over the game connection. The one-key big-account button chains
 * several helpers, each sending its own commands in turn. Update rewrites the client-time label
 * every frame from the time sync manager.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using GCProtocol = com.drarilia.xianxia.protocols.proto;
using System.Text.RegularExpressions;
using System.Text;
using System;
using fb;

public class PluginInTime : MonoBehaviour {
	private Transform mTrans;
	private Text serverTimeText;
    /// <summary>
    /// addItemList and addItemCount are read only when the one-key item button is clicked, so
    /// Inspector edits apply on the next click.
    /// </summary>
    [Tooltip("需要增加的物品列表")]
    public List<int> addItemList;
    [Tooltip("需要增加的物品数量")]
    public int addItemCount =1;
    /// <summary>
    /// addHeroId and addHeroStarLevel fill the hero command sent by the one-key hero button.
    /// </summary>
    public int addHeroId = 41;
    public int addHeroStarLevel = 10;
    /// <summary>
    /// Bounds for ModifyRandomPlayerLevel, which reorders them if swapped and clamps them to 1..100
    /// before drawing a level.
    /// </summary>
    [Tooltip("随机玩家等级最小")]
    public int minPlayerLevel = 40;
    [Tooltip("随机玩家等级最大")]
    public int maxPlayerLevel = 100;
    /// <summary>
    /// Stage id that DoOneKeyJumpStage sends with command 24; story plots whose fight_id is at or
    /// below it are marked finished as well.
    /// </summary>
    [Tooltip("通关指定关卡")]
    public int jumpStage = 110101;
    // Use this for initialization
    void Start () {
		mTrans = transform;
		Button btn =mTrans.Find ("EnterOpenServer").GetComponent<Button>();
		// Replacing onClick with a fresh event discards any listeners assigned on the prefab, so
		// only the handler added here runs; every button in this panel follows the same pattern.
		btn.onClick = new Button.ButtonClickedEvent ();
        btn.onClick.AddListener(() => ChangeOpenServerTime());

		Button btn1 = mTrans.Find ("EnterCreateRole").GetComponent<Button>();
		btn1.onClick = new Button.ButtonClickedEvent ();
        btn1.onClick.AddListener(() => ChangeCreateRole());

		serverTimeText = mTrans.Find ("serverTime").GetComponent<Text>();

        Button closeBtn = transform.Find("btnCancle").GetComponent<Button>();
        closeBtn.onClick = new Button.ButtonClickedEvent();
        closeBtn.onClick.AddListener(() =>
        {
            // Closing swaps panels: the sibling PluginInGame22 is shown and this panel is hidden,
            // which also stops Update from refreshing the time label.
            transform.parent.Find("PluginInGame22").gameObject.SetActive(true);
            gameObject.SetActive(false);
        });

        Button getServerTimeBtn = transform.Find("getservertimeBtn").GetComponent<Button>();
        getServerTimeBtn.onClick = new Button.ButtonClickedEvent();
        getServerTimeBtn.onClick.AddListener(() =>
        {
            Debuger.Log("获取服务器时间");
            // The trailing 0 is the command's only argument; GMCommond adds the player id in
            // front.
            string command = "11#0";
            Debuger.Log(command);
            GMCommond(command);
        });

        Button getOpenServerTimeBtn = transform.Find("GetOpenServerTimeBtn").GetComponent<Button>();
        getOpenServerTimeBtn.onClick = new Button.ButtonClickedEvent();
        getOpenServerTimeBtn.onClick.AddListener(() =>
        {
            Debuger.Log("gm #30");
            GMCommond("30#0");
        });


        Button forceSyncServerTimeBtn = transform.Find("forceSyncServerTimeBtn").GetComponent<Button>();
        forceSyncServerTimeBtn.onClick = new Button.ButtonClickedEvent();
        forceSyncServerTimeBtn.onClick.AddListener(() =>
        {
            Debuger.Log("强制同步前端时间！");
            // Only resyncs the local clock; no GM command is sent.
            TimeSyncManager.Instance.ForceSyncServerTime();
            Utils.CommonTip("同步成功！");
        });

        Button oneKeyBigAccountBirBtn = transform.Find("one_key_big_account").GetComponent<Button>();
        oneKeyBigAccountBirBtn.onClick = new Button.ButtonClickedEvent();
        oneKeyBigAccountBirBtn.onClick.AddListener(() =>
        {
            Debuger.Log("一键大号功能！");
            // The helpers run in this order and each sends its commands as it runs, so the server
            // receives the level, story, stage and item commands in this sequence.
            ModifyRandomPlayerLevel();  // 修改玩家等级
            SkipAllStory();             // 跳过剧情
            SkipGuide();                // 跳过指引
            DoOneKeyJumpStage();        // 一键通关
            OneKeyBigAccountGetItem();
            GMCommond(string.Format("34#-1#1"));
            GMCommond(string.Format("9#-1#1"));
            GMCommond("33#-1");     // 解锁所有外形
            GMCommond("10#-1");     // 解锁所有称号
            GMCommond(string.Format("35#-1#1"));
            OneKeyAddAllExpCard();  // 添加所有修炼卡    
            // The success tip appears as soon as the messages are handed to the network manager,
            // without waiting for any reply.
            Utils.CommonTip("GM命令执行成功");
        });

        Button oneKeyGetItemBtn = transform.Find("one_key_get_item").GetComponent<Button>();
        oneKeyGetItemBtn.onClick = new Button.ButtonClickedEvent();
        oneKeyGetItemBtn.onClick.AddListener(() =>
        {
            int tempCount = addItemList.Count;
            // Sends one "1#itemId#count" command per list entry, all with the same addItemCount.
            // An empty list sends nothing but still shows the success tip.
            for (int i = 0, count = tempCount; i < count; i++)
            {
                GMCommond(string.Format("1#{0}#{1}", addItemList[i], addItemCount));
            }
            Utils.CommonTip("一键获取物品执行成功");
        });

        Button oneKeyGetHeroBtn = transform.Find("one_key_get_hero").GetComponent<Button>();
        oneKeyGetHeroBtn.onClick = new Button.ButtonClickedEvent();
        oneKeyGetHeroBtn.onClick.AddListener(() =>
        {
            // With the default fields this produces "14#41#1#10".
            string gmCmds = string.Format("14#{0}#{1}#{2}", addHeroId, 1, addHeroStarLevel);
            GMCommond(gmCmds);
            Utils.CommonTip("添加指定星级的妖灵师");
        });

        Button oneKeyResetTeamAttackTimes = transform.Find("one_key_reset_team_attack_times").GetComponent<Button>();
        oneKeyResetTeamAttackTimes.onClick = new Button.ButtonClickedEvent();
        oneKeyResetTeamAttackTimes.onClick.AddListener(() =>
        {
            string gmCmds = string.Format("50#1#1");
            GMCommond(gmCmds);
            Utils.CommonTip("重置组队竞技场攻击次数成功！");
        });

        Button oneKeyTestButton = transform.Find("one_key_test_btn").GetComponent<Button>();
        // The test button is hidden at start, though its listener is still attached.
        oneKeyTestButton.gameObject.SetActive(false);
        oneKeyTestButton.onClick = new Button.ButtonClickedEvent();
        oneKeyTestButton.onClick.AddListener(() =>
        {
            string originalInfo = "[0]无名妖灵师</color><color=#000000>攻克了一座城池</color>";
            // Turns "[n]" markers into "{n}" format placeholders. In the sample, the match "[0]"
            // sits at index 0, so the head is empty, "{0}" is appended and toContinue moves to 3.
            // Since it is the last match, the rest of the string is then appended.
            Regex regex = new Regex(@"\[\d*\]", RegexOptions.IgnoreCase);
            MatchCollection matchCollection =  regex.Matches(originalInfo);
            StringBuilder tempSb = new StringBuilder();
            int toContinue = 0;
            for (int i = 0, count = matchCollection.Count; i < count; i++)
            {
                Match match = matchCollection[i];
                string indexStrTemp = match.Value.Trim('[').Trim(']');
                int indexTemp = int.Parse(indexStrTemp);
                string head = originalInfo.Substring(toContinue, match.Index - toContinue);
                tempSb.Append(head);
                tempSb.Append('{');
                tempSb.Append(indexTemp);
                tempSb.Append('}');
                // toContinue marks the first character after the previous marker, so each head is
                // the text between consecutive markers.
                toContinue = match.Index + match.Length;
                // Text after the final marker is appended only on the last iteration.
                if(i == count-1)
                {
                    tempSb.Append(originalInfo.Substring(toContinue));
                }
            }
            string realInfo = tempSb.ToString();
            Debuger.LogError(string.Format("realInfo : {0}", realInfo));
        });

    }

    /// <summary>
    /// 修改玩家等级，随机玩家等级
    /// </summary>
    void ModifyRandomPlayerLevel()
    {
        int rLevel = 0;
        // Min and Max let the Inspector bounds be entered in either order.
        int minLevel = Math.Min(minPlayerLevel, maxPlayerLevel);
        int maxLevel = Math.Max(minPlayerLevel, maxPlayerLevel);
        if (minLevel <= 0)
        {
            minLevel = 1;
        }

        if (maxLevel > 100)
        {
            maxLevel = 100;
        }

        if (minLevel == maxLevel)
        {
            rLevel = minLevel;
        }
        else
        {
            // Random.Next excludes its upper bound, so the defaults 40 and 100 give a level in
            // 40..99; with the cap at 100, the drawn level never exceeds 99.
            System.Random random = new System.Random();
            rLevel = random.Next(minLevel, maxLevel);
        }

        Debuger.Log(string.Format("修改玩家等级{0}", rLevel));
        GMCommond(string.Format("6#{0}", rLevel));    // 大于99级通不过
    }

    void OneKeyBigAccountGetItem()
    {
        // Four fixed item grants in the "1#itemId#count" form, one message each.
        GMCommond(string.Format("1#{0}#{1}", 1001, 9999999));
        GMCommond(string.Format("1#{0}#{1}", 1002, 9999999));
        GMCommond(string.Format("1#{0}#{1}", 1036, 1));
        GMCommond(string.Format("1#{0}#{1}", 1010, 50));
    }

    /// <summary>
    /// 添加所有修炼卡
    /// </summary>
    void OneKeyAddAllExpCard()
    {
        // Reads every exp-card row from the local data tables. Null slots are skipped, and each
        // remaining card id is granted 9999 through command 1.
        List<SCExpCardTR> listCardInfos = new List<SCExpCardTR>((SCExpCardTR[])LocalDataManager.getInstance().GetDataList(typeof(SCExpCardTR)));
        int tempCount = listCardInfos.Count;
        for (int i = 0, count = tempCount; i < count; i++)
        {
            SCExpCardTR cardInfoTemp = listCardInfos[i];
            if (cardInfoTemp == null)
            {
                continue;
            }

            GMCommond(string.Format("1#{0}#{1}", cardInfoTemp.id, 9999));
        }
    }

    /// <summary>
    /// 跳过指引
    /// </summary>
    void SkipGuide()
    {
        // Stops the guide on the client only; no GM command is sent.
        SimpleSingleton<GuideControl>.Instance.StopGuide();
    }

	/// <summary>
	/// 跳过剧情
	/// </summary>
	void SkipAllStory()
	{
		// Marks every main plot finished locally and packs all of them into one command: "37#1#1#"
		// followed by "plotId,1" pairs joined by '|'. For example, plots 101 and 102 give
		// "37#1#1#101,1|102,1". Hashtable iteration order is not defined, so the pairs may come in
		// any order.
		Hashtable datas= LocalDataManager.getInstance ().GetDatas(typeof(SFPlotMainTR));
		StringBuilder sb = new StringBuilder();
		sb.Append("37#1#1#");
        foreach (DictionaryEntry item in datas)
        {
            SimpleSingleton<StoryPlotManager>.Instance.AddFinishStoryPlot(((SFPlotMainTR)item.Value).plot_id);
            sb.Append(string.Format("{0},1|", ((SFPlotMainTR)item.Value).plot_id));
        }
		string command = sb.ToString();
		// Drops the trailing '|'. With no plots it drops the final '#' instead, sending "37#1#1".
		command = command.Substring(0, command.Length - 1);
        GMCommond(command);
	}
   

    void DoOneKeyJumpStage()
    {
        // Command 24 carries the stage id; plots up to that stage are then skipped through
        // SkipStoryByFightId.
        string command = string.Format("24#{0}", jumpStage.ToString());
        Debuger.Log(command);
        GMCommond(command);
        SkipStoryByFightId(jumpStage);
    }

	
	public void SkipStoryByFightId(int fightLevel)
	{
	
		SFPlotMainTR[] lSFPlotMainTRs =(SFPlotMainTR[]) LocalDataManager.getInstance ().GetDataList(typeof(SFPlotMainTR));

		List<SFPlotMainTR> wantedSFPlotMainTRs = new List<SFPlotMainTR>();
 
		// A null or empty plot table selects nothing, so only "37#1#1" is sent.
		if (!Utils.CollectionIsNullOrEmpty (lSFPlotMainTRs)) {
			for (int i = 0; i < lSFPlotMainTRs.Length; i++) {
				// Keeps plots whose fight_id is at or below fightLevel. For example, 110101 keeps
				// plots tied to fights 110100 and 110101 but not 110102.
				if (lSFPlotMainTRs [i].fight_id <= fightLevel) {
					wantedSFPlotMainTRs.Add (lSFPlotMainTRs[i]);
				}
			}
		}

		StringBuilder sb = new StringBuilder ();
		sb.Append("37#1#1#");
		for (int i = 0; i < wantedSFPlotMainTRs.Count; i++)
		{
			// Local completion is recorded here whatever the server later does with the command.
			SimpleSingleton<StoryPlotManager>.Instance.AddFinishStoryPlot(wantedSFPlotMainTRs[i].plot_id);
			sb.Append(string.Format("{0},1|", wantedSFPlotMainTRs[i].plot_id));
		}
		string command = sb.ToString();
		command = command.Substring(0, command.Length - 1);

		GMCommond(command);
		
	}

	 void Update(){
		// Runs every frame while the panel is active, formatting the client's simulated time
		// (SimulationJavaMS) with the str_yyyy_MM_dd_HH_mm_ss style.
		serverTimeText.text = string.Format("客户端时间:{0}", TimeSyncManager.Instance.GetTimeStr(TimeSyncManager.Instance.SimulationJavaMS, TimeSyncManager.TIME_FORMAT_STYLE.str_yyyy_MM_dd_HH_mm_ss));
	}

	/// <summary>
	/// 修改开服时间
	/// </summary>
	void ChangeOpenServerTime(){
		// The input is looked up on every click. Empty text sends nothing; any other text goes
		// into "42#text" as typed.
		InputField inputField = mTrans.Find ("InputOpenSeverTime").GetComponent<InputField>();
		if (string.IsNullOrEmpty (inputField.text)) {
			return;
		}
		GMCommond (string.Format("42#{0}", inputField.text));
	}


	void ChangeCreateRole(){
		// Same flow as ChangeOpenServerTime, but with the create-role input and command 41.
		InputField inputField = mTrans.Find ("InputCreateRoleTime").GetComponent<InputField> ();
		if (string.IsNullOrEmpty (inputField.text)) {
			return;
		}
		GMCommond (string.Format("41#{0}", inputField.text));
	}
	void GMCommond(string commadStr){
		GCProtocol.GameMessage gameMessage = new GCProtocol.GameMessage ();
		GCProtocol.GMCommand gmCommand = new GCProtocol.GMCommand ();
		GCProtocol.Command cmd = new GCProtocol.Command (); 
		cmd.GMCommand = gmCommand;
		gameMessage.command = cmd;
		gameMessage.messageType = GCProtocol.MessageType.GM_COMMAND;
		// The player id becomes the first field, so "6#40" from player 5 is sent as "5#6#40".
		gmCommand.command = SimpleSingleton<UserInfoManager>.Instance.PlayerId + "#" + commadStr;
		Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg (gameMessage);

	}
}
