/*
 * Drives a debug panel of buttons that each send one fixed-form command and then show a common
 * tip. Start wires them all. The fight-level button parses its input as an integer and either
 * sends it or shows an invalid-input tip. Most other buttons put the text of a child Text label
 * into their command with no check. GMCommond links a Command into a GM_COMMAND game message, sets
 * its text to the player id plus the command, and hands it to the network manager.
 */
using UnityEngine;
using UnityEngine.UI;
using fb;

public class PluginAddFamilyCreate : MonoBehaviour
{
    private void GMCommond(string commadStr)
    {
        // The GMCommand object is filled after it is linked into command. The message holds a
        // reference to it, so the later text assignment still reaches the sent message.
        var server = new com.drarilia.xianxia.protocols.proto.GameMessage();
        var gmCommond = new com.drarilia.xianxia.protocols.proto.GMCommand();
        var command = new com.drarilia.xianxia.protocols.proto.Command();
        command.GMCommand = gmCommond;
        server.command = command;
        server.messageType = com.drarilia.xianxia.protocols.proto.MessageType.GM_COMMAND;
        gmCommond.command = SimpleSingleton<UserInfoManager>.Instance.PlayerId + "#" + commadStr;
        Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg(server);
    }
    InputField sfightIdTxt;
    InputField choukacountinput;
    InputField choukatypeinput;
    Button strongholdbtn;
    // Use this for initialization
    void Start()
    {
        // The wiring is in Start, so it runs once, on the first frame the object is active.
        Transform m_trans = transform;
        Transform tran = m_trans.Find("fightLevel");

        sfightIdTxt = tran.Find("input").GetComponent<InputField>();
        Button btn_OKFightLevel = tran.Find("btnOk").GetComponent<Button>();
        // Assigning a new event object clears any editor-set listeners before this handler is
        // added. Each button below does the same.
        btn_OKFightLevel.onClick = new Button.ButtonClickedEvent();
        btn_OKFightLevel.onClick.AddListener(() =>
        {
            int itemId = 0;
            // Only whole numbers pass. "1203" sends "58#1203". Empty text or "12a" shows the
            // invalid-input tip and sends nothing.
            if (int.TryParse(sfightIdTxt.text, out itemId))
            {
                string msg = string.Format("58#{0}", itemId.ToString());
                Debuger.Log(msg);
                GMCommond(msg);
                // The success tip is shown right after the send and does not wait for any reply
                // from the server.
                Utils.CommonTip("GM命令执行成功", UIWindowCommonTips.TipsTyep.common);
            }
            else
            {
                Utils.CommonTip("输入的值不合法!", UIWindowCommonTips.TipsTyep.common);
            }
        });
        Button abolish = m_trans.Find("abolish").GetComponent<Button>();
        abolish.onClick = new Button.ButtonClickedEvent();
        abolish.onClick.AddListener(() =>
        {
            gameObject.SetActive(false);
        });
        //家族奇火值添加
        Text qihuozhi = m_trans.Find("qihuozhi/Text").GetComponent<Text>();
        Button btn_qihuozhi = m_trans.Find("qihuo").GetComponent<Button>();
        btn_qihuozhi.onClick = new Button.ButtonClickedEvent();
        btn_qihuozhi.onClick.AddListener(() =>
        {
            // The label text is read at click time and inserted unchecked. "50" sends "63#50#0",
            // and an empty label sends "63##0".
            GMCommond("63#"+ qihuozhi.text+ "#0");
            Utils.CommonTip("GM命令执行成功", UIWindowCommonTips.TipsTyep.common);
        });
        //重置家族奇火次数
        Button btn_qihuocishu = m_trans.Find("chongzhiqihuocishu").GetComponent<Button>();
        btn_qihuocishu.onClick = new Button.ButtonClickedEvent();
        btn_qihuocishu.onClick.AddListener(() =>
        {
            // This is a fixed command that reads no input.
            GMCommond("61#0#0");
            Utils.CommonTip("GM命令执行成功", UIWindowCommonTips.TipsTyep.common);
        });
        //重置冠军赛
        Button btn_resetMission = m_trans.Find("resetChampionship").GetComponent<Button>();
        btn_resetMission.onClick = new Button.ButtonClickedEvent();
        btn_resetMission.onClick.AddListener(() =>
        {
            // This is also fixed and reads no input.
            GMCommond("72#-1#0");
            Utils.CommonTip("GM命令执行成功", UIWindowCommonTips.TipsTyep.common);
        });
        //开启图鉴
        Text newhandbook = m_trans.Find("newhandbook/Text").GetComponent<Text>();
        Button btn_newhandbook = m_trans.Find("opennewhandbook").GetComponent<Button>();
        btn_newhandbook.onClick = new Button.ButtonClickedEvent();
        btn_newhandbook.onClick.AddListener(() =>
        {
            // Unlike its neighbours, this command has no trailing "#0", so "7" sends just "69#7".
            GMCommond("69#" + newhandbook.text);
            Utils.CommonTip("GM命令执行成功", UIWindowCommonTips.TipsTyep.common);
        });
        //开启任务
        Text mission = m_trans.Find("mission/Text").GetComponent<Text>();
        Button btn_mission = m_trans.Find("familyopenMission").GetComponent<Button>();
        btn_mission.onClick = new Button.ButtonClickedEvent();
        btn_mission.onClick.AddListener(() =>
        {
            // Same pattern as the label-driven buttons above: "12" sends "65#12#0".
            GMCommond("65#" + mission.text + "#0");
            Utils.CommonTip("GM命令执行成功", UIWindowCommonTips.TipsTyep.common);
        });
        Text qihuoBossid = m_trans.Find("qihuobossID/Text").GetComponent<Text>();
        Button btn_qihuoboss = m_trans.Find("qihuoboss").GetComponent<Button>();
        btn_qihuoboss.onClick = new Button.ButtonClickedEvent();
        btn_qihuoboss.onClick.AddListener(() =>
        {
            // The Text reference is captured once in Start, but its text is read on each click, so
            // edits to the label between clicks are picked up.
            GMCommond("62#" + qihuoBossid.text + "#0");
            Utils.CommonTip("GM命令执行成功", UIWindowCommonTips.TipsTyep.common);
        });
        // This is the only button kept in a field. It logs and sends the bare command "64" with no
        // arguments.
        strongholdbtn = m_trans.Find("stronghold").GetComponent<Button>();
        strongholdbtn.onClick = new Button.ButtonClickedEvent();
        strongholdbtn.onClick.AddListener(() =>
        {
            string msg = "64";
            Debuger.Log(msg);
            GMCommond(msg);
            Utils.CommonTip("GM命令执行成功", UIWindowCommonTips.TipsTyep.common);
        });
    }

}
