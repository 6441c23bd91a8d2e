/*
 * A battle-screen mediator builds a static and a dynamic UI layout when it is initialised, fills
 * them from UIPassBattleData when shown, and then keeps them current from two sources. One source
 * is framework notifications routed through HandleNoteFuction. The other is battle events from a
 * OneBattle, whose listeners RegisterBattleEvent attaches once a BATTLE_DATA_CHANGE_STATUS note
 * supplies or locates the battle. The fightType taken at show time decides which timer and damage
 * widgets the battle handlers update. Several handlers and the reset note share state: the reward
 * lists, the pause flag, the mask counter and the running monster-damage total. PlayerInfoSetData
 * and CardData are plain data holders.
 */
using SOLRAZO.Battle;
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using IXMENEX;
using IXMENEX.PropertySys;
using UnityEngine.Rendering;
using com.drarilia.xianxia.protocols.proto;
using DG.Tweening;

public class UIWindowPassBattleNew : BaseMediator
{
    /// <summary>
    /// Cached in DoInitial and the same transform as this.transform, so hierarchy lookups from
    /// either one resolve alike.
    /// </summary>
    protected Transform m_trans;
    UILayoutPassBattleDynamic u_passBattleDynamic;
    UILayoutPassBattleStatic u_passBattleStatic;
    /// <summary>
    /// Counts open requests to show the "mask" child: each MASK note whose value is not 1 adds one,
    /// each with value 1 removes one, and the mask hides only when the count reaches zero.
    /// </summary>
    int maskIndex;
    /// <summary>
    /// Copied from the show data; BattleTimeUpdate, UpdateAllMonsterDamage and UpdatePersonBossHp
    /// switch on it to pick a widget and a time slot.
    /// </summary>
    int fightType;
    /// <summary>
    /// Filled from the BATTLE_REWARDS_NOTIFY battle event and emptied by RESET_BATTLE_DATA.
    /// </summary>
    List<StartFightResponse.Reward> rewardIdList;
    List<int> addAwardIndexs;

    /// <summary>
    /// These accessors hand out the same list instances for the window's whole life, because the
    /// handlers clear and refill them in place instead of replacing them, so a caller holding a
    /// reference keeps seeing current contents.
    /// </summary>
    public List<StartFightResponse.Reward> RewardIdList { get { return rewardIdList; }   }
    public List<int> AddAwardIndexs { get { return addAwardIndexs; } }
    /// <summary>
    /// Exposes the stack created in DoInitial, so it is null before initialisation.
    /// </summary>
    public Stack<GameObject> CutInWinPool { get { return cutInWindowPool; } }

    protected override void DoInitial()
    {
        base.DoInitial();
        m_trans = this.transform;
        // The three collections are created before the layouts are initialised, so they already
        // exist when UILayoutPassBattleStatic.Initial receives this mediator.
        cutInWindowPool = new Stack<GameObject>();
        rewardIdList = new List<StartFightResponse.Reward>();
        addAwardIndexs = new List<int>();
        // Each layout component is added fresh to its child object; if StaticLayout or
        // DynamicLayout is absent, Find returns null and the gameObject access throws.
        u_passBattleStatic = m_trans.Find("StaticLayout").gameObject.AddComponent<UILayoutPassBattleStatic>();
        u_passBattleDynamic = m_trans.Find("DynamicLayout").gameObject.AddComponent<UILayoutPassBattleDynamic>();
        // The dynamic layout is initialised before the static one, and only the static one is
        // handed a reference back to this mediator.
        u_passBattleDynamic.Initial();
        u_passBattleStatic.Initial(this);
        // Sprite-cache setup and the fixed image assignments run only after both layouts exist.
        InitCutInRes();

        StaticImgLoad();

    }

    /// <summary>
    /// Sprites are assigned to fixed images found by path under the window. A renamed or moved node
    /// makes Find return null and the following GetComponent call throw, so these paths must match
    /// the prefab hierarchy.
    /// </summary>
    private void StaticImgLoad()
    {
        //倒计时
        m_trans.Find("StaticLayout/UILayoutContinueInfo/ArenaDownTimeEffect/zhengping/7/kai").GetComponent<Image>().sprite = Utils.LoadSprite("ui_Arean_32_1_pp kai");
        m_trans.Find("StaticLayout/UILayoutContinueInfo/ArenaDownTimeEffect/zhengping/7/shi").GetComponent<Image>().sprite = Utils.LoadSprite("ui_Arean_32_1_pp shi");
        m_trans.Find("StaticLayout/UILayoutContinueInfo/ArenaDownTimeEffect/zhengping/7/7_GO").GetComponent<Image>().sprite = Utils.LoadSprite("ui_Arean_32_1_ppgo");


        //进击
        m_trans.Find("DynamicLayout/topGroup/defendObj/comeOnObj/Image").GetComponent<Image>().sprite = Utils.LoadSprite("ui_Fight_32_1_jinji");


        //暂停按钮
        m_trans.Find("StaticLayout/UILayoutContinueInfo/stopbtn").GetComponent<Image>().sprite = Utils.LoadSprite("ui_Fight_32_1_stop_btn");

        //最后一波
        m_trans.Find("DynamicLayout/topGroup/defendObj/lastWaveImg/FX_UI_Battle_Warning/Transform/word").GetComponent<Image>().sprite = Utils.LoadSprite("ui_Fight_32_1_qdlx_qdlx");

        //增伤
        m_trans.Find("StaticLayout/arenaTopObj/addHurm/Image").GetComponent<Image>().sprite = Utils.LoadSprite("ui_Arean_32_1_hart_add");

        //退出按钮
        m_trans.Find("StaticLayout/TopBtnGroup/autoBtn/sd").GetComponent<Image>().sprite = Utils.LoadSprite("ui_Fight_32_1_ui_sz_sd");
        m_trans.Find("StaticLayout/TopBtnGroup/autoBtn/zd").GetComponent<Image>().sprite = Utils.LoadSprite("ui_Fight_32_1_ui_sz_zd");
        m_trans.Find("StaticLayout/TopBtnGroup/quitBtn").GetComponent<Image>().sprite = Utils.LoadSprite("ui_bossraid18");

    }

