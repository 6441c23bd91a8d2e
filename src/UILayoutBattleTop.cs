/*
 * Drives the top bar of the battle screen. Initial must run first: it caches child objects by
 * path, binds the pause and speed buttons, hides the soul icons and loads particle effects,
 * looking up the arena objects only when they exist. Outside callers then push state in through
 * DoUpdate and the Update, Refresh and Set methods, which write text, swap sprites and toggle
 * objects. The boss health bar is drained segment by segment through chained DOTween size tweens.
 * A change of score level plays an overlay animation that Update polls and a coroutine then slides
 * onto the fixed score image.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UILayoutBattleTop : MonoBehaviour
{
    private Transform m_trans;
    private List<GameObject> soulObjList;
    /// <summary>
    /// Current speed multiplier; set by DoUpdate and cycled by the speed button.
    /// </summary>
    private int addSpeedTimes;
    /// <summary>
    /// Last score level set; starts at 5 in GetCurrentComponent and is read by OnMoveOver after the
    /// slide finishes.
    /// </summary>
    private int level;
    /// <summary>
    /// Denominator of the soul population text, set by DoUpdate.
    /// </summary>
    private int maxPop;
    // 用于判断动画播放是否完成
    private bool isCheckAnimOver;

    // boss血条参数
    #region  boss血条参数
    private GameObject[] bloodList = new GameObject[4];
    /// <summary>
    /// Fill fraction of the segment being drained, from the latest SetBossBlood; above 0 and at
    /// most 1 for non-negative input.
    /// </summary>
    private float bloodPrc;
    /// <summary>
    /// Index into bloodList of the segment being tweened; it and lastNum always sum to 4, since
    /// InitBossBlood sets them to 1 and 3 and MoveOver moves them in step.
    /// </summary>
    private int bloodIndex;
    private bool isLastBlood;
    /// <summary>
    /// Number of segments that still hold health, from the latest SetBossBlood.
    /// </summary>
    private int num;
    /// <summary>
    /// Full segment size captured in InitBossBlood; GetTargetValue returns it when health rose.
    /// </summary>
    private Vector2 curBloodSize;
    private float initSoulRectSize;
    /// <summary>
    /// Segments in use; InitBossBlood sets it to 3.
    /// </summary>
    private int bloodNum;
    /// <summary>
    /// Segment count the bar currently shows; MoveOver lowers it by one per finished drain tween.
    /// </summary>
    private int lastNum;
    #endregion

    #region 普通战斗组件
    private GameObject normalTopObj;
    private Transform normalTopTrans;
    private GameObject scoreObj;
    private GameObject uiBattleBg;
    private Text timeText;
    private Text deathPopText;
    private Button pauseBtn;
    private Button addSpeedBtn;
    private Text soulText;
    private GameObject soulParent;
    private GameObject changeLevelEffect;
    private GameObject levelEffect;
    private GameObject scoreObjAnim;
    private GameObject hun;
    private GameObject soulEffect;
    private GameObject soulEffectParent;
    private Text hunText;
    private AnimControl scoreAnim;
    private Animator timeAnim;
    private Animator popAnim;
    private GameObject bossBlood;
    private Text bossNameText;
    private Image bossIcon;
    private Text bossBloodNum;
    private GameObject defendObj;
    private Text waveText;
    private Text downTimeText;
    private Text lastWave;
    private int currentWave;
    #endregion

    #region 竞技场战斗
    private GameObject arenaTopObj;
    private Transform arenaTopTrans;
    private Text arenaDownTime;
    private Image wifeImg;
    private Image playerIcon;
    private Text playerName;
    private Image playerIcon2;
    private Text playerName2;
    private Text enemySoul;
    private Animator hurmAnimObj;
    private Text addHurmText;
    #endregion
    public void Initial()
    {
        GetCurrentComponent();
        // 获取魂节点
        soulObjList = new List<GameObject>();
        InitSoul();
        InitCommonParticle();
    }

    /// <summary>
    /// 初始化粒子特效
    /// </summary>
    private void InitCommonParticle()
    {
        // 加载加魂粒子
        soulEffect = Utils.LoadCommonEffect(soulEffectParent, "fx_ui_jihun_hit");
        // Spawned hidden; PlayGetSoulEffect turns it on.
        if (soulEffect != null)
            soulEffect.SetActive(false);

        // 改变关卡评语
        changeLevelEffect = Utils.LoadCommonEffect(scoreObj, "fx_UI_UIWindowPassBattle_level");
        // 切换关卡评语
        levelEffect = Utils.LoadCommonEffect(scoreObj, "fx_UIWindowPassBattle_01");
        // Only the level-change effect is hidden here; levelEffect keeps its loaded state.
        if(changeLevelEffect!=null)
            changeLevelEffect.SetActive(false);
    }
    private void GetCurrentComponent()
    {
        m_trans = transform;
        // Each path must exist in the layout: a missing child makes Find return null and the
        // chained access throws.
        hun = m_trans.Find("hun").gameObject;
        hunText = m_trans.Find("hun/Text").GetComponent<Text>();
        soulEffectParent = m_trans.Find("bg/bg1/light").gameObject;
        soulText = m_trans.Find("normalFightObj/ui_battle_bg/leftText").GetComponent<Text>();
        soulParent = m_trans.Find("hun/huncao").gameObject;

        #region 普通战斗
        normalTopObj = m_trans.Find("normalFightObj").gameObject;
        normalTopTrans = normalTopObj.transform;
        scoreObj = normalTopTrans.Find("ScoreObj").gameObject;
        uiBattleBg = normalTopTrans.Find("ui_battle_bg").gameObject;
        timeText = normalTopTrans.Find("ui_battle_bg/timeText").GetComponent<Text>();
        deathPopText = normalTopTrans.Find("ui_battle_bg/deathPop").GetComponent<Text>();
        pauseBtn = normalTopTrans.Find("pauseBtn").GetComponent<Button>();
        addSpeedBtn = normalTopTrans.Find("btn_addSpeed").GetComponent<Button>();
        waveText = normalTopTrans.Find("topGroup/defendObj/waveText").GetComponent<Text>();
        downTimeText = normalTopTrans.Find("topGroup/defendObj/timeText").GetComponent<Text>();
        lastWave = normalTopTrans.Find("topGroup/defendObj/lastWaveText").GetComponent<Text>();
        defendObj = normalTopTrans.Find("topGroup/defendObj").gameObject;
        bossBlood = normalTopTrans.Find("topGroup/bossxuetiao").gameObject;
        bossNameText = normalTopTrans.Find("topGroup/bossxuetiao/bossname").GetComponent<Text>();
        bossIcon = normalTopTrans.Find("topGroup/bossxuetiao/playerInfo/icon").GetComponent<Image>();
        bossBloodNum = normalTopTrans.Find("topGroup/bossxuetiao/bloodNum").GetComponent<Text>();
        timeAnim = timeText.GetComponent<Animator>();
        popAnim = deathPopText.GetComponent<Animator>();
        
        // Fresh events replace any listeners already set on the two buttons.
        pauseBtn.onClick = new Button.ButtonClickedEvent();
        pauseBtn.onClick.AddListener(OnPauseBtnClick);
        addSpeedBtn.onClick = new Button.ButtonClickedEvent();
        addSpeedBtn.onClick.AddListener(OnAddSpeedBtnClick);

        level = 5;
        //获取所有bossBlood的引用
        for (int i = 0; i < 4; i++)
        {
            // Children are named bossxuetiao1 to bossxuetiao4, so bloodList[0] holds bossxuetiao1.
            string name = "topGroup/bossxuetiao/bossxuetiao" + (i + 1);
            bloodList[i] = normalTopTrans.Find(name).gameObject;
        }
        //获取评语引用
        if (normalTopTrans.Find("ScoreObjAnim") != null)
        {
            // scoreObjAnim and scoreAnim stay null when the layout has no ScoreObjAnim child.
            scoreObjAnim = normalTopTrans.Find("ScoreObjAnim").gameObject;
            scoreAnim = new AnimControl(scoreObjAnim, 1);
        }
        #endregion

        #region 竞技场战斗
        // Arena objects are optional; without arenaTopObj every arena field stays null, which
        // SetTopShowWithFightType and UpdateArenaDownTime test for.
        if (m_trans.Find("arenaTopObj") != null)
        {
            arenaTopObj = m_trans.Find("arenaTopObj").gameObject;
            arenaTopTrans = arenaTopObj.transform;
            arenaDownTime = arenaTopTrans.Find("arenaDownTimeText").GetComponent<Text>();
            wifeImg = arenaTopTrans.Find("wifi").GetComponent<Image>();
            playerIcon = arenaTopTrans.Find("player/Image").GetComponent<Image>();
            playerName = arenaTopTrans.Find("player/Text").GetComponent<Text>();
            playerIcon2 = arenaTopTrans.Find("player2/Image").GetComponent<Image>();
            playerName2 = arenaTopTrans.Find("player2/Text").GetComponent<Text>();
            enemySoul = arenaTopTrans.Find("soul/Text").GetComponent<Text>();
            hurmAnimObj = arenaTopTrans.Find("addHurmImg").GetComponent<Animator>();
            addHurmText = arenaTopTrans.Find("addHurm/Text").GetComponent<Text>();
        }
        #endregion
    }

    #region 表现层调用的方法
    /// <summary>
    /// 初始化boss血条
    /// </summary>
    public void InitBossBlood(string _info)
    {
        bossBlood.SetActive(true);
        // _info is "icon#name": part 0 is loaded as the boss sprite and part 1 shown as its name.
        string[] tempStrs = _info.Split('#');
        bossBloodNum.text = "x3";
        bossNameText.text = tempStrs[1];
        bossIcon.sprite = Utils.LoadSprite(tempStrs[0]);
        // The full size of the first segment is the target used when a segment is refilled.
        curBloodSize = bloodList[0].GetComponent<RectTransform>().sizeDelta;
        bloodNum = 3;
        lastNum = bloodNum;
        // With bloodNum 3, i < 1 hides segment 0 and shows segments 1 to 3, and bloodIndex starts
        // at 1 so draining begins there.
        for (int i = 0; i < 4; i++)
        {
            if(i < 4 - bloodNum)
            {
                bloodList[i].SetActive(false);
            }
            else
            {
                bloodList[i].SetActive(true);
            }
        }
        // Resetting isLastBlood lets SetBossBlood drive the bar again for a new boss.
        isLastBlood = false;
        bloodIndex = 4 - bloodNum;
    }

    public void SetBossBlood(float _prc)
    {
        // _prc is the remaining fraction spread over bloodNum segments: 0.5 gives tempF 1.5, num 2
        // and bloodPrc 0.5; 1.0 gives num 3 and bloodPrc 1; 0 gives num 0 and bloodPrc 1.
        float tempF = _prc * bloodNum;
        num = Mathf.CeilToInt(tempF);
        bloodPrc = (tempF - (num - 1));
        // num and bloodPrc are updated before this check, so a tween chain already running reads
        // the newest values in MoveOver.
        if (isLastBlood)
            return;

        // Starts at the segment at bloodIndex; when the count dropped that segment is emptied
        // first and MoveOver continues the chain.
        SetBloodPrc(num, lastNum, GetTargetValue(lastNum, num, bloodPrc));
        bossBloodNum.text = string.Format("x{0}", num);
    }

    private Vector2 GetTargetValue(int _lastNum, int _curNum, float _prc)
    {
        // The Vector2 widens to a Vector3 with z 0 and narrows back on return, so only x and y
        // matter.
        Vector3 targetValue = curBloodSize;
        // Count dropped: empty the current segment. Count unchanged: width 631 times the fraction,
        // e.g. 0.5 gives 315.5, keeping the height. Count rose: full curBloodSize.
        if (_lastNum > _curNum)
        {
            targetValue.x = 0;
        }
        else if (_lastNum == _curNum)
        {
            targetValue.x = 631 * _prc;
        }
        return targetValue;
    }

    private void SetBloodPrc(int _curNum, int _lastNum, Vector2 _targetValue)
    {
        // bloodIndex reaches 4 once the last shown segment has drained; then no tween starts and
        // the chain ends.
        if (bloodIndex < 4)
        {
            // Killing the segment's running tween first lets a new request take over instead of
            // two size tweens running on one bar.
            bloodList[bloodIndex].transform.GetComponent<RectTransform>().DOKill();
            // The completion callback keeps the counts passed to this call, while MoveOver reads
            // the fields num and bloodPrc, which may have changed meanwhile.
            bloodList[bloodIndex].transform.GetComponent<RectTransform>().DOSizeDelta(_targetValue, 0.3f).SetEase(Ease.InQuint).OnComplete(() => { MoveOver(_curNum, _lastNum); });
            return;
        }
    }

    /// <summary>
    /// Continues a drain chain after a tween finishes; when health rose neither branch matches and
    /// the chain stops.
    /// </summary>
    private void MoveOver(int _curNum, int _lastNum)
    {
        // Trace from 3 segments with _prc 0.5 (num 2, bloodPrc 0.5): segment 1 tweens to width 0,
        // then here lastNum becomes 2 and bloodIndex 2, and segment 2 tweens to 631 * 0.5; that
        // completion has equal nonzero counts, so the chain stops.
        if (_lastNum > _curNum)
        {
            lastNum--;
            bloodIndex++;
            SetBloodPrc(num, lastNum, GetTargetValue(lastNum, num, bloodPrc));
        }
        else if (_lastNum == _curNum)
        {
            if (_curNum == 0)
            {
                SetBloodPrc(0, 0, GetTargetValue(0, 0, 0));
                isLastBlood = true;
            }
        }
    }

    private void OnAddSpeedBtnClick()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        // Cycles the multiplier 1, 2, 1 and passes the new value to SetTimeSpeed for both
        // parameters.
        addSpeedTimes = GetAddSpeedTimesByCurrentAddition(addSpeedTimes);
        SetAddSpeedBtnState(addSpeedTimes);
        Singleton<BattleFieldManager>.Instance.SetTimeSpeed(addSpeedTimes, addSpeedTimes);
    }

    /// <summary>
    /// Child 0 marks 1x; any other value, including 0 or 2, shows child 1.
    /// </summary>
    private void SetAddSpeedBtnState(int _value)
    {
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

    private void OnPauseBtnClick()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        // The battle stays paused until BattlePause(false) is called, as the settings panel's
        // continue and exit-cancel handlers do.
        Singleton<BattleFieldManager>.Instance.BattlePause(true);
        FacadeManager.Instance.SendNotification(NotificationType.OPEN_PASS_BATTLE_SETTING);
    }

    public void DoUpdate(TopBaseData _data)
    {
        // Storing the multiplier makes the next speed click cycle from the value given in the
        // data.
        addSpeedTimes = _data.addSpeedTimes;
        SetAddSpeedBtnState(_data.addSpeedTimes);
        // maxPop is kept for RefreshTotalSoulPop; the text starts at zero.
        maxPop = _data.maxPop;
        soulText.text = string.Format("{0}/{1}", 0, _data.maxPop);
        SetTopShowWithFightType(_data.fightType);
    }

    private void SetTopShowWithFightType(int _type)
    {
        // Type 1 shows the wave panel and the normal bar; 3 only hides the background and score,
        // leaving everything else as it was; 4 swaps to the arena bar; 0 shows the normal bar;
        // other values change nothing. No case switches defendObj off.
        switch (_type)
        {
            case 1:
                defendObj.SetActive(true);
                normalTopObj.gameObject.SetActive(true);
                if (arenaTopObj != null)
                {
                    arenaTopObj.gameObject.SetActive(false);
                }
                break;
            case 3:
                uiBattleBg.SetActive(false);
                scoreObj.SetActive(false);
                break;
            case 4:
                normalTopObj.SetActive(false);
                if (arenaTopObj != null)
                {
                    arenaTopObj.SetActive(true);
                }
                break;
            case 0:
                normalTopObj.gameObject.SetActive(true);
                if (arenaTopObj != null)
                {
                    arenaTopObj.gameObject.SetActive(false);
                }
                break;
        }
    }
    #endregion

    #region 表现层调用的Top显示的方法

    private void InitSoul()
    {
        // Icons are kept in child order, which UpdataCurrentSoul uses to light the first N.
        int count = soulParent.transform.childCount;
        for (int i = 0; i < count; i++)
        {
            GameObject soulObj = soulParent.transform.GetChild(i).gameObject;
            Utils.LoadCommonEffect(soulObj, "landian_04");
            soulObjList.Add(soulObj);
            soulObj.SetActive(false);
        }
    }

    /// <summary>
    /// 刷新防守波次显示
    /// </summary>
    /// <param name="_wave">波次信息111#222</param>
    public void UpdateDefendWave(string _wave)
    {
        waveText.gameObject.SetActive(true);
        // Text is the localized label, a colon, then _wave as given.
        waveText.text = string.Format("{0}:{1}", SLanguageChMgr.Instance.GetLanguageChValBykey(50387), _wave);
    }

    public void UpdateArenaDownTime(int _time)
    {
        if (arenaDownTime != null)
        {
            arenaDownTime.text = GetStringTimeByArenaTime(_time);
        }
    }

    public void UpdateArenaWifi(int _count)
    {
        wifeImg.sprite = Utils.LoadSprite(Utils.GetWifeStrengthLevel(_count));
    }

    public void UpdateArenaHurmAdd(string _prc)
    {
        // _prc is "value#flag": "15#1" restarts the hurmadd animation and shows +15; any other
        // flag hides the animated image while the text still updates. A non-integer flag makes
        // int.Parse throw.
        string[] strs = _prc.Split('#');
        if (int.Parse(strs[1]) == 1)
        {
            hurmAnimObj.gameObject.SetActive(true);
            // Rebind resets the animator's state before Play starts the clip.
            hurmAnimObj.Rebind();
            hurmAnimObj.Play("hurmadd");
        }
        else
        {
            hurmAnimObj.gameObject.SetActive(false);
        }
        addHurmText.text = string.Format("+{0}", strs[0]);
    }

    public void UpdateAreanEnemySoul(float _soul)
    {
        // e.g. 3 shows X3 and 3.5 shows X3.5.
        enemySoul.text = string.Format("X{0}", _soul);
    }

    public void SetAreanPlayerInfo(string _str)
    {
        // _str is "icon#name|icon#name", the first pair for player and the second for player2;
        // fewer parts make the indexing throw.
        string[] strs = _str.Split('|');
        string[] infos1 = strs[0].Split('#');
        string[] infos2 = strs[1].Split('#');
        playerIcon.sprite = Utils.LoadSprite(infos1[0]);
        playerName.text = infos1[1];
        playerIcon2.sprite = Utils.LoadSprite(infos2[0]);
        playerName2.text = infos2[1];
    }

    /// <summary>
    /// 刷新防守倒计时显示
    /// </summary>
    /// <param name="_time">时间</param>
    public void UpdateDefendTime(int _time)
    {
        downTimeText.gameObject.SetActive(true);
        downTimeText.text = GetStringTimeByTime(_time);
    }

    private string GetStringTimeByTime(int _times)
    {
        string str = string.Empty;
        // Minutes get a literal 0 prefix rather than padding and seconds two digits: 75 gives
        // （01:15）. The arena variant below is the same without the full-width parentheses.
        str = string.Format("（0{0}:{1:D2}）", _times / 60, _times % 60);
        return str;
    }

    private string GetStringTimeByArenaTime(int _times)
    {
        string str = string.Empty;
        str = string.Format("0{0}:{1:D2}", _times / 60, _times % 60);
        return str;
    }
    /// <summary>
    /// 最后一波剩余的时间
    /// </summary>
    /// <param name="_type">0代表保卫主城，1保卫英雄</param>
    /// <param name="_time">如果是0传入剩余时间，如果是1传入剩余英雄数量</param>
    public void UpdateLastWaveTime(int _type, int _time)
    {
        // Switches from the wave and timer display to the single last-wave line; a _type other
        // than 0 or 1 leaves its previous text.
        waveText.gameObject.SetActive(false);
        downTimeText.gameObject.SetActive(false);
        lastWave.gameObject.SetActive(true);
        //最后一波，保卫主城，如果不是最后一波，
        if (_type == 0)
        {
            lastWave.text = SLanguageChMgr.Instance.GetLanguageChValBykey(50384);
        }
        else if (_type == 1)
        {
            // _time here is the remaining hero count, appended after the label.
            lastWave.text = string.Format("{0}{1}",SLanguageChMgr.Instance.GetLanguageChValBykey(263), _time);
        }
    }

    public void PlayGetSoulEffect()
    {
        soulEffect.SetActive(true);
    }

    public void UpdataCurrentSoul(float _count)
    {
        // Only the integer part counts: 2.7 sets the text to 2 and lights icons 0 and 1; a count
        // above the number of icons lights them all.
        int num = soulObjList.Count;
        hunText.text = ((int)_count).ToString();
        for (int i = 0; i < num; i++)
        {
            if (i < (int)_count)
            {
                soulObjList[i].SetActive(true);
            }
            else
            {
                soulObjList[i].SetActive(false);
            }
        }
    }

    public void RefreshLeftTime(int _leftTime)
    {
        // Zero or more: white text, and the animator is reset by Rebind before being disabled so
        // the text rests unanimated. Below zero: red text with the animator running.
        if (_leftTime >= 0)
        {
            timeText.color = Color.white;
            if (timeAnim != null)
            {
                timeAnim.Rebind();
                timeAnim.enabled = false;
            }
        }
        else
        {
            if (timeAnim != null)
            {
                timeAnim.enabled = true;
            }
            timeText.color = Color.red;
        }
        timeText.text = string.Format("{0}", _leftTime);
    }

    public void RefreshDeathPop(int _leftPop)
    {
        // Same pattern as RefreshLeftTime: a negative value turns red and enables the animator.
        if (_leftPop >= 0)
        {
            deathPopText.color = Color.white;
            if (popAnim != null)
            {
                popAnim.Rebind();
                popAnim.enabled = false;
            }
        }
        else
        {
            if (popAnim != null)
            {
                popAnim.enabled = true;
            }
            deathPopText.color = Color.red;
        }
        deathPopText.text = string.Format("{0}", _leftPop);
    }

    public void RefreshTotalSoulPop(int _currentPop)
    {
        // maxPop comes from the last DoUpdate and is 0 before it.
        soulText.text = string.Format("{0}/{1}", _currentPop, maxPop);
    }

    // 1为1倍 2为2倍
    private int GetAddSpeedTimesByCurrentAddition(int _add)
    {
        // 0 gives 1, 1 gives 2, and 2 or more gives 1, so the button cycles between 1x and 2x.
        int add = _add;
        add++;
        if (_add >= 2)
        {
            add = 1;
        }
        return add;
    }

    public void UpdateLevel(int _level)
    {
        // level still holds the old value during ChangeLevel and is replaced afterwards;
        // OnMoveOver later reads the new one.
        ChangeLevel(level, _level);
        level = _level;
    }
    /// <summary>
    /// 改变评语
    /// </summary>
    private void ChangeLevel(int _lastLevel, int _currentLevel)
    {
        // The overlay starts at (0, 146) and both it and the fixed score image get the new sprite
        // at once; the flag below makes Update watch the clip.
        scoreObjAnim.SetActive(true);
        scoreObjAnim.transform.GetComponent<RectTransform>().anchoredPosition = new Vector3(0, 146, 0);
        scoreObjAnim.transform.Find("level (2)").GetComponent<Image>().sprite = Utils.LoadSprite(Utils.GetFightScoreInCustomMap(_currentLevel));
        scoreObj.transform.Find("level").GetComponent<Image>().sprite = Utils.LoadSprite(Utils.GetFightScoreInCustomMap(_currentLevel));
        if (scoreAnim != null)
        {
            scoreAnim.ResetAnim();
        }
        isCheckAnimOver = true;
        if (scoreAnim != null)
        {
            scoreAnim.PlayAnim("levelqiehuan01");
        }
    }

    private void Update()
    {
        // The flag stays set until WaitForMove clears it after its 0.1 s wait, so each frame in
        // that gap starts another coroutine; the DOKill there stops an earlier slide before a new
        // one begins.
        if (isCheckAnimOver && scoreAnim != null && scoreAnim.GetNameAnimPlayTime("levelqiehuan01") > 1)
        {
            StartCoroutine(WaitForMove());
        }
    }

    IEnumerator WaitForMove()
    {
        yield return new WaitForSeconds(0.1f);
        scoreObjAnim.transform.DOKill();
        isCheckAnimOver = false;
        // Both objects are direct children of normalTopTrans, so moving the overlay to the score
        // object's local position lands it on the fixed image.
        scoreObjAnim.transform.DOLocalMove(scoreObj.transform.localPosition, 0.3f).OnComplete(OnMoveOver).SetEase(Ease.InQuad);
    }

    private void OnMoveOver()
    {
        // Hides the overlay and sets the fixed image from level, which holds the newest value if
        // several changes arrived during the slide.
        scoreObjAnim.SetActive(false);
        scoreObj.transform.Find("level").GetComponent<Image>().sprite = Utils.LoadSprite(Utils.GetFightScoreInCustomMap(level));
    }
    #endregion
}
