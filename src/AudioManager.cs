/*================================================
 * Desc:    音频管理器
 * Ps    :  关于声音：接口PlayVoice在不配置类型的情况下放的是音效，设置可以听到
 *                    接口PlayMusic 在不配置类型情况下放得是背景音乐，设置可以听到
 ================================================*/
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using fb;
using System;
using System.IO;

/// <summary>
/// Serializable so that JsonUtility can fill it. It pairs the event id passed to
/// AkSoundEngine.PostEvent with the name of the soundbank that must be loaded before that event is
/// posted.
/// </summary>
[System.Serializable]
public class BnkData
{
    public uint id;
    /// <summary>
    /// Bank name that is loaded on the first play of any sound in it. It is also compared with
    /// "Vox" to decide whether a new play cuts off the previous voice line.
    /// </summary>
    public string bnk;
}

/// <summary>
/// Singleton over the Wwise sound engine. LoadAudioData must run first: it creates the three
/// emitter objects and fills the name-to-event table. After that, the PlayVoice overloads send a
/// sound name to one of those emitters, load its bank on demand, and record the playing id so Stop
/// can end it by name.
/// </summary>
public class AudioManager : SimpleSingleton<AudioManager>
{
    private static UnityEngine.WaitForSeconds waiter = new UnityEngine.WaitForSeconds(0.2f);

    /// <summary>
    /// Holds at most one handler, because RegistEvent assigns to it instead of adding. ExcuteEvent
    /// invokes whichever handler was registered last.
    /// </summary>
    public event LoadResourceDelegate commondEvent;

    public delegate void LoadResourceDelegate(object obj);

    /// <summary>
    /// Sound events played by name (AudioVoice.X.ToString()).
    /// </summary>
    public enum AudioVoice
    {
        /// <summary>
        /// Member names match sound name strings (see Audio_Click_Ground and Audio_Button_Click),
        /// so ToString() yields a key for allBnkDic.
        /// </summary>
        s_move,
        s_paper_click,
    }

    /// <summary>
    /// Every sound name here is looked up in allBnkDic as is. A name missing from SoundbanksInfo
    /// makes PlayVoice log an error and return 0.
    /// </summary>
    public const string Audio_awake_4 = "s_awaken_4";   //焕醒音效
    public const string Ready_battle = "m_prepare";     //准备战斗音乐
    public const string Audio_awake_1 = "s_awaken_1";   //2-1焕醒音效
    public const string Audio_awake_2 = "s_awaken_2";   //2-2焕醒音效
    public const string Audio_awake_3 = "s_awaken_3";   //2-3焕醒音效
    public const string GatewaySuccess = "s_clear";     //过关

    public const string AMBIENT = "Ambient";//环境音
    public const string WALKSTEP = "WalkStep";// 脚步的声音
    public const string MUSIC = "Music";//背景音乐
    public const string BGMUSIC = "BgMusic";//背景音乐
    public const string THEMESONG = "ThemeSong";//主题曲
    public const string SFX = "SFX";//效果音乐（攻击、加载等）
    public const string VOICE = "Voice";//语音（带有声效的对话背景音）
    public const string GUIDEVOICE = "GuideVoice";//引导语音
    public const string STORYVOICE = "StoryVoice";//剧情语音
    public const string FIGHTVOICE = "FightVoice";//战斗语音
    public const string UI = "UI";//其他界面用到音乐文件
    public const string CLICKSOUND = "ClickSound";//点击音效文件
    public const string EFFECTSOUND = "EffectSound";//其他效果音文件
    public const string SKILL = "Skill";//角色攻击音效
    public const string NORMALSKILL = "NormalSkill";//角色技能音效
    public const string ULTIMATESKILL = "UltimateSkill";//角色大招音效
    public const string ATTACKSKILL = "AttackSkill";//角色攻击音效
    public const string AMB = "Amb";
    public const string BOSSSKILL = "BossSkill";//敌方大招音效
    public const string UIShow = "UIShow";// UI声音



