/*
 * Drives the battle HUD: it caches child UI references once, then exposes update calls for hero
 * skill buttons, wave and damage texts, tips, optional info panels and a segmented boss health
 * bar. Initial must run first, because it creates the tag-position dictionary and the component
 * references that the other methods use. CreatHeroAndSoldierBtns then builds the hero lookup that
 * the per-hero update methods read. DoUpdate stores the fight type and damage-target state that
 * later wave and damage updates consult. The boss bar is set up by InitBossBlood and fed by
 * repeated SetBossBlood calls; Update, a coroutine and DOTween fill tweens then step the displayed
 * segment count toward the target.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class UILayoutPassBattleDynamic : MonoBehaviour
{
    private Transform m_trans;

    private Text timeText;

    private GameObject grid;
    private GameObject heroPrefab;

    //获取魂元飞行的父对象
    private GameObject soulParent;

    private GameObject topObj;

    private GameObject u_blood;

    private Image hunImg;

    private GameObject defendObj;

    private Text waveText;
    private Text bossDamageText;

    private Text downTimeText;

    private Text lastWave;

    private int currentWave;

    private GameObject bossTips;

    private GameObject comeOnObj;
    private CanvasGroup comeOnGroup;

    //BOSS的血条面板
    private GameObject bossBlood;

    private Text bossNameText;

    private Image bossIcon;

    private Text bossBloodNum;

    //总血量数量，实际显示的
    private int bloodNum;

    private int num;

    private Vector2 curBloodSize;

    /// <summary>
    /// Fill amount for the top bar segment, in (0,1], computed by SetBossBlood; it is 0 once health
    /// reaches zero.
    /// </summary>
    private float bloodPrc;

    /// <summary>
    /// Number of segments the current health should show, ceil(fraction × bloodNum); the step
    /// coroutine moves lastNum toward it.
    /// </summary>
    private int bloodIndex = 0;
    /// <summary>
    /// Set when health reaches zero; it stops Update from starting further step passes.
    /// </summary>
    private bool isLastBlood;
    /// <summary>
    /// Number of segments currently drawn; it moves one step at a time toward bloodIndex.
    /// </summary>
    private int lastNum = 0;
    /// <summary>
    /// Total time for one step pass, split evenly across the segments to cross, so crossing 3
    /// segments takes 0.1 each.
    /// </summary>
    private float singleBloodChangeTime = 0.3f;

    ///boss血量底层
    private Image bottomBloodImg;

    ///boss血量顶层
    private Image topBlodImg;

    //按钮
    private Dictionary<string, SkillAndSoldier> heroBtns;

    private bool isMoveOver = true;

    //是否下半场
    private bool isDownTime = false;

    //游戏的基准时间
    private float initGameTime;

    private Text arenaLeftPop;

    //fightType
    private int fightType = 0;

    //面板的预设
    private GameObject tipObj;

    private GameObject downTimeObj;
    private Text timeReduceText;

    private GameObject fireEffct;

    public class SkillAndSoldier
    {
        public HeroSkillBtn skillBtn;
    }


    /// <summary>
    /// 血条数值的列表
    /// </summary>
    private List<string> bloodList;

    // 初始化时间间隔
    private float initTime;

    /// <summary>
    /// 是否改变血条
    /// </summary>
    private bool isShowBloodChange = false;

    //第一次进入战斗加载UI的时候
    private bool isFirst;

    /// <summary>
    /// 英雄的标签位置
    /// </summary>
    public Dictionary<string, GameObject> heroTagPos;

    /// <summary>
    /// Returns the slot object registered for a hero id by CreatHeroAndSoldierBtns, or null if
    /// there is none or the dictionary is not yet created.
    /// </summary>
    public GameObject GetHeroTagObj(string _hero_id)
    {
        if (heroTagPos != null && heroTagPos.ContainsKey(_hero_id))
        {
            return heroTagPos[_hero_id];
        }

        return null;
    }

    public void Initial()
    {
        // Initial must run before any other method, since the lists, the dictionary and all cached
        // components are created here.
        bloodList = new List<string>();
        heroTagPos = new Dictionary<string, GameObject>();

        GetCurrentComponent();
    }

    public void DoUpdate(UIPassBattleData _data)
    {
        // When topBaseData is null nothing changes, so the previous fight type and damage target
        // stay in effect.
        if (_data.topBaseData != null)
        {
            fightType = _data.topBaseData.fightType;

            //重置抬起
            reachHurt = _data.topBaseData.reachHurt;
            // These two values are read later by UpdateFeistaBossRaidDamage, where reachHurt can
            // only be raised to true.
            targetHurtVal = _data.topBaseData.targetHurVal;

            // For each fight type this toggles the defend panel and chooses between wave text and
            // damage text; only OneOneHero also hides the top bar.
            switch (fightType)
            {
                case (int)FightTypeEnum.OneOneHero:
                    topObj.SetActive(false);
                    waveText.gameObject.SetActive(false);
                    defendObj.SetActive(false);
                    bossDamageText.gameObject.SetActive(false);
                    break;
                //收服战斗
                case (int)FightTypeEnum.CatchMonster:
                    defendObj.SetActive(true);
                    // Within CatchMonster, the player's fiesta-boss flag picks the damage text
                    // instead of the wave count.
                    if (SimpleSingleton<PlayerInfoManager>.Instance.IsFiestaBossLevel) //活动BOSS
                    {
                        waveText.gameObject.SetActive(false);
                        bossDamageText.gameObject.SetActive(true);
                    }
                    else //普通收服
                    {
                        waveText.gameObject.SetActive(true);
                        bossDamageText.gameObject.SetActive(false);
                    }

                    break;

                //世界BOSS 个人BOSS
                case (int)FightTypeEnum.Boss:
                case (int)FightTypeEnum.PersonBoss:
                    defendObj.SetActive(true);
                    waveText.gameObject.SetActive(false);
                    bossDamageText.gameObject.SetActive(true);
                    break;

                //自由支援
                case (int)FightTypeEnum.FreedomSpt:
                    defendObj.SetActive(true);
                    waveText.gameObject.SetActive(false);
                    bossDamageText.gameObject.SetActive(false);

                    break;
                //其他战斗类型
                default:
                    waveText.gameObject.SetActive(true);
                    defendObj.SetActive(true);
                    bossDamageText.gameObject.SetActive(false);

                    break;
            }
        }
    }

    public void DestoryGameobj()
    {
        // DestroyImmediate removes the child at once, so child 0 is always the next remaining
        // child and the loop ends when the layer is empty.
        while (u_blood.transform.childCount > 0)
        {
            GameObject.DestroyImmediate(u_blood.transform.GetChild(0).gameObject);
        }
    }

    public void DestoryBloodGameObj()
    {
        // Clears the same u_blood layer, which holds both floating text and collected souls.
        while (u_blood.transform.childCount > 0)
        {
            GameObject.DestroyImmediate(u_blood.transform.GetChild(0).gameObject);
        }
    }

    private void Update()
    {
        //处理传进来的血条数据
        if (isShowBloodChange)
        {
            // isShowBloodChange is a one-shot trigger: it is cleared before the coroutine starts
            // and set again by MoveOver(0) at the end of each pass, so a new pass begins after
            // each final tween until isLastBlood is set.
            if (!isLastBlood)
            {
                isShowBloodChange = false;
                StartCoroutine(DownBloodImgFillAmout());
            }
        }
    }

    /// <summary>
    /// 按钮的排序方法
    /// </summary>
    private int SortBattleButton(BattleSkillAndSoldierButton a, BattleSkillAndSoldierButton b)
    {
        //上场的英雄和士兵按钮排序
        if (a.range > b.range)
        {
            return 1;
        }
        else if (a.range == b.range)
        {
            // With equal range, entries without heroData go after those with it, and two such
            // entries compare equal; ranges themselves sort ascending.
            if (a.heroData == null || b.heroData == null)
            {
                return a.heroData == b.heroData ? 0 : (a.heroData == null ? 1 : -1);
            }

            // When both have heroData, the higher tempId sorts first, e.g. tempIds 7 and 3 order
            // as 7, 3.
            if (a.heroData.tempId > b.heroData.tempId)
            {
                return -1;
            }
            else if (a.heroData.tempId == b.heroData.tempId)
            {
                return 0;
            }

            return 1;
        }
        else
        {
            return -1;
        }
    }

    /// <summary>
    /// 初始化英雄和士兵的按钮
    /// </summary>
    public void CreatHeroAndSoldierBtns(List<BattleSkillAndSoldierButton> allData)
    {
        // The dictionary is replaced and heroTagPos is cleared on each call.
        heroBtns = new Dictionary<string, SkillAndSoldier>();
        heroTagPos.Clear();

        // Sorts the caller's list in place, so the caller sees the new order too.
        allData.Sort(SortBattleButton);

        int data_count = allData.Count;
        // The grid has six fixed slots: entries beyond the sixth are ignored and unused slots are
        // hidden.
        for (int i = 0; i < 6; i++)
        {
            if (i < data_count)
            {
                var tmp_go =
                    grid.transform.GetChild(i) != null
                        ? grid.transform.GetChild(i).gameObject
                        : Utils.AddChild(grid, heroPrefab);

                // A new HeroSkillBtn component is added to the slot on every call.
                var tmp_skill_button = tmp_go.transform.Find("heroParent/goHeroSkill").gameObject.AddComponent<HeroSkillBtn>();
                tmp_go.SetActive(true);
                // The index is appended to the slot name; for hero entries the name is then
                // replaced by the template id.
                tmp_go.name += i;

                var tmp_sa = new SkillAndSoldier();
                if (allData[i].heroData != null)
                {
                    tmp_skill_button.Initial();
                    tmp_skill_button.SetHeroData(allData[i].heroData);
                    tmp_sa.skillBtn = tmp_skill_button;
                    // Keyed by hero id in both dictionaries; Dictionary.Add throws if two entries
                    // share an id.
                    heroBtns.Add(allData[i].heroData.id, tmp_sa);

                    tmp_go.name = allData[i].heroData.tempId.ToString();
                    heroTagPos.Add(allData[i].heroData.id, tmp_go);
                }
                else
                {
                    tmp_skill_button.gameObject.SetActive(false);
                    // Non-hero slots are keyed "-0", "-1" and so on by position and keep a null
                    // skillBtn, which ResetHeroBtnData skips.
                    heroBtns.Add(string.Format("-{0}", i), tmp_sa);
                }
            }
            else
            {
                if (grid.transform.GetChild(i) != null) grid.transform.GetChild(i).gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// 更新英雄的技能冷却
    /// </summary>
    public void UpdateHeroCd(string _id, float _prc)
    {
        // Ignored before CreatHeroAndSoldierBtns has run or for ids without a button; _prc is
        // passed straight to the button.
        if (heroBtns != null && heroBtns.ContainsKey(_id))
        {
            var tmp_sa = heroBtns[_id];
            tmp_sa.skillBtn.SetSkillCd(_prc);
        }
    }

    /// <summary>
    /// 更新英雄的技能按钮的恢复
    /// </summary>
    /// <param name="_hero_id"></param>
    /// <param name="_hp_val"></param>
    public void HeroRecoverUpdate(string _hero_id, float _hp_val)
    {
        if (heroBtns != null && heroBtns.ContainsKey(_hero_id))
        {
            var tmp_sa = heroBtns[_hero_id];
            tmp_sa.skillBtn.HeroRecover(_hp_val);
        }
    }

    /// <summary>
    /// 重置英雄和士兵的按钮在战斗结束后的状态
    /// </summary>
    public void ResetHeroBtnData()
    {
        // Empty slots hold a null skillBtn and are skipped here.
        var tmp_dic = heroBtns.GetEnumerator();
        // heroBtns must already exist, so CreatHeroAndSoldierBtns has to run before this.
        while (tmp_dic.MoveNext())
        {
            if (tmp_dic.Current.Value.skillBtn == null) continue;
            tmp_dic.Current.Value.skillBtn.ResetWinData();
        }

        // The top timer text is blanked along with the buttons.
        timeText.text = string.Empty;
    }

    /// <summary>
    /// 士兵死亡
    /// </summary>
    public void HeroDead(string id)
    {
        if (heroBtns != null)
        {
            // Unlike the other per-hero setters, an unknown id is logged as an error; a null
            // heroBtns is still ignored.
            if (heroBtns.ContainsKey(id)) heroBtns[id].skillBtn.SetHeroDie();
            else
            {
                Debuger.LogError(string.Format("id = {0}的英雄按钮不存在", id));
            }
        }
    }

    public void SetHeroHp(string heroId, float heroHp)
    {
        if (heroBtns != null && heroBtns.ContainsKey(heroId)) heroBtns[heroId].skillBtn.SetHeroHp(heroHp);
    }

    /// <summary>
    /// 英雄释放技能
    /// </summary>
    public void UsedHeroSkill(string _hero_id)
    {
        if (heroBtns != null && heroBtns.ContainsKey(_hero_id))
        {
            heroBtns[_hero_id].skillBtn.SetHeroBtnState();
        }
    }

    /// <summary>
    /// 获取当前组件
    /// </summary>
    private void GetCurrentComponent()
    {
        // Paths outside the null checks below are required children: Find returns null for a
        // missing one and the following member access throws.
        m_trans = transform;
        timeText = m_trans.Find("top/timeText").GetComponent<Text>();

        grid = m_trans.Find("heroGrid").gameObject;
        // The hero slot prefab lives beside this layout, under the parent's Prefab/heroPrb.
        heroPrefab = m_trans.parent.Find("Prefab/heroPrb").gameObject;

        topObj = m_trans.Find("top").gameObject;
        
        timeIma = m_trans.Find("top/ui_battle_time").gameObject.GetComponent<Image>();
        timeIma.sprite = Utils.LoadSprite("ui_battle_time");
        
        //弹出消息提示
        Transform tipTrans = m_trans.Find("tipsTpl");
        // tipsTpl, DownTime and downTimeText are optional and their fields stay null when absent;
        // ShowTip needs tipObj and SetSkillTimeParent needs downTimeObj.
        if (tipTrans != null)
        {
            tipObj = tipTrans.gameObject;
        }

        //下半场动画
        Transform downTimeTran = m_trans.Find("DownTime");
        if (downTimeTran != null)
        {
            downTimeObj = downTimeTran.gameObject;
        }

        //倒计时text
        Transform downTimeTextTran = m_trans.Find("downTimeText");
        if (downTimeTextTran != null)
        {
            timeReduceText = downTimeTextTran.GetComponent<Text>();
        }

        defendObj = m_trans.Find("topGroup/defendObj").gameObject;
        waveText = m_trans.Find("topGroup/defendObj/waveText").GetComponent<Text>();
        bossDamageText = m_trans.Find("topGroup/defendObj/bossDamageText").GetComponent<Text>();

        downTimeText = m_trans.Find("topGroup/defendObj/timeText").GetComponent<Text>();
        lastWave = m_trans.Find("topGroup/defendObj/lastWaveText").GetComponent<Text>();

        u_blood = m_trans.Find("UILayoutBlood").gameObject;

        bossTips = m_trans.Find("topGroup/defendObj/lastWaveImg").gameObject;

        comeOnObj = m_trans.Find("topGroup/defendObj/comeOnObj").gameObject;

        comeOnGroup = comeOnObj.GetComponent<CanvasGroup>();

        bossBlood = m_trans.Find("topGroup/bossxuetiao").gameObject;
        bossNameText = m_trans.Find("topGroup/bossxuetiao/bossname").GetComponent<Text>();
        bossIcon = m_trans.Find("topGroup/bossxuetiao/icon").GetComponent<Image>();
        bossBloodNum = m_trans.Find("topGroup/bossxuetiao/bloodNum").GetComponent<Text>();
        bottomBloodImg = bossBlood.transform.Find("bottomBlood").GetComponent<Image>();
        topBlodImg = bossBlood.transform.Find("topBlodImg").GetComponent<Image>();
        
        // The pokemon, enemy pokemon and arena panels are optional and start hidden; their
        // Set...Info methods do nothing when the panel was not found.
        if (m_trans.Find("pokemonObj") != null)
        {
            pokemonObj = m_trans.Find("pokemonObj").gameObject;
            pokemonIcon = m_trans.Find("pokemonObj/icon").GetComponent<Image>();
            pokemonProperty = m_trans.Find("pokemonObj/Text").GetComponent<Text>();
            pokemonObj.SetActive(false);
        }
        
        if (m_trans.Find("enemyPokemonObj") != null)
        {
            enemyPokemonObj = m_trans.Find("enemyPokemonObj").gameObject;
            enemyPokemonIcon = m_trans.Find("enemyPokemonObj/icon").GetComponent<Image>();
            enemyPokemonProperty = m_trans.Find("enemyPokemonObj/Text").GetComponent<Text>();
            enemyPokemonObj.SetActive(false);
        }

        //竞技场信息
        if (m_trans.Find("arenaObj") != null)
        {
            arenaObj = m_trans.Find("arenaObj").gameObject;
            arenaText1 = m_trans.Find("arenaObj/bg/Text").GetComponent<Text>();
            arenaText2 = m_trans.Find("arenaObj/bg/Text (1)").GetComponent<Text>();
            arenaObj.SetActive(false);
        }
    }

    #region 宝可梦信息

    private GameObject pokemonObj;
    private Image pokemonIcon;
    private Text pokemonProperty;

    public void SetPokemonInfo(string _str)
    {
        // Expects icon|line#line...: the part before '|' names the icon sprite and the '#' parts
        // become lines, e.g. "icon|A#B" shows A and B on two lines.
        if (pokemonObj != null)
        {
            pokemonObj.SetActive(true);

            string[] strs = _str.Split('|');
            // Without a '|' the panel is still shown, but its icon and text keep their old values;
            // parts after the second are ignored.
            if (strs.Length > 1)
            {
                pokemonIcon.sprite = Utils.LoadSprite(strs[0]);
                string[] temps = strs[1].Split('#');
                int tempsCount = temps.Length;
                StringBuilder tempStr = new StringBuilder();
                for (int i = 0; i < tempsCount; i++)
                {
                    tempStr.Append(temps[i]);
                    if (i < tempsCount - 1)
                    {
                        tempStr.Append("\n");
                    }
                }

                pokemonProperty.text = tempStr.ToString();
            }
        }
    }

    private GameObject enemyPokemonObj;
    private Image enemyPokemonIcon;
    private Text enemyPokemonProperty;

    public void SetEnemyPokemonInfo(string _str)
    {
        // Uses the same icon|line#line format and handling as SetPokemonInfo, applied to the enemy
        // panel.
        if (enemyPokemonObj != null)
        {
            enemyPokemonObj.SetActive(true);
            string[] strs = _str.Split('|');
            if (strs.Length > 1)
            {
                enemyPokemonIcon.sprite = Utils.LoadSprite(strs[0]);
                string[] temps = strs[1].Split('#');
                int tempsCount = temps.Length;
                StringBuilder tempStr = new StringBuilder();
                for (int i = 0; i < tempsCount; i++)
                {
                    tempStr.Append(temps[i]);
                    if (i < tempsCount - 1)
                    {
                        tempStr.Append("\n");
                    }
                }

                enemyPokemonProperty.text = tempStr.ToString();
            }
        }
    }

    //竞技场文本信息
    private GameObject arenaObj;
    private Text arenaText1;
    private Text arenaText2;

    public void SetArenaInfo(string _str)
    {
        if (arenaObj != null)
        {
            // The panel is hidden when the player's current fight type id is 19 and shown
            // otherwise; the texts below are updated in both cases.
            int id = SimpleSingleton<PlayerInfoManager>.Instance.CurrUpFightType;
            switch (id)
            {
                case 19:
                    arenaObj.SetActive(false);
                    break;
                default:
                    arenaObj.SetActive(true);
                    break;
            }

            // Format is first|second, each part filling one text; extra parts are ignored.
            string[] strs = _str.Split('|');
            if (strs.Length > 1)
            {
                arenaText1.text = strs[0];
                arenaText2.text = strs[1];
            }
        }
    }

    #endregion

    public void PlayFireEffect()
    {
        // The effect is loaded only once; later calls do nothing while the cached instance exists.
        if (fireEffct == null)
        {
            fireEffct = Utils.LoadCommonEffect(gameObject, "fx_sec_TianHuanShengJing_fire");
        }
    }

    /// <summary>
    /// 倒计时技能赋予父对象
    /// </summary>
    /// <param name="_obj"></param>
    public void SetSkillTimeParent(GameObject _obj)
    {
        // Requires the DownTime child; the object is reset to unit scale at the parent's origin
        // and then activated.
        _obj.transform.SetParent(downTimeObj.transform);
        _obj.transform.localScale = Vector2.one;
        _obj.transform.localPosition = Vector2.zero;

        _obj.SetActive(true);
    }

    /// <summary>
    /// 显示消息提示
    /// </summary>
    /// <param name="_str">由#切割的字符串</param>
    public void ShowTip(string _str)
    {
        // Only the part before the first '#' is shown. The CommonTipsShow animation is played on
        // each call.
        string[] strs = _str.Split('#');
        tipObj.SetActive(true);
        AnimControl animControl = new AnimControl(tipObj.gameObject, 1);
        animControl.PlayAnim("CommonTipsShow", 0, 0f);

        tipObj.transform.Find("txtTips").GetComponent<Text>().text = strs[0];
    }

    /// <summary>
    /// 设置BOSS血条的精度
    /// </summary>
    /// <param name="_prc"></param>
    public void SetBossBlood(float _prc)
    {
        // Negative fractions are clamped to 0, then scaled to segments, e.g. 0.6 with bloodNum 4
        // gives 2.4.
        _prc = _prc <= 0 ? 0 : _prc;
        float tempVal = _prc * bloodNum;

        // The first call after InitBossBlood arms the Update trigger that starts the step
        // coroutine.
        if (isFirst)
        {
            isShowBloodChange = true;
            isFirst = false;
        }

        // Ceil gives the segment count still shown: 2.4 becomes 3.
        bloodIndex = Mathf.CeilToInt(tempVal);

        // At zero health the step coroutine is bypassed: lastNum jumps to 0 and the top bar tweens
        // straight to empty.
        if (_prc == 0)
        {
            isLastBlood = true;
            lastNum = 0;
            bloodPrc = 0;
            BloodValueChange(bloodPrc, 0, singleBloodChangeTime);
        }
        else
        {
            isLastBlood = false;
            // bloodPrc is the top segment's fill: 2.4 - 2 = 0.4, and a whole value like 4.0 gives
            // 4 - 3 = 1, a full bar.
            int end_value = bloodIndex - 1 > 0 ? (bloodIndex - 1) : 0;
            bloodPrc = tempVal - end_value;
        }
    }


    /// <summary>
    /// 降低血条时，差距比较大的时候，做匀速跳的变化
    /// </summary>
    /// <returns></returns>
    private IEnumerator DownBloodImgFillAmout()
    {
        //跳动
        int downNum = lastNum - bloodIndex;

        // The fixed 0.3 budget is split across the segments to cross, so going from 4 to 2 is two
        // steps of 0.15 each.
        float singleTime = downNum == 0 ? singleBloodChangeTime : (singleBloodChangeTime / Mathf.Abs(downNum));

        if (downNum > 0)
        {
            // Each step decrements lastNum, then tweens the top segment to empty; that tween's
            // MoveOver(1) redraws the sprites for the new count at full fill. E.g. lastNum 4,
            // bloodIndex 3: one 0.3 step, label x3, sprites 3 over 2.
            while (downNum > 0)
            {
                lastNum--;
                BloodValueChange(0, 1, singleTime);
                yield return new WaitForSeconds(singleTime);
                downNum--;
            }
        }
        else
        {
            // When health rose above the shown count, each step counts up and tweens to full
            // instead.
            while (downNum < 0)
            {
                lastNum++;
                BloodValueChange(1, 1, singleTime);
                yield return new WaitForSeconds(singleTime);
                downNum++;
            }
        }

        // After stepping, the top segment tweens to the partial fill; its MoveOver(0) re-arms
        // Update, so later SetBossBlood values are picked up by the next pass.
        lastNum = bloodIndex;
        BloodValueChange(bloodPrc, 0, singleTime);

        yield return null;
    }

    /// <summary>
    /// 血条通过血条值，选择对应的资源
    /// </summary>
    /// <param name="_index"></param>
    /// <returns></returns>
    private string GetBloodImgByIndex(int _index)
    {
        // Cycles segment numbers through sprite suffixes 1 to 4: 5 maps to 1, and 4 and 8 map to
        // 4, so neighbouring positive segments get different sprites.
        int tempIndex = _index % 4 == 0 ? (_index % 4 + 4) : _index % 4;

        return String.Format("ui_battle_boss{0}", tempIndex);
    }

    /// <summary>
    /// 血条变化
    /// </summary>
    private void BloodValueChange(float _val, int _state, float _time)
    {
        // DOKill stops the running fill tween without completing it, so its OnComplete is skipped
        // and only the newest tween's MoveOver runs.
        topBlodImg.DOKill();
        // _state reaches MoveOver: 1 after a step, 0 after the final partial fill or the
        // zero-health tween.
        topBlodImg.DOFillAmount(_val, _time).SetEase(Ease.InQuint).OnComplete(() => { MoveOver(_state); });
    }


    /// <summary>
    /// 血条变化完毕
    /// </summary>
    private void MoveOver(int _isCallBack = 0)
    {
        isMoveOver = true;

        // With one or no segments left, the count label and the under-layer are hidden; above 99
        // the label reads 99+, otherwise x and the count, e.g. x3.
        if (lastNum <= 1)
        {
            if (bossBloodNum != null)
            {
                bossBloodNum.gameObject.SetActive(false);
            }

            bottomBloodImg.gameObject.SetActive(false);
        }
        else
        {
            if (bossBloodNum != null)
            {
                bossBloodNum.gameObject.SetActive(true);
                string bloodText = lastNum > 99 ? "99+" : String.Format("x{0}", lastNum);
                bossBloodNum.text = bloodText;
            }
        }

        // A non-zero state swaps the sprites for the new lastNum: state 1 resets the top fill to
        // 1, and state 2 leaves it at 0.
        if (_isCallBack != 0)
        {
            SetBloodImgSprite(lastNum, _isCallBack);
        }
        else
        {
            // State 0 ends a pass and re-arms Update; on the zero-health path isLastBlood keeps
            // Update from starting another pass.
            isShowBloodChange = true;

            if (isLastBlood)
            {
                bossBloodNum.gameObject.SetActive(false);
                bottomBloodImg.gameObject.SetActive(false);
            }
        }
    }


    /// <summary>
    /// 通过传进来的int值，返回时分秒
    /// </summary>
    /// <returns></returns>
    private string GetStringTimeByTime(int _times)
    {
        string tempStr = string.Empty;
        // Formats seconds as mm:ss without wrapping the minutes: 125 gives 02:05 and 3725 gives
        // 62:05.
        tempStr = String.Format("{0}:{1}", GetTimeShow(_times / 60), GetTimeShow(_times % 60));
        return tempStr;
    }

    /// <summary>
    /// 时间补0
    /// </summary>
    /// <returns></returns>
    private string GetTimeShow(int _time)
    {
        string tempStr = string.Empty;

        // Values below 10 get a leading zero, e.g. 7 becomes 07.
        if (_time >= 10)
        {
            tempStr = _time.ToString();
        }
        else
        {
            tempStr = String.Format("0{0}", _time);
        }


        return tempStr;
    }

    public void UpdateLastWaveTime(int _type)
    {
        // All three wave texts are hidden whatever the type. Type 0 also hides the boss tip, type
        // 1 plays the enemy voice and shows it, and other values change nothing more.
        waveText.gameObject.SetActive(false);
        downTimeText.gameObject.SetActive(false);
        lastWave.gameObject.SetActive(false);


        if (_type == 0)
        {
            bossTips.gameObject.SetActive(false);
        }
        else if (_type == 1)
        {
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_enemy");

            bossTips.gameObject.SetActive(true);
            //当前波数为BOSS，显示BOSS音效，动画，延时两秒，隐藏动画

            Singleton<TimeManager>.Instance.CreatTimer(2, () => { bossTips.gameObject.SetActive(false); });
        }
    }

    public void SetComeOnShow(int _index)
    {
        // Any index other than 1 shows the marker pulsing from alpha 0 and hides it through a
        // TimeManager timer of 2; index 1 hides it at once and kills the fade.
        if (_index != 1)
        {
            comeOnObj.SetActive(true);

            comeOnGroup.alpha = 0;
            PlayAlphaAnim();
            Singleton<TimeManager>.Instance.CreatTimer(2, () =>
            {
                // The null check also covers the object being destroyed before the timer fires,
                // since Unity compares destroyed objects equal to null.
                if (comeOnObj != null)
                {
                    comeOnObj.SetActive(false);
                }
            });
        }
        else
        {
            comeOnObj.SetActive(false);
            comeOnGroup.DOKill();
        }
    }

    private void PlayAlphaAnim()
    {
        // Targets 1 minus the current alpha, so after the reset to 0 it fades toward 1 over one
        // second and keeps pulsing back and forth until killed, because the Yoyo loops are
        // infinite.
        float tempExtraAlpha = 1.0f - comeOnGroup.alpha;
        comeOnGroup.DOKill();
        comeOnGroup.DOFade(tempExtraAlpha, 1.0f).SetLoops(-1, LoopType.Yoyo);
    }

    /// <summary>
    /// 标记状态 (抽出)
    /// </summary>
    public void SetComeOnFalse()
    {
        comeOnObj.SetActive(false);
    }

    public void InitBossBlood(string _info)
    {
        // Expects icon#nameKey#value; the second field is a language key for the boss name, and
        // int.Parse throws if the third field is not numeric.
        string[] infos = _info.Split('#');

        // A third field of 0 leaves the bar and all its state untouched.
        if (int.Parse(infos[2]) == 0)
        {
            return;
        }

        bloodList.Clear();

        bossBlood.SetActive(true);

        bossNameText.text = SLanguageMulityMgr.Instance.GetLanguageChValBykey(infos[1]);
        bossIcon.sprite = Utils.LoadSprite(infos[0]);

        bottomBloodImg.fillAmount = 1;
        topBlodImg.fillAmount = 1;

        //总血量的数量
        bloodNum = 4;
        // bloodNum is fixed at 4 just above, so this check always takes the else branch and shows
        // x4.
        if (bloodNum <= 1)
        {
            bossBloodNum.gameObject.SetActive(false);
        }
        else
        {
            //血量大于1的时候
            bossBloodNum.gameObject.SetActive(true);
            string bloodText = bloodNum > 99 ? "99+" : String.Format("x{0}", bloodNum);
            bossBloodNum.text = bloodText;
        }

        // The displayed and target counts both start full, and isFirst makes the first
        // SetBossBlood call arm the step coroutine.
        lastNum = bloodNum;
        bloodIndex = bloodNum;
        SetBloodImgSprite(bloodIndex);

        isLastBlood = false;
        isFirst = true;
    }

    public void HideBossBlood()
    {
        bossBlood.SetActive(false);
    }

    private void SetBloodImgSprite(int _bloodIndex, int isCallBack = 1)
    {
        // Above one segment, the under-layer shows the next lower segment's sprite at full fill;
        // with exactly one segment the under-layer is hidden; 0 or less changes nothing.
        // isCallBack 2 leaves the top empty, and any other value fills it.
        if (_bloodIndex > 1)
        {
            bottomBloodImg.gameObject.SetActive(true);

            bottomBloodImg.fillAmount = 1;
            bottomBloodImg.sprite = Utils.LoadSprite(GetBloodImgByIndex(_bloodIndex - 1));

            if (isCallBack == 2)
            {
                topBlodImg.fillAmount = 0;
            }
            else
            {
                topBlodImg.fillAmount = 1;
            }

            topBlodImg.sprite = Utils.LoadSprite(GetBloodImgByIndex(_bloodIndex));
        }
        else if (_bloodIndex > 0)
        {
            bottomBloodImg.gameObject.SetActive(false);

            if (isCallBack == 2)
            {
                topBlodImg.fillAmount = 0;
            }
            else
            {
                topBlodImg.fillAmount = 1;
            }

            topBlodImg.sprite = Utils.LoadSprite(GetBloodImgByIndex(_bloodIndex));
        }
    }

    /// <summary>
    /// 添加Push到平漂浮字的父对象
    /// </summary>
    public void AddBattleBloodToUILayoutBlood(GameObject _obj)
    {
        // Floating text and collected souls share the u_blood layer, which DestoryGameobj clears.
        _obj.transform.SetParent(u_blood.transform);
        _obj.transform.localScale = Vector3.one;
        _obj.transform.localPosition = Vector3.zero;
    }

    /// <summary>
    /// 增加收集的魂元到对象
    /// </summary>
    public void AddCollectSoulToLayout(GameObject _obj)
    {
        _obj.transform.SetParent(u_blood.transform);
        _obj.transform.localScale = Vector3.one;
        _obj.transform.localPosition = Vector3.zero;
    }

    /// <summary>
    /// 刷新剩余时间提示
    /// </summary>
    /// <param name="_leftTime"></param>
    public void RefreshLeftTime(int _leftTime)
    {
        // Negative time is shown in red; the value appears as a raw number, not through
        // GetStringTimeByTime.
        if (_leftTime >= 0)
        {
            timeText.color = Color.white;
        }
        else
        {
            timeText.color = Color.red;
        }

        timeText.text = String.Format("{0}", _leftTime);
    }

    /// <summary>
    /// 更新护法波数
    /// </summary>
    /// <param name="_wave"></param>
    public void UpdateDefendWave(string _wave)
    {
        // Boss, personal boss and free-support fights keep the wave text hidden, as DoUpdate set
        // it.
        if (fightType == (int) FightTypeEnum.Boss || fightType == (int)FightTypeEnum.PersonBoss || fightType == (int)FightTypeEnum.FreedomSpt)
        {
            return;
        }

        if (fightType == (int) FightTypeEnum.CatchMonster && SimpleSingleton<PlayerInfoManager>.Instance.IsFiestaBossLevel)
        {
            waveText.gameObject.SetActive(false);
        }
        else
        {
            waveText.gameObject.SetActive(true);
            // Shows the localized label for key 50387 followed by the wave string.
            waveText.text = string.Format("{0} {1}",SLanguageChMgr.Instance.GetLanguageChValBykey(50387),_wave);
        }
    }

    /// <summary>
    /// 更新世界BOSS伤害/个人BOSS伤害
    /// </summary>
    public void UpdatePersonBossDamage(string _damage)
    {
        if (bossDamageText != null)
        {
            // Key 50065 yields a format string whose {0} receives the damage string.
            bossDamageText.text = string.Format(SLanguageChMgr.Instance.GetLanguageChValBykey(50065), _damage);
        }
    }

    //据点是否开启抬起标志
    private bool reachHurt;

    //据点开启抬起目标
    private int targetHurtVal;
    
    //时间图片
    private Image timeIma;

    /// <summary>
    /// 广寒伤害的修改
    /// </summary>
    /// <param name="_damage"></param>
    public void UpdateFeistaBossRaidDamage(string _damage)
    {
        int damage = 0;
        // A non-numeric string leaves damage at 0, because TryParse fails.
        int.TryParse(_damage, out damage);

        // Once damage reaches targetHurtVal, reachHurt stays true until DoUpdate assigns it again.
        // E.g. with a target of 1000, 1200 uses key 70071, 500 uses key 70015, and 0 hides the
        // text while the target is not yet reached.
        if (damage >= targetHurtVal)
        {
            reachHurt = true;
        }

        if (reachHurt)
        {
            bossDamageText.gameObject.SetActive(true);
            bossDamageText.text = string.Format(SLanguageChMgr.Instance.GetLanguageChValBykey(70071), _damage);
        }
        else
        {
            if (damage > 0)
            {
                bossDamageText.gameObject.SetActive(true);
                bossDamageText.text = string.Format(SLanguageChMgr.Instance.GetLanguageChValBykey(70015), _damage);
            }
            else
            {
                bossDamageText.gameObject.SetActive(false);
            }
        }
    }
}
