/*
 * Builds a debug panel that wires buttons and input fields, found by child name under this object,
 * to text commands sent to the game server. Most handlers format a '#'-separated string, usually a
 * numeric code followed by arguments taken from an input field, and pass it to GMCommond.
 * GMCommond prefixes the player id and wraps the string in a GM_COMMAND network message. Sub-boxes
 * for server time, mail, friends, one-key actions, bosses, arena, hotfix and others are shown and
 * hidden by paired open and "abolish" buttons. A few handlers act locally instead: stopping the
 * guide, switching battle state, marking story plots finished, or downloading a file through the
 * StartDownload coroutine.
 */
#define LogicError
#define LogicWarn
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using System;
using System.Text;
using fb;

/// <summary>
/// MonoBehaviour on the panel root. Every child this script looks up must exist under it, because
/// Awake calls GetComponent directly on each result of Find.
/// </summary>
public class PluginCommon : MonoBehaviour
{
    static UnityEngine.Events.UnityAction addYiYaoAction;
    // Use this for initialization
    void Awake()
    {
        // All wiring happens once, here. Transform.Find returns null for a missing child, and
        // calling GetComponent on null throws. One missing name therefore stops Awake, and every
        // button after it is left unwired. Only getUserInfoBox is checked for null before use.
        var btn = transform;
        var addMatBtn = btn.Find("common").GetComponent<Button>();
        // Assigning a new ButtonClickedEvent drops any listeners already on the button, including
        // those set in the prefab. After this, the listener added next is the only one that runs.
        addMatBtn.onClick = new Button.ButtonClickedEvent();
        addMatBtn.onClick.AddListener(() =>
        {
            AddStrenMat();
        });

        var addCel = btn.Find("cel").GetComponent<Button>();
        addCel.onClick = new Button.ButtonClickedEvent();
        addCel.onClick.AddListener(() =>
        {
            NormalBattleCelebrate();
        });

        var addCel2Field = btn.Find("itemnum").GetComponent<InputField>();
        var addCel2 = btn.Find("cel2").GetComponent<Button>();
        addCel2.onClick = new Button.ButtonClickedEvent();
        addCel2.onClick.AddListener(() =>
        {
            float _num = 0;
            // The click sends nothing when the text is not a number. When the text does parse, the
            // branch is empty, so no command is sent either.
            if (float.TryParse(addCel2Field.text, out _num))
            {
            }
        });

        var addCel3Field = btn.Find("itemnum3").GetComponent<InputField>();
        var addCel3 = btn.Find("cel3").GetComponent<Button>();
        addCel3.onClick = new Button.ButtonClickedEvent();
        addCel3.onClick.AddListener(() =>
        {
            float _num = 0;
            // The parsed float is written back into the command rather than the raw text. For
            // example, " 007" parses to 7 and sends "6#7". Empty or non-numeric text sends
            // nothing.
            if (float.TryParse(addCel3Field.text, out _num))
            {
                GMCommond(string.Format("6#{0}", _num));
            }
        });

        var addCel4Field = btn.Find("itemnum4").GetComponent<InputField>();
        var addCel4 = btn.Find("cel4").GetComponent<Button>();
        addCel4.onClick = new Button.ButtonClickedEvent();
        addCel4.onClick.AddListener(() =>
        {
            float _num = 0;
            // Same pattern as the field above, but the code is 13. For example, an input of "2.5"
            // sends "13#2.5".
            if (float.TryParse(addCel4Field.text, out _num))
            {
                GMCommond(string.Format("13#{0}", _num));
            }
        });

        var yinCang = btn.Find("abolish").GetComponent<Button>();
        yinCang.onClick = new Button.ButtonClickedEvent();
        yinCang.onClick.AddListener(() =>
        {
            // Hides the whole panel. Nothing in this script shows it again.
            gameObject.SetActive(false);
        });

        var oneKeyTianHuo = btn.Find("onekeythsj").GetComponent<Button>();
        oneKeyTianHuo.onClick = new Button.ButtonClickedEvent();
        oneKeyTianHuo.onClick.AddListener(() =>
        {
            // Sends a fixed command string with no input.
            GMCommond("18#2");
            Debuger.Log("18#2");
        });

        var oneKeyYiShouJueQi = btn.Find("onekeyysjq").GetComponent<Button>();
        oneKeyYiShouJueQi.onClick = new Button.ButtonClickedEvent();
        oneKeyYiShouJueQi.onClick.AddListener(() =>
        {
            Debuger.Log("17#2");
            GMCommond("17#2");
        });

        var yiKeSkipAllStory = btn.Find("skipallstory").GetComponent<Button>();
        yiKeSkipAllStory.onClick = new Button.ButtonClickedEvent();
        yiKeSkipAllStory.onClick.AddListener(() =>
        {
            SkipAllStory();
        });

        var skipFunctionOpen = btn.Find("skipallguide").GetComponent<Button>();
        skipFunctionOpen.onClick = new Button.ButtonClickedEvent();
        skipFunctionOpen.onClick.AddListener(() =>
        {
            SkipGuide();
        });
        // 一键强化卡牌
        var yiKeQiangHualvSheng = btn.Find("onekeykapaiup").GetComponent<Button>();
        yiKeQiangHualvSheng.onClick = new Button.ButtonClickedEvent();
        yiKeQiangHualvSheng.onClick.AddListener(() =>
        {
            var spiritIds = SHeroMgr.Instance.GetAllHeroIds();
            // The hero ids fetched above are not part of the string. The command is always
            // "19#-1#1".
            GMCommond(string.Format("19#-1#{0}", 1));
        });

        var yiKeKaPaiLevelUpFiled = btn.Find("heroAddExpNum").GetComponent<InputField>();
        var yiKeQiangHualvSheng2 = btn.Find("onekeykapailevelup").GetComponent<Button>();
        yiKeQiangHualvSheng2.onClick = new Button.ButtonClickedEvent();
        yiKeQiangHualvSheng2.onClick.AddListener(() =>
        {
            var spiritIds = SHeroMgr.Instance.GetAllHeroIds();
            float _num = 0;
            // Only a numeric input sends anything. For example, "300" becomes "20#-1#300".
            if (float.TryParse(yiKeKaPaiLevelUpFiled.text, out _num))
            {
                var cmdstr = string.Format("20#-1#{0}", _num);
                Debuger.Log(cmdstr);
                GMCommond(cmdstr);
            }
        });
        var yiJianAddEquip = btn.Find("onekeyaddequipBtn").GetComponent<Button>();
        // This button's event is not replaced first, so any listener already configured on it in
        // the prefab stays and runs alongside this one. The same holds for the next three buttons.
        yiJianAddEquip.onClick.AddListener(() =>
        {
            GMCommond(string.Format("9#-1#1"));
            Debuger.Log("一键添加所有装备");
        });
        var yiJianAddYiYaoEquip = btn.Find("onekeyaddPokemonEquip").GetComponent<Button>();
        yiJianAddYiYaoEquip.onClick.AddListener(() =>
        {
            GMCommond(string.Format("67#0"));
            Debuger.Log("一键添加所有异妖装备");
        });
        var yiJianAddHeroBtn = btn.Find("onekeyaddheroBtn").GetComponent<Button>();
        yiJianAddHeroBtn.onClick.AddListener(() =>
        {
            GMCommond(string.Format("34#-1#1"));
            Debuger.Log("一键添加所有卡牌");
        });

        var yiJianAddUpstaandawakerBtn = btn.Find("onekeyaddupstaandawakerBtn").GetComponent<Button>();
        yiJianAddUpstaandawakerBtn.onClick.AddListener(() =>
        {
            GMCommond(string.Format("35#-1#1"));
            Debuger.Log("一键添加所有卡牌");
        });

        var itemnum5Field = btn.Find("itemnum5").GetComponent<InputField>();
        var addExp = btn.Find("addexp").GetComponent<Button>();
        addExp.onClick = new Button.ButtonClickedEvent();
        addExp.onClick.AddListener(() =>
        {
            float _num = 0;
            // Logs the literal text "16#{0}", not the formatted command. Input "50" sends "16#50".
            if (float.TryParse(itemnum5Field.text, out _num))
            {
                Debuger.Log("16#{0}");
                GMCommond(string.Format("16#{0}", _num));
            }
        });
        Transform showMapGridEditorTransform = btn.Find("showMapGridEditor");

        //更换服务器时间工具
        var serverTimeBtn = btn.Find("servertimetoolBtn").GetComponent<Button>();
        serverTimeBtn.onClick = new Button.ButtonClickedEvent();
        serverTimeBtn.onClick.AddListener(() =>
        {
            // Looks the box up again on every click, by name, instead of using the serverTimeBox
            // variable captured below. The result is the same child.
            transform.Find("serverTimeBox").gameObject.SetActive(true);
        });

        Transform serverTimeBox = base.transform.Find("serverTimeBox");
        // The box starts hidden whatever its state in the scene, so its buttons below are wired
        // while it is inactive. Find still reaches inactive children.
        serverTimeBox.gameObject.SetActive(false);
        //关闭更换服务器时间工具
        var abolishserverTimeBtn = serverTimeBox.Find("abolish").GetComponent<Button>();
        abolishserverTimeBtn.onClick = new Button.ButtonClickedEvent();
        abolishserverTimeBtn.onClick.AddListener(() =>
        {
            serverTimeBox.gameObject.SetActive(false);
        });

        //更新时间
        var updatetimeBtn = serverTimeBox.Find("updatetimeBtn").GetComponent<Button>();
        var inputNumTxt = serverTimeBox.Find("input").GetComponent<InputField>();
        updatetimeBtn.onClick = new Button.ButtonClickedEvent();
        updatetimeBtn.onClick.AddListener(() =>
        {
            float _num = 1;
            // The parse only validates the input. The command carries the text exactly as typed,
            // so "0100" is sent as "27#0100" and not as "27#100". Invalid text shows a tip
            // instead.
            if (float.TryParse(inputNumTxt.text, out _num))
            {
                var cmdstr = string.Format("27#{0}", inputNumTxt.text);
                Debuger.Log(cmdstr);
                GMCommond(cmdstr);
            }
            else
            {
                Utils.CommonTip("你填写的时间无效!", UIWindowCommonTips.TipsTyep.common);
            }
        });

        //重置时间
        var resettimeBtn = serverTimeBox.Find("resettimeBtn").GetComponent<Button>();
        resettimeBtn.onClick = new Button.ButtonClickedEvent();
        resettimeBtn.onClick.AddListener(() =>
        {
            // Always sends "32#0". It takes no input.
            var cmdstr = string.Format("32#{0}", 0);
            Debuger.Log(cmdstr);
            GMCommond(cmdstr);
        });

        //获取服务器时间
        var getservertimeBtn = serverTimeBox.Find("getservertimeBtn").GetComponent<Button>();
        getservertimeBtn.onClick = new Button.ButtonClickedEvent();
        getservertimeBtn.onClick.AddListener(() =>
        {
            Debuger.Log("获取服务器时间");
            // Sends the fixed string "11#0". Nothing in this script reads a reply.
            var cmdstr = string.Format("11#{0}", 0);
            Debuger.Log(cmdstr);
            GMCommond(cmdstr);
        });

        Transform mailBoxTrans = btn.Find("mailBox");
        // The mail box starts hidden. The friend and one-key boxes below are handled the same way,
        // while the other boxes keep the active state they have in the scene.
        mailBoxTrans.gameObject.SetActive(false);
        //打开邮箱GM工具
        var mailBoxBtn = transform.Find("mialBoxBtn").GetComponent<Button>();
        mailBoxBtn.onClick = new Button.ButtonClickedEvent();
        mailBoxBtn.onClick.AddListener(() =>
        {
            Debuger.Log("打开gm邮件窗口");
            mailBoxTrans.gameObject.SetActive(true);
        });
        var mailBoxClosebtn = mailBoxTrans.Find("abolish").GetComponent<Button>();
        mailBoxClosebtn.onClick = new Button.ButtonClickedEvent();
        mailBoxClosebtn.onClick.AddListener(() =>
        {
            Debuger.Log("关闭邮箱GM工具");
            mailBoxTrans.gameObject.SetActive(false);
        });
        //添加邮件
        var addMaiInputTxt = mailBoxTrans.Find("input").GetComponent<InputField>();
        var addMialBoxbtn = mailBoxTrans.Find("addMailBtn").GetComponent<Button>();
        addMialBoxbtn.onClick = new Button.ButtonClickedEvent();
        addMialBoxbtn.onClick.AddListener(() =>
        {
            Debuger.Log("增加邮件");
            // Only an emptiness check is made. Any non-empty text, including spaces, is sent as is
            // after "28#".
            if (!string.IsNullOrEmpty(addMaiInputTxt.text))
            {
                var cmdstr = string.Format("28#{0}", addMaiInputTxt.text);
                Debuger.Log(cmdstr);
                GMCommond(cmdstr);
            }
        });

        //添加积分
        var addGuildScoreInput = transform.Find("addguildscorenumText").GetComponent<InputField>();
        var addGuildScorebtn = transform.Find("addGuildScoreBtn").GetComponent<Button>();
        addGuildScorebtn.onClick = new Button.ButtonClickedEvent();
        addGuildScorebtn.onClick.AddListener(() =>
        {
            Debuger.Log("增加公会积分");
            // The text is not checked as a number. For example, "abc" is sent as "21#abc".
            if (!string.IsNullOrEmpty(addGuildScoreInput.text))
            {
                var cmdstr = string.Format("21#{0}", addGuildScoreInput.text);
                Debuger.Log(cmdstr);
                GMCommond(cmdstr);
            }
        });
        //好友系统工具
        var openfriendBtn = transform.Find("openfriendBtn").GetComponent<Button>();
        Transform friendBox = btn.Find("friendBox");
        // The friend box is hidden at start. Its children are still found because Find searches
        // inactive objects.
        friendBox.gameObject.SetActive(false);
        openfriendBtn.onClick = new Button.ButtonClickedEvent();
        openfriendBtn.onClick.AddListener(() =>
        {
            Debuger.Log("打开好友界面");
            friendBox.gameObject.SetActive(true);
        });
        var friendInput = friendBox.Find("input").GetComponent<InputField>();
        var friendcountInput = friendBox.Find("countinput").GetComponent<InputField>();
        var friendaddBtn = friendBox.Find("friendaddBtn").GetComponent<Button>();
        var friendcloseBtn = friendBox.Find("abolish").GetComponent<Button>();
        var onekeyFriendBtn = friendBox.Find("onekeyFriendBtn").GetComponent<Button>();
        friendcloseBtn.onClick = new Button.ButtonClickedEvent();
        friendcloseBtn.onClick.AddListener(() =>
        {
            friendBox.gameObject.SetActive(false);
        });
        friendaddBtn.onClick = new Button.ButtonClickedEvent();
        friendaddBtn.onClick.AddListener(() =>
        {
            if (!string.IsNullOrEmpty(friendInput.text))
            {
                Debuger.Log("添加好友按钮");
                var cmdstr = string.Format("29#{0}", friendInput.text);
                Debuger.Log(cmdstr);
                GMCommond(cmdstr);
            }
        });
        // Replaces the event assigned just above, so only this second listener stays on the
        // add-friend button. Both listeners send the same "29#" command from friendInput.
        friendaddBtn.onClick = new Button.ButtonClickedEvent();
        friendaddBtn.onClick.AddListener(() =>
        {
            if (!string.IsNullOrEmpty(friendInput.text))
            {
                Debuger.Log("添加好友按钮");
                var cmdstr = string.Format("29#{0}", friendInput.text);
                Debuger.Log(cmdstr);
                GMCommond(cmdstr);
            }
        });

        onekeyFriendBtn.onClick = new Button.ButtonClickedEvent();
        onekeyFriendBtn.onClick.AddListener(() =>
        {
            Debuger.Log("一键添加好友");
            // Uses the same "29#" code as adding a single friend, but fills it from the count
            // field. For example, "10" sends "29#10".
            if (!string.IsNullOrEmpty(friendcountInput.text))
            {
                var cmdstr = string.Format("29#{0}", friendcountInput.text);
                Debuger.Log(cmdstr);
                GMCommond(cmdstr);
            }
        });

        //一键任务
        Transform onekeyOpBox = btn.Find("onekeyOpBox");
        // Hidden at start. It is opened by onekeyOpBtn and closed by its own "abolish" child.
        onekeyOpBox.gameObject.SetActive(false);
        var onekeyOpBtn = transform.Find("onekeyOpBtn").GetComponent<Button>();
        onekeyOpBtn.onClick = new Button.ButtonClickedEvent();
        onekeyOpBtn.onClick.AddListener(() =>
        {
            Debuger.Log("打开一键操作弹窗");
            onekeyOpBox.gameObject.SetActive(true);
        });
        //关闭弹窗
        var closeonekeyOpBtn = onekeyOpBox.Find("abolish").GetComponent<Button>();
        closeonekeyOpBtn.onClick = new Button.ButtonClickedEvent();
        closeonekeyOpBtn.onClick.AddListener(() =>
        {
            onekeyOpBox.gameObject.SetActive(false);
        });

        var onekeyfinishTaskBtn = onekeyOpBox.Find("onekeyfinishTaskBtn").GetComponent<Button>();
        onekeyfinishTaskBtn.onClick = new Button.ButtonClickedEvent();
        onekeyfinishTaskBtn.onClick.AddListener(() =>
        {
            Debuger.Log("一键完成任务");
            // "60#1" and the "60#0" of the next button differ only in their last argument.
            GMCommond("60#1");
        });

        var onekeyOpenTaskBtn = onekeyOpBox.Find("onekeyOpenTaskBtn").GetComponent<Button>();
        onekeyOpenTaskBtn.onClick = new Button.ButtonClickedEvent();
        onekeyOpenTaskBtn.onClick.AddListener(() =>
        {
            Debuger.Log("一键开启任务");
            GMCommond("60#0");
        });

        var onekeyunlockHeadBtn = onekeyOpBox.Find("onekeyunlockHeadBtn").GetComponent<Button>();
        onekeyunlockHeadBtn.onClick = new Button.ButtonClickedEvent();
        onekeyunlockHeadBtn.onClick.AddListener(() =>
        {
            Debuger.Log("一键解锁头像框");
            GMCommond("31#0");
        });

        var onekeyupHeroBtn = onekeyOpBox.Find("onekeyupHeroBtn").GetComponent<Button>();
        onekeyupHeroBtn.onClick = new Button.ButtonClickedEvent();
        onekeyupHeroBtn.onClick.AddListener(() =>
        {
            Debuger.Log("一键升级升星妖灵师");
            GMCommond("55#0");
        });

        //一键妖符
        var onekeyYaofuBtn = transform.Find("onekeyYaofuBtn").GetComponent<Button>();
        onekeyYaofuBtn.onClick = new Button.ButtonClickedEvent();
        onekeyYaofuBtn.onClick.AddListener(() =>
        {
            Debuger.Log("一键妖符");
            // Sends a fixed command with a -1 argument and no input.
            GMCommond("33#-1");
        });

        //打开嘉年华
        var openjianianhuaBtn = transform.Find("openjianianhuaBtn").GetComponent<Button>();
        Transform jianianhuaBoxTrans = transform.Find("jianianhuaBox");
        openjianianhuaBtn.onClick = new Button.ButtonClickedEvent();
        openjianianhuaBtn.onClick.AddListener(() =>
        {
            Debuger.Log("打开嘉年华");
            jianianhuaBoxTrans.gameObject.SetActive(true);
        });
        //关闭嘉年华
        var closejianianhuaBtn = jianianhuaBoxTrans.Find("abolish").GetComponent<Button>();
        closejianianhuaBtn.onClick = new Button.ButtonClickedEvent();
        closejianianhuaBtn.onClick.AddListener(() =>
        {
            jianianhuaBoxTrans.gameObject.SetActive(false);
        });

        //打开宗门boss
        var opefamilyBossBtn = transform.Find("opefamilyBossBtn").GetComponent<Button>();
        // The child name is looked up as spelled here. The open and close buttons and the three
        // input fields below all depend on this transform.
        Transform familybossTrans = transform.Find("fmilyBossBox");
        opefamilyBossBtn.onClick = new Button.ButtonClickedEvent();
        opefamilyBossBtn.onClick.AddListener(() =>
        {
            Debuger.Log("打开宗门boss");
            familybossTrans.gameObject.SetActive(true);
        });

        var openXinHaiBossBtn = transform.Find("openXinHaiBossBtn").GetComponent<Button>();
        Transform xinHaibossTrans = transform.Find("xinhaiBossBox");
        openXinHaiBossBtn.onClick = new Button.ButtonClickedEvent();
        openXinHaiBossBtn.onClick.AddListener(() =>
        {
            Debuger.Log("打开心海boss");
            xinHaibossTrans.gameObject.SetActive(true);
        });
        //关闭心海boss
        var cvlosexinhaibossBtn = xinHaibossTrans.Find("abolish").GetComponent<Button>();
        cvlosexinhaibossBtn.onClick = new Button.ButtonClickedEvent();
        cvlosexinhaibossBtn.onClick.AddListener(() =>
        {
            xinHaibossTrans.gameObject.SetActive(false);
        });

        var cvlosefamilybossBtn = familybossTrans.Find("abolish").GetComponent<Button>();
        cvlosefamilybossBtn.onClick = new Button.ButtonClickedEvent();
        cvlosefamilybossBtn.onClick.AddListener(() =>
        {
            familybossTrans.gameObject.SetActive(false);
        });

        var intputDay = familybossTrans.Find("intputDay").GetComponent<InputField>();
        var inputActivityId = familybossTrans.Find("inputActivityId").GetComponent<InputField>();
        var inputBossId = familybossTrans.Find("inputBossId").GetComponent<InputField>();
        var okBtn = familybossTrans.Find("OkBtn").GetComponent<Button>();
        okBtn.onClick = new Button.ButtonClickedEvent();
        okBtn.onClick.AddListener(() =>
        {
            if (!string.IsNullOrEmpty(intputDay.text))
            {
                // Each of the three boss buttons checks only its own field for emptiness and sends
                // that text unchanged after its code: 51, 52 or 54.
                GMCommond(string.Format("51#{0}", intputDay.text));
            }
        });
        var okBtn2 = familybossTrans.Find("OkBtn2").GetComponent<Button>();
        okBtn2.onClick = new Button.ButtonClickedEvent();
        okBtn2.onClick.AddListener(() =>
        {
            if (!string.IsNullOrEmpty(inputActivityId.text))
            {
                GMCommond(string.Format("52#{0}", inputActivityId.text));
            }
        });
        //设置boss
        var okBtn3 = familybossTrans.Find("OkBtn3").GetComponent<Button>();
        okBtn3.onClick = new Button.ButtonClickedEvent();
        okBtn3.onClick.AddListener(() =>
        {
            if (!string.IsNullOrEmpty(inputBossId.text))
            {
                GMCommond(string.Format("54#{0}", inputBossId.text));
            }
        });

        //心海boss
        var xinhaiInput = xinHaibossTrans.Find("inputActivityId").GetComponent<InputField>();
        var okBtnxinhai = xinHaibossTrans.Find("OkBtn").GetComponent<Button>();
        okBtnxinhai.onClick = new Button.ButtonClickedEvent();
        okBtnxinhai.onClick.AddListener(() =>
        {
            if (!string.IsNullOrEmpty(xinhaiInput.text))
            {
                // Shares the "inputActivityId" child name with the family boss box. Each lookup is
                // scoped to its own box, so they do not clash.
                GMCommond(string.Format("59#{0}", xinhaiInput.text));
            }
        });

        //关闭竞技场
        var ingjichangBox = transform.Find("jingjichangBox");
        // No null check is made here. If "jingjichangBox" is missing, Find returns null and this
        // line throws.
        var cvlosejingjichangBox = ingjichangBox.Find("abolish").GetComponent<Button>();
        cvlosejingjichangBox.onClick = new Button.ButtonClickedEvent();
        cvlosejingjichangBox.onClick.AddListener(() =>
        {
            ingjichangBox.gameObject.SetActive(false);
        });

        //打开竞技场
        var openjingjichangBtn = transform.Find("openjingjichangBtn").GetComponent<Button>();
        openjingjichangBtn.onClick = new Button.ButtonClickedEvent();
        openjingjichangBtn.onClick.AddListener(() =>
        {
            Debuger.Log("打开竞技场");
            ingjichangBox.gameObject.SetActive(true);
        });
        //关闭嘉年华
        closejianianhuaBtn.onClick = new Button.ButtonClickedEvent();
        closejianianhuaBtn.onClick.AddListener(() =>
        {
            jianianhuaBoxTrans.gameObject.SetActive(false);
        });

        var intputAddIntegral = ingjichangBox.Find("intputAddIntegral").GetComponent<InputField>();
        var intputAddIntegralOkBtn = ingjichangBox.Find("OkBtn").GetComponent<Button>();
        intputAddIntegralOkBtn.onClick = new Button.ButtonClickedEvent();
        intputAddIntegralOkBtn.onClick.AddListener(() =>
        {
            if (!string.IsNullOrEmpty(intputAddIntegral.text))
            {
                Debuger.Log("23#");
                // The text is sent unparsed. For example, "500" sends "23#500".
                GMCommond(string.Format("23#{0}", intputAddIntegral.text));
            }
        });


        //打开嘉年华
        openjianianhuaBtn.onClick = new Button.ButtonClickedEvent();
        // Replaces the earlier open listener on the same button with an identical one.
        openjianianhuaBtn.onClick.AddListener(() =>
        {
            Debuger.Log("打开嘉年华");
            jianianhuaBoxTrans.gameObject.SetActive(true);
        });

        var intputDay1 = jianianhuaBoxTrans.Find("intputDay").GetComponent<InputField>();
        var inputActivityId1 = jianianhuaBoxTrans.Find("inputActivityId").GetComponent<InputField>();
        var okBtn1 = jianianhuaBoxTrans.Find("OkBtn").GetComponent<Button>();
        okBtn1.onClick = new Button.ButtonClickedEvent();
        okBtn1.onClick.AddListener(() =>
        {
            var _day = 0;
            // Only the day field must parse as an int. The activity id is sent as typed, even when
            // empty. For example, day "3" with an empty id sends "36#3#".
            if (int.TryParse(intputDay1.text, out _day))
            {
                Debuger.Log("使用gm36");
                GMCommond(string.Format("36#{0}#{1}", intputDay1.text, inputActivityId1.text));
            }
        });
        var intputTaskId = jianianhuaBoxTrans.Find("intputTaskId").GetComponent<InputField>();
        var intputTaskCount = jianianhuaBoxTrans.Find("intputTaskCount").GetComponent<InputField>();
        var intputTaskField = jianianhuaBoxTrans.Find("intputTaskField").GetComponent<InputField>();
        var OkFinishTask = jianianhuaBoxTrans.Find("OkFinishTask").GetComponent<Button>();//使用GM38
        OkFinishTask.onClick = new Button.ButtonClickedEvent();
        OkFinishTask.onClick.AddListener(() =>
        {
            var _day = 0;
            // Only the task id is validated as an int. Count and field go in unchecked. For
            // example, id 12, count 5 and field "x" give "38#12#5#x".
            if (int.TryParse(intputTaskId.text, out _day))
            {
                Debuger.Log("使用gm38");
                GMCommond(string.Format("38#{0}#{1}#{2}", intputTaskId.text, intputTaskCount.text, intputTaskField.text));
            }
        });


        //一键充满竞技场挑战次数
        var resetPvpBtn = transform.Find("resetPvpBtn").GetComponent<Button>();
        resetPvpBtn.onClick = new Button.ButtonClickedEvent();
        resetPvpBtn.onClick.AddListener(() =>
        {
            Debuger.Log("使用gm22");
            // A fixed command with no input. The next button follows the same pattern with code
            // 10.
            GMCommond("22#-1");
        });

        //一键增加扭蛋币
        var onekeyaddeSoulSeaBtn = transform.Find("onekeyaddeSoulSeaBtn").GetComponent<Button>();
        onekeyaddeSoulSeaBtn.onClick = new Button.ButtonClickedEvent();
        onekeyaddeSoulSeaBtn.onClick.AddListener(() =>
        {
            Debuger.Log("使用gm10");
            GMCommond("10#-1");
        });

        //发送热更新
        Transform hotfixBox = transform.Find("hotfixBox");
        var hotfixBoxBtn = transform.Find("downloadHotFixResBtn").GetComponent<Button>();
        hotfixBoxBtn.onClick = new Button.ButtonClickedEvent();
        hotfixBoxBtn.onClick.AddListener(() =>
        {
            // Opens the download box. The actual request starts from its send button.
            hotfixBox.gameObject.SetActive(true);
        });

        var hotfixBtn = hotfixBox.Find("sendBtn").GetComponent<Button>();
        var hotfixInput = hotfixBox.Find("input").GetComponent<InputField>();
        var urlinput = hotfixBox.Find("urlinput").GetComponent<InputField>();
        hotfixBtn.onClick = new Button.ButtonClickedEvent();
        hotfixBtn.onClick.AddListener(() =>
        {
            Debug.Log("发送嘉年华Boss修改");
            if (!string.IsNullOrEmpty(hotfixInput.text))
            {
                // Splits the typed relative path into a folder and a file. For example,
                // "ui/main.ab" has its last slash at index 2, so the folder is gameUpdatePath +
                // "/assetbundles/ui" and the file is gameUpdatePath + "/assetbundles/ui/main.ab".
                // With no slash, the folder is gameUpdatePath + "/assetbundles/".
                var slashIndex = hotfixInput.text.LastIndexOf("/");
                var savedir = UpdateConfig.gameUpdatePath + "/assetbundles/" + (slashIndex >= 0 ? hotfixInput.text.Substring(0, slashIndex) : string.Empty);
                var savepath = UpdateConfig.gameUpdatePath + "/assetbundles/" + hotfixInput.text;
                // The source URL mirrors the same relative path under the typed base address,
                // joined with "/assetbundles/". The base address field is not checked for
                // emptiness.
                StartCoroutine(StartDownload(string.Format("{0}/assetbundles/{1}", urlinput.text, hotfixInput.text), savepath, savedir));
            }
        });
        var close4 = hotfixBox.Find("abolish").GetComponent<Button>();
        close4.onClick = new Button.ButtonClickedEvent();
        close4.onClick.AddListener(() =>
        {
            hotfixBox.gameObject.SetActive(false);
        });

        //发送嘉年华boss
        Transform fiestaBossBox = transform.Find("fiestaBossBox");
        var fiestaBoss = transform.Find("fiestaBossBtn").GetComponent<Button>();
        fiestaBoss.onClick = new Button.ButtonClickedEvent();
        fiestaBoss.onClick.AddListener(() =>
        {
            Debug.Log("打开嘉年华Boss修改");
            fiestaBossBox.gameObject.SetActive(true);
        });
        var fiestaBossBtn = fiestaBossBox.Find("sendBtn").GetComponent<Button>();
        var fiestaInput = fiestaBossBox.Find("input").GetComponent<InputField>();
        fiestaBossBtn.onClick = new Button.ButtonClickedEvent();
        fiestaBossBtn.onClick.AddListener(() =>
        {
            Debug.Log("发送嘉年华Boss修改");
            if (!string.IsNullOrEmpty(fiestaInput.text))
            {
                // Sends the typed text after "49#" when it is not empty.
                GMCommond(string.Format("49#{0}", fiestaInput.text));
            }
        });

        var close = fiestaBossBox.Find("abolish").GetComponent<Button>();
        close.onClick = new Button.ButtonClickedEvent();
        close.onClick.AddListener(() =>
        {
            fiestaBossBox.gameObject.SetActive(false);
        });

        //增加活跃度
        Transform addactiveuserscoreBox = transform.Find("addactiveuserscoreBox");
        // Read when the send button is clicked, so the value sent is whatever the field holds at
        // that moment.
        InputField addactiveuserscoreInput = addactiveuserscoreBox.Find("input").GetComponent<InputField>();
        var addActiveuserscoreBtn = transform.Find("addactiveuserscoreBtn").GetComponent<Button>();
        addActiveuserscoreBtn.onClick = new Button.ButtonClickedEvent();
        addActiveuserscoreBtn.onClick.AddListener(() =>
        {
            addactiveuserscoreBox.gameObject.SetActive(true);
        });

        var cclosebtn = addactiveuserscoreBox.Find("abolish").GetComponent<Button>();
        cclosebtn.onClick = new Button.ButtonClickedEvent();
        cclosebtn.onClick.AddListener(() =>
        {
            addactiveuserscoreBox.gameObject.SetActive(false);
        });
        var csendBtn = addactiveuserscoreBox.Find("sendBtn").GetComponent<Button>();
        csendBtn.onClick = new Button.ButtonClickedEvent();
        csendBtn.onClick.AddListener(() =>
        {
            if (!string.IsNullOrEmpty(addactiveuserscoreInput.text))
            {
                // For example, "40" sends "53#40". Non-numeric text is passed through unchanged.
                var cmdstr = string.Format("53#{0}", addactiveuserscoreInput.text);
                Debuger.Log(cmdstr);
                GMCommond(cmdstr);
            }
        });

        //元征
        var yuanzhengBtn = transform.Find("yuanzhengBtn").GetComponent<Button>();
        Transform yuanZhenGroup = transform.Find("yuanZhenGroup");
        yuanzhengBtn.onClick = new Button.ButtonClickedEvent();
        yuanzhengBtn.onClick.AddListener(() =>
        {
            Debuger.Log("使用gm22");
            // Only shows the group. The log text names a different command than any this button
            // sends.
            yuanZhenGroup.gameObject.SetActive(true);
        });

        var yuanZhenGroupBtn = yuanZhenGroup.Find("sendBtn").GetComponent<Button>();
        var yuanzhengguanqiaInput = yuanZhenGroup.Find("input").GetComponent<InputField>();
        yuanZhenGroupBtn.onClick = new Button.ButtonClickedEvent();
        yuanZhenGroupBtn.onClick.AddListener(() =>
        {
            if (!string.IsNullOrEmpty(yuanzhengguanqiaInput.text))
            {
                //设置随机关卡
                string cmdstr = string.Format("57#{0}", yuanzhengguanqiaInput.text);
                Debuger.Log(cmdstr);
                GMCommond(cmdstr);
            }
        });

        var refreshUserShowSpiritBtn = yuanZhenGroup.Find("RefreshBtn").GetComponent<Button>();
        refreshUserShowSpiritBtn.onClick = new Button.ButtonClickedEvent();
        refreshUserShowSpiritBtn.onClick.AddListener(() =>
        {
            // Sends a fixed command with no input.
            GMCommond("56#0");
        });

        var yuanzhengclosebtn = yuanZhenGroup.Find("abolish").GetComponent<Button>();
        yuanzhengclosebtn.onClick = new Button.ButtonClickedEvent();
        yuanzhengclosebtn.onClick.AddListener(() =>
        {
            yuanZhenGroup.gameObject.SetActive(false);
        });

        //打开沙箱
        var shaXiangBtn = transform.Find("shaXiangBtn").GetComponent<Button>();
        shaXiangBtn.onClick = new Button.ButtonClickedEvent();
        shaXiangBtn.onClick.AddListener(() =>
        {
            Utils.CallHotFixMgrInit("MidasPayMgr", "get_Instance", "SetTestEnvironment");
        });

        //打开GetUserinfo
        Transform getUserInfoBox = transform.Find("getUserInfoBox");
        // The only optional box. If it is absent, the get-user-info button is left unwired.
        if (getUserInfoBox != null)
        {
            var openIdTxt = getUserInfoBox.Find("openIdLbl").GetComponent<Text>();
            var access_keyTxt = getUserInfoBox.Find("access_keyLbl").GetComponent<Text>();
            var getUserInfoBoxBtn = transform.Find("getUserInfoBtn").GetComponent<Button>();
            getUserInfoBoxBtn.onClick = new Button.ButtonClickedEvent();
            getUserInfoBoxBtn.onClick.AddListener(() =>
            {
                getUserInfoBox.gameObject.SetActive(true);
                // The labels are refilled on every open, so they show the values held at that
                // moment rather than the values from Awake.
                openIdTxt.text = SimpleSingleton<UserInfoManager>.Instance.OpenId;
                access_keyTxt.text = SimpleSingleton<UserInfoManager>.Instance.AccessToken;
            });
            var getGetUserInfoCloseBtn = getUserInfoBox.Find("abolish").GetComponent<Button>();
            getGetUserInfoCloseBtn.onClick = new Button.ButtonClickedEvent();
            getGetUserInfoCloseBtn.onClick.AddListener(() =>
            {
                getUserInfoBox.gameObject.SetActive(false);
            });
        }
    }