    /// <summary>
    /// Finds the DyncImageTomb child, or creates an empty one parented to this window, so
    /// CashLoadedDySp always receives a non-null container transform.
    /// </summary>
    void InitCutInRes()
    {
        Transform dyncImageTombs = this.transform.Find("DyncImageTomb");
        if (dyncImageTombs==null)
        {
            GameObject tombs = new GameObject("DyncImageTomb");
            tombs.transform.SetParent(this.transform);
            dyncImageTombs = tombs.transform;
        }

        UIWindowPassBattleCasting.CashLoadedDySp(dyncImageTombs);
    }

    public override void Hide()
    {
        // The dynamic layout's spawned objects are destroyed first, then UN_REGIST_PASS_BATTLE is
        // broadcast with a null body.
        u_passBattleDynamic.DestoryGameobj();
        FacadeManager.Instance.SendNotification((int)NOTIFICATION_IDENTIFY.UN_REGIST_PASS_BATTLE, null);
    }

    public override void Dispose()
    {
        // Listeners are detached from the battle held in oneBattle at this moment, before the base
        // teardown runs.
        RemoveEventListenerBySOLRAZOBattle();
        base.Dispose();
    }

    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);
        // The direct cast lets a null userData through to the check below, but throws
        // InvalidCastException for an object of another type.
        UIPassBattleData data = (UIPassBattleData)userData;
        // Without data the layouts cannot be built, so the error is logged and the main city scene
        // is loaded instead.
        if (data == null)
        {
            Debuger.LogError("UIWindowPassBattleNew DoOnShow Data err !!!");
            Singleton<SceneMgr>.Instance.ChangeSceneAsync("MainCityScene", SceneMgr.SceneType.MainCityScene, SceneMgr.TransitionType.Simple);
            return;
        }

        // Per-show state is reset here so the pause flag and the damage total do not carry over
        // from an earlier battle shown in the same window.
        battlePause = false;
        allMonsterDamage = 0;
        fightType = data.topBaseData.fightType;
        // The dynamic layout is updated from the full data and the static layout from topBaseData;
        // the hero and soldier buttons are built last from battleGroupList.
        u_passBattleDynamic.DoUpdate(data);
        u_passBattleStatic.DoUpdate(data.topBaseData);
        u_passBattleDynamic.CreatHeroAndSoldierBtns(data.battleGroupList);
    }

    protected override int[] GetNotificationInterests()
    {
        // Every notification id that a handler switch in this class branches on appears in this
        // list.
        return new int[] {
            ((int)NOTIFICATION_IDENTIFY.ARENA_DEFEND_CHANGEBS_VI),
            ((int)NOTIFICATION_IDENTIFY.ARENAUI_UPDCountdown),
            ((int)NOTIFICATION_IDENTIFY.ARENAUI_UPDskill),
            ((int)NOTIFICATION_IDENTIFY.ARENAUI_UPDHurmAdd),
            ((int)NOTIFICATION_IDENTIFY.ARENAUI_UPDglory),
            ((int)NOTIFICATION_IDENTIFY.ARENAUI_UPDARENAPLAYERS),
            (int)NOTIFICATION_IDENTIFY.BATTLE_HUMAN_COME,
            ((int)NOTIFICATION_IDENTIFY.COLLECT_CHANGE_STATUS),
            ((int)NOTIFICATION_IDENTIFY.UPDATE_BATTLE_SETTING),
            (int)NOTIFICATION_IDENTIFY.BATTLE_PAUSE,
            (int)NOTIFICATION_IDENTIFY.GUIDE_ADD_BUFF,
            (int)NOTIFICATION_IDENTIFY.RESET_BATTLE_DATA,
            ((int)NOTIFICATION_IDENTIFY.ARENA_DEFEND_CONTINUE),
            (int)NOTIFICATION_IDENTIFY.MASK,
            ((int)NOTIFICATION_IDENTIFY.CREAT_BATTLE_BLOOD),// 战斗血条
            ((int)NOTIFICATION_IDENTIFY.ADD_COLLECTSOULPOINT_TO_LAYOUT),
            ((int)NOTIFICATION_IDENTIFY.ADD_BOSS_BLOOD),
            (int)NOTIFICATION_IDENTIFY.BATTLE_HUMAN_COMEOFF,
            ((int)NOTIFICATION_IDENTIFY.ADD_HERO_BLOOD),
            (int)NOTIFICATION_IDENTIFY.UI_BATTLE_TIP,
            ((int)NOTIFICATION_IDENTIFY.ADD_SKILLTIME_PARENT),
            ((int)NOTIFICATION_IDENTIFY.REMOVE_BOSS_BLOOD),
            ((int)NOTIFICATION_IDENTIFY.AUTO_CONTINUE),
            ((int)NOTIFICATION_IDENTIFY.CLICK_PLAYER_SKILL_BTN),
            ((int)NOTIFICATION_IDENTIFY.BATTLE_DATA_CHANGE_STATUS),
            (int)NOTIFICATION_IDENTIFY.DESTORY_BLOOD_OBJ,
            (int)NOTIFICATION_IDENTIFY.POKEMON_INFO_GET,
            (int)NOTIFICATION_IDENTIFY.ARENA_INFO_GET,
            (int)NOTIFICATION_IDENTIFY.START_BATLLINE,
            (int)NOTIFICATION_IDENTIFY.PASSBATTLE_PUAESE_STATUS_CHANGE,
            (int)NOTIFICATION_IDENTIFY.ON_CHANGE_BATTLE_AVATAR_TITLE_SHOW,
            (int)NOTIFICATION_IDENTIFY.ENEMY_POKEMON_INFO_GET,
        };
    }

    //大招能量
    void RevertEnergy(object[] args)
    {
        // The manual-skill broadcast in HandleNoteFuctionByUnit puts the event id in slot 0 of its
        // array, and the handlers here likewise read their payload from index 1 on. Here args[1]
        // is split on '#', so "abc#0.5" gives the key "abc" and the value 0.5 for UpdateHeroCd.
        // float.Parse uses the current culture and throws on text it cannot parse.
        string[] tt = args[1].ToString().Split('#');
        u_passBattleDynamic.UpdateHeroCd(tt[0], float.Parse(tt[1]));
    }

    void UserHeroHandSkill(object[] args)
    {
        SOLRAZOBattleRole hero = args[1] as SOLRAZOBattleRole;
        SOLRAZORoleSkill skill = args[2] as SOLRAZORoleSkill;

        // Only MANUAL skills mark the hero's skill button as used; other skill types change
        // nothing here.
        if (skill.localData.type == SOLRAZOSkillType.MANUAL)
        {
            u_passBattleDynamic.UsedHeroSkill(hero.serverId);
        }
    }
    /// <summary>
    /// 血量改变
    /// </summary>
    /// <param name="args"></param>
    void UpdateHeroHp(object[] args)
    {
        // args[1] is cast directly, so a payload of another type throws; a null role returns
        // early.
        SOLRAZOBattleRole hero = (SOLRAZOBattleRole)args[1];
        if (hero == null)
            return;

        float max = hero.FinalProperty.GetAsFloat(PropType.MaxHp);
        // Fraction of health left: 300 of a 1200 maximum gives 0.25. Float division by a zero
        // maximum yields infinity or NaN rather than throwing.
        float proporiton = hero.CurrentHp / max;

        // Only roles of battle type PLAYER update a hero button; health changes of other roles are
        // ignored here.
        if (hero.battleType == SOLRAZORoleBattleType.PLAYER)
        {
            u_passBattleDynamic.SetHeroHp(hero.serverId, proporiton);
        }
    }
    /// <summary>
    /// 寄灵死亡
    /// </summary>
    /// <param name="args"></param>
    void HeroDie(object[] args)
    {
        // The death payload holds the role id in args[1] and the battle type in args[2], the
        // reverse of the revive payload.
        SOLRAZORoleBattleType roleBattleType = (SOLRAZORoleBattleType)args[2];
        if (roleBattleType == SOLRAZORoleBattleType.PLAYER)
        {
            u_passBattleDynamic.HeroDead(args[1].ToString());
        }

    }
    /// <summary>
    /// 显示遗产
    /// </summary>
    /// <param name="args"></param>
    void ShowCasting(object[] args)
    {
        // The whole event array is forwarded unchanged to the PassBattleNewUtils singleton.
        SimpleSingleton<PassBattleNewUtils>.Instance.AddPassBattleCasting(args);
    }
    /// <summary>
    /// 寄灵复活
    /// </summary>
    /// <param name="args"></param>
    void HeroRevive(object[] args)
    {
        // Revive payload order: battle type in args[1], role id in args[2], and a number in
        // args[3] that is parsed from its string form.
        SOLRAZORoleBattleType roleBattleType = (SOLRAZORoleBattleType)args[1];
        if (roleBattleType == SOLRAZORoleBattleType.PLAYER)
        {
            u_passBattleDynamic.HeroRecoverUpdate(args[2].ToString(), float.Parse(args[3].ToString()));
        }
    }
    /// <summary>
    /// 新手引导技能事件通知
    /// </summary>
    /// <param name="args"></param>
    private void GuideEffectEventNotify(object[] args)
    {
        var effect = args[1] as SOLRAZORoleSkillEffectBase;
        // Sends the effect owner's serverId as "4#<serverId>" under SAND_RULE_VERIFYI; a payload
        // that is not a SOLRAZORoleSkillEffectBase leaves effect null, and reading effect.owner
        // then throws.
        FacadeManager.Instance.SendNotification(
                (int)NOTIFICATION_IDENTIFY.SAND_RULE_VERIFYI,
                string.Format("4#{0}", effect.owner.serverId));
    }

    /// <summary>
    /// The battle whose event manager this window listens to. It is set from
    /// BATTLE_DATA_CHANGE_STATUS and read by the guide, manual-skill and teardown paths.
    /// </summary>
    OneBattle oneBattle;
    /// <summary>
    /// The last GUIDE_ADD_BUFF payload; it is kept while no battle is attached and cleared once it
    /// has been broadcast.
    /// </summary>
    object[] guideData;
    GameObject cutInWindowPrefab;
    Stack<GameObject> cutInWindowPool;

    void ReceiveDropInFight(object[] args)
    {
        // A missing or differently typed payload makes list null and leaves the stored rewards as
        // they are; otherwise the contents are replaced, not merged.
        List<StartFightResponse.Reward> list = args[1] as List<StartFightResponse.Reward>;
        if (list != null)
        {
            RewardIdList.Clear();
            RewardIdList.AddRange(list);
        }
    }

    void UpdateReveiveDropInFight(object[] args)
    {
        // Clicked reward indexes follow the same replace-in-place rule as the reward list.
        List<int> list = args[1] as List<int>;
        if (list != null)
        {
            AddAwardIndexs.Clear();
            AddAwardIndexs.AddRange(list);
        }
    }
    /// <summary>
    /// Mirrors the pause state reported by PASSBATTLE_PUAESE_STATUS_CHANGE; START_BATLLINE reads it
    /// to choose between resuming and pausing.
    /// </summary>
    bool battlePause = false;
    void UpdateBossBlood(object[] args)
    {
        // The boss health value arrives in args[1] and is parsed from its string form.
        u_passBattleDynamic.SetBossBlood(float.Parse(args[1].ToString()));
    }
    /// <summary>
    /// 战斗时长更新
    /// </summary>
    /// <param name="args"></param>
    void BattleTimeUpdate(object[] args)
    {
        // The payload must be an int array; for anything else "as" gives null and the indexing
        // below throws.
        int[] time = args[1] as int[];

        // fightType 4 drives the arena countdown with time[0]. Types 6 to 10, 12 and 666 use
        // time[1], except type 7 outside a fiesta boss level, which uses time[0]. Every other type
        // refreshes the left time with time[0]. For example, fightType 9 with time {40, 120} shows
        // 120.
        switch (fightType)
        {
            case 4:
                u_passBattleStatic.UpdateArenaDownTime(time[0]);
                break;
            case 6:
            case 7:
            case 8:
            case 9:
            case 10:
            case 12:
            case 666:
                if (fightType == 7 && !SimpleSingleton<PlayerInfoManager>.Instance.IsFiestaBossLevel)
                    u_passBattleDynamic.RefreshLeftTime(time[0]);
                else
                    u_passBattleDynamic.RefreshLeftTime(time[1]);
                break;
            default:
                u_passBattleDynamic.RefreshLeftTime(time[0]);
                break;
        }
    }

    void UpdateDefendBattleWave(object[] args)
    {
        u_passBattleDynamic.UpdateDefendWave(args[1].ToString());
        // args[1] is a slash-separated string: "3/10" is shown as it stands, and its first part,
        // 3, goes to SetComeOnShow. int.Parse throws if that first part is not an integer.
        string[] waveStr = args[1].ToString().Split('/');
        int currentWave = int.Parse(waveStr[0]);
        u_passBattleDynamic.SetComeOnShow(currentWave);

    }
    //特殊宝可梦出手技能时的名字显示层
    GameObject monsterCasting;
    /// <summary>
    /// Needs at least three slots, with args[2] a boxed int monster id. The casting window is
    /// instantiated once and reused. Each call re-parents it under this window, resets its local
    /// position and scale, and shows it for the given monster.
    /// </summary>
    void ShowMonsterCasting(object[] args)
    {
        if (args.Length < 3)
            return;

        int monsterId = (int)args[2];
        if (monsterCasting == null)
        {
            GameObject mc = Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab("Prefabs/UI/Battle/UIWindowBattleMonsterCasting");
            monsterCasting = GameObject.Instantiate(mc);
        }
        UIWindowBattleMonsterCasting battleMonsterCasting = monsterCasting.GetComponent<UIWindowBattleMonsterCasting>();
        battleMonsterCasting.SetMonster(monsterId);
        battleMonsterCasting.transform.SetParent(this.transform);
        battleMonsterCasting.transform.localPosition = Vector3.zero;
        battleMonsterCasting.transform.localScale = Vector3.one;
        battleMonsterCasting.Show();
    }


    /// <summary>
    /// Each note goes through the base handler, then the arena, unit and blood helper switches, and
    /// last the switch below; a switch with no matching case leaves the note alone.
    /// </summary>
    protected override void HandleNoteFuction(INotification note)
    {
        base.HandleNoteFuction(note);

        HandleNoteFuctionByArena(note);
        HandleNoteFuctionByUnit(note);
        HandleNoteFuctionByBlood(note);

        switch (note.Type)
        {
            case ((int)NOTIFICATION_IDENTIFY.BATTLE_DATA_CHANGE_STATUS):
                // An int body chooses how the battle is found: 0 looks for a SOLRAZOBattleProxy in
                // the scene and 1 for a SOLRAZOBattleProxy_RobotArena; any other int finds
                // nothing. A OneBattle body is used directly. Listeners are attached only when a
                // battle is obtained.
                if (note.Body != null && note.Body is int)
                {
                    switch ((int)note.Body)
                    {
                        case 0:
                            SOLRAZOBattleProxy proxy = GameObject.FindObjectOfType<SOLRAZOBattleProxy>();
                            if (proxy != null)
                            {
                                oneBattle = proxy.theBattle;
                                RegisterBattleEvent();
                            }

                            break;
                        case 1:
                            SOLRAZOBattleProxy roProxy = GameObject.FindObjectOfType<SOLRAZOBattleProxy_RobotArena>();
                            if (roProxy != null)
                            {
                                oneBattle = roProxy.theBattle;
                                RegisterBattleEvent();
                            }
                            break;
                    }
                    // While a guide is running and a battle is held, "2#ADD_GUIDE_BUFF" is sent
                    // under SAND_RULE_VERIFYI; this runs for any int body, whether or not a new
                    // battle was found.
                    if (SimpleSingleton<GuideControl>.Instance.GuideRunning && oneBattle != null)
                        FacadeManager.Instance.SendNotification((int)NOTIFICATION_IDENTIFY.SAND_RULE_VERIFYI, "2#ADD_GUIDE_BUFF");
                }
                else if (note.Body != null && note.Body is OneBattle)
                {
                    oneBattle = (OneBattle)note.Body;
                    RegisterBattleEvent();
                }
                break;
            case ((int)NOTIFICATION_IDENTIFY.UI_BATTLE_TIP):
                if (note.Body != null)
                {
                    u_passBattleDynamic.ShowTip(note.Body.ToString());
                }
                break;
            case ((int)NOTIFICATION_IDENTIFY.AUTO_CONTINUE):
                u_passBattleStatic.CheckIsAutoFight();
                break;
            case ((int)NOTIFICATION_IDENTIFY.ARENA_DEFEND_CHANGEBS_VI):
                u_passBattleStatic.SetSetLayoutActive(true);
                break;
            case ((int)NOTIFICATION_IDENTIFY.ARENA_DEFEND_CONTINUE):
                // A body that is not a Note_C_Info is ignored.
                Note_C_Info obj = note.Body as Note_C_Info;
                if (obj != null)
                {
                    u_passBattleStatic.SetContinuesInfoActive(obj.type, obj.awards);
                }
                break;
            case ((int)NOTIFICATION_IDENTIFY.UPDATE_BATTLE_SETTING):
                List<UILayoutBattleSetting.AwardItemData> list = note.Body as List<UILayoutBattleSetting.AwardItemData>;
                if (list != null)
                {
                    u_passBattleStatic.setLayout.UpdateAwardData(list);
                }
                break;
            //隐藏/显示中间空格
            case ((int)NOTIFICATION_IDENTIFY.MASK):
                if (note.Body != null)
                {
                    // The body is split on '#' and its second part decides the step: 1 releases
                    // one show request and any other number adds one. Two "x#0" notes followed by
                    // one "x#1" leave the count at 1 and the mask visible. A second "x#1" brings
                    // it to 0 and hides the mask, and further releases stay clamped at 0.
                    string[] data = note.Body.ToString().Split('#');
                    int value = int.Parse(data[1]);
                    if (value == 1)
                    {
                        maskIndex--;
                        if (maskIndex <= 0)
                        {
                            maskIndex = 0;
                            transform.Find("mask").gameObject.SetActive(false);
                        }
                    }
                    else
                    {
                        maskIndex++;
                        transform.Find("mask").gameObject.SetActive(true);
                    }
                }
                break;
            //进击
            case ((int)NOTIFICATION_IDENTIFY.BATTLE_HUMAN_COME):
                if (note.Body != null)
                {
                    // The body must be a boxed int, or the direct cast throws.
                    int burstNum = (int)note.Body;
                    u_passBattleDynamic.SetComeOnShow(burstNum);
                }
                break;
            //隐藏进击
            case ((int)NOTIFICATION_IDENTIFY.BATTLE_HUMAN_COMEOFF):
                if (note.Body != null)
                {
                    u_passBattleDynamic.SetComeOnFalse();
                }
                break;

            case (int)NOTIFICATION_IDENTIFY.BATTLE_PAUSE:

                // Pauses the battle field directly; unlike START_BATLLINE, it does not look at
                // battlePause.
                Singleton<BattleFieldManager>.Instance.BattlePause(true);
                break;
            case (int)NOTIFICATION_IDENTIFY.DESTORY_BLOOD_OBJ:
                u_passBattleDynamic.DestoryBloodGameObj();
                break;
            case (int)NOTIFICATION_IDENTIFY.GUIDE_ADD_BUFF:

                // The direct cast throws if the body is not an object array; a null body stores
                // null, and nothing is broadcast.
                guideData = (object[])note.Body;

                if (oneBattle != null && guideData != null)
                {
                    oneBattle.eventManager.BroadcastEvent(SOLRAZOBattleEvent.UI_EVENT_NOTIFY, guideData);
                    guideData = null;
                }

                break;
            //更新宝可梦信息
            case (int)NOTIFICATION_IDENTIFY.POKEMON_INFO_GET:
                if (note.Body != null)
                {
                    u_passBattleDynamic.SetPokemonInfo(note.Body.ToString());
                }
                break;

            //更新宝可梦信息
            case (int)NOTIFICATION_IDENTIFY.ENEMY_POKEMON_INFO_GET:
                if (note.Body != null)
                {
                    u_passBattleDynamic.SetEnemyPokemonInfo(note.Body.ToString());
                }
                break;


            case (int)NOTIFICATION_IDENTIFY.ARENA_INFO_GET:
                if (note.Body != null)
                {
                    u_passBattleDynamic.SetArenaInfo(note.Body.ToString());
                }
                break;

            case (int)NOTIFICATION_IDENTIFY.RESET_BATTLE_DATA:
                // Per-battle state is cleared in place: both reward lists, the damage total and
                // the hero button data.
                RewardIdList.Clear();
                AddAwardIndexs.Clear();
                allMonsterDamage = 0;
                u_passBattleDynamic.ResetHeroBtnData();
                int value1 = PlayerPrefs.GetInt(string.Format("fight_speed_{0}", SimpleSingleton<UserInfoManager>.Instance.PlayerId), 1);
                value1 = 2;
                // A body that parses sets value1; int.TryParse writes 0 on failure, so a non-null
                // but non-numeric body passes 0 to ResetData.
                if (note.Body != null)
                {
                    int.TryParse(note.Body.ToString(), out value1);
                }
                u_passBattleStatic.ResetData(value1);
                u_passBattleStatic.setLayout.ClearAwardItem();
                break;
            case (int)NOTIFICATION_IDENTIFY.START_BATLLINE:
                // Acts as a toggle: a paused battle is resumed, and a running one is paused
                // through the same path as the pause button.
                if (battlePause)
                {
                    u_passBattleStatic.GoOnFight();
                }
                else
                {
                    u_passBattleStatic.OnPauseBtnClick();
                }
                break;
            case (int)NOTIFICATION_IDENTIFY.PASSBATTLE_PUAESE_STATUS_CHANGE:
                if (note.Body != null)
                {
                    // Unboxing throws if the body is not a bool.
                    battlePause = (bool)note.Body;
                }
                break;

            case (int)NOTIFICATION_IDENTIFY.ON_CHANGE_BATTLE_AVATAR_TITLE_SHOW:
                // Re-runs the dynamic layout update with new show data; a body of another type
                // throws.
                u_passBattleDynamic.DoUpdate((UIPassBattleData)note.Body);
                break;
        }
    }

    /// <summary>
    /// Attaches this window's handlers to the battle's event manager. Every event added here has a
    /// matching removal in RemoveEventListenerBySOLRAZOBattle, and the two lists must stay in step
    /// so that Dispose detaches all of them.
    /// </summary>
    void RegisterBattleEvent()
    {
        if (oneBattle != null)
        {
            oneBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_ADD_ENERGY, RevertEnergy);
            oneBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_USE_SKILL, UserHeroHandSkill);
            oneBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SEND_HP_CHANGE_TO_VIEW, UpdateHeroHp);
            oneBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.BATTLE_HERO_DIE_TO_VIEW, HeroDie);
            oneBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.PASS_BATTLE_CASTING, ShowCasting);
            oneBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.UI_POKEMON_EVENT, ShowMonsterCasting);
            oneBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SOMEONE_REVIVE_TO_UI, HeroRevive);
            oneBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.EFFECT_EVENT_NOTIFY, GuideEffectEventNotify);


            oneBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.BATTLE_REWARDS_NOTIFY, ReceiveDropInFight);
            oneBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.BATTLE_REWARDS_CLICKINDEXS_NOTIFY, UpdateReveiveDropInFight);

            oneBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.UPDATE_BOSS_BLOOD, UpdateBossBlood);
            oneBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.BATTLE_TIME_UPDATE, BattleTimeUpdate);
            oneBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.UPDATE_DEFEND_BATTLE_WAVE, UpdateDefendBattleWave);

            oneBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SHOW_PERSON_BOSS_HP, UpdatePersonBossHp);
            oneBattle.eventManager.AddEventListener(SOLRAZOBattleEvent.SHOW_FAMILY_BOSS_MONSTER_HP, UpdateAllMonsterDamage);
        }
    }

    /// <summary>
    /// Running sum of the damage values from SHOW_FAMILY_BOSS_MONSTER_HP events; reset on show and
    /// on RESET_BATTLE_DATA.
    /// </summary>
    long allMonsterDamage;

    void UpdateAllMonsterDamage(object[] args)
    {
        // Only three-element payloads are counted. Damage accumulates across calls until the
        // window is shown again or the battle data is reset. args[2] must be boxed as
        // long, or the unboxing cast throws.
        if (args == null || args.Length != 3) return;
        long curDamage = (long)args[2];
        allMonsterDamage += curDamage;

        // Only fightType 6 shows the total: after events carrying 1500 and 2500 it displays
        // "4000". Other types keep adding to the sum without showing it.
        switch (fightType)
        {
            case 6:
                u_passBattleDynamic.UpdatePersonBossDamage(allMonsterDamage.ToString());
                break;
        }
    }

    /// <summary>
    /// Mirrors RegisterBattleEvent and does nothing when no battle is held.
    /// </summary>
    void RemoveEventListenerBySOLRAZOBattle()
    {
        if (oneBattle != null)
        {
            oneBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_ADD_ENERGY, RevertEnergy);
            oneBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_USE_SKILL, UserHeroHandSkill);
            oneBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SEND_HP_CHANGE_TO_VIEW, UpdateHeroHp);
            oneBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.BATTLE_HERO_DIE_TO_VIEW, HeroDie);
            oneBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.PASS_BATTLE_CASTING, ShowCasting);
            oneBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.UI_POKEMON_EVENT, ShowMonsterCasting);
            oneBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SOMEONE_REVIVE_TO_UI, HeroRevive);
            oneBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.EFFECT_EVENT_NOTIFY, GuideEffectEventNotify);

            oneBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.BATTLE_REWARDS_NOTIFY, ReceiveDropInFight);
            oneBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.BATTLE_REWARDS_CLICKINDEXS_NOTIFY, UpdateReveiveDropInFight);

            oneBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.UPDATE_BOSS_BLOOD, UpdateBossBlood);
            oneBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.BATTLE_TIME_UPDATE, BattleTimeUpdate);
            oneBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.UPDATE_DEFEND_BATTLE_WAVE, UpdateDefendBattleWave);

            oneBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SHOW_PERSON_BOSS_HP, UpdatePersonBossHp);
            oneBattle.eventManager.RemoveEventListener(SOLRAZOBattleEvent.SHOW_FAMILY_BOSS_MONSTER_HP, UpdateAllMonsterDamage);

        }
    }

    /// <summary>
    /// Unlike UpdateAllMonsterDamage, the value in obj[2] is shown as received, not summed. Types 7
    /// and 8 show it as personal boss damage, type 9 shows it as fiesta raid damage, and other
    /// types ignore it.
    /// </summary>
    void UpdatePersonBossHp(object[] obj)
    {
        switch (fightType)
        {
            case 8:
            case 7:
                u_passBattleDynamic.UpdatePersonBossDamage(obj[2].ToString());
                break;
            //祭典之巅伤害
            case 9:
                u_passBattleDynamic.UpdateFeistaBossRaidDamage(obj[2].ToString());
                break;
        }
    }


    protected void HandleNoteFuctionByArena(INotification note)
    {
        switch (note.Type)
        {
            //竞技场动态刷新倒计时
            case ((int)NOTIFICATION_IDENTIFY.ARENAUI_UPDCountdown):
                // The body text must parse as an int, or int.Parse throws.
                u_passBattleStatic.UpdateArenaDownTime(int.Parse(note.Body.ToString()));
                break;
            //竞技增幅
            case ((int)NOTIFICATION_IDENTIFY.ARENAUI_UPDskill):
                // ARENAUI_UPDskill and ARENAUI_UPDglory are matched here but take no action.
                break;
            //竞技场UI玩家信息
            case ((int)NOTIFICATION_IDENTIFY.ARENAUI_UPDglory):
                break;
            case ((int)NOTIFICATION_IDENTIFY.ARENAUI_UPDHurmAdd):
                u_passBattleStatic.UpdateArenaHurmAdd(note.Body.ToString());
                break;
            // 竞技场UI其他玩家信息
            case((int)NOTIFICATION_IDENTIFY.ARENAUI_UPDARENAPLAYERS):
                // Direct cast; a body of another type throws.
                u_passBattleStatic.SetAreanPlayerInfo((UILayoutPassBattleStatic.ArenaFightIconData)note.Body);
                break;

            default:
                break;
        }
    }

    protected void HandleNoteFuctionByUnit(INotification note)
    {
        switch (note.Type)
        {
            case (int)NOTIFICATION_IDENTIFY.ADD_SKILLTIME_PARENT:
                // The body must be a GameObject, which becomes the skill timer parent in the
                // dynamic layout.
                u_passBattleDynamic.SetSkillTimeParent((GameObject)note.Body);
                break;
            case ((int)NOTIFICATION_IDENTIFY.CLICK_PLAYER_SKILL_BTN):
                // Passes a skill button click into the battle as SOMEONE_USE_MANUAL_SKILL, with
                // the event id in slot 0 and the body in slot 1. A non-string body arrives as
                // null, and with no battle held the click is dropped.
                if (oneBattle != null)
                {
                    oneBattle.eventManager.BroadcastEvent(SOLRAZO.Battle.SOLRAZOBattleEvent.SOMEONE_USE_MANUAL_SKILL, new object[] { SOLRAZO.Battle.SOLRAZOBattleEvent.SOMEONE_USE_MANUAL_SKILL, note.Body as string });
                }
                break;

            default:
                break;
        }
    }
    protected void HandleNoteFuctionByBlood(INotification note)
    {
        switch (note.Type)
        {
            //怪物血条
            case ((int)NOTIFICATION_IDENTIFY.CREAT_BATTLE_BLOOD):

                // Monster and hero health bars go to the same layout method, and both casts throw
                // if the body is not a GameObject.
                u_passBattleDynamic.AddBattleBloodToUILayoutBlood((GameObject)note.Body);
                break;
            //英雄血条
            case ((int)NOTIFICATION_IDENTIFY.ADD_HERO_BLOOD):

                u_passBattleDynamic.AddBattleBloodToUILayoutBlood((GameObject)note.Body);

                break;
            case ((int)NOTIFICATION_IDENTIFY.ADD_COLLECTSOULPOINT_TO_LAYOUT):
                u_passBattleDynamic.AddCollectSoulToLayout((GameObject)note.Body);
                break;
            //boss血条
            case ((int)NOTIFICATION_IDENTIFY.ADD_BOSS_BLOOD):
                // The boss bar is initialised from the body's string form, so a null body throws
                // here.
                u_passBattleDynamic.InitBossBlood(note.Body.ToString());
                break;

            case ((int)NOTIFICATION_IDENTIFY.REMOVE_BOSS_BLOOD):
                u_passBattleDynamic.HideBossBlood();
                break;

            default:
                break;
        }
    }

    /// <summary>
    /// Returns the zero vector when the hero tag object or a camera named "UICamera" is missing.
    /// Otherwise the UI camera projects the tag's position to screen space, z is set to 30 as the
    /// distance from the fight camera, and the fight camera turns that back into a world point 30
    /// units in front of it at the same screen spot.
    /// </summary>
    public Vector3 GetSoulFlyTargetPoint(string _hero_id,Vector3 poosVal)
    {
        GameObject go = this.GetHeroTagPosObj(_hero_id);
        Vector3 targetPoint = new Vector3(0,0,0);
        if (go != null && go.transform != null)
        {
            // Camera.allCameras lists only enabled cameras, so a disabled UI camera also leads to
            // the zero vector.
            var cameras = Camera.allCameras;
            if (cameras != null)
            {
                foreach (Camera csm in cameras)
                {
                    if (csm != null && csm.name == "UICamera")
                    {
                        Vector3 pos = csm.WorldToScreenPoint(go.transform.position);
                        pos.z = 30f;
                        targetPoint = Singleton<BattleFieldManager>.Instance.FightCamControl.MyCamera.ScreenToWorldPoint(pos);
                        break;
                    }
                }
            }
        }
        return targetPoint;
    }

    /// <summary>
    /// Returns null until DoInitial has created the dynamic layout; the actual lookup is done by
    /// that layout.
    /// </summary>
    public GameObject GetHeroTagPosObj(string _hero_id)
    {
        if (u_passBattleDynamic != null)
        {
            return u_passBattleDynamic.GetHeroTagObj(_hero_id);
        }

        return null;
    }
}