    /***************临时音效*********************/
    public const string Audio_Button_Click = "s_paper_click";  //1 点击按钮
    public const string Audio_Close_Window = "s_close_banner";  //2 进行关闭动作
    public const string Audio_Item_Click = "s_paper_tick";  //3 选中某个项
    public const string Audio_Click_Ground = "s_move";  //4 点击地面
    public const string Audio_Open_Door = "s_loading_door_open";  //5 入口传送门打开
    public const string Audio_Close_Door = "s_loading_door_close";  //6 出口传送们关闭
    public const string Audio_Menu_Open = "s_button_main_open";  // 7 主界面按钮被打开
    public const string Audio_Menu_Close = "s_button_main_close";  // 8 主界面按钮被关闭
    public const string Audio_Open_Window = "s_open_task_window";  // 9 打开窗口
    public const string Audio_Touch_Card = "s_button_open_message";  // 10 点击卡牌（有卡牌弹出的时候）
    public const string Audio_Custom_List_Open = "s_button_open_cardlist";  // 11 玩家个人资料卡片列表打开
    public const string Audio_Cards_Move = "s_button_card_move";  // 12 玩家个人资料左右滑动卡片（1,2,3,4，5级牌、安静）
    public const string Audio_Card_Focus_Changed = "s_button_card_jump";  // 13 切换个人资料队长，菜单悬停卡牌
    public const string Audio_Touch_Lantern = "s_lantern_click";  // 14 点击天灯
    public const string Audio_Soldier_Up_Battle = "s_soldier_up_battle";  // 15 芥子上阵卡池
    public const string Audio_Button_Deny = "s_button_deny";  // 16 不能用的按钮
    public const string Audio_Collect_Energy = "s_charge";  // 17 战斗打怪物，收集能量
    public const string Audio_Collect_Energy_Over = "s_charge_complete";  // 18 能量收集完毕
    public const string Audio_Got_Energy = "s_get_soul";  // 19 得到能量（得到经验，可以配置是打怪一直持续得到，也可配置为结束后得到）
    public const string Audio_Hand_Skill = "s_skill_release";  // 20 手动释放技能状态
    public const string Audio_Fight_Victory = "s_win";  // 21 战斗胜利
    public const string Audio_Open_Box = "s_open_box";  // 22 战斗胜利开宝箱
    public const string Audio_Fight_Failed = "s_lose";  // 23 战斗失败
    public const string Audio_Start_Fight = "s_start_battle";  // 24战斗开始
    public const string Audio_Call_Soldier = "s_call_soldier";  // 25 召唤部队通知的时候
    public const string Audio_Ratate_Map = "s_map_turn";  // 26 旋转小键图
    public const string Audio_Map_Come = "s_map_come";  //27 小键图掉落
    public const string Audio_Map_Down = "s_map_down";  // 28 小键图坠落
    public const string Audio_MainCity_Music = "m_main_city";  //主场景BGM
    public const string Audio_MainCity_Voice = "m_envi_maincity";  //主场景环境音
    public const string Audio_Get_Reward = "s_get_reward";  //获得奖励
    public const string Audio_Login_BGM = "m_signin";// 登录场景音乐


    /// <summary>
    /// 抽卡相关
    /// </summary>
    public const string Audio_GachaBGM = "s_draw_card_loop_1";// 抽卡背景音乐
    public const string Audio_GachaClick = "s_draw_card_0";// 点击抽卡
    public const string Audio_LightGachaClick = "s_draw_card_2";// 点击光环抽卡
    public const string Audio_DrawLineClick = "s_draw_card_3";// 开始画线抽
    /// <summary>
    /// This constant and Audio_GachaClickContinue hold the same sound name, so both post the same
    /// event.
    /// </summary>
    public const string Audio_GetNewHeroCard = "s_draw_card_4";// 抽卡获得新卡牌
    public const string Audio_GachaClickContinue = "s_draw_card_4";// 抽到某个品质时点击继续抽
    public const string Audio_DrawLineLoop = "s_draw_card_write";// 画线过程中的循环音效
    public const string Audio_GachaTenCardClick = "s_draw_card_5";// 点击大于1次的抽卡按钮
    public const string Audio_SoulSeaUp = "s_soul_sea_up";// 魂海升级音效
    public const string Audio_Team_Upgrade = "s_Team_upgrade";// 升级音效

    public const string Audio_Sttack_BOSS_Find = "s_enemy";//精英怪BOSS出现音效