    /// <summary>
    /// Coroutine used by the hotfix send button. It fetches url and writes the whole response body
    /// to savePath, creating saveDir first if needed. The caller must pass a saveDir that contains
    /// savePath. Nothing is returned or reported to the panel.
    /// </summary>
    public IEnumerator StartDownload(string url, string savePath, string saveDir)
    {
        // The using block disposes the request once the coroutine leaves the block, after the
        // response has been handled.
        using (UnityEngine.Networking.UnityWebRequest www = UnityEngine.Networking.UnityWebRequest.Get(url))
        {
            // Suspends the coroutine until the request finishes or fails.
            yield return www.Send();

            // check errors
            if (www.error != null)
            {
                Debug.Log(www.error);
            }
            else if (www.responseCode == 200)
            {
                if (!System.IO.Directory.Exists(saveDir))
                {
                    // CreateDirectory also creates any missing parent folders along the path.
                    System.IO.Directory.CreateDirectory(saveDir);
                }

                // WriteAllBytes overwrites an existing file at savePath.
                System.IO.File.WriteAllBytes(savePath, www.downloadHandler.data);
            }
        }
    }

    void CheckServerTime()
    {
    }

    //开关跳过引导
    void SkipGuide()
    {
        // Acts only on the client. No command is sent to the server.
        SimpleSingleton<GuideControl>.Instance.StopGuide();
    }