/// <summary>
/// A plain holder of one player's profile values, with get/set accessors and no validation. The
/// three collections start empty, but their setters accept any value, null included.
/// </summary>
public class PlayerInfoSetData
{
    private Sprite icon;
    private Sprite iconFrame;
    private int lv;
    private string name;
    private string nickName;
    private string sex;
    private string experience;
    private string code;
    private string family;
    private int ranking;
    private string paragraph;//段位
    private int bestRank;//最佳排名
    private string bestParagraph;//最高段位
    private int wins;
    private int loses;
    private int lucky;
    private int good;
    private int negative;

    List<CardData> zhuliHeroList = new List<CardData>();
    List<CardData> tibuHeroList = new List<CardData>();
    Dictionary<string, CardData> cardDic = new Dictionary<string, CardData>();
    private string assistHeroId;
    private string autograph;
    private CardData assistHeroData;
    private string arenaIcon;
    private int gacha;
    #region getter setter
    public Sprite Icon
    {
        get
        {
            return icon;
        }

        set
        {
            icon = value;
        }
    }


    public Sprite IconFrame
    {
        get
        {
            return iconFrame;
        }

        set
        {
            iconFrame = value;
        }
    }


    public int Lv
    {
        get
        {
            return lv;
        }

        set
        {
            lv = value;
        }
    }
    public string Name
    {
        get
        {
            return name;
        }

        set
        {
            name = value;
        }
    }
    public string NickName
    {
        get
        {
            return nickName;
        }

        set
        {
            nickName = value;
        }
    }
    public string Sex
    {
        get
        {
            return sex;
        }

        set
        {
            sex = value;
        }
    }