    #region 生生不息
    public const string Audio_Population_Growth = "s_population_growth";//人口增长
    #endregion

    #region 圣地
    public const string Audio_Scanning_Light = "s_scanning_light";//扫光
    public const string Audio_Sacared_Landscape = "s_sacred_landscape";//圣化
    #endregion

    #region 升级升阶
    public const string Audio_Consume = "s_consume";//消耗
    public const string Audio_Hand = "s_hand";//出手
    
    public const string Audio_Advanced = "s_advanced";// 战力飘动&贴贴烟1
    public const string Audio_Equipment_Upgrade_Stars = "s_Equipment_upgrade_stars";// 装备升级
    #endregion

    #region 穿戴升级
    public const string Audio_Certifiacte = "s_certificate";// 文件材料
    public const string Audio_Panel_Animation = "s_panel_animation";//面板进攻音效
    /// <summary>
    /// Keys are matched character for character, so the space inside this name must also appear in
    /// the bank table entry.
    /// </summary>
    public const string Audio_Equip_UP = "s_wear equipment";//装备音效
    #endregion

    #region 通用
    public const string Audio_Camera_Closer = "s_camera_lens";//照相机变焦
    public const string Audio_Equip_Down = "s_unload_equipment";//卸下装备音效
    #endregion


    #region 魂之殿堂
    public const string Audio_Hero_compose = "s_event_card";// 生成魂英雄音效
    #endregion

    #region 通用
    public const string Audio_Fly_Window_Close = "s_panel_animation_2";// 飞行窗口消失
    #endregion


    #region 技能
    public const string Audio_Skill_Up = "s_skill_up";//技能升级
    #endregion

    #region 星创碎片
    public const string Audio_Single_star = "s_star_up_2";// 进行星创
    #endregion

    #region CG抽签系统
    public const string Audio_Draw_Lots = "s_draw";
    #endregion

    #region 族群秘境
    public const string Audio_Family_BGM = "m_scene_20";
    #endregion

    #region 家族环境
    public const string Audio_Family_Environment_Music = "m_envi_yzyh";
    #endregion

    #region 公告栏打开糖果
    public const string Audio_Open_NoticeWin = "s_notice";
    #endregion

    #region 活动抽卡
    public const string Audio_Gacha_Activite_Story = "s_time_activities_1";
    public const string Audio_Gacha_Activite_DayOff = "s_time_activities_2";
    public const string Audio_Gacha_Activite_HeiYanTa = "s_time_activities_3";
    public const string Audio_Gacha_Activite_TimeLimit = "s_time_activities_4";
    public const string Audio_Gacha_Activite_YeZong = "s_time_activities_5";
    public const string Audio_Gacha_Activite_HeiAnLingShen = "s_time_activities_6";
    public const string Audio_Gacha_Activite_ShengXieNieLi = "s_time_activities_7";
    public const string Audio_Gacha_Activite_YaoZhu = "s_time_activities_8";
    public const string Audio_Gacha_Activite_TianLingDuZe = "s_time_activities_9";
    #endregion

    #region 天才之战
    public const string Audio_Tczdj = "s_tczdj";
    public const string Audio_Tcz_Card = "s_tcz_card";
    public const string Audio_Tcz_Reday = "s_ready";
    #endregion

    #region 招贤纳士
    public const string Audio_Zhys = "s_zhys";
    #endregion

    #region Arena
    /// <summary>
    /// Holds the same sound name as Audio_Touch_Lantern.
    /// </summary>
    public const string Audio_Arena_Show_Emany = "s_lantern_click";
    #endregion

    #region 活动
    public const string S_WIN_LOSE = "s_win_lose";
    #endregion

    #region 范围宝箱
    public const string Audio_RangeBox_Open_voice = "s_tuteng_open";
    #endregion

    #region 转盘
    public const string S_ZHUANPAN = "s_zhuanpan";
    #endregion

    #region 画卷
    public const string Audio_S_HUAJING = "s_huajing";
    #endregion

    #region 暗藏宝箱奖励
    public const string Audio_Secret_Treasure = "s_mb_jiangli";
    #endregion

