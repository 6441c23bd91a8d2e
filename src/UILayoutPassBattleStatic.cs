/*
 * Drives the battle screen's top bar: pause, speed, auto-fight and quit buttons, plus an arena
 * panel with a countdown, both fighters' portraits and a damage-bonus popup. Initial must run
 * first; it caches child objects found by fixed paths and wires the button handlers. DoUpdate then
 * stores the TopBaseData that SetAddSpeedBtnState and QuitBtnCallBack read through
 * topData.fightType, so it must come before either of them runs. The speed and auto choices are
 * passed to the BattleFieldManager singleton, and the speed is also saved to PlayerPrefs for each
 * player except in arena fights (fightType 4).
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using fb;
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using com.drarilia.xianxia.protocols.proto;

public class UILayoutPassBattleStatic : MonoBehaviour
{
    Transform m_trans;
    Button pauseBtn;
    Button addSpeedBtn;
    Button autoBtn;
    Button quitBtn;
    public UILayoutBattleSetting setLayout;
    public UILayoutContinuesInfo conLayout;
    GameObject autoEffect;
    /// <summary>
    /// Speed multiplier index; SetAddSpeedBtnState treats 1 as normal speed and any other value as
    /// fast.
    /// </summary>
    int addSpeedTimes;
    /// <summary>
    /// Stays false until DoUpdate copies autoFight from the top data, so Initial shows the manual
    /// icon on its first call.
    /// </summary>
    bool isAuto;
    GameObject autoObj;
    GameObject handObj;

    /// <summary>
    /// 竞技场专属
    /// </summary>
    GameObject arenaTopObj;
    Transform arenaTopTrans;
    Text arenaDownTime;
    Image playerIcon;
    Text playerName;
    Image userTxImg;
    Text serverNameSelf;
    Image playerIcon2;
    Text playerName2;
    Image enemyTxImg;
    Text serverNameOther;
    Animator hurmAnimObj;
    Text addHurmText;
    Image selfRankIcon;
    Image enemyRankIcon;

    /// <summary>
    /// Total arena fight length; DoUpdate fills it from SArenaMgr, and the countdown subtracts
    /// elapsed time from it.
    /// </summary>
    int totolArenaTime;
    /// <summary>
    /// Set only by DoUpdate; the speed and quit handlers dereference it.
    /// </summary>
    TopBaseData topData;
    GameObject fx_FreeFight;
    UIWindowPassBattleNew passBattleWinObj;


    /// <summary>
    /// Resolves every control by hierarchy path, so renaming a child in the prefab breaks the
    /// lookup. The setting, continue-info and arena parts are optional and are bound only when
    /// their child exists.
    /// </summary>
    public void Initial(UIWindowPassBattleNew _pass_battle_win_obj)
    {
        m_trans = this.transform;
        passBattleWinObj = _pass_battle_win_obj;
        pauseBtn = m_trans.Find("TopBtnGroup/pauseBtn").GetComponent<Button>();
        addSpeedBtn = m_trans.Find("TopBtnGroup/btn_addSpeed").GetComponent<Button>();
        autoBtn = m_trans.Find("TopBtnGroup/autoBtn").GetComponent<Button>();
        quitBtn = m_trans.Find("TopBtnGroup/quitBtn").GetComponent<Button>();
        autoEffect = m_trans.Find("TopBtnGroup/autoBtn/fx_ui_i_zidongxitong").gameObject;
        fx_FreeFight = m_trans.Find("fx_ui_Effect_FreeFight").gameObject;

        if (m_trans.Find("UILayoutSetting") != null)
        {
            setLayout = m_trans.Find("UILayoutSetting").GetOrAddComponent<UILayoutBattleSetting>();
            setLayout.Initial();
        }
        if (m_trans.Find("UILayoutContinueInfo") != null)
        {
            conLayout = m_trans.Find("UILayoutContinueInfo").GetOrAddComponent<UILayoutContinuesInfo>();
            conLayout.Initial();
        }
        autoObj = autoBtn.transform.Find("zd").gameObject;
        handObj = autoBtn.transform.Find("sd").gameObject;

        // Each onClick is replaced with a fresh event, so a repeated Initial or listeners set in
        // the prefab cannot make a click fire twice.
        pauseBtn.onClick = new Button.ButtonClickedEvent();
        pauseBtn.onClick.AddListener(OnPauseBtnClick);
        addSpeedBtn.onClick = new Button.ButtonClickedEvent();
        addSpeedBtn.onClick.AddListener(OnAddSpeedBtnClick);
        autoBtn.onClick = new Button.ButtonClickedEvent();
        autoBtn.onClick.AddListener(OnAutoBtnClick);
        quitBtn.onClick = new Button.ButtonClickedEvent();
        quitBtn.onClick.AddListener(QuitBtnCallBack);
        //auto
        autoEffect.SetActive(isAuto);
        autoObj.SetActive(isAuto);
        handObj.SetActive(!isAuto);
        // The free-fight effect is visible only during continuous battle.
        fx_FreeFight.SetActive(Singleton<BattleFieldManager>.Instance.IsContinusBattle);
        //竞技场特殊
        if (m_trans.Find("arenaTopObj") != null)
        {
            // Arena fields stay null when the prefab has no arenaTopObj, so the arena methods
            // below need a prefab that has it.
            arenaTopObj = m_trans.Find("arenaTopObj").gameObject;
            arenaTopTrans = arenaTopObj.transform;
            arenaDownTime = arenaTopTrans.Find("downTime/arenaDownTimeText").GetComponent<Text>();
            playerIcon = arenaTopTrans.Find("player/Image").GetComponent<Image>();
            playerName = arenaTopTrans.Find("player/Text").GetComponent<Text>();
            userTxImg = arenaTopTrans.Find("player/txImg").GetComponent<Image>();
            playerIcon2 = arenaTopTrans.Find("player2/Image").GetComponent<Image>();
            playerName2 = arenaTopTrans.Find("player2/Text").GetComponent<Text>();
            enemyTxImg = arenaTopTrans.Find("player2/txImg").GetComponent<Image>();
            hurmAnimObj = arenaTopTrans.Find("addHurmImg").GetComponent<Animator>();
            // The damage-bonus animation starts hidden until UpdateArenaHurmAdd turns it on.
            hurmAnimObj.gameObject.SetActive(false);
            selfRankIcon = arenaTopTrans.Find("player/rank").GetComponent<Image>();
            enemyRankIcon = arenaTopTrans.Find("player2/rank").GetComponent<Image>();
            addHurmText = arenaTopTrans.Find("addHurm/Text").GetComponent<Text>();
            serverNameSelf = arenaTopTrans.Find("player/Merge/Text").GetComponent<Text>();
            serverNameOther = arenaTopTrans.Find("player2/Merge/Text").GetComponent<Text>();
        }

    }

    /// <summary>
    /// Reapplies the stored auto flag to the icons and to the battle manager without toggling it.
    /// </summary>
    public void CheckIsAutoFight()
    {
        SetAutoObjActive(isAuto);
        Singleton<BattleFieldManager>.Instance.SwitchAutoState(isAuto);
    }

    /// <summary>
    /// Silently does nothing when the arena countdown text was not found.
    /// </summary>
    public void UpdateArenaDownTime(int _time)
    {
        if (arenaDownTime != null)
        {
            arenaDownTime.text = GetStringTimeByArenaTime(_time);
        }
    }

    string GetStringTimeByArenaTime(int _times)
    {
        // Shows the time remaining as minutes and seconds. For example, a total of 180 with _times
        // 55 gives cutTime 125, which formats as "02:05"; the minutes always get a literal leading
        // "0".
        int cutTime = totolArenaTime - _times;
        string returnStr = string.Empty;
        string secStr = (cutTime % 60) >= 10 ? (cutTime % 60).ToString() : string.Format("0{0}", cutTime % 60);
        returnStr = string.Format("0{0}:{1}", cutTime / 60, secStr);
        return returnStr;
    }

    /// <summary>
    /// _prc is "amount#flag", as in "15#1". A flag of 1 shows the bonus animation and restarts
    /// "hurmadd" from time 0 on layer 0; any other number hides it. The text becomes "+15". The
    /// string needs at least two parts, and the second must parse as an int.
    /// </summary>
    public void UpdateArenaHurmAdd(string _prc)
    {
        string[] tempArr = _prc.Split('#');
        if(int.Parse(tempArr[1]) == 1)
        {
            hurmAnimObj.gameObject.SetActive(true);
            hurmAnimObj.Play("hurmadd", 0, 0);
        }
        else
        {
            hurmAnimObj.gameObject.SetActive(false);
        }
        addHurmText.text = string.Format("+{0}", tempArr[0]);
    }

    /// <summary>
    /// An empty server name hides the parent of the server text, and an empty rank icon hides the
    /// rank image. This method never shows either again, so a later call that has values leaves
    /// them hidden.
    /// </summary>
    public void SetAreanPlayerInfo(ArenaFightIconData _data)
    {
        playerIcon.sprite = Utils.LoadSprite(_data.userIcon);
        playerName.text = _data.userName;
        if(!string.IsNullOrEmpty(_data.userServer))
        {
            serverNameSelf.text = _data.userServer;
        }
        else
        {
            serverNameSelf.transform.parent.gameObject.SetActive(false);
        }
        if (string.IsNullOrEmpty(_data.userRankIcon))
        {
            selfRankIcon.gameObject.SetActive(false);
        }
        else
        {
            selfRankIcon.sprite = Utils.LoadSprite(_data.userRankIcon);
        }
        userTxImg.sprite = Utils.LoadSprite(_data.userTxImg);


        playerIcon2.sprite = Utils.LoadSprite(_data.enemyIcon);
        playerName2.text = _data.enemyName;
        if(!string.IsNullOrEmpty(_data.enemyServer))
        {
            serverNameOther.text = _data.enemyServer;
        }
        else
        {
            serverNameOther.transform.parent.gameObject.SetActive(false);
        }
        if (string.IsNullOrEmpty(_data.enemyRankIcon))
        {
            enemyRankIcon.gameObject.SetActive(false);
        }
        else
        {
            enemyRankIcon.sprite = Utils.LoadSprite(_data.enemyRankIcon);
        }
        // The enemy frame falls back to sprite "i_txk_0" when none is given; the player's frame
        // has no fallback.
        if (string.IsNullOrEmpty(_data.enemyTxmg))
        {
            enemyTxImg.sprite = Utils.LoadSprite("i_txk_0");
        }
        else
        {
            enemyTxImg.sprite = Utils.LoadSprite(_data.enemyTxmg);
        }
    }

    /// <summary>
    /// Advances the speed cycle, then applies and saves it.
    /// </summary>
    void OnAddSpeedBtnClick()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        CalculateNextSpeedTimes();
        SetAddSpeedBtnState(addSpeedTimes);
    }

    /// <summary>
    /// Pauses audio and battle before opening the settings panel. It then asks for mid-battle award
    /// data built from the parent window's reward list and added-award indexes.
    /// </summary>
    public void OnPauseBtnClick()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        SimpleSingleton<AudioManager>.Instance.PauseAll();
        Singleton<BattleFieldManager>.Instance.BattlePause(true);
        List<StartFightResponse.Reward> RewardIdList = passBattleWinObj.RewardIdList;
        List<int> AddAwardIndexs = passBattleWinObj.AddAwardIndexs;
        MIDDLE_AWARD_DATA data = new MIDDLE_AWARD_DATA();
        data.addAwardIndexs = AddAwardIndexs;
        data.rewardIdList = RewardIdList;
        FacadeManager.Instance.SendNotification(NotificationType.OPEN_PASS_BATTLE_SETTING, null);
        FacadeManager.Instance.SendNotification(NotificationType.REQ_FIGHT_MIDDLE_AWARD_DATA, data);
    }

    /// <summary>
    /// During continuous battle, auto cannot be toggled: the method shows tip 1902 and returns with
    /// the state unchanged.
    /// </summary>
    void OnAutoBtnClick()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        if (Singleton<BattleFieldManager>.Instance.IsContinusBattle)
        {
            Utils.CommonTip(SLanguageChMgr.Instance.GetLanguageChValBykey(1902));
            return;
        }
        // Flips the flag, updates the icons and battle manager, and shows tip 302 when switching
        // on or 303 when switching off.
        isAuto = !isAuto;
        SetAutoObjActive(isAuto);
        Singleton<BattleFieldManager>.Instance.SwitchAutoState(isAuto);
        Utils.CommonTip(isAuto ? SLanguageChMgr.Instance.GetLanguageChValBykey(302) : SLanguageChMgr.Instance.GetLanguageChValBykey(303));
    }

    /// <summary>
    /// Only fight types 9 and 12 react beyond the click sound. They pause audio and battle and open
    /// a two-button confirmation.
    /// </summary>
    void QuitBtnCallBack()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        switch (topData.fightType)
        {
            case 9://体力副本
            case 12://公会副本
                Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowCommonDialogTips), null, 0);
                SimpleSingleton<AudioManager>.Instance.PauseAll();
                Singleton<BattleFieldManager>.Instance.BattlePause(true);//退出确认==战斗暂停
                Singleton<UIMgr>.Instance.GetMediator<UIWindowCommonDialogTips>().ShowCommonTips(SLanguageChMgr.Instance.GetLanguageChValBykey(70016),
                    UIWindowCommonDialogTips.DialogType.DoubleButton, () =>
                    {
                        // The confirm branch ends the battle by switching it to the FAILE state
                        // for both types.
                        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
                        switch (topData.fightType)
                        {
                            case 9:
                                Singleton<BattleFieldManager>.Instance.SwitchState(BattleStateType.FAILE);//退出确认=战斗放弃
                                break;
                            case 12:
                                Singleton<BattleFieldManager>.Instance.SwitchState(BattleStateType.FAILE);
                                break;
                        }
                    }, () =>
                    {
                        // The cancel branch closes the dialog and resumes audio and battle,
                        // undoing the pause made before the dialog opened.
                        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
                        Singleton<UIMgr>.Instance.CloseWindow(typeof(UIWindowCommonDialogTips));
                        SimpleSingleton<AudioManager>.Instance.UnPauseAll();
                        Singleton<BattleFieldManager>.Instance.BattlePause(false);
                    }, null, string.Empty, SLanguageChMgr.Instance.GetLanguageChValBykey(211), SLanguageChMgr.Instance.GetLanguageChValBykey(212), false, false, false, true);
                break;
        }
    }

    /// <summary>
    /// Applies an externally chosen speed through the same path as a click, so it is saved too
    /// unless this is an arena fight.
    /// </summary>
    public void ResetData(int _speed_val)
    {
        SetAddSpeedBtnState(_speed_val);
    }

    /// <summary>
    /// The effect and auto icon show when auto is on; the manual-hand icon shows when it is off.
    /// </summary>
    public void SetAutoObjActive(bool _boo)
    {
        autoEffect.SetActive(_boo);
        autoObj.SetActive(_boo);
        handObj.SetActive(!_boo);
    }

    public void DoUpdate(TopBaseData _data)//根据顶部数据进行改动
    {
        // topData must be assigned before SetAddSpeedBtnState, which reads topData.fightType.
        topData = _data;
        addSpeedTimes = _data.addSpeedTimes;
        isAuto = _data.autoFight;
        SetAddSpeedBtnState(_data.addSpeedTimes);
        autoBtn.gameObject.SetActive(_data.display_auto);
        pauseBtn.gameObject.SetActive(_data.display_pause);
        addSpeedBtn.gameObject.SetActive(_data.display_speed);
        quitBtn.gameObject.SetActive(_data.display_quit);
        // Arena fights (type 4) show the arena panel and hide the speed button whatever
        // display_speed says. This requires arenaTopObj to exist.
        if (_data.fightType == 4)
        {
            arenaTopObj.SetActive(true);
            addSpeedBtn.gameObject.SetActive(false);
            totolArenaTime = SArenaMgr.Instance.GetHarmReviseDataByIntervalTime();
        }
    }

    /// <summary>
    /// Converts the multiplier index into the actual time scale through SFightSpeedMgr.
    /// </summary>
    float GetSpeedByTimes(float muti)
    {
        float retureSpeed = SFightSpeedMgr.Instance.GetRealSpeedByMuti(muti);
        return retureSpeed;
    }

    /// <summary>
    /// Cycles 1 → 2 → 1. A starting value of 0 becomes 1, and 2 becomes 3, which wraps back to 1.
    /// </summary>
    void CalculateNextSpeedTimes()
    {
        addSpeedTimes += 1;
        if (addSpeedTimes > 2)
        {
            addSpeedTimes = 1;
        }
    }


    void SetAddSpeedBtnState(int _value)
    {
        // The key includes the player id, so each account on a device keeps its own saved speed.
        if(topData.fightType != 4) //竞技场倍速不保存
        {
            PlayerPrefs.SetInt(string.Format("fight_speed_{0}", SimpleSingleton<UserInfoManager>.Instance.PlayerId), _value);
        }
        // Passes both the real time scale and the index to the battle manager.
        Singleton<BattleFieldManager>.Instance.SetTimeSpeed(GetSpeedByTimes(_value),_value);
        // Child 0 of the speed button is the normal-speed image and child 1 the fast one; exactly
        // one of them is shown.
        if (_value == 1)
        {
            addSpeedBtn.transform.GetChild(0).gameObject.SetActive(true);
            addSpeedBtn.transform.GetChild(1).gameObject.SetActive(false);
        }
        else
        {
            addSpeedBtn.transform.GetChild(0).gameObject.SetActive(false);
            addSpeedBtn.transform.GetChild(1).gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// 设置配置界面
    /// </summary>
    /// <param name="_isActive"></param>
    public void SetSetLayoutActive(bool _isActive)
    {
        // Logs an error instead of throwing when the settings layout was not found in Initial.
        if (setLayout != null)
        {
            setLayout.gameObject.SetActive(_isActive);
        }
        else
        {
            Debuger.LogError("can be find 'UILayoutBattleSetting'");
        }
    }

    /// <summary>
    /// Forwards to the settings layout's continue action, which is the same path as pressing its
    /// continue button.
    /// </summary>
    public void GoOnFight()
    {
        if (setLayout != null)
        {
            setLayout.OnContinueBtnClick();
        }
        else
        {
            Debuger.LogError("can be find 'UILayoutBattleSetting'");
        }
    }

    /// <summary>
    /// Forwards the open type and award list to the continue-info layout, or logs when that layout
    /// is absent.
    /// </summary>
    public void SetContinuesInfoActive(CI_OpenType openType, List<UILayoutBattleSetting.AwardItemData> list)
    {
        if (conLayout != null)
        {
            conLayout.Show(openType,list);
        }
        else
        {
            Debuger.LogError("can be find 'UILayoutContinueInfo'");
        }
    }

    /// <summary>
    /// Sprite names and texts that SetAreanPlayerInfo applies to the player side and the enemy
    /// side; empty strings trigger the hide or fallback branches.
    /// </summary>
    public class ArenaFightIconData
    {
        public string userIcon;
        public string userName;
        public string userRankIcon;
        public string userTxImg;
        public string userServer;
        public string enemyIcon;
        public string enemyName;
        public string enemyRankIcon;
        public string enemyTxmg;
        public string enemyServer;
    }
}
