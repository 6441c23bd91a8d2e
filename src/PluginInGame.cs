/*
 * A debug panel whose buttons under PluginInGame22 open sibling sub-panels, plus a few actions.
 * The battle-stats view opens only while a battle exists. A coroutine reports the device's unique
 * identifier over HTTP, and a prompt sends a GM command built from an activity id. OnEnable resets
 * which panels show, OnGUI draws the current resolution, and the static SendTest/ReceiveTest pair
 * sends a temporary JSON request and logs the JSON reply. All wiring happens once in Awake, so
 * every path looked up there must exist except add8 and add9, which are checked first.
 */
using System;
using System.Collections;
using LitJson;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public class PluginInGame : MonoBehaviour
{
    void Awake()
    {
        #region --设置--
        Transform mTrans = transform;
        Transform temp = mTrans.Find("PluginInGame22/Button");
        Button btn = temp.GetComponent<Button>();
        // Assigning a new event clears listeners set in the editor, so each button runs only the
        // lambda added here; every button below repeats this pattern.
        btn.onClick = new Button.ButtonClickedEvent();
        btn.onClick.AddListener(() =>
        {
            // The lambdas capture mTrans and look their target up on each click instead of caching
            // it.
            mTrans.Find("state3").gameObject.SetActive(true);
        });

        //--修改金币和积分--
        temp = mTrans.Find("PluginInGame22/add");
        btn = temp.GetComponent<Button>();
        btn.onClick = new Button.ButtonClickedEvent();
        btn.onClick.AddListener(() =>
        {
            mTrans.Find("state").gameObject.SetActive(true);
        });

        //--修改装备界面--
        temp = mTrans.Find("PluginInGame22/add3");
        btn = temp.GetComponent<Button>();
        btn.onClick = new Button.ButtonClickedEvent();
        btn.onClick.AddListener(() =>
        {
            mTrans.Find("state4").gameObject.SetActive(true);
        });

        //--修改星魂--
        temp = mTrans.Find("PluginInGame22/add4");
        btn = temp.GetComponent<Button>();
        btn.onClick = new Button.ButtonClickedEvent();
        btn.onClick.AddListener(() =>
        {
            mTrans.Find("state5").gameObject.SetActive(true);
        });

        //--修改英雄模型(大厅)--
        temp = mTrans.Find("PluginInGame22/add5");
        btn = temp.GetComponent<Button>();
        btn.onClick = new Button.ButtonClickedEvent();
        btn.onClick.AddListener(() =>
        {
            mTrans.Find("state6").gameObject.SetActive(true);
        });

        //--查看英雄数值(战斗中)--
        temp = mTrans.Find("PluginInGame22/add6");
        // This button is forced active, while the others keep their scene state.
        temp.gameObject.SetActive(true);
        btn = temp.GetComponent<Button>();
        btn.onClick = new Button.ButtonClickedEvent();
        btn.onClick.AddListener(() =>
        {

            // The scene is searched on every click. The view switches only when a proxy exists and
            // its battle is non-null; otherwise the click does nothing.
            SOLRAZOBattleProxy proxy = Object.FindObjectOfType<SOLRAZOBattleProxy>();
            OneBattle m_theBattle = null;
            if (proxy != null)
                m_theBattle = proxy.theBattle;
            if (m_theBattle != null)
            {
                // Hides the button list so that state7 shows on its own.
                mTrans.Find("PluginInGame22").gameObject.SetActive(false);
                mTrans.Find("state7").gameObject.SetActive(true);
            }
        });

        //--修改战斗结算界面--
        temp = mTrans.Find("PluginInGame22/add7");
        btn = temp.GetComponent<Button>();
        btn.onClick = new Button.ButtonClickedEvent();
        btn.onClick.AddListener(() =>
        {
            mTrans.Find("state9").gameObject.SetActive(true);
        });

        temp = mTrans.Find("PluginInGame22/add8");
        // Unity's object-to-bool check makes add8 and add9 optional; a missing one is skipped
        // instead of throwing.
        if (temp)
        {
            btn = temp.GetComponent<Button>();
            btn.onClick = new Button.ButtonClickedEvent();
            btn.onClick.AddListener(() =>
            {
                mTrans.Find("time_about_root").gameObject.SetActive(true);
            });
        }
        //--发送DeviceId--
        temp = mTrans.Find("PluginInGame22/add9");
        if (temp)
        {
            btn = temp.GetComponent<Button>();
            btn.onClick = new Button.ButtonClickedEvent();
            btn.onClick.AddListener(() =>
            {
                // Each click starts a new coroutine, so repeated clicks send repeated requests.
                StartCoroutine(SendDeviceId());
            });
        }

        //--修改回合制时间--
        temp = mTrans.Find("PluginInGame22/addMind");
        btn = temp.GetComponent<Button>();
        btn.onClick = new Button.ButtonClickedEvent();
        btn.onClick.AddListener(() =>
        {
            mTrans.Find("stateMind").gameObject.SetActive(true);
        });

        //--网络测试--
        temp = mTrans.Find("PluginInGame22/netbutton");
        btn = temp.GetComponent<Button>();
        btn.onClick = new Button.ButtonClickedEvent();
        btn.onClick.AddListener(() =>
        {
            mTrans.Find("netTestContent").gameObject.SetActive(true);
        });

        Button close = mTrans.Find("close").GetComponent<Button>();
        close.onClick = new Button.ButtonClickedEvent();
        close.onClick.AddListener(() =>
        {
            GameObject obj = mTrans.Find("PluginInGame22").gameObject;
            // Close toggles only the button list, not the whole panel; a second click brings it
            // back.
            obj.SetActive(!obj.gameObject.activeSelf);
        });

        //--Fiesta测试--
        btn = mTrans.Find("PluginInGame22/FiestaBtn").GetComponent<Button>();
        btn.onClick = new Button.ButtonClickedEvent();
        btn.onClick.AddListener(() =>
        {
            mTrans.Find("FiestaContent").gameObject.SetActive(true);
        });

        //--心情界面--
        btn = mTrans.Find("PluginInGame22/add11").GetComponent<Button>();
        btn.onClick = new Button.ButtonClickedEvent();
        btn.onClick.AddListener(() =>
        {
            mTrans.Find("state11").gameObject.SetActive(true);
        });

        //--修改Pata活动--
        Transform pataTrans = transform.Find("pataBox");
        btn = mTrans.Find("PluginInGame22/add12").GetComponent<Button>();
        btn.onClick = new Button.ButtonClickedEvent();
        btn.onClick.AddListener(() =>
        {
            pataTrans.gameObject.SetActive(true);
        });
        Button pataBtn = pataTrans.Find("abolish").GetComponent<Button>();
        pataBtn.onClick = new Button.ButtonClickedEvent();
        pataBtn.onClick.AddListener(() =>
        {
            pataTrans.gameObject.SetActive(false);
        });
        InputField pataInput = pataTrans.Find("inputActivityId").GetComponent<InputField>();
        Button pataOKBtn = pataTrans.Find("OkBtn").GetComponent<Button>();
        pataOKBtn.onClick = new Button.ButtonClickedEvent();
        pataOKBtn.onClick.AddListener(() =>
        {
            // Empty input sends nothing. Any other text is passed as is; for example, 123 becomes
            // 66#123, which GMCommond then prefixes with the player id.
            if (!string.IsNullOrEmpty(pataInput.text))
            {
                GMCommond(string.Format("66#{0}", pataInput.text));
            }
        });
        #endregion
    }

    IEnumerator SendDeviceId()
    {
        // The identifier is appended to the query string without encoding.
        string uRL = "http://203.0.113.174/drives.php?arg=" + SystemInfo.deviceUniqueIdentifier;
        var www = new WWW(uRL);
        yield return www;
        // Only a finished request with no error is logged, and the log shows the request URL, not
        // the response.
        if (www.isDone && string.IsNullOrEmpty(www.error))
        {
            Debuger.Log(uRL);
        }
    }

    void OnEnable()
    {
        // Each enable shows the button list and hides state and state3; the other sub-panels keep
        // their visibility.
        transform.Find("PluginInGame22").gameObject.SetActive(true);
        transform.Find("state").gameObject.SetActive(false);
        transform.Find("state3").gameObject.SetActive(false);
    }

    void OnGUI()
    {
        // Runs on every GUI event and prints width X height@refresh rate, for example 1920 X
        // 1080@60.
        GUILayout.Label(string.Format("{0} X {1}@{2}", Screen.currentResolution.width, Screen.currentResolution.height, Screen.currentResolution.refreshRate));
    }

    static GamePacketData.MessageProcCallback lef;
    /// <summary>
    /// Builds a TEMPORARY_REQUEST with a fixed JSON string plus the player's id and token, sends
    /// it, and then registers ReceiveTest for TEMPORARY_RESPONSE.
    /// </summary>
    public static void SendTest()
    {

        com.drarilia.xianxia.protocols.proto.GameMessage msg = new com.drarilia.xianxia.protocols.proto.GameMessage();
        msg.request = new com.drarilia.xianxia.protocols.proto.Request();
        msg.request.temporaryRequest = new com.drarilia.xianxia.protocols.proto.TemporaryRequest();
        msg.request.temporaryRequest.temporary = "{ \"typeId\": \"100\",\"content\": \"11111111\"}";

        msg.messageType = com.drarilia.xianxia.protocols.proto.MessageType.TEMPORARY_REQUEST;
        msg.request.uid = SimpleSingleton<UserInfoManager>.Instance.PlayerId;
        msg.request.uToken = SimpleSingleton<UserInfoManager>.Instance.UTokey;
        JalviNor.NetworkMgr.Instance.SendGameMsg(msg);

        Debuger.Log("发送请求。。SendTest。");
        DataCenter.packetProcesser.RegisterProcForMessage(com.drarilia.xianxia.protocols.proto.MessageType.TEMPORARY_RESPONSE, ReceiveTest);
    }
    public static void ReceiveTest(com.drarilia.xianxia.protocols.proto.GameMessage msg)
    {
        Debuger.Log("ReceiveTest ------>>>>" + msg.response.result);
        // The payload is parsed only when result is 1; it is read as JSON, and its ret and msg
        // keys are logged.
        if (msg.response.result == 1)
        {
            JsonData data = JsonMapper.ToObject(msg.response.temporaryResponse.temporary);
            Debuger.Log(data["ret"] + "   msg  " + data["msg"]);
        }
    }

    void GMCommond(string commadStr)
    {
        var msg = new com.drarilia.xianxia.protocols.proto.GameMessage();
        var gmcommand = new com.drarilia.xianxia.protocols.proto.GMCommand();
        var command = new com.drarilia.xianxia.protocols.proto.Command();
        command.GMCommand = gmcommand;
        msg.command = command;
        msg.messageType = com.drarilia.xianxia.protocols.proto.MessageType.GM_COMMAND;
        // The command text is the player id, '#', then the caller's string; for example, player 42
        // with 66#7 gives 42#66#7.
        gmcommand.command = SimpleSingleton<UserInfoManager>.Instance.PlayerId + "#" + commadStr;
        JalviNor.NetworkMgr.Instance.SendGameMsg(msg);
    }
}