    #region 天才之战
    public const string Audio_Tcz_Advance = "s_tcz_advance";
    /// <summary>
    /// The inner space is part of the lookup key, as with every other name passed to PlayVoice.
    /// </summary>
    public const string Audio_Tcz_degradation = "s_tcz_ degradation";
    public const string Audio_Tcz_box_stay = "s_tcz_waggle";
    #endregion

    #region 疆域野战
    public const string S_JLYZ_OPEN = "s_jlyz_open";
    #endregion

    #region 烟火
    public const string S_FIREWOKES = "s_fireworks";
    #endregion

    #region 抽签
    public const string S_DICE = "s_dice";
    #endregion

    TimeManager.BaseTimer coundTime;


    /// <summary>
    /// Carries AkInitializer and AkAudioListener. It is the default emitter for effects, for the
    /// callback overload, and for the pause and resume events.
    /// </summary>
    UnityEngine.GameObject wWiseGame;         //所有声音组件
    /// <summary>
    /// Music is posted only on this object, so StopAll on it ends music without touching effects.
    /// </summary>
    UnityEngine.GameObject wWiseGameMusic;    //对应背景音乐播放组件
    /// <summary>
    /// Names in battleVoiceName are posted here, which lets StopBattleVoice silence them alone.
    /// </summary>
    UnityEngine.GameObject wWiseGameBattleVoice;//对应战斗语言的播放组件

    /// <summary>
    /// Sound name to event id and bank, filled once in LoadAudioData. On a duplicate name the first
    /// entry is kept.
    /// </summary>
    Dictionary<string, BnkData> allBnkDic = new Dictionary<string, BnkData>();
    /// <summary>
    /// Holds only the newest playing id per name. A replay overwrites the entry, so Stop(name)
    /// reaches only the latest instance of that sound.
    /// </summary>
    Dictionary<string, uint> allPlaying = new Dictionary<string, uint>();
    /// <summary>
    /// Playing id of the latest sound from the "Vox" bank; 0 until one has played.
    /// </summary>
    uint curPlayVox;
    /// <summary>
    /// Banks already loaded this session, so each bank is loaded once. UnloadBank releases them and
    /// empties the list.
    /// </summary>
    List<string> loadedBnkResource = new List<string>();
    /// <summary>
    /// Name of the last track PlayMusic started successfully. It is string.Empty until then and is
    /// never reset to empty afterwards.
    /// </summary>
    string curPlayingMusic = string.Empty;
    /// <summary>
    /// Together with curPlayingMusic, this lets PlayMusic skip restarting the same track. It is
    /// cleared when that track is stopped by name and by StopAllAudio.
    /// </summary>
    bool isPlayingMusic = false;
    //战斗中的语言类型集合
    HashSet<string> battleVoiceName = new HashSet<string>();

    /// <summary>
    /// Guard so PauseAll and UnPauseAll post their events only when the state actually changes.
    /// </summary>
    bool isPause = false;
    /// <summary>
    /// Time of the last accepted death sound; starting at 0 means the first check passes once
    /// Time.time exceeds 0.5.
    /// </summary>
    float lastPlayDeadTime = 0;
    float intervalDeadTime = 0.5f;

    //重复配音的集合 key = audio_name , value = 本地表audio_set 中VType
    Dictionary<string, int> repeatVoiceName = new Dictionary<string, int>();
    //保存重复语音对应的当前id
    Dictionary<int, uint> typeNameDic = new Dictionary<int, uint>();

    /// <summary>
    /// Plain holder pairing an AudioSource with a sound name and a counter. It has no behavior of
    /// its own.
    /// </summary>
    public class LoopVoiceData
    {
        public UnityEngine.AudioSource audioSource;
        public string voiceName;
        public int useNum;
    }