    public string Experience
    {
        get
        {
            return experience;
        }

        set
        {
            experience = value;
        }
    }
    public string Code
    {
        get
        {
            return code;
        }

        set
        {
            code = value;
        }
    }
    public string Family
    {
        get
        {
            return family;
        }

        set
        {
            family = value;
        }
    }

    public int Ranking
    {
        get
        {
            return ranking;
        }

        set
        {
            ranking = value;
        }
    }
    public string Paragraph
    {
        get
        {
            return paragraph;
        }

        set
        {
            paragraph = value;
        }
    }


    public int BestRank
    {
        get
        {
            return bestRank;
        }

        set
        {
            bestRank = value;
        }
    }

    public string BestParagraph
    {
        get
        {
            return bestParagraph;
        }

        set
        {
            bestParagraph = value;
        }
    }

    public int Wins
    {
        get
        {
            return wins;
        }

        set
        {
            wins = value;
        }
    }

    public int Loses
    {
        get
        {
            return loses;
        }

        set
        {
            loses = value;
        }
    }
    public int Lucky
    {
        get
        {
            return lucky;
        }

        set
        {
            lucky = value;
        }
    }
    public int Good
    {
        get
        {
            return good;
        }

        set
        {
            good = value;
        }
    }
    public int Negative
    {
        get
        {
            return negative;
        }

        set
        {
            negative = value;
        }
    }
    public List<CardData> ZhuliHeroList
    {
        get
        {
            return zhuliHeroList;
        }

        set
        {
            zhuliHeroList = value;
        }
    }
    public List<CardData> TibuHeroList
    {
        get
        {
            return tibuHeroList;
        }

        set
        {
            tibuHeroList = value;
        }
    }