    //一键跳过所有剧情并且将剧情已经看过的关卡设置为完成
    void SkipAllStory()
    {

        // Reads every SFPlotMainTR entry from the local table and both records it locally and
        // reports it to the server.
        var dict = LocalDataManager.getInstance().GetDatas(typeof(SFPlotMainTR));
        StringBuilder commondtr = new StringBuilder();
        // Command prefix. Each plot then adds "id,1|". For example, plots 5 and 7 give
        // "37#1#1#5,1|7,1|", which is trimmed to "37#1#1#5,1|7,1".
        commondtr.Append("37#1#1#");
        foreach (DictionaryEntry kv in dict)
        {
            // Marks each plot finished locally first, then adds it to the same command string.
            SimpleSingleton<StoryPlotManager>.Instance.AddFinishStoryPlot((kv.Value as SFPlotMainTR).plot_id);
            commondtr.Append(string.Format("{0},1|", (kv.Value as SFPlotMainTR).plot_id));
        }
        var str = commondtr.ToString();
        // Drops the last character, which is the trailing '|'. With an empty table the string is
        // "37#1#1#", so the '#' is dropped instead and "37#1#1" is sent.
        str = str.Substring(0, str.Length - 1);
        GMCommond(str);
    }

    //一键战斗
    void NormalBattleCelebrate()
    {
        // Switches the battle state directly on the client, without a server command.
        Singleton<BattleFieldManager>.Instance.SwitchState(BattleStateType.CELEBRATE, false);
    }