    /// <summary>
    /// 加载数据
    /// </summary>
    public void LoadAudioData()
    {
        // AkInitializer on this object starts the sound engine, and every emitter and post below
        // depends on it. This method must therefore run before any PlayVoice call.
        wWiseGame = new UnityEngine.GameObject("WwiseGloble");
        wWiseGame.AddComponent<AkInitializer>();
        wWiseGame.AddComponent<AkAudioListener>();
        // When the global emitter has an AkGameObj, environment awareness is switched off for it.
        AkGameObj akObj_Global = wWiseGame.GetComponent<AkGameObj>();
        if (akObj_Global != null)
        {
            akObj_Global.isEnvironmentAware = false;
        }

        wWiseGameMusic = new UnityEngine.GameObject("WwiseGlobleMusic");
        wWiseGameMusic.AddComponent<DontDestroyOnLoad>();
        // Registering the object with the engine makes it a valid target for PostEvent and
        // StopAll.
        AkSoundEngine.RegisterGameObj(wWiseGameMusic);

        wWiseGameBattleVoice = new UnityEngine.GameObject("wWiseGameBattleVoice");
        wWiseGameBattleVoice.AddComponent<DontDestroyOnLoad>();
        AkSoundEngine.RegisterGameObj(wWiseGameBattleVoice);

        // The file under the decoded bank path takes priority, and the built-in Resources asset is
        // the fallback. If neither exists, the method returns here: the table stays empty,
        // settings are not read, and no battle voices are known. Every later play then logs a
        // missing bank and returns 0.
        string dataPath = AkSoundEngineController.GetDecodedBankFullPath() + "/SoundbanksInfo.txt";
        Debuger.Log("配置文件位置   " + dataPath, "");
        string fileStr = string.Empty;
        if (File.Exists(dataPath))
        {
            Debuger.Log("文件存在  加载音效配置", "");
            fileStr = File.ReadAllText(dataPath);
        }
        else
        {
            var textAsset = Resources.Load<TextAsset>("SoundbanksInfo");
            if (textAsset == null)
            {
                Debuger.Log("内置音效文件无", "");
                return;
            }
            fileStr = textAsset.text;
        }

        // Each entry in the parsed list supplies a name n and its BnkData d. Nothing is added when
        // the parse yields null or the list is missing.
        BnkJson bnk = UnityEngine.JsonUtility.FromJson<BnkJson>(fileStr);
        if(bnk != null)
        {
            if(bnk.m!=null)
            {
                foreach (var item in bnk.m)
                {
                    if (!allBnkDic.ContainsKey(item.n))
                    {
                        allBnkDic.Add(item.n, item.d);
                    }

                }
            }
        }
       
        GameQualitySetting.GameQualityManager.ReadMusicSetting();
        GameQualitySetting.GameQualityManager.ReadSoundEffectSetting();

        // Every audio_name in the SFAudioTypeTR table is routed to the battle voice emitter by
        // PlayVoice(string). An empty or missing table leaves all sounds on the global emitter.
        var audioTypes = LocalDataManager.getInstance().GetDatas(typeof(SFAudioTypeTR));
        if (audioTypes != null && audioTypes.Count > 0)
        {
            foreach (DictionaryEntry item in audioTypes)
            {
                battleVoiceName.Add(((SFAudioTypeTR)item.Value).audio_name);
            }
        }
    }


    /// <summary>
    /// 事件注册
    /// </summary>
    /// <param name="func"></param>
    public void RegistEvent(LoadResourceDelegate func)
    {
        // Replaces any earlier handler instead of chaining it.
        commondEvent = func;
    }

    public void ExcuteEvent(object para)
    {
        // With no handler registered, the call does nothing.
        if (commondEvent != null)
        {
            commondEvent(para);
        }
    }

    /// <summary>
    /// 背景音乐播放
    /// </summary>
    /// <param name="_audio_name"></param>
    /// <param name="_startTime"></param>
    /// <param name="_delay"></param>
    /// <param name="forceFade"></param>
    /// <param name="ignoreMute"></param>
    public void PlayMusic(string _audio_name, float _startTime = 0.0f, float _delay = 0.0f, bool forceFade = true,bool ignoreMute = false, bool forcePlay = false)
    {
        if (string.IsNullOrEmpty(_audio_name))
        {
            return;
        }
        // A music setting of 0 blocks playback unless forcePlay or ignoreMute is set; here the two
        // flags have the same effect.
        if (!forcePlay && !ignoreMute && SimpleSingleton<UserInfoManager>.Instance.MusicSet == 0)
        {
            return;
        }
        // Calling PlayMainCityBGM twice returns here on the second call, so the track is not
        // restarted.
        if (curPlayingMusic == _audio_name && isPlayingMusic)
        {
            return;
        }

        // The previous track is stopped by name with the default 0.8 s fade before the new one is
        // posted.
        if (!string.IsNullOrEmpty(curPlayingMusic))
        {
            Stop(curPlayingMusic);
        }

        // Goes through the core overload on the music emitter, so the sound-effect setting is not
        // checked. State changes only on a nonzero id. On failure isPlayingMusic is left false by
        // the Stop above, so a later call can retry.
        if (PlayVoice(_audio_name, wWiseGameMusic, null) > 0) //播放成功
        {
            curPlayingMusic = _audio_name;
            isPlayingMusic = true;
        }
    }