    public Dictionary<string, CardData> CardDic
    {
        get
        {
            return cardDic;
        }

        set
        {
            cardDic = value;
        }
    }
    public string AssistHeroId
    {
        get
        {
            return assistHeroId;
        }

        set
        {
            assistHeroId = value;
        }
    }
    public string Autograph
    {
        get
        {
            return autograph;
        }

        set
        {
            autograph = value;
        }
    }

    public CardData AssistHeroData
    {
        get
        {
            return assistHeroData;
        }

        set
        {
            assistHeroData = value;
        }
    }

    public string ArenaIcon
    {
        get
        {
            return arenaIcon;
        }

        set
        {
            arenaIcon = value;
        }
    }

    public int Gacha
    {
        get
        {
            return gacha;
        }

        set
        {
            gacha = value;
        }
    }
    #endregion
}

/// <summary>
/// A plain field bag describing one hero card; it is the element type of the PlayerInfoSetData
/// lists and dictionary.
/// </summary>
public class CardData
{
    public int staticHeroID;
    public string strBG;
    public string frameBg;
    public string heroID;
    public string card;
    public string heroRate;
    public string heroProfessionBg;
    public string heroWork;
    public string name;
    public int level;
    public int maxlevel;
    public int star;
    public int point;
    public string border;
    public string hero_painting;
    public string heroDynamicIcon;
    public float heroDynamicIconScale;
}