    //一键添加强化石
    void AddStrenMat()
    {
        // Each AddItem call sends its own message, so one click sends fifteen GM commands in this
        // order. The largest count, 999999999, is within the range of int.
        AddItem(8, 9999999);
        AddItem(1001, 999999999);
        AddItem(1002, 999999999);
        AddItem(1003, 999999999);
        AddItem(1006, 9999999);
        AddItem(1008, 9999999);
        AddItem(1009, 9999999);
        AddItem(1010, 9999999);
        AddItem(1013, 9999999);
        AddItem(9106, 9999999);
        AddItem(9201, 9999999);
        AddItem(4101, 9999999);
        AddItem(5001, 9999999);
        AddItem(5002, 9999999);
        AddItem(5003, 9999999);
    }

    //GM往背包添加物品
    void AddItem(int _id, int _num)
    {
        // For example, AddItem(8, 9999999) sends "1#8#9999999", which GMCommond then prefixes with
        // the player id.
        GMCommond(string.Format("1#{0}#{1}", _id, _num));
    }

    /// <summary>
    /// Common sink for every server command in this class. It builds a GameMessage whose Command
    /// holds a GMCommand, sets the type to GM_COMMAND, and sends it through the network manager.
    /// </summary>
    private void GMCommond(string commadStr)
    {

        com.drarilia.xianxia.protocols.proto.GameMessage route = new com.drarilia.xianxia.protocols.proto.GameMessage();
        com.drarilia.xianxia.protocols.proto.GMCommand command = new com.drarilia.xianxia.protocols.proto.GMCommand();
        com.drarilia.xianxia.protocols.proto.Command gmcmdlist = new com.drarilia.xianxia.protocols.proto.Command();
        gmcmdlist.GMCommand = command;
        // The inner objects are attached before GMCommand's text is filled in. The message is sent
        // only after every field is set.
        route.command = gmcmdlist;
        route.messageType = com.drarilia.xianxia.protocols.proto.MessageType.GM_COMMAND;
        // Prefixes the current player id. For example, player id 42 with "6#10" produces
        // "42#6#10".
        command.command = SimpleSingleton<UserInfoManager>.Instance.PlayerId + "#" + commadStr;
        Singleton<JalviNor.NetworkMgr>.Instance.SendGameMsg(route);
    }

    public void GMOneKeyTuba(int modelId)
    {
        // Fetches all hero ids. The method ends without sending a command.
        List<int> spiritIds = SHeroMgr.Instance.GetAllHeroIds();
    }
}