    /// <summary>
    /// login 背景音乐
    /// </summary>
    public void PlaySignInBGM()
    {
         PlayMusic(Audio_Login_BGM, 0f);
    }

    public void PlayFamilyBGM()
    {
        // Goes through the effect path instead of PlayMusic, so it obeys the sound-effect setting
        // and leaves curPlayingMusic untouched.
        PlayVoice(Audio_Family_BGM);
    }

    public void StopFamilyBGM()
    {
        Stop(Audio_Family_BGM);
    }


    public void StopSignInBGM()
    {
        // Has an effect only if this name was recorded in allPlaying by an earlier successful
        // play.
        Stop(Audio_Login_BGM);
    }

    public void PlayMainCityAudio()
    {
        // The BGM is governed by the music setting and the ambient sound by the sound-effect
        // setting, so either can play without the other.
        PlayMainCityBGM();
        PlayMainCityAmbient();
    }
    public void PlayMainCityBGM()
    {
         PlayMusic(Audio_MainCity_Music, 0f);
    }
    public void PlayMainCityAmbient()
    {
        PlayVoice(Audio_MainCity_Voice);
    }

    public void StopMainCityBGM()
    {
        AudioManager.Instance.Stop(Audio_MainCity_Music);
    }
    public void StopMainCityAmbient()
    {
        AudioManager.Instance.Stop(Audio_MainCity_Voice);
    }

    /// <summary>
    /// 停止所有声音请别调用这个函数
    /// </summary>
    public void StopAllAudio()
    {
        // Stops all three emitters and forgets every recorded play id, so Stop(name) does nothing
        // until sounds play again. curPlayingMusic is kept, but isPlayingMusic is false, so
        // PlayMusic with the same name restarts the track.
        AkSoundEngine.StopAll(wWiseGame);
        AkSoundEngine.StopAll(wWiseGameMusic);
        AkSoundEngine.StopAll(wWiseGameBattleVoice);
        isPlayingMusic = false;
        allPlaying.Clear();
    }
    public void StopBattleVoice()
    {
        // Stops only the battle emitter; the entries in allPlaying are kept.
        AkSoundEngine.StopAll(wWiseGameBattleVoice);
    }

    /// <summary>
    /// 检查死亡声音
    /// </summary>
    /// <returns></returns>
    public bool CheckPlayDeadVoice()
    {
        // With a 0.5 s interval: a call at 10.0 returns true and stamps the time, 10.3 returns
        // false, and 10.6 returns true.
        if (UnityEngine.Time.time - lastPlayDeadTime > intervalDeadTime)
        {
            lastPlayDeadTime = UnityEngine.Time.time;
            return true;
        }
        return false;
    }

    public void PlayVoice(string _voice_name, float delay)
    {
        // Forwards to the single-argument overload, so routing and the sound-effect check follow
        // that method.
        PlayVoice(_voice_name);
    }

    /// <summary>
    /// 播放语音 该接口不配置类型的情况下是在播放音效
    /// </summary>
    /// <param name="_voice_name">语音名字</param>
    /// <param name="in_pfnCallback">播放结束回调</param>
    public uint PlayVoice(string _voice_name, AkCallbackManager.EventCallback in_pfnCallback)
    {
        // Always posts on the global emitter, even for battle voice names.
        uint playId = 0;
        if (string.IsNullOrEmpty(_voice_name))
        {
            if (in_pfnCallback != null)
            {
                // The end-of-event callback still fires when nothing plays, so code waiting on it
                // can continue; the method returns 0.
                in_pfnCallback(null, AkCallbackType.AK_EndOfEvent, null);
            }
            return playId;
        }
        if (SimpleSingleton<UserInfoManager>.Instance.SoundEffect == 0)
        {
            if (in_pfnCallback != null)
            {
                in_pfnCallback(null, AkCallbackType.AK_EndOfEvent, null);
            }
            return playId;
        }

        playId = PlayVoice(_voice_name, wWiseGame, in_pfnCallback);

        return playId;
    }

