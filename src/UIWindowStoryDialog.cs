using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using com.drarilia.xianxia.protocols.proto;

public class UIWindowStoryDialog : BaseMediator
{

    Transform m_trans;
    GameObject personPrefab;   //人物
    GameObject personRoot;
    Text nameText; //对话人名称
    Text contentText; //对话内容

    //acuteness 敏锐值
    float initTime;  //敏锐时间起点
    /// <summary>
    /// PlaySingleDialog resets this to 3 for each line. For example, a silent line shown at 10.0 s
    /// advances at 13.0 s.
    /// </summary>
    float audioLength = 2;  //音频播放长度
    bool isHaveVoice = false;  //是否有对话
    int curPlayIndex = 0;  //当前播放id
    List<StoryDialogData> dialogContent;  //对话集合数据
    string currentDialogName;  //当前对话名称
    System.Action finishCallBack;  //结束剧情回调方法
    System.Action<GameMessage> messageCallBack;   //处理服务器发送剧情回调的方法
    uint playViceID;  //音频播放id
    GameMessage messageInfo;

    protected override void DoInitial()
    {
        base.DoInitial();

        GetCurrentComponent();
    }

    void GetCurrentComponent()
    {
        m_trans = transform;
        personPrefab = m_trans.Find("StaticElement/left").gameObject;
        personRoot = m_trans.Find("StaticElement/personRoot").gameObject;
        nameText = m_trans.Find("DyanElement/nameText").GetComponent<Text>();
        contentText = m_trans.Find("DyanElement/contentText").GetComponent<Text>();
        //添加点击处理事件
        Button button = m_trans.GetComponent<Button>();
        button.onClick = new Button.ButtonClickedEvent();
        button.onClick.AddListener(OnSelfBtnClick);
    }

    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);

        curPlayIndex = 0;
        currentDialogName = string.Empty;
        dialogContent = (List<StoryDialogData>)userData;
        // realtimeSinceStartup ignores timeScale, so the silent-line timeout runs even when game
        // time is paused.
        initTime = Time.realtimeSinceStartup;

        PlaySingleDialog(curPlayIndex);
    }

    void Update()
    {
        // Lines with a voice advance only through the voice's end callback or a click, never on
        // this timer.
        if (!isHaveVoice && (Time.realtimeSinceStartup - initTime >= audioLength))
        {
            CheckPlayDialog();
        }
    }

    /// <summary>
    /// 注册结束剧情方法
    /// </summary>
    /// <param name="_call">Call.</param>
    public void RegisterEvent(Action _call)
    {
        finishCallBack = _call;
    }

    /// <summary>
    /// 注册服务器消息回调
    /// </summary>
    /// <param name="_call">Call.</param>
    public void InitEvent(Action<GameMessage> _call, GameMessage _msg)
    {
        messageInfo = _msg;
        messageCallBack = _call;
    }

    /// <summary>
    /// 播放单条对话
    /// </summary>
    /// <param name="_index">Index.</param>
    void PlaySingleDialog(int _index)
    {
        StoryDialogData nodeData = dialogContent[_index];
        SetOtherWinActive(!nodeData.hideOtherWin);
        nameText.text = nodeData.name;
        contentText.text = nodeData.content;
        SimpleSingleton<AudioManager>.Instance.Stop(currentDialogName, .8f);   //void   登记  会话中音频
        audioLength = 3f;

        // A voice plays only if AudioManager has it and the SoundEffect setting is 1. Otherwise
        // the line falls back to the timer in Update.
        if (SimpleSingleton<AudioManager>.Instance.CheckHaveVoiec(nodeData.voiceStr) && SimpleSingleton<UserInfoManager>.Instance.SoundEffect == 1)   // void 判断 音频 播放，是否 已经播放
        {
            //PlayAudio 播放此 声音，及关闭之前 声音    ，播放结束 回调函数
            playViceID = SimpleSingleton<AudioManager>.Instance.PlayVoice(nodeData.voiceStr,
            delegate (object in_cookie, AkCallbackType in_type, AkCallbackInfo in_info)       //回调 播放结束后调用 CheckPlayDialog
            {
                CheckPlayDialog();

            });
            isHaveVoice = true;
        }
        else
        {
            isHaveVoice = false;
        }
        // The name is stored after playing so the next line, or EndDialog, can stop this voice by
        // name.
        currentDialogName = nodeData.voiceStr;
        SetDoalogShoePerson(_index);
    }

    /// <summary>
    /// 这段话需要显示的人物
    /// </summary>
    /// <param name="_index">Index.</param>
    void SetDoalogShoePerson(int _index)
    {
        // DestroyImmediate removes each child at once, so childCount drops on every pass. A
        // deferred destroy would leave the count unchanged and the loop would never end.
        while (personRoot.transform.childCount > 0) //child := removed
        {
            DestroyImmediate(personRoot.transform.GetChild(0).gameObject);
        }

        var curDataList = dialogContent[_index].imageData;
        int count = curDataList.Count;
        for (int i = 0; i < count; i++)
        {
            GameObject imgObj = null;
            if (curDataList[i].imgType == StoryDialogData.StoryDialogImgType.SPINE)
            {
                imgObj = Utils.GetHeroDynamicIcon(personRoot, curDataList[i].name, curDataList[i].scale);
            }
            else if (curDataList[i].imgType == StoryDialogData.StoryDialogImgType.IMAGE)
            {
                imgObj = Utils.AddChild(personRoot, personPrefab);
                if (imgObj != null)
                {
                    imgObj.SetActive(true);
                    imgObj.GetComponent<Image>().sprite = Utils.LoadSprite(curDataList[i].name);
                    imgObj.GetComponent<Image>().SetNativeSize();
                }
            }
            if (imgObj != null)
            {
                var tempRectTransform = imgObj.GetComponent<RectTransform>();
                // The entry's scale multiplies the existing scale. For SPINE images it is also
                // passed to GetHeroDynamicIcon, so it applies there as well.
                tempRectTransform.localScale *= curDataList[i].scale;
                imgObj.GetComponent<RectTransform>().anchoredPosition3D = curDataList[i].position;
            }
        }
    }

    /// <summary>
    /// 结束对话
    /// </summary>
    void EndDialog()
    {
        CloseWindow();
        curPlayIndex = 0;
        // dialogContent is the same list object passed in as userData, so the caller's list is
        // emptied here.
        dialogContent.Clear();
        SetOtherWinActive(true);
        SimpleSingleton<AudioManager>.Instance.Stop(currentDialogName, .8f);   //void  终止会话音频
        //注册事件和结束后发送服务器剧情 二义性
        if (finishCallBack != null)
            finishCallBack();

        if (messageCallBack != null)
        {
            messageCallBack(messageInfo);
        }
    }

    /// <summary>
    /// 按钮触发
    /// </summary>
    void OnSelfBtnClick()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice(AudioManager.AudioVoice.s_paper_click.ToString());
        CheckPlayDialog();
    }

    /// <summary>
    /// 对播放音频的处理
    /// </summary>
    void CheckPlayDialog()
    {
        // The voice is stopped and its callbacks removed before advancing. A click during playback
        // then cannot let the old callback advance a second time.
        if (playViceID != 0)
        {
            SimpleSingleton<AudioManager>.Instance.Stop(playViceID, .8f);   //？播放完了 那 触发一次 结束会话音频  2211号  全部奔放音频 还存在 ，但是实际已经 释放 之前的音频
            AkCallbackManager.RemoveEventCallback(playViceID);
        }
        curPlayIndex++;
        // An index past the last line ends the dialog; for example, with 3 lines, the third call
        // ends it.
        if (curPlayIndex < dialogContent.Count)
        {
            initTime = Time.realtimeSinceStartup;
            PlaySingleDialog(curPlayIndex);
        }
        else
        {
            EndDialog();
        }
    }

    void SetOtherWinActive(bool _active_val)
    {
        // Every open window other than this one that is currently shown has its mediator
        // GameObject toggled. Windows already hidden are skipped, so they stay hidden when the
        // others are restored.
        var winTypes = Singleton<UIMgr>.Instance.CurAllOpenWin;
        var mItor = winTypes.GetEnumerator();

        while (mItor.MoveNext())
        {
            if (mItor.Current != typeof(UIWindowStoryDialog))
            {
                var ctrl = Singleton<UIMgr>.Instance.GetWinByType(mItor.Current);
                if (ctrl != null)
                {
                    if (ctrl.IsShow)
                    {
                        ctrl.mediatorController.gameObject.SetActive(_active_val);
                    }
                }
            }
        }
    }
}
