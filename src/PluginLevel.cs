/*
 * Debug panel for clearing stages by GM command. The OK button parses a fight id from the input
 * and sends command 24 with it. It then marks every story plot up to that fight as finished, both
 * locally and through a batched command 37. Every command goes through GMCommond, which prefixes
 * the player id and sends a GM_COMMAND game message. The cancel button only hides the panel.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using System.Text;
using GCProtocol = com.drarilia.xianxia.protocols.proto;
using System.Linq;
using fb;

/// <summary>
/// 一键通关
/// </summary>
public class PluginLevel : MonoBehaviour {

    // Use this for initialization
    private InputField sfightIdTxt;
    private InputField choukacountinput;
    private InputField choukatypeinput;
    void Start () {
        Transform mTrans = transform;
        //通关
        Transform fightLevelTran = mTrans.Find("fightLevel");
        sfightIdTxt = fightLevelTran.Find("input").GetComponent<InputField>();

        Button okBtn =fightLevelTran.Find("btnOk").GetComponent<Button> ();
        okBtn.onClick = new Button.ButtonClickedEvent();
        okBtn.onClick.AddListener(() =>
        {
            int tempFightLevel = 0;
            // Non-numeric or out-of-range text fails TryParse, so nothing is sent and an error tip
            // is shown instead.
            if(int.TryParse(sfightIdTxt.text, out tempFightLevel))
            {
                string command = string.Format("24#{0}", tempFightLevel.ToString());
                Debuger.Log(command);
                GMCommond(command);
                // Sent after command 24, so the server receives the stage clear before the plot
                // batch.
                SkipStoryByFightId(tempFightLevel);
                Utils.CommonTip("GM命令执行成功");
            }
            else
            {
                Utils.CommonTip("输入的值不合法!");
            }

        });

        Button abolishBtn = mTrans.Find("abolish").GetComponent<Button>();   //取消按钮
        abolishBtn.onClick = new Button.ButtonClickedEvent();
        abolishBtn.onClick.AddListener(() => {
            gameObject.SetActive(false);
        });
    }

    void SkipAllStory()
    {
        // Unlike SkipStoryByFightId, this takes every plot regardless of fight, using the same
        // "37#1#1#plotId,1|..." format.
        Hashtable datas = LocalDataManager.getInstance().GetDatas(typeof(SFPlotMainTR));
        StringBuilder sb = new StringBuilder();
        sb.Append("37#1#1#");
        foreach (DictionaryEntry item in datas)
        {
            SimpleSingleton<StoryPlotManager>.Instance.AddFinishStoryPlot(((SFPlotMainTR)item.Value).plot_id);
            sb.Append(string.Format("{0},1|", ((SFPlotMainTR)item.Value).plot_id));
        }
        string command = sb.ToString();
        command = command.Substring(0, command.Length - 1);
        GMCommond(command);
    }

    public void SkipStoryByFightId(int fightLevel)
    {

        SFPlotMainTR[] lSFPlotMainTRs = (SFPlotMainTR[])LocalDataManager.getInstance().GetDataList(typeof(SFPlotMainTR));

        List<SFPlotMainTR> wantedSFPlotMainTRs = new List<SFPlotMainTR>();

        if (!Utils.CollectionIsNullOrEmpty(lSFPlotMainTRs))
        {
            for (int i = 0; i < lSFPlotMainTRs.Length; i++)
            {
                // Keeps plots whose fight_id is at or below the entered id.
                if (lSFPlotMainTRs[i].fight_id <= fightLevel)
                {
                    wantedSFPlotMainTRs.Add(lSFPlotMainTRs[i]);
                }
            }
        }

        StringBuilder sb = new StringBuilder();
        sb.Append("37#1#1#");
        for (int i = 0; i < wantedSFPlotMainTRs.Count; i++)
        {
            SimpleSingleton<StoryPlotManager>.Instance.AddFinishStoryPlot(wantedSFPlotMainTRs[i].plot_id);
            sb.Append(string.Format("{0},1|", wantedSFPlotMainTRs[i].plot_id));
        }
        string command = sb.ToString();
        // Removes the last '|' so the pairs are joined by it rather than terminated by it.
        command = command.Substring(0, command.Length - 1);
        GMCommond(command);
    }


    void GMCommond(string commadStr)
    {
        GCProtocol.GameMessage gameMessage = new GCProtocol.GameMessage();
        GCProtocol.GMCommand gmCommand = new GCProtocol.GMCommand();
        GCProtocol.Command cmd = new GCProtocol.Command();
        cmd.GMCommand = gmCommand;
        gameMessage.command = cmd;
        gameMessage.messageType = GCProtocol.MessageType.GM_COMMAND;
        // The result is the player id, a '#', then the command, e.g. "5#24#110101".
        gmCommand.command = SimpleSingleton<UserInfoManager>.Instance.PlayerId + "#" + commadStr;
        Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg(gameMessage);
    }
}