    /// <summary>
    /// 战斗中的声音
    /// </summary>
    /// <param name="_voice_name"></param>
    /// <returns></returns>
    public uint PlayVoice(string _voice_name)
    {
        uint playId = 0;
        if (string.IsNullOrEmpty(_voice_name))
        {
            return playId;
        }
        if (SimpleSingleton<UserInfoManager>.Instance.SoundEffect == 0)
        {
            return playId;
        }
        // Battle voice names go to their own emitter so StopBattleVoice can end them separately.
        if (battleVoiceName.Contains(_voice_name))
        {
            playId = PlayVoice(_voice_name, wWiseGameBattleVoice, null);
        }
        else
        {
            playId = PlayVoice(_voice_name, wWiseGame, null);
        }
        return playId;
    }

    public bool CheckHaveVoiec(string _voice_name)
    {
        // True only when the name appeared in SoundbanksInfo. It neither loads the bank nor plays
        // anything.
        return allBnkDic.ContainsKey(_voice_name);
    }

    /// <summary>
    /// 播放声音具体接口
    /// </summary>
    /// <param name="_voice_name"></param>
    /// <param name="_obj"></param>
    /// <param name="in_pfnCallback"></param>
    /// <returns></returns>
    public uint PlayVoice(string _voice_name, UnityEngine.GameObject _obj, AkCallbackManager.EventCallback in_pfnCallback)
    {
        // No setting checks happen here; callers decide muting, which is why PlayMusic and the
        // pause events can post freely.
        uint playid = 0;
        if (allBnkDic.ContainsKey(_voice_name))
        {
            // LoadBnk
            if (!loadedBnkResource.Contains(allBnkDic[_voice_name].bnk))
            {
                AkBankManager.LoadBank(allBnkDic[_voice_name].bnk, false, false);
                loadedBnkResource.Add(allBnkDic[_voice_name].bnk);
            }
            //如果是vox的语音播放则要进行覆盖操作
            if (in_pfnCallback != null)
            {
                // This variant registers in_pfnCallback with the posted event.
                playid = AkSoundEngine.PostEvent(allBnkDic[_voice_name].id, _obj, 1, in_pfnCallback);
            }
            else
            {
                playid = AkSoundEngine.PostEvent(allBnkDic[_voice_name].id, _obj);
            }
            // A new Vox line is posted before the previous one is stopped with the default 0.8 s
            // fade. For example, line A has id 12 and line B gets id 15: Stop(12) runs and
            // curPlayVox becomes 15.
            if (allBnkDic[_voice_name].bnk == "Vox")
            {
                if (curPlayVox > 0)
                {
                    Stop(curPlayVox);
                }
                curPlayVox = playid;
            }
            //处理重复语音
            else if (repeatVoiceName.ContainsKey(_voice_name))
            {
                // Sounds that share a type replace each other. The first sound of a type only
                // records its id.
                int type = repeatVoiceName[_voice_name];
                if (typeNameDic.ContainsKey(type))
                {
                    Stop(typeNameDic[type]);
                    typeNameDic[type] = playid;
                }
                else
                {
                    typeNameDic.Add(type, playid);
                }

            }
        }
        else   //不存在  播放eventcallback
        {
            // For an unknown name the callback fires at once, an error is logged, and nothing is
            // recorded.
            if (in_pfnCallback != null)
            {
                in_pfnCallback(null, AkCallbackType.AK_EndOfEvent, null);
            }
            //不存在bnk文件
            Debuger.LogError("声音【" + _voice_name + "】BNK文件不存在!");
            return playid;
        }
        // Only nonzero ids are stored, overwriting any earlier id for the same name; a 0 id is
        // logged instead.
        if (playid > 0)
        {
            if (allPlaying.ContainsKey(_voice_name))
            {
                allPlaying[_voice_name] = playid;
            }
            else
            {
                allPlaying.Add(_voice_name, playid);
            }
        }
        else
        {
            Debuger.LogError("声音【" + _voice_name + "】播放错误!!!!!!!!!!!");
        }
        return playid;
    }

    /// <summary>
    /// 停止播放播放语音
    /// </summary>
    /// <param name="in_playingID">播放id</param>
    public void Stop(uint in_playingID, float _fadeTime = 0.8f)
    {
       // Seconds become milliseconds, so 0.8 gives 800. The int cast truncates, so 0.0015 gives 1.
       AkSoundEngine.StopPlayingID(in_playingID,(int)(_fadeTime * 1000));
    }
    /// <summary>
    /// 停止播放播放语音
    /// </summary>
    /// <param name="_name">语音名字</param>
    public void Stop(string _name = null, float _fadeTime = 0.8f)
    {
        // A null, empty or unrecorded name does nothing. The entry stays in allPlaying after
        // stopping, and the music flag clears only when the name is the current track.
        if (!string.IsNullOrEmpty(_name) && allPlaying.ContainsKey(_name))
        {
            Stop(allPlaying[_name], _fadeTime);
            if(curPlayingMusic== _name)
            {
                isPlayingMusic = false;
            }
        }
    }

    /// <summary>
    /// 停止背景音乐
    /// </summary>
    /// <param name="_fateOut"></param>
    public void StopBackGroundMusic(float _fateOut = 1)
    {
        // Uses a 1 s fade instead of the 0.8 s default. If no music has started, the name is empty
        // and nothing happens.
        Stop(curPlayingMusic, _fateOut);
    }

    /// <summary>
    /// 停止当前背景音乐
    /// </summary>
    public void StopCurrentMusic()
    {
        // curPlayingMusic starts as string.Empty and is only ever assigned non-empty names, so
        // Length is safe to read here.
        if (curPlayingMusic.Length > 0)
        {
            Stop(curPlayingMusic);
        }
    }

    /// <summary>
    /// 暂停
    /// </summary>
    public void PauseAll()
    {
        if (!isPause)
        {
            // Posts through the core overload, so the pause works under any mute setting. isPause
            // becomes true even if "pause_all" is missing from the table and only errors are
            // logged.
            PlayVoice("pause_all", wWiseGame, null);
            PlayVoice("pause_all", wWiseGameMusic, null);
            PlayVoice("pause_all", wWiseGameBattleVoice, null);
            isPause = true;
        }
    }

    /// <summary>
    /// 恢复
    /// </summary>
    public void UnPauseAll()
    {
        if (isPause)
        {
            // Key lookup is case-sensitive, so this name must match its table entry exactly, just
            // as "pause_all" must.
            PlayVoice("Resume_all", wWiseGame, null);
            PlayVoice("Resume_all", wWiseGameMusic, null);
            PlayVoice("Resume_all", wWiseGameBattleVoice, null);
            isPause = false;
        }
    }

    /// <summary>
    /// Only picks a name; the caller plays it. For example, ("scene_fight_slzd", true) gives
    /// "s_run_grass", and any unlisted scene falls back to the land surface.
    /// </summary>
    public string GetWalkVoiceBySceneName(string _sceneName, bool _isRun = false)
    {
        string resultStr = string.Empty;

        if (_sceneName == "scene_fight_js" || _sceneName == "MainCityScene")
        {
            resultStr = _isRun == true ? "s_run_wood" : "s_walk_wood";
        }
        else if (_sceneName == "scene_fight_slzd")
        {
            resultStr = _isRun == true ? "s_run_grass" : "s_walk_grass";
        }
        else if (_sceneName == "scene_fight_gcyj")
        {
            resultStr = _isRun == true ? "s_run_stone" : "s_walk_stone";
        }
        else
        {
            resultStr = _isRun == true ? "s_run_land" : "s_walk_land";
        }

        return resultStr;
    }

    public void UnloadBank()
    {
        if (loadedBnkResource == null || loadedBnkResource.Count < 1)
        {
            return;
        }

 
        // Walking backwards means RemoveAt never shifts entries that have not been visited yet.
        for (int i = loadedBnkResource.Count - 1; i >= 0; i--)
        {
            string bankName = loadedBnkResource[i];
            AkBankManager.UnloadBank(bankName);
            loadedBnkResource.RemoveAt(i);
        }
    }
}
