#pragma warning disable 628

/// <summary>
/// Carries only public const int fields, so every member is read through the type name, for example
/// NotificationType.GET_VERSION_INFO, which compiles to the number 1; an instance of the class
/// would add nothing. Because the fields are const, they can also be used as case labels in a
/// switch on an int.
/// </summary>
public class NotificationType
{
    /// <summary>
    /// Smallest value in the class. No field is assigned 0, so an int left at its default value
    /// never equals any identifier defined here.
    /// </summary>
    public const int  GET_VERSION_INFO = 1;//GetVerionInfo();
    public const int  UPDATE_UPDATEWINDOW_INFO = 2;//UpdateUpdateWindowInfo();
    public const int  UPDATE_PROGRESS = 3;//UpdateUpdateProgress();
    public const int DECOMPRESS_PROGRESS_CHANGED = 4; //DecompressProgressChanged();
    /// <summary>
    /// The value jumps from 4 to 6; no field in the class is assigned 5.
    /// </summary>
    public const int  ACHIEVE_SERVER_LIST_COMPLETE = 6; //SortServerList();
    public const int  REGISTER_LOGIN_ACCOUNT = 7; //LogInGameServer();
    /// <summary>
    /// Jumps from 7 to 9, and the next line jumps again to 11, so neither 8 nor 10 belongs to any
    /// field.
    /// </summary>
    public const int  OPEN_HURDLE_INFO = 9; // OpenAssignHurdleInfo();
    /// <summary>
    /// From this value, 11, the numbers climb by one on every line up to 26 at UPDATE_PLAYER_NAME.
    /// </summary>
    public const int  CLICK_HURDLE_EXECUTE_BTN = 11; // ShowHurdleExecuteBtnClick();
    public const int  SHOW_REFESH_EXTRA_BOSS_WINDOW = 12; // ShowExtraBossRefresh();
    public const int  REFRESH_EXTRA_BOSS = 13; // RefreshExtraBoss();
    public const int  INIT_MIDDLE_MAP_INFO = 14; // InitMidMapInfo();
    public const int  SWEEP_COMPLETE = 15; // SweepComplete();
    public const int  SHOW_NUM_CHANGE = 16; // ShowRefresh();
    public const int  INIT_BATTLE_ARRAY_INFO = 17;	//UpdateBattleArrayInfoData();
    public const int  BATTLE_ARRAY_CHANGE = 18;//OnBattleArrayChange();
    /// <summary>
    /// UPDATE_DANMU_DATA (19), REQUEST_DANMU_DATA (20), ADD_DANMU (24) and ADD_DANMU_COMPLETE (25)
    /// are split by the three BATTLE_ARRAY values 21 to 23, and the other DANMU names,
    /// SET_DANMU_STATUS (196) and DANMU_ON_OFF (689), sit far away in the numbering.
    /// </summary>
    public const int  UPDATE_DANMU_DATA = 19;
    public const int  REQUEST_DANMU_DATA = 20;
    public const int  BATTLE_ARRAY_FIGHT_FORCE_CAL = 21;//CalcPowerLevelAttatch();
    public const int  BATTLE_ARRAY_CHECK_DRAG = 22;	//CheckBattleArrayInfoDrag();
    public const int  BATTLE_ARRAY_DRAG = 23;	//OnBattleArrayInfoDrag();
    public const int  ADD_DANMU = 24;
    public const int  ADD_DANMU_COMPLETE = 25;
    public const int  UPDATE_PLAYER_NAME = 26;
    /// <summary>
    /// Jumps from 26 to 32; no field anywhere in the class takes any of 27 to 31.
    /// </summary>
    public const int  REPLACE_EXTRA_BOSS = 32; //ReplaceExtraBoss();
    public const int  AFTER_REFRESH_EXTRA_BOSS = 33; //AfterRefreshExtraBoss();
    /// <summary>
    /// Follows 33 with 35, leaving 34 unused, and the next line skips 36 in the same way; this
    /// field carries no trailing note.
    /// </summary>
    public const int  UPDATE_MIDDLE_MAP_PASS_AWARD_COMMAND = 35;
    public const int  PASS_BATTLE_INFO = 37; //BeginInitBattleData();

    public const int  UPDATE_DEMON_INFO = 38; //AddFightRoleBuff();
    public const int  INIT_CHAPTER_DATA = 39; //PlayBtnAni();

    /// <summary>
    /// Together with the two lines above, the values run unbroken from 37 at PASS_BATTLE_INFO to 48
    /// at ENTER_ARENA_FIGHT.
    /// </summary>
    public const int OPEN_CHAPTER_AND_MIDDLE_MAP_COMMAND = 40; //ShowWindowPassBattle();
    public const int UPDATE_EXTRA_BOSS_ON_REFRESH_DLG = 41; //RefreshExtraBossOnDialog();
    public const int UPDATE_MIDDLE_MAP_FIGHT_BTN_STATUS = 42; //RefreshFightBtnStatus();
    public const int ADD_MAP_HUMAN_STATE_TO_WINDOW = 43; // AddStateHumanToWindow();
    /// <summary>
    /// A separately named ENTER_NORMAL_FIGHT holds 923; the two names differ only by the SEND_
    /// prefix, so the prefix alone decides whether 44 or 923 is used.
    /// </summary>
    public const int SEND_ENTER_NORMAL_FIGHT = 44; // BeginBattle();

    public const int REQ_HERO_DATA_BY_TYPE = 45;//LoadHeroDataByBattleArrayType();
    public const int UPDATE_HERO_LIST = 46; // UpdateHeroListByBattleArrayType();
    public const int REQ_HERO_LIST_DATA = 47; // GetHerolistData();
    public const int ENTER_ARENA_FIGHT = 48; // EnterArenaFightButtonClick();

    public const int OPEN_SOLDIER_LIST_COMMAND = 49; // ShowSoldierList();
    /// <summary>
    /// Jumps from 49 to 55; 50 to 54 are not assigned to any field.
    /// </summary>
    public const int TAG_OPEN_SOLDIER_PAGE_WIN = 55;
    /// <summary>
    /// Jumps again, from 55 to 59, leaving 56 to 58 unassigned; 59 to 61 then follow without a gap.
    /// </summary>
    public const int SET_SONDIER_INFO_DATA = 59; // ShowSelectSoldierInfo();
    public const int UPDATE_SOLDIER_PROPERYTY_DATA = 60;
    public const int UPDATE_SOLDIER_SKILL_DATA = 61;
	/// <summary>
	/// Skips 62 after 61. This line and the next are indented with a tab rather than spaces, which
	/// has no effect on the compiled value.
	/// </summary>
	public const int SHOW_ASSESS_PAGE = 63;
	public const int GOT_ASSESS_DATA = 64;

    /// <summary>
    /// The values run unbroken from 63 through 70 across this block and the next two, which are
    /// separated only by blank lines.
    /// </summary>
    public const int UPDATE_HERO_DETAILS_INFO = 65; //RefreshHeroDetaninfo();
    public const int SHOW_HERO_DETAILS_INFO = 66; // DisplayHeroDetailInfoWindow();
    public const int REQ_HERO_DETAILS_INFO = 67; // RequsetHeroInfo();

    public const int REQ_HERO_PROPERTY_INFO = 68; // LoadPropertyData();
    public const int UPDATE_HERO_PROPERTY = 69; // UpdateHeroProperty();

    public const int UPDATE_SEA_OF_SOUL = 70; // RefreshZoneHeroSoulView();
    /// <summary>
    /// Skips 71 after 70.
    /// </summary>
    public const int REQ_SEA_OF_SOUL_INFO = 72; // RefreshHeroSoulData();

    /// <summary>
    /// Sits at 73; the battle block below starts at 75, so 74 is unassigned.
    /// </summary>
    public const int OPEN_COMMON_MATERIAL_SOURCE_COMMAND = 73; // UpdateReturnPage();

    /// <summary>
    /// Opens twelve consecutive values, 75 to 86, each named with a BATTLE_ prefix. Other BATTLE_
    /// names, such as BATTLE_UNITY_TYPE (172) and BATTLE_SOLDIER_POP (243), lie outside this run.
    /// </summary>
    public const int BATTLE_HERO_RECOVER = 75; // BattleHeroRecover();
    public const int BATTLE_HERO_DIE = 76; // BattleHeroDie();
    public const int BATTLE_UPDATE_HERO_HP = 77; // BattleUpdateHeroHp();
    public const int BATTLE_UPDATE_COUNT = 78; // BattleUpdateCount();
    public const int BATTLE_UNIT_DIE = 79; // OnBattleUnitDie();
    public const int BATTLE_TIME_UPDATE = 80; // BattleTimeUpda();
    public const int BATTLE_INIT_HERO_REPLACE = 81; // BattleInitHeroSkillReplaceInfo();
    public const int BATTLE_LEVEL_UPDATE = 82; // BattleUpdateLevel();
    public const int BATTLE_UPDATE_SOUL = 83; // BattleUpdateSealSoul();
    public const int BATTLE_HERO_REPLACE = 84; // BattleHeroReplaceSkillUpdate();
    public const int BATTLE_HERO_CD_UPDATE = 85; // BattleHeroUpdateCDTime();
    public const int BATTLE_SOLDIER_CD_UPDATE = 86; // BattleSoldierUpdateCDTime();

    /// <summary>
    /// Skips 87 after 86. Values 88 to 91 follow, and then 92 is skipped before
    /// REQ_HERO_SKILL_DETAIL takes 93.
    /// </summary>
    public const int UPDATE_HERO_SKILLS = 88; // RefreshHeroSkill();
    public const int REQ_HERO_SKILLS = 89; // LoadSkillData();
    public const int SET_HERO_EQUIP_INLAY_DATA = 90; // SetHeroEquipData();
    public const int OPEN_INLAY_GEM_WIN = 91; // InlayButton();
    /// <summary>
    /// From this value, 93, every line adds one up to 103 at MAIN_CITY_PLAYER_INFO.
    /// </summary>
    public const int REQ_HERO_SKILL_DETAIL = 93; // ShowHeroSkillDetailInfo();
    public const int UPDATE_HERO_EQUIPMENTS = 94; // RefreshHeroEquipmentInfo();
    public const int UPDATE_ENCHANT_INFO = 95; // RefreshPowerUp();
    public const int UPDATE_STARUP_INFO = 96; // RefreshStarUp();
    public const int EQUIP_UPGRADE_UPDATE = 97; // EquipmentCompleteCallBack();
    public const int OPEN_PASS_BATTLE_SETTING = 98; // ContinueFightOnClick();
    public const int ADD_EVALUATE_COMPLETE = 99; // CallBack();
    public const int VOTE_EVALUATION_SUCCESS = 100; // OnVoteEvaluationSuccess();
    public const int GOTO_COMMON_JUMP_COMMAND = 101; // JumpSmallMapInMapInfo();

    public const int SET_SOLDIER_TRAINING_DATA = 102; // UpdateSoldierTrainingPage();
    public const int MAIN_CITY_PLAYER_INFO = 103;// MainCity_PlayerInfo_Refresh();
    /// <summary>
    /// Jumps from 103 to 107, leaving 104 to 106 unassigned. From here the values rise by one on
    /// each line through 132 at RECEIVE_COMMON_RESOURCES.
    /// </summary>
    public const int REQ_HERO_LVUP_INFO = 107;
    public const int UPDATE_HERO_LVUP_PAGE = 108;
    public const int REQ_HERO_LVUP_COST = 109;
    public const int UPDATE_HERO_LVUP_COST = 110;
    /// <summary>
    /// A second field, UPDATE__HERO_SKILL_INFO with a doubled underscore, holds 480. The two
    /// spellings give different numbers, so the exact spelling decides which identifier is used.
    /// </summary>
    public const int UPDATE_HERO_SKILL_INFO = 111;
    public const int REQ_HERO_STARUP_INFO = 112;
    public const int UPDATE_HERO_STARUP_PAGE = 113;
    public const int OPEN_PLAYER_SETTING = 114;//SettingButton_OnClick();
    public const int CAN_TAKE_STAMINA = 115;//CanContinueGetTili(); 是否领取体力
    public const int UPDATE_GACHA_WINDOW_INFO = 116; //RefreshNumber(); 更新免费十抽抽牌界面信息；
    public const int OPEN_GACHA = 117; //WelfareMoonCard(); 月卡
    public const int OPEN_PASS_BATTLE_C_INFO = 118; // OpenAssignHurdleInfoCM(); 显示关卡信息
    public const int OPEN_PASS_BATTLE_C_INFO_UI = 119; //ShowUI(); 显示普通不同范围的战斗战前确认界面
    public const int UPDATE_GOLD_INFO = 120; //RefreshGoldCount();
    public const int UPDATE_GEM_INFO = 121; //RefeshGemCount();
    public const int UPDATE_STAMINA_INFO = 122; // RefreshStrengthCount();
    public const int OPEN_MISSION_WIN_COMMAND = 123; // showMissionInfo();
    public const int UPDATE_DAY_ACTIVITY_STATE = 124; // UpdateDayActivityState();
    public const int CHECK_BATTLE_ARRAY_MASK = 125; //判断是否需要阻挡侦听replace技能
    public const int UPDATE_DEFEND_BATTLE_WAVE = 126; //更新boss伤害.
    public const int UPDATE_DEFNED_TIME = 127; //更新采集物防护时间
    public const int UPDATE_LAST_WAVE_TIMES = 128; //boss出现之前时间
    public const int UPDATE_THE_SKILL = 129; //采集物受到伤害后的效果
    public const int UPDATE_GOLD_POOL = 130; //金币池子数量更新
    public const int SEND_COMMON_RESOURCES = 131;//分享来得资源
    public const int RECEIVE_COMMON_RESOURCES = 132; //领取共享资源
    /// <summary>
    /// Skips 133 after 132. From here the values spread out: 134, 140, 148, 151 and 155 sit on
    /// consecutive lines, and no field is assigned any number between them.
    /// </summary>
    public const int INIT_DIALOG_INFO = 134;  //加载剧情配置表
    public const int UPDATE_WARDROBE = 140; //更新被动技能
    public const int OPEN_FAIRY_WINDOW = 148; //打开仙术界面
    public const int UPDATE_HANDBOOK_DATA = 151; //更新图鉴数据
    public const int CLOSE_ARENA_MAIN = 155; //关闭竞技场主界面
    /// <summary>
    /// 155 to 157 run without a gap before the jump to 161.
    /// </summary>
    public const int REFRESH_ARENA_ENTER_TICKET = 156; //判断是否打开每日门票
    public const int ENTER_ARENA_COMPETITION = 157;//进入匹配
    /// <summary>
    /// Jumps from 157 to 161, leaving 158 to 160 unassigned; 161 to 170 then run unbroken.
    /// </summary>
    public const int OPEN_ARENA_RANK = 161; //打开进入排行榜窗口
    public const int OPEN_ARENA_RANK_AWARD = 162; //打开排行榜奖励界面
    public const int SEND_ARENA_OPEN_TYPE = 163; //选择不同的排行榜种类
    public const int OPEN_ARENA_REWARD = 164; //回到首页回调
    public const int OPEN_ARENA_RULE = 165;  //打开规则界面
    public const int OPEN_ARENA_FIGHT_DETAIL = 166; //战斗详情
    public const int SEND_SEE_HERO_INFO_REQUEST = 167; //发送请求查看英雄信息
    public const int OPEN_MAINCITY_WINDOW = 168; //查看英雄信息后回到主城
    public const int QINGYUAN_TASK_COMPLETE = 169; //情缘任务是否完成
    public const int OPNE_ARENA_DEFEND_WINDOW = 170; //打开防守阵容
    /// <summary>
    /// Skips 171 after 170. The next line adds one to reach 173, and then the values jump to 179.
    /// </summary>
    public const int BATTLE_UNITY_TYPE = 172; //采集塔类型
    public const int BATTLE_ADD_SOUL_DOWN_COUNT = 173; //为替换技能增加冷却时间
    /// <summary>
    /// Jumps from 173 to 179, leaving 174 to 178 unassigned; 180 follows directly.
    /// </summary>
    public const int ADD_BATTLE_BLOOD_TO_WINDOW = 179; //血条状态
    public const int ADD_BATTLE_HEART_SOUL_TIP_TO_WINDOW = 180; //采集物血条下降
    /// <summary>
    /// Jumps from 180 to 183, leaving 181 and 182 unassigned; 183 to 187 then run unbroken.
    /// </summary>
    public const int UPDATE_FAVOR_WINDOW = 183; //好感度窗口
    public const int HERO_RELESE_SKILL_SUCCESS = 184; //英雄释放技能成功后
    public const int SOLDIER_CALL_SUCCESS = 185; //召唤武将剩余时间前后
    public const int CAN_CALL_SOLDIER = 186; //武将是否已被召唤
    public const int REQ_UPDATE_HERO_SKILL = 187; //刷新英雄技能
    /// <summary>
    /// Skips 188 after 187, and the next line skips 190 after 189, so it opens the unbroken run 191
    /// to 199.
    /// </summary>
    public const int UPDATE_ITEM_BAG = 189; //更新背包
    public const int ADD_COLLECT_SOUL_TO_WINDOW = 191; //替换采集物图片
    public const int INIT_BOSS_BLOOD = 192; //初始化采集物血条
    public const int UPDATE_BOSS_BLOOD = 193; //刷新采集物的血条
    public const int GUIDE_DISPLAY_PASS_BATTLE_WIN = 194;//关卡结算引导刷新数据
    public const int DISPLAY_OPERATION_TIPS = 195; //显示第一次更换出操作提示
    public const int SET_DANMU_STATUS = 196; //设置弹幕按钮状态
    public const int ALL_HERO_DIE = 197; //死亡战败流程
    public const int PLAY_GET_SOUL_EFFECT = 198; //播放吸收经魄动画
    public const int REMOVE_FIGHT_OPERATION_TIPS = 199; //隐藏第一次更换出操作提示
    /// <summary>
    /// Has no trailing note. Neither 200 before it nor 202 after it is assigned to any field.
    /// </summary>
    public const int ON_HERO_SKILL_UPGRADE = 201;
    /// <summary>
    /// From this value, 203, the numbers climb by one on each line up to 215, after which 216 is
    /// skipped.
    /// </summary>
    public const int UPDATE_FIGHT_ROLE_AI_POS_COMMAND = 203; //更新战斗内角色的位置及朝向数据（AI寻路用）
    public const int ARENA_RECORD_INFO = 204; //战斗记录
    public const int ARENA_CHANGE_WINDOW = 205; //购买门票也游戏币的回调
    public const int OPEN_ACTIVITY_WINDOW = 206;//开启活动
    public const int UPDATE_ACTIVITY_DATA = 207;//刷新活动数据
    public const int OPEN_FIGHT_ACTIVE_WITH_TYPE = 208;//进入战斗（通用）
    public const int UPDATE_TRIAL_WINDOW = 209;//更新试炼战窗口
    public const int ENTER_TRIAL_FIGHT_SCENE = 210;//进入试炼战斗关卡
    public const int PLAY_PLOT_REVIEW = 211;//播放剧情回顾
    public const int UPDATE_HERO_TARGET_LV = 212;//刷新英雄目标等级界面
    public const int TRIAL_FIGHT_END_CALLBACK = 213;//试炼战斗的回调
    public const int PLAY_MAP_SCENE_ANIM = 214;//播放小地图通过动画
    public const int SEND_PASS_STAR_CLOSE = 215;//关闭关卡攻打星级奖励窗口
    /// <summary>
    /// Follows 215 with 217, leaving 216 unassigned. The next line jumps again to 220, skipping 218
    /// and 219.
    /// </summary>
    public const int SEA_BREAK_COMPLETE = 217;//海击击碎回调
    /// <summary>
    /// From 220 the values climb by one on each line up to 229.
    /// </summary>
    public const int UPDATE_FORM_TEAM_DIFF_LIST = 220;//更新组队战备用阵容
    public const int CREAT_MAIN_CITY_PLAYER = 221;//创建player
    public const int SHOW_GACHA_TIPS = 222;//抽牌一直获得物品后弹出提示
    public const int POP_PROPERTY_ADD = 223;  //弹出属性提升界面
    public const int SET_CURRENT_SELECT_PASS_INDEX = 224; //设置当前选中小关卡
    public const int SHOW_UI_OF_GACHA = 225; //显示单抽英雄界面
    public const int SEND_GACHA_CMD = 226; //发送抽卡请求
    public const int ON_HERO_GACHA_RESPONSE = 227;//抽卡成功后
    public const int UPDATE_SOURCE_BAR = 228;//更新资源栏
    public const int REQ_SOURCE_BAR_DATA = 229;//请求更新资源数据
    /// <summary>
    /// Jumps from 229 to 232, leaving 230 and 231 unassigned. This line and the three after it, 232
    /// to 235, carry no note.
    /// </summary>
    public const int UPDATE_MAIN_CITY_RED = 232;
    public const int UPDATE_MISSION_RED_DAY = 233;
    public const int UPDATE_GACHA_COST_STATUS = 234;
    public const int REQ_GACHA_COST_STATUS = 235;
    /// <summary>
    /// Jumps from 235 to 238, leaving 236 and 237 unassigned; 240 is skipped after the next line.
    /// </summary>
    public const int UPDATE_HERO_HUNHAI_RED = 238;
    public const int UPDATE_HERO_SKILL_RED = 239;
    /// <summary>
    /// Opens the unbroken run 241 to 254.
    /// </summary>
    public const int BATTLE_END_UP_POPULATION = 241;
    public const int MIDDLE_ROTATE_SCENEN = 242;//显示中地图3D人物
    public const int BATTLE_SOLDIER_POP = 243;//CArrayManager.instance().HandleBattleMessage()
    public const int COMMON_SHOW_MODEL_SCENE = 244;//显示人物模型
    public const int SET_SOLDIER_HERO_MODEL_DISPLAY = 245;//显示战船模型
    public const int UNLOCK_NEW_SKILL = 246;//解锁新的技能
    public const int REQ_NEW_SKILL_INFO = 247;//查看新技能详情
    public const int SET_VICTORY_MENGHEI_VISIBLE = 248; //胜利返回主城前黑屏
    public const int HERO_RED_DATA_CHANGED = 249; //红点变化
    public const int SET_ARRAY_HERO_ASSIGN_POS = 250; //排兵布阵中的点击英雄后的位置选择
    public const int GET_ALL_PLOT_CHAPTER = 251;//获取剧情章节数据
    public const int GET_CUR_PLOT_CHAPTER_CONTENT = 252; //获取剧情通过的内容
    public const int OPEN_PLOT_COMMAND = 253; //打开剧情回顾
    public const int OPEN_PLOT_REVIEW_COMMAND = 254; //打开剧情
    /// <summary>
    /// Jumps from 254 to 256. From here the values rise by two for four lines, 256, 258, 260 and
    /// 262, and each odd number between them is unassigned.
    /// </summary>
    public const int UPDATE_ARENA_RANK = 256;//更新竞技场排行数据
    public const int UPDATE_ARENA_MAIN = 258; //更新竞技主界面信息
    public const int UPDATE_CUP_LIST = 260; //更新荣誉界面信息
    public const int UPDATE_TRIAL_REWARD_STATE = 262;//更新试炼奖励状态
    /// <summary>
    /// 263 and 264 follow 262 directly. After them come 267 and 269, while 265, 266 and 268 are
    /// unassigned.
    /// </summary>
    public const int GET_FRIEND_INFO = 263; //获取好友列表数据
    public const int UPDATE_FRIEND_INFO = 264; //更新游戏好友数据
    public const int UPDATE_FRIEND_FIND_INFO = 267; //更新查找好友数据
    public const int UPDATE_FRIEND_APPLICATION_INFO = 269; //更新好友申请数据
    /// <summary>
    /// Jumps from 269 to 272, leaving 270 and 271 unassigned; 272 to 276 then run unbroken.
    /// </summary>
    public const int UPDATE_FRIEND_CHAT = 272; //更新好聊天数据
    public const int GET_SINGLE_SHOP_DATA = 273; //获取商店金币，钻石，体力的数据
    public const int GET_SERVE_SHOP_DATA = 274; //获取竞技系商店的数据
    public const int PUSH_CHAT_CONTENT_CAN_CHANGE = 275; //主界面聊天滚动条
    /// <summary>
    /// A separate field, OPEN_WINDOW_MAIL, holds 916. The two names are close but their values are
    /// not, so one cannot stand in for the other.
    /// </summary>
    public const int OPEN_WIN_MAIL = 276;//打开邮件系统
    /// <summary>
    /// Skips 277 after 276; 278 to 283 then follow without a gap.
    /// </summary>
    public const int OPEN_SHOP_TOPUP_WINDOW = 278;//优化首充商店界面跳转到首充窗口
    public const int SET_FRIEND_IS_CLICK_REFRESH = 279; //分享数据
    public const int UPDATE_MAINCITY_PUSH_CHAT_CONTENT = 280; //主界面聊天
    public const int SET_COMMON_CHAT_CONTENT_COMMAND = 281; //设置世界频道聊天
    public const int SET_COMMON_CHAT_CONTENT = 282; //设置世界频道聊天数据
    public const int UPDATE_CHAT_UNIT_DATA = 283;  //好聊天列表信息更新
    /// <summary>
    /// Jumps from 283 to 287, leaving 284 to 286 unassigned.
    /// </summary>
    public const int SET_PRIVATE_CHAT_CONTENT = 287;     //聊天界面私聊
    public const int OPEN_PRIVATE_CHAT_WIN = 288; //打开私聊窗口
    /// <summary>
    /// Skips 289 after 288; 290 to 292 follow without a gap.
    /// </summary>
    public const int ADD_ARENA_PLAYER_NAME_TO_WINDOW = 290; //打开竞技场最强者名字
    public const int GET_ALL_MAIL_INFO = 291;//获取所有邮件的详情
    public const int OPEN_MAIL = 292;//领取邮件里面的附件
    /// <summary>
    /// Skips 293 before reaching 294, and then skips 295 and 296 before the next line's 297.
    /// </summary>
    public const int UPDATE_PRIVATE_CHAT_RED = 294; //更新离线私聊界面红点信息
    /// <summary>
    /// Opens the unbroken run 297 to 309. 310 is skipped before REFRESH_WLHST_MONSTER_INFO takes
    /// 311.
    /// </summary>
    public const int UPDATE_MAIL_LIST = 297;//更新邮件列表
    public const int UPDATE_MAIL_GET = 298; //更新邮件领取状态
    public const int REFRESH_SHOP_LIST = 299; //更新商店物品
    /// <summary>
    /// BUY_SHOP_SUCCESS further down is a different field with value 407; the two similar names
    /// hold different numbers.
    /// </summary>
    public const int SHOP_BUY_SUCCEED = 300; //购买物品成功
    public const int UPDATE_ARENA_DOWN_TIME = 301; //重置竞技系时间
    public const int OPEN_SINGLE_SHOP = 302; //查看英雄技能界面里面的资源
    public const int UPDATE_ARENA_WIFE = 303; //更新竞技场妻子
    public const int UPDATE_ARENA_HURM_ADD = 304;//更新结算界面伤害
    public const int UPDATE_ARENA_ENEMY_SOUL = 305;  //更新竞技场的敌人训武精魄
    public const int SET_ARENA_FIGHT_PLAYER_INFO = 306;   //竞技场战斗双方信息
    public const int OPEN_SHILIAN_MONSTER = 307;//适炼战打开怪物信息
    public const int UPDATE_WLHST_MONSTER_INFO = 308;//更新试炼战怪物信息
    public const int CREAT_SCENE_MODEL_AI = 309;//创建AI模型
    public const int REFRESH_WLHST_MONSTER_INFO = 311;//刷新试炼战怪物信息
    public const int OPEN_WIN_BULLETIN = 312;//开启跑马灯
    public const int OPEN_WIN_LEVEL = 313;//打开关卡
    /// <summary>
    /// Out of numeric order: 411 sits between 313 and 318 in the source. Its numeric neighbours are
    /// OPEN_YLSHEROLIST_DATA (410) and REQ_YLSHRTOLIST_BY_HRRO_RATE (412), much further down. No
    /// other field shares 411, so moving the line would not change any value.
    /// </summary>
    public const int OPEN_DAY_ACTIVITY_WINDOW = 411;//打开每日活动界面
    /// <summary>
    /// Resumes the ascending order at 318 after 313, leaving 314 to 317 unassigned.
    /// </summary>
    public const int GET_ALL_LEVEL_INFO = 318;//获取关卡系统信息并初始化界面
    public const int UPDATE_LEVEL_BTN = 319;//刷新关卡的按钮状态
    public const int LOGIN_GAME_SERVER_AGAIN = 320;//再次登录服务器
    public const int UPDATE_SOLDIER_FIGHTING_NUM = 321;//武将战斗力刷新
    public const int UPDATE_HERO_FIGHTING_NUM = 322;//英雄战斗力刷新
    public const int UPDATE_BATTLE_ARRAY_FIGHTING_NUM = 323;//战阵战斗力刷新
    public const int OPEN_PLAYER_INFO_SET_COMMAND = 324;//改名界面
    public const int SET_CAPTAIN_COMMAND = 325;//更换队长
    /// <summary>
    /// Skips 327 after 326; GET_FAMIL_LIST_DATA_COMMAND on the next line takes 328.
    /// </summary>
    public const int SHOW_HELP_FIGHT_INFO = 326;//查看助阵玩家信息
    public const int GET_FAMIL_LIST_DATA_COMMAND = 328;//获取仙盟列表数据
    public const int UPDATE_OPEN_MAILBOX = 329;//有邮件，打开邮箱动画
    /// <summary>
    /// HERO_RED_DATA_CHANGED (249) and RED_POINT_CHANGE (20032) are separate fields with their own
    /// values; only this name maps to 330.
    /// </summary>
    public const int HERO_RED_POINT_UPDATE = 330;//刷新红点
    public const int OPEN_PLAYER_ICON_WIN = 331;//显示玩家头像界面
    public const int SET_PLAYER_ICON_COMMAND = 332;//修改玩家头像
    public const int INIT_MISSION_WIN_DATA_MAIN = 333;//初始化主线任务
    public const int INIT_MISSION_WIN_DATA_FAMILY = 334;//初始化仙盟任务
    public const int MAIN_CITY_CLOSER_NPC = 335;//关闭人物头像
    public const int MAIN_CITY_OUT_NPC = 336;//离开人物头像
    public const int OPEN_FIGHT_MAP_INFO = 337;//打开采集地图的界面
    public const int SET_SOLDIER_TRAINING_SOLDIER_DATA = 338;//设置修炼页面相关武将信息
    /// <summary>
    /// Shares 339 with BEGIN_FIGHT_COMMAND on the next line. Both are const int, so a switch that
    /// lists both as case labels fails to compile with a duplicate case label, and an equality
    /// check against 339 matches either name.
    /// </summary>
    public const int UPDATE_SKY_AWARDS_DATE = 339;//开始在线活动战斗
    public const int BEGIN_FIGHT_COMMAND = 339;
    /// <summary>
    /// Continues at 340 directly after the two fields that share 339, and the values climb by one
    /// up to 346.
    /// </summary>
    public const int CHANGE_BATTLE_ARRAY_TYPE = 340;//切换阵容
    public const int CONTROLL_GUIDE_FIRST_FIGHT_UI = 341;//开启第一次战斗时ui的控制
    public const int ENTER_HOLIDAY_FIGHT_LIST = 342;//进入是战列表
    public const int UPDATE_HOLIDAY_CURRENCY_BAR = 343;//假日活动资源条
    public const int OPEN_HOLIDAY_CURRENCY_BAR = 344;//打开假日活动资源条
    public const int OPEN_HOLIDAY_REWARD_LIST = 345;//打开假日活动奖励预览列表
    public const int GET_HOLIDAT_GACHA_SHOP_DATA = 346;//获取假日活动抽卡商店数据
    /// <summary>
    /// Skips 347 after 346. From 348 the values climb by one on each line up to 357.
    /// </summary>
    public const int OPEN_HOLIDAY_EXCHANGE_ITEM_WINDOW = 348;//打开假日活动兑换界面
    public const int UPDATE_HOLIDAY = 349;//刷新假日活动通用接口
    public const int OPEN_HOLIDAY_GET_EVENTCARD_WINDOW = 350;//打开假日活动获得事件卡界面
    public const int HOLIDAY_FIGHT_READAY = 351;//准备战斗
    public const int UPDATE_HOLIDAY_GACHA_SHOP_INFO = 352;//更新商店信息
    public const int  UPDATE_BATTLE_ARRAY_TYPE = 353;//更新队伍列表类型
    public const int  UPDATE_BATTLE_SOLDIER_HP = 354;//更新战船血量显示
    public const int  UNDATE_ASSESS_SKILL_DATE = 355;//刷新战斗技能考验
    public const int  UNDATE_ASSESS_SKILL_FORMATE = 356;//刷新战斗场景排兵布阵
    public const int REQ_ASSESS_SKILL_DATE = 357;
    /// <summary>
    /// Jumps from 357 to 363, leaving 358 to 362 unassigned. 363 to 371 then run unbroken, with 370
    /// used twice.
    /// </summary>
    public const int UPDATE_TIANHUANSHENGJING_AWARDINFO = 363;//刷新天幻审境领奖状态
    public const int OPEN_SET_CAPTAIN_COMMAND = 364;//选择队长
    public const int UPDATE_PLAYER_SET_INFO = 365;//19更新玩家数据(转换表29请求的信息：用来更换队长)
    public const int UPDATE_HIGH_LADDER = 366;//更新级别界面信息
    public const int HERO_LV_UP_SUCCESS = 367;//英雄升级成功
    public const int UPDATE_PLAYER_SET_HEROLIST = 368;//更新玩家修改武将界面数据
    public const int PLAY_EQUIP_UP_LV_EFFECT = 369;//装备升级特效播放
    /// <summary>
    /// Shares 370 with SET_HERO_SEA_MASK_ACTIVE on the next line. Once either name is stored as an
    /// int, the two cannot be told apart, and they cannot both be case labels in one switch.
    /// </summary>
    public const int SOLDIER_ADVANCE_SUCESS = 370;//装备进阶成功
    public const int SET_HERO_SEA_MASK_ACTIVE = 370;
    public const int MAIN_CITY_MENU_HIDE = 371;//关闭主菜单
    /// <summary>
    /// Skips 372 after 371; 373 to 376 then follow without a gap.
    /// </summary>
    public const int PLAY_PROPERTY_COME_ANIM = 373;//播放主城上方资源条来的动画
    public const int PLAY_PROPERTY_HIDE_ANIM = 374;//播放主城上方资源条关闭动画
    public const int FIGHT_VICTORY_END_SKIP = 375;//点击领取关卡酬赏窗口合并
    public const int LOGIN_CONFIRM_CANCEL = 376;//取消登录游戏（换服）
    /// <summary>
    /// Jumps from 376 to 379, leaving 377 and 378 unassigned. This line and the next carry no note.
    /// </summary>
    public const int SET_HELP_FIGHT_BTN_VISABLE = 379;
    public const int UPDATE_HERO_STAR_UP_RED_POINT = 380;
    public const int UPDATE_HERO_EQUIP_RED_POINT = 381;//部队武将装备红点
    public const int UPDATE_SINGLE_EQUIP_RED_POINT = 382;//武将单个装备红点
    public const int UPDATE_SINGLE_EQUIP_ENCHANT_RED_POINT = 383;//武将单个装备附魔红点
    /// <summary>
    /// Jumps from 383 to 393, leaving 384 to 392 unassigned.
    /// </summary>
    public const int GET_NEW_HERO = 393;//新武将解锁
    /// <summary>
    /// Shares 397 with ACTIVATE_SUCCEED on the next line, so comparisons against 397 match both
    /// names. 394 to 396 are skipped just before it.
    /// </summary>
    public const int GACHA_TEN_END_INFO = 397;//显示十抽结果
    public const int ACTIVATE_SUCCEED = 397;//激活成功
    /// <summary>
    /// Jumps from 397 to 401, leaving 398 to 400 unassigned. 401 to 404 run unbroken, and 405 is
    /// skipped before 406.
    /// </summary>
    public const int CHECK_HOLIDAY_RED_POINT = 401;//检查活动界面红点
    public const int CHECK_HOLIDAY_PANEL_RED = 402;//检测窗口内单个活动的红点
    public const int UPDATE_EVENT_CARD = 403;//更新给玩家拥有的事件卡
    public const int PLAY_HERO_SWITCH_EFFECT = 404;//播放替换武将特效
    public const int OPEN_SHOP_EVENT_CARD = 406;//假日活动事件卡商店
    public const int BUY_SHOP_SUCCESS = 407;//购买物品成功
    public const int REFRESH_EQUIP_SHOW_WINDOW = 408;//安掷跳转到装备列表界面
    public const int REFRESH_NOTICE_SELECT_DATA = 409;//更新通知活动数据
    /// <summary>
    /// Together with OPEN_DAY_ACTIVITY_WINDOW (411) placed further up, this line and its neighbours
    /// cover every number from 406 to 431; only their order in the source is split.
    /// </summary>
    public const int OPEN_YLSHEROLIST_DATA = 410;//打开一览所选武将详情窗口
    public const int REQ_YLSHRTOLIST_BY_HRRO_RATE = 412;//请求一览所选武将列表
    public const int REFRESH_YLS_HERO_LIST = 413;//武将图鉴选择英雄刷新
    public const int OPEN_MAINCITY_FUNCTION_TIP = 414;//打开小提示
    public const int OPEN_AWARD_INFO_WINDOW = 415;//打开奖励预览界面
    public const int OPEN_LOGIN_NOTICE_WINDOW = 416;//打开公告窗口
    public const int CLOSE_LOGIN_NOTICE_WINDOW = 417;//关闭公告窗口
    public const int REFRESH_HERO_CARD_INFO = 418;//发送升级武将信息
    public const int UPDATE_HERO_INFO = 419;//更新武将信息
    public const int GET_ALL_DAILYMISSION_WEEKLYBOX = 420;//获取日常任务或周常宝箱
    public const int PLAY_ACTIVE_WINDOW_ANIM = 421;//播放成就界面动画
    public const int UPDATE_MISSION_RED_ACHI = 422;//更新成就红点
    public const int PLAY_EQUIP_ALL_WEAR_EFFECT = 423;//英雄武将界面播放装备消耗了特效
    public const int PLAY_HERO_UP_STAR_EFFECT = 424;//英雄武将界面播放英雄单个装备特效
    public const int PLAY_HERO_RONGHE_EFFECT = 425;//英雄武将融合动画
    public const int INIT_HERO_RONGHE_PROGRESS_BAR = 426;//初始化英雄列表的经验
    public const int BATTLE_ARRAY_EFFECT_SHOW = 427;//刷新阵容进度条
    public const int BATTLE_ARRAY_EFFECT_SWITCH = 428;//变换下阵容预览
    public const int FORCE_CHANGE_BY_EQUIP = 429;//阵容战斗力
    public const int UPDATE_HERO_UPGRADE_RED_DOT = 430; //英雄升级界面单个英雄的红点刷新
    public const int REFRESH_YLS_INFO_AFTER_COMPOSE = 431;//合成英雄后，刷新一览所 
    /// <summary>
    /// Jumps from 431 to 434, leaving 432 and 433 unassigned. From here the values climb by one up
    /// to 454, after which 455 is skipped.
    /// </summary>
    public const int REQ_HEROLIST_OR_SUILIST_DATA = 434; //请求英雄列表或则套装列表数据 显示不同类型界面
    public const int OPEN_NEW_EVENTCARD_WIN = 435; //打开武将图鉴获得英雄威显新英雄
    public const int REFRESH_NEW_HERO_LIST_DATA = 436; //新获得武将
    public const int OPEN_HERO_LV_UP_COMMAND = 437;//武将升级列表界面(合并吃经验武将前)
    public const int UPDATE_HERO_LV_UP_INFO = 438; //刷新英雄升级界面（吃前）
    public const int GET_HERO_ITEM_SELECT_LIST = 439; //获取武将升级界面的选择武将列表
    public const int UPDATE_HERO_LV_UP_SELECT_ITEM = 440;//刷新武将升级选择界面选中的武将
    public const int UPDATE_HERO_LV_UP_EXP = 441; //刷新武将升级可选吃经验手下
    public const int HERO_LOCK_SUCCEED = 442; //武将加锁成功
    public const int UPDATE_UPSTAR_INFO = 443; //刷新英雄升星界面
    public const int GET_UPSTAR_DATA = 444; //获取本界面下的英雄数据
    public const int OPEN_MIDDLE_MAP_DETAIL = 445; //打开中地图副本详情界面
    public const int UPDATE_MIDDLE_MAP_DETAIL = 446; //刷新中地图副本详情界面
    public const int UPDATE_UPSTAR_SUCAI = 447; //生成素材到界面
    public const int UPDATE_NEW_SOLDIER_INFO = 448; //刷新升阶界面的材料
    public const int UPDATE_NEW_QINGYUAN_INFO = 449; //更换情缘英雄信息
    public const int UNDATE_HERO_SOLDIER_SKILLINFO = 450;//刷新英雄技能信息
    public const int UNDATE_HERO_SKILLINFO = 451;//刷新被动技能信息
    public const int SELECT_UPSTAR_SUCAI = 452;//选择素材
    public const int PLEASE_OPENORCLOSE_LOCK = 453;//锁（升星英雄）
    public const int OPEN_EQUIP_INFO = 454;//打开装备单件
    /// <summary>
    /// Skips 455 after 454; 456 to 467 then follow without a gap.
    /// </summary>
    public const int REFRESH_EQUIPDATE_WINDOW = 456;//刷新所有装备界面单件装备信息
    public const int OPEN_EQUIP_LIST_TIHUAN_WINDOW = 457;//打开装备替换界面
    public const int REFRESH_EQUIP_LIST_WINDOW = 458;//刷新替换装备列表
    public const int OPEN_EQUIP_PROPERTY_TIHUAN_WINDOW = 459;//打开替换装备预览界面
    public const int REFRESH_EQUIP_PROPERTY_WINDOW = 460;//打开替换装备预览界面
    public const int REFRESH_CHANG_EQUIPDATE_WINDOW = 461;//根据装备类型刷新装备列表
    public const int REQ_HERO_BODY_EQUIP_INFO = 462;//请求更换武将装备
    public const int UPDATE_HERO_BODY_EQUIP_INFO = 463;//刷新更换的装备
    public const int UPDATE_EQUIP_WINDOW_SHOW_STATE = 464;//只刷新装备顶部信息
    public const int UPDATE_EQUIPTYPE_STATE = 465;//刷新装备类型界面的状态，装备类型、食物、兵器、道具
    public const int CLOCE_DORT_ANI = 466;//关闭特效动画
    /// <summary>
    /// Has no trailing note. The line after it skips 468 and takes 469.
    /// </summary>
    public const int HERO_UPSTAR_SUCCEED = 467;
    public const int UPDATE_SELECT_HERO = 469;//更新选择武将数据
    public const int SHOW_HERO_SKILL = 470;//显示武将技能列表
    public const int REFRESH_HERO_SKILL = 471;//刷新英雄技能自己，设置解锁技能状态
    public const int SET_HERO_LV_UP_LOCK = 472; //设置武将已经加锁
    /// <summary>
    /// Shares 474 with CLOSE_PROPERTY_SKILL_CLICK_EFFECT on the next line, so a value of 474
    /// identifies neither one uniquely. 473 is skipped just before it.
    /// </summary>
    public const int ADD_OR_REMOVE_UPSTARLIST = 474; //武将升星里面添加素材或者减少素材
    public const int CLOSE_PROPERTY_SKILL_CLICK_EFFECT = 474;
    /// <summary>
    /// From this value, 475, the numbers climb by one on every line, across the blank-line breaks
    /// below, up to 529 at OPEN_CURRENT_STATE_RESOURCEBAR_WINDOW.
    /// </summary>
    public const int SEND_UP_STAR_SELECTED_LIST = 475;//发送武将升星选择的武将列表
    public const int OPEN_HERO_LIST_BY_HERO_LVUP = 476;//打开英雄列表（界面为升级）
    public const int GET_HERO_SELECT_LIST = 477;//获取武将升级列表选择界面的英雄列表
    public const int SEND_HERO_SELECT_LIST_TO_HERO_LVUP = 478;//将武将升级界面选择的英雄列表发送到武将升级界面
    public const int OPEN_SHOW_HERO_SKILL_INFO = 479;//打开技能界面
    /// <summary>
    /// Spelled with two underscores after UPDATE. The single-underscore UPDATE_HERO_SKILL_INFO is a
    /// separate field holding 111.
    /// </summary>
    public const int UPDATE__HERO_SKILL_INFO = 480;//更新英雄技能详细界面
    public const int ADD_OR_REMOVE_UPLV_LIST = 481;//武将升级里面添加素材或者减少素材
    public const int REQ_EXP_AND_LV = 482; //请求经验和等级（升星界面）
    public const int SEND_EXP_AND_LV = 483; //发送经验和等级（升星）
    public const int OPEN_CURRENT_EQUIP_INFO = 484; //打开装备底部UI
    public const int CLOSE_CURRENT_EQUIP_INFO = 485; //关闭装备底部UI
    public const int GET_QINGYUAN_AWARD_SUCCEED = 486; //领取情缘奖励成功之前
    public const int CALCULATE_HERO_LV_BY_SELECT = 487; //计算武将升级选择英雄后的等级
    public const int OPEN_COMMON_HELP_COMMAND  = 488; //打开帮助界面
    public const int REQ_HANDBOOK_DATA = 489; //请求图鉴数据
    public const int REFRESH_HAND_BOOK_LIST = 490;//刷新图鉴列表
    public const int OPEN_SMALL_MAP_WINDOW = 491;//打开小地图界面
    public const int REFRESH_SMALL_MAP_WINDOW = 492;//刷新小地图界面
    public const int OPEN_MIDDLE_MAP_WINDOW = 493;//打开中地图界面
    public const int REFRESH_MIDDLE_MAP_WINDOW = 494;//刷新中地图界面
    public const int REFRESH_HERO_INFO_WINDOW = 495;//刷新玩家选择的英雄信息
    public const int REQ_HERO_CARD_INFO_DATA = 496;//请求武将卡牌数据

    public const int MIDDLE_MAP_FIRST_FALSE = 497;//第一次进入中地图界面做数据
    public const int WINDOW_IN_MIDDLE_MAP = 498;//读取材料，重设关卡 
    public const int HERO_LEVUP_MODEL_EFFECT = 499; //英雄升级后模型特效
    public const int OPEN_HERO_PROPERTY_WINDOW_PLAYANIM = 500; //打开英雄属性界面是否播放动画

    public const int HIDE_WINDOW_ANIM_OVER = 501; //隐藏窗口动画播放完毕以后
    public const int PLAY_MAIN_CITY_PUSH_CHAT = 502; //主城聊天小喇叭
    public const int CHANGE_MAINCITY_PUSH_CHAT = 503; //主城滚动条更新信息
    public const int GET_MAINCITY_PUSH_DATA = 504; //获取主城滚动条新的数据
    public const int OPEN_HERO_SKILL_UPLV_CONMAND  = 505; //打开英雄升级技能界面
    public const int HIDE_MIDDLE_MAP_QINDOW = 506; //隐藏中地图窗口

    public const int GET_THSJ_DATA_COMMAND  = 507;//获取天幻审境的数据
    public const int OPEN_NEW_MISSION_WINDOW  = 508;//打开任务主界面数据
    public const int UPDATE_NEW_MISSION_WINDOW  = 509;//刷新界面数据
    public const int GET_NEW_MISSION_AWARD  = 510;//获取宝箱奖励任务
    public const int UPDATE_SELECT_SERVER_DATA  = 511;//更新选择服务器信息
    public const int INIT_LOGIN_SERVER_DATA  = 512;//登录界面初始化服务器信息

    public const int OPEN_SELL_SINGLE_EQUIP  = 513;//打开出售单个装备界面
    public const int REFRESH_SELL_SINGLE_EQUIP  = 514;//刷新出售单个界面
    public const int EQUIP_CLICK_EVENT  = 515;//装备图标点击次数
    public const int SELL_EQUIP_SURE_EVENT  = 516;//确认批量出售
    public const int OPEN_SELL_EQUIP_LIST  = 517;//打开出售装备列表
    public const int REFRESH_SELL_EQUIP_LIST  = 518;//刷新出售装备列表

    public const int REFRESH_HERO_LVUP_SKILL_DATA  = 519;//刷新升级后的属性和技能预览
    public const int OPEN_ITEM_DETAILES  = 520;//打开道具详情
    public const int REFRESH_HERO_LVUP_EFFECT_PLAY  = 521;//升级武将播放动画
    public const int SET_HERO_LV_UP_MASK_ACTIVE  = 522;//控制武将升级mask
    public const int OPEN_HERO_LIST_FROM_BATTLE_ARRAY  = 523; //从阵容界面打开武将选择列表
    public const int SET_BATTLE_ARRAY_SELECT_HERO  = 524;//将当前选择的武将发送阵容界面
    public const int SEND_CARD_GROUP_EXP  = 525;//发送本界面的组合卡牌给武将升级界面显示吞噬的武将是否有组合经验
    public const int GET_GROUP_CARDS_EXP_DATA  = 526;//获取当前子界面的组合卡信息
	public const int SELECT_HERO_WITH_BATTLE_ARRAY  = 527;//阵容点击英雄列表

    public const int GACHA_ONE_END_INFO = 528;//单抽抽卡结束后回调
    public const int OPEN_CURRENT_STATE_RESOURCEBAR_WINDOW  = 529;//根据当前界面，设置资源条状态
    /// <summary>
    /// Skips 530 after 529; 531 to 538 then run without a gap.
    /// </summary>
    public const int OPEN_DROPITEMLIST_WIN  = 531;//打开掉落道具列表页面

    public const int TEN_GACHA_RETREN_INFO  = 532;//十抽信息返回
    public const int SEND_TEN_GACHA_CMD  = 533;//十连抽卡请求
    public const int OPEN_SET_ARRAY_TEAM_COMMAND  = 534;//打开布阵编队界面
    public const int GET_ARRAY_TEAM_BY_INDEX  = 535;//选择队伍编号，请求服务器数据
    public const int SEND_ARRAY_TEAM_TO_WINDOW  = 536;//服务器返回数据后返回界面信息
    public const int OPEN_SAMLL_MAP_REWARD  = 537;//领取奖励点击
    /// <summary>
    /// A mixed-case name among upper-case ones. C# names are case-sensitive, so references must
    /// spell it exactly as Open_GACHA_PRICE.
    /// </summary>
    public const int  Open_GACHA_PRICE  = 538;//开启单抽多抽扣费界面
    /// <summary>
    /// Jumps from 538 to 544, leaving 539 to 543 unassigned; 545 is skipped before the next line.
    /// </summary>
    public const int UPDATE_MAINCITY_GACHA_REDPOINT  = 544; //更新主城抽卡状态
    /// <summary>
    /// From this value, 546, the numbers climb by one through 571, after which 572 is skipped.
    /// </summary>
    public const int  SEND_UP_CARD_STATE  = 546;//发送visible隐藏物体
    public const int  UPDATE_TAKE_STAMINA_DATA  = 547;//更新领取体力的界面步数
    public const int  CHECK_IS_SAME_CARD  = 548;//替换卡和背包卡
    public const int  SEND_IS_SAME_CARD  = 549;//发送替换卡碎片信息
    public const int UPDATE_BUY_POWERORGOLD_DATA  = 550;//返回体力金币购买钻石结果
    public const int  OPEN_BUY_POWERORGOLD_DATA  = 551;//打开，体力，金币购买钻石结果
    public const int CHECK_HAVE_TEAM_ARRAY  = 552;//检查是否有玩家队伍信息

    public const int GET_TEAM_ARRAY_STATE  = 553;//获取队伍信息保存状态
    public const int GUIDE_CHECK_MATERIALS  = 554;//获取队伍信息保存状态
    public const int PLAY_BATTLE_TIP  = 555;
    public const int DOWN_BATTLE_TIME_WITH_TYPE  = 556;
    public const int ADD_SKILL_TIME_DOWN_TO_BATTLE  = 557;
    public const int UPDATE_SHOP_BTN_REDPOINT  = 558;//更新商店红点


    public const int OPEN_RESOURCE_BAR_ADD_BTN  = 559;//升级无点击
    public const int PLAY_HERO_UP_AUDIO  = 560; //播放升级音效

    public const int HIDE_BTN_BY_GUIDE  = 561;

    public const int GUIDE_ADD_ASSIST_SOLE_TAG  = 562;//引导时候战斗目标增加注释icon
    public const int UPDATE_CURRENT_EQUIP_INFO  = 563;//刷新装备信息领取
    public const int PLOT_REVIEW_JUMP_TO_ASSIGN_CHAPTER  = 564;//剧情回顾跳到指定角色剧情
    public const int CHAT_SERVER_BREAKOFF  = 565;//聊天服务器暂时不可用
    public const int CHECK_CURR_HERO_IS_FIVE_STAR  = 566;//判断英雄是否满五星和满级
    public const int SEND_CURR_HERO_IS_CAN_JUE  = 567;//返回英雄是否满五星和满级信息
    public const int SHOW_THE_AWAKE_TREE_BOTTOM_PANEL  = 568;//展示觉醒树的窗口
    public const int OPEN_ZHUANGBEIHECHENG_WIN  = 569;//打开装备合成界面数据
    public const int UPDATE_ZHUANGBEIHECHENG_WIN  = 570;//刷新装备合成界面数据
    public const int MAINCITY_UI_WINDOW_CONTROL  = 571;//主城处理ui显隐
    /// <summary>
    /// Skips 572 after 571. Values 573 to 580 follow without a gap across the blank and comment
    /// lines below.
    /// </summary>
    public const int SHOW_HERO_AWAKE_TREE_LIST  = 573;//展示觉醒树数据和界面

    //修复觉醒树
    public const int SHOW_ZHUANGBEIHECHENG_WIN  = 574;//合成装备界面打开侦听
    public const int REFRESH_EQUIP_COMPOSE_WINDOW = 575;
    public const int REFRESH_EQUIP_DECOMPOSE_WINDOW = 576;

    public const int INIT_BRANCH_CUTSCENE_LOOK_BACK  = 577;//初始化人物过场回放背景图片
    public const int PLAY_LOOK_BACK_VOICE  = 578;//播放人物过场回放语音
    public const int INIT_BRANCH_CUTSCENE_CONTENT  = 579;//初始化回放过场对白
    public const int INIT_BRANCH_CUTSCENE_CHARACTER  = 580;//初始化回放过场人物

    /// <summary>
    /// Skips 581 after 580; 582 to 589 then run unbroken.
    /// </summary>
    public const int  REQ_HELP_FIGHT_HERO_LIST  = 582;//请求助战英雄列表
    public const int  GET_LOGIN_AWARD_DATA = 583; //初始化更新登录数据
    public const int  UPDATE_BANLANCE  = 584;  //更新钻石下次累计存储
    public const int  UPDATE_LOGIN_AWARD_DATA  = 585;  //登录天数服务器返回数据刷新界面
    public const int  ADD_OR_REMOVE_HELP_FIGHT_HERO  = 586;//战阵战前管理员
    public const int  OPEN_COMMON_AWARD_WIN_COMMOND  = 587;//打开公用展示奖励的界面
    public const int  LOGIN_AWARD_TAKE_SUCCEED = 588;  //领取登录成功
    public const int  OPEN_TERM_WINDOW = 589;  //打开条款界面


    /// <summary>
    /// Skips 590 after 589; 591 to 596 follow without a gap.
    /// </summary>
    public const int  SEND_AWAKEITEM_DATA = 591;//返回觉醒道具信息

    //CHONGZHILIBAO
    public const int  OPEN_CHONGZHI_WIN = 592; //打开充值礼包界面
    public const int  UPDATE_CHONGZHI_WIN = 593; //刷新充值礼包界面
    public const int  SHOW_CHONGZHI_WIN = 594; //充值礼包界面展示

    //新的登录奖励
    public const int  OPEN_LOGIN_AWARD_WIN = 595;//登录之后新奖励窗口


    public const int  UPDATE_COMMON_DIALOG_WIN_CONTENT = 596;//更新对白窗口里面文字内容

 

    /// <summary>
    /// Skips 597 after 596; 598 to 602 follow without a gap.
    /// </summary>
    public const int  OPEN_APPROACH_WIN = 598; //打开通往英雄终点之路界面
    public const int  SINGLE_HERO_SKIN_CLICK = 599;//单个皮肤打开侦听

    public const int  OPEN_HERO_SKIN_WINDOW = 600; //打开皮肤界面侦听

    public const int  OPEN_LAST_HERO_WINDOW = 601; //打开英雄界面侦听
    public const int  REFRESH_HERO_SKIN = 602; //单个皮肤更换侦听
    /// <summary>
    /// Skips 603 after 602. From 604 the values climb by one up to 623.
    /// </summary>
    public const int  REFRESH_EQUIP_BAG_LIST  = 604;//装备背包界面背包数据刷新
    public const int  UPDATE_EQUIP_BAG_LIST  = 605;//背包数据改变刷新
    public const int  REFRESH_EQUIP_LOCK_STATE  = 606;//刷新锁定状态
    public const int  OPEN_EQUIP_UPGRADE_WINDOW  = 607;//打开装备升级界面数据
    public const int  EQUIP_UPGRADE_SUCCESS  = 608;//装备图标升级成功
    public const int  OPEN_RESOLVE_EQUIP_WINDOW  = 609;//打开装备分解界面
    public const int  EQUIP_COMPOUND_SUCCESS  = 610;//成功装备分解
    public const int  CLOSE_HECHENG_YULAN  = 611;//成功装备分解
    public const int  SET_EQUIP_BAG_SELECT_STATE  = 612;//是否是多选状态


    public const int  SINGLE_EQUIP_ITEM_CLICK  = 613;//装备背包单个装备点击
    public const int  REFRESH_EQUIP_LIST_FROM_DECOMPOSE  = 614;//分解装备后装备背包数据刷新
    public const int  OPEN_EQUIP_UPGRADE_FROM_HERO  = 615;//从英雄身上直达装备界面
    public const int  REFRESH_EQUIP_INFO_FROM_EQUIP_UPGRADE  = 616; //从英雄身上直达装备界面后刷新详情


    public const int  SEND_EQUIP_RESOLVE_ID_LIST  = 617; //返回装备列表的ID
    public const int  SEND_ALLRESOVEL_EQUIP_LIST = 618;
    public const int  OPEN_RESOLVE_EQUIP_ALL_COMMAND = 619;
    public const int  SEND_EQUIP_ALLRESOLVE_LISTID  = 620;

    public const int  REFRESH_SINGLE_SHOP  = 621;
    public const int  INSTANTIATION_SHOP_TABTYPE_NUM  = 622;//初始化商店解锁等级
    public const int  SHOW_SHOP_TABTYPE_NUM  = 623;//显示商店解锁等级
    /// <summary>
    /// Skips 624 after 623. From 625 the values climb by one on every line, through all the blocks
    /// below, up to 699.
    /// </summary>
    public const int  UPDATE_CARNIVAL_INFO  = 625;//打开嘉年华荣誉积分榜界面
    public const int  UPDATE_CARNIVAL_GET_REWARD  = 626;//打开嘉年华荣誉积分榜界面
    public const int  UPDATE_CARNIVAL_GET_REWARD_MISSION  = 627;//打开嘉年华荣誉积分榜界面
    public const int  UPDATE_CARNIVAL_GET_REWARD_ALL =628;//打开嘉年华荣誉积分榜界面

    public const int  OPEN_CARNIVAL_MAIN_WINDOW  = 629;//打开嘉年华主界面
    public const int  INIT_CARNIVAL_INFO  = 630;
    public const int  OPEN_RETURN_REWARD_WIN  = 631;//打开回归奖励界面
    public const int  HERO_CHANGE_SKIN = 632;//英雄企切换皮肤
    public const int  OPEN_JUMP_COMMAND_NEW = 633; //new功能跳转
    public const int  SET_POINT_UNITITEM_LIGHT = 634; //设置小灯亮灭
    public const int  PLAY_WAKE_UP_EFFECT = 635; //播放唤醒动画
    public const int  GET_RETURN_REWARD_DATA = 636; //打开回归奖励界面
    public const int  OPEN_RETURN_REWARD_DAYS_WIN = 637; //打开回归奖励天数奖励界面

    public const int  LEVEL_AWARD_TAKE_SUCCEES = 638; //领取等级奖励成功

    public const int  UPDATE_DAILYMISSION_WIN = 639; //领取等级奖励成功
    public const int  OPEN_FAMILY_APPLY_LIST = 640; //打开申请列表

    public const int  OPEN_DRAWLOTS_WINDOW = 641; //抽签活动,打开界面请求数据

    public const int  GET_DRAWLOTS_AWARD_DATA = 642; //抽签活动成功,请求数据

    public const int  OPEN_FAMILY_DETAIL_INFO = 643; //打开并刷新仙盟详细数据

    public const int  OPEN_CREAT_FAMILY = 644; //仙盟创建界面
    public const int  CHANGE_AWAKE_ITWM_LV_INFO = 645; //改变觉醒道具的等级信息
    public const int  CHANGE_AWAKE_SKILL_MASK_SHOW = 646; //改变觉醒道具的技能变化
    public const int  SET_AWAKE_ITEM_CLICK_STATE = 647; //设置道具不能点击
    public const int  UPDATE_FAMILY_SEARCH_INFO = 648; //更新仙盟搜索信息
    public const int  REFRESH_FAMILY_SEARCH_INFO = 649; //仙盟搜索信息单独更新

    public const int  FRIEND_WIN_UPDATE_TOP_TEXT = 650; //更新好友界面顶部文字

    public const int  INIT_UNIT_FRIEND_DATA = 651; //初始化好友信息面板数据


    public const int  OPEN_FRIEND_WIN = 652;//打开好友界面
    public const int  OPEN_FRIEND_INFO_TIPS = 653;//打开好友里面的精细化面板

    public const int  INIT_DELETE_FRIEND_LIST = 654;//删除好友列表之后的更新


    public const int  INIT_LOOK_AT_PLAYERINFO_DATA = 655;//看看其他玩家信息（初始化数据）
    public const int  INIT_LOOK_AT_PLAYERINFO_COMMAND = 656;//看看其他玩家信息（打开界面）

    public const int  UPDATE_FRIEND_GET_AWARD_DES = 657;//刷新好友界面领取奖励的时间描述
    public const int  OPEN_PLATFORM_FRIEND_WIN = 658;//刷新平台好友界面
    public const int  UPDATE_PLATFORM_UNIT_FRIEND = 659;//刷新平台好友诶
    public const int  UPDATE_FAMILY_MISSION_WINDOW = 660;//更新仙盟主界面的事件
    public const int  GET_FAMILY_MISSION_AWARD = 661;//领取仙盟暴乱奖励
    public const int  OPEN_WIDH_WINDOW = 662;//打开祝福界面
    public const int  REFRESH_WISH_WINDOW = 663;//刷新祝福界面里的数据
    public const int  GET_RETURN_REWARD_SUCCEES = 664;//领取回返奖励成功
    public const int  REQ_FAMILY_MISSION_DATA_COMMAND = 665;//请求仙盟暴乱单机数据

    public const int  REFRESH_CHONGZHI_RESOURCE = 666;//充值到账后刷新资源条
    public const int  UPDATE_CHONGZHI_RESOURCE_INFO = 667;//充值到账更新资源条
    public const int  OPEN_WISH_CHIP_WINDOW = 668;//发送召唤列表的英雄（请求数据）
    public const int  REFRESH_WISH_CHIP_WINDOW = 669;//发送召唤列表的英雄（数据返回，更新界面）
    /// <summary>
    /// COPEN_FAMILY_MAIN_WINDOW (782) and OPEN_FAMILY_MAIN_BEFORE (20033) are separate fields; only
    /// this exact spelling maps to 670.
    /// </summary>
    public const int  OPEN_FAMILY_MAIN_WINDOW = 670;//打开仙盟主界面
    public const int  UPDATE_FAMILY_DAY_LOG_WINDOW = 671;//更新日志界面
    public const int  REQ_FAMILY_DAY_LOG_DATA = 672;//请求仙盟日志数据
    public const int  OPEN_DAILYRECHAERGE_WIN = 673;//打开日常礼包界面
    public const int  UPDATE_DAILYRECHAERGE_WIN = 674;//刷新日常礼包界面
    public const int  OPEN_FAMILY_CHANGE_NOTICE = 675;//仙盟修改公告
    public const int  OPEN_LIBAOSHANGJIA_WIN = 676;//打开礼包商店
    public const int  UPDATE_CHONGZHI_SELECTLABEL = 677;//刷新充值礼包选中状态
    public const int  SHOW_THE_SELECTED_EFFECT = 678;//展示选中的特效
    public const int  OPEN_LINGQUTILI_WIN = 679;//打开领取体力界面
    public const int  CLOSE_SHOP_ACTIVE = 680; //关闭打开的窗口
    public const int  SEND_DROPTPL_INFO = 681; //计算出来的固定掉落物

    //游戏修改
    //0803
    public const int  UPDATE_PREFAB_ARRAY  = 682; //更新图片阵容
    public const int  REQ_PREFAB_ARRAY_DATA  = 683; //请求图片阵容信息
    public const int  SEND_ARRAY_ID_AND_NAME  = 684; //发送阵容名称为服务器
    public const int  SEND_SELECTED_ARRAY_DATA  = 685; //发送选中的组合信息到出战阵容
    public const int  SEND_CHANGED_ARRAY_NAME  = 686; //发送切换后的名称
    public const int  CHANGE_ARRAY_NAME_SUCCEED  = 687; //名称切换成功
    /// <summary>
    /// Ends in a lower-case Num, so the name must be written with that casing to resolve.
    /// </summary>
    public const int  SEND_FIGHT_SELECTED_ARRAY_Num  = 688; //跳转窗口，任然选择当前战斗阵容
    public const int  DANMU_ON_OFF  = 689; //弹幕的开关
    public const int  SEND_ACTIVITY_GACHA_HERI_ID  = 690; //发送武将召唤活动英雄ID
    public const int  SEND_ACTIVITY_GACHA_DATA  = 691; //返回发送活动抽卡数据
    public const int  OPEN_FIRSTRECHARGE_WIN  = 692; //打开发送活动抽卡数据
    public const int  GET_FIRSTRECHARGE_GIFT  = 693; //领取双倍礼包
    public const int  SHOW_FIGHT_MAP_INFO_WINDOW  = 694; //打开懒人战斗界面
    public const int  OPEN_CUSTOM_REWARD_WINDOW  = 695; //打开领取定制化奖励界面
    public const int  CHECK_ACTIVITYFUNCTION  = 696; //跳转到活动界面
    public const int  UPDATE_ACTIVITY_BTN  = 697; //跳转到活动界面
    public const int  OPEN_RECOMMAND_TEAM_POS  = 698; //打开推荐阵容位置
    public const int  OPEN_TIME_LIMIT_LOGIN_REWARD_WIN = 699; //限时礼包
    /// <summary>
    /// Jumps from 699 to 704, leaving 700 to 703 unassigned; 704 to 713 then run without a gap.
    /// </summary>
    public const int  SHOW_EXPEND_AWARD  = 704; //打开限量购买的界面
    public const int  UPDATE_EXPEND_DATA  = 705; //更新限量购买信息
    public const int  QUITE_GAME = 706; //点击返回键，退出游戏前
    public const int  OPEN_CHAT_USER_INFO_TIPS  = 707; //打开聊天玩家详情窗口
    public const int  OPEN_RECOMMAND_TEAM_FROM_TIANHUAN  = 708; //天幻审境，新手指导
    public const int  OPEN_ACTIVITY_GACHA_SKILL_INFO  = 709; //弹出活动召唤武将技能信息
    public const int  SHOW_REDPACKET_WINDOW  = 710; //抽到红包窗口
    public const int  UPDATE_REDPACKET_AWARD  = 711; //更新红包道具
    public const int  PLAY_DEMON_WAKE_ANIM  = 712; //更新宝可梦唤醒动画
    public const int  RETURN_REWARD_TACK_SUCCEED  = 713; //领取回归奖励成功
    /// <summary>
    /// Skips 714 after 713.
    /// </summary>
    public const int  REFRESH_FIESTA_SCORE  = 715; //更新节日活动积分墙

    /// <summary>
    /// Jumps from 715 to 727, leaving 716 to 726 unassigned; 727 to 729 follow without a gap.
    /// </summary>
    public const int  OPEN_START_PRIVILEGE  = 727; //打开翻倍特权界面

    public const int  INIT_PLATFORM_INDICATION  = 728; //初始化平台导航

    public const int  GET_SHARED_SCUESS_AWARD_COMMAND  = 729; //获取主站分享成功奖励

    //家庭界面修改
    public const int  OPEN_CHANGE_FAMILY_NAME = 750; //更改仙盟名称
    /// <summary>
    /// OPEN_CHANGE_FAMILY_NAME just above takes 750 after the 729 of
    /// GET_SHARED_SCUESS_AWARD_COMMAND, leaving 730 to 749 unassigned. 750 to 754 then run without
    /// a gap.
    /// </summary>
    public const int  OPEN_FAMILY_APPROVE_WIND = 751; //打开审批窗口
    public const int  UPDATE_APPROVE_LIST = 752; //更新申请列表
    public const int  OPEN_FAMILY_PLAYR_CHANGE_PLANE = 753; //打开玩家信息左侧列表界面
    public const int  UPDATE_FAMILY_APPLY_STATE = 754; //更新申请成功状态
    /// <summary>
    /// Skips 755 after 754. From 756 the values climb by one on each line up to 825, with 816 used
    /// twice.
    /// </summary>
    public const int  OPEN_FAMILY_ICON_WINDOW = 756; //更新打开仙盟图标界面
    public const int  UPDATE_CREATE_FAMILY_ICON = 757; //更新仙盟图标创建
    public const int  UPDATE_FAMILY_LIST = 758; //更新仙盟信息列表
    public const int  OPEN_FAMILY_RAWARD_WINDOW = 759; //打开红包分配界面
    public const int  REQ_FAMILY_MANAGER_WIND = 760; //请求管理员数据
    public const int  UPDATE_FAMILY_PERSON_LIST = 761; //更新仙盟个人窗口
    public const int  REFRESH_FAMILY_RAWARD_WINDOW = 762; //刷新选择红包界面
    public const int  SHOW_FAMILY_RAWARD_WINDOW_ALL_RAWARD = 763; //是否派发更多红包
    public const int  SEND_THE_STATUS = 764; //派发更多红包成功
    public const int  UPDATE_FAMILY_MANAGER_LIST= 765; //更新管理员数据
    public const int  UPDATE_FAMILY_MAIN_WINDOW = 766; //更新仙盟主界面
    public const int  UPDATE_FAMILY_DETAIL_COMMAND = 767; //更新仙盟详细
    public const int  GET_ALL_APPROVE_LIST_INFO = 768; //获取审批列表里的全部数据
    public const int  FAMILY_MANAGER_UP_OR_DOWN_SUCCESS = 769; //升级或者降级职位后，重新刷新管理列表
    public const int  UPDATE_FAMILY_APPROVE_LIST_SUCCESS = 770; //审批成功，刷新审批列表
    public const int  OPEN_FAMILY_RAWARD_MASK = 771; //打开仙盟窗口遮罩
    public const int  REFRESH_FAMILY_MAIN_WINDOW = 772; //愿望数据到期更新窗口
    public const int  REFRESH_FAMILY_WISH_WINDOW = 773; //刷新仙盟窗口的愿望面板
    public const int  SEND_SORT_FAMILY_PERSON_LIST = 774; //职位变化后排序
    public const int  REQ_FAMILY_APPROVE_LIST_DATA = 775; //请求审批数据
    public const int  UPDATE_APPROVE_LIST_INFO = 776; //更新审批List
    public const int  OPEN_PLAYER_CHANGE_ICON_WINDOW = 777; //打开更换头像框界面
    public const int  UPDATE_PLAYER_CHANGE_ICON = 778; //更新头像
    public const int  UPDATE_PLAYER_CHANGE_ICON_BOX = 779; //更新头像框
    public const int  CLICK_CHANGE_PLAYER_ICON = 780; //点击头像更换侦听
    public const int  CLICK_CHANGE_PLAYER_ICON_BOX = 781; //点击头像框更换侦听
    public const int  COPEN_FAMILY_MAIN_WINDOW = 782; //直接打开工会

    public const int  OPEN_FIGHT_ACTIVE_MAIN = 783; //打开战斗召唤主界面

    public const int  OPEN_PLAYER_CHANGE_ICON_FRAME_WINDOW = 784; //打开修改玩家头像框界面
    public const int  OPEN_FIESTA_SCORE = 785; //打开节日活动打分界面
    public const int  REFRESH_HEI_YA_TA_CUSTOM = 786; //更新关键节点界面拥有信息
    public const int  REFRESH_HEI_YA_TA_SCORE = 787; //更新关键节点界面拥有信息
    public const int  REFRESH_HEI_YA_TA_JUQING = 788; //更新剧情选择界面
    public const int  ENTER_FIESTA_FIGHT_SCENE = 789; //打开节日活动战斗

    public const int  OPEN_CARNIVAL_WIN = 790; //打开嘉年华odyssey
    public const int  UPDATE_CARNIVAL_MISSION = 791; //更新嘉年华任务
    public const int  SHOW_CARNIVAL_MISSION = 792; //显示嘉年华任务
    public const int  SHOW_CARNIVAL_MAIN = 793; //显示嘉年华主界面
    public const int  SET_FIND_FRIEND_RESOULT_ACTIVE  = 794; //显示搜索到的玩家信息
    public const int  OPEN_CHANGE_NO_PLAYER_ICON  = 795; //显示搜索到的玩家信息
    public const int  CLOSE_DAILYADNACTIVIEY_WIN  = 796; //关闭日常任务界面
    public const int  CLOSE_FRIEND_DELETE_WIN  = 797; //关闭被删除列表
    public const int  UPDATE_SELECT_EQUIP  = 798; //刷新将要替换的按钮状态
    public const int  FAMILY_MAIN_OPERATE_SUCCESS  = 799; // 更改属性后，之前选择武将要刷新
    public const int  UPDATE_FAMILY_APPLY_LIST_SINGLE_OVER  = 800; // 删除申请列表中过期玩家数据
    public const int  APPLY_FAMILY_CONSENT  = 801; // 盟主处理申请加入界面
    public const int  HIDE_FAMILY_MAIN_SHOW_PANEL  = 802; // 打开或者关闭仙盟主界面的操作窗口
    public const int  CLOSE_ALLACTIVITY_WIN  = 803; // 按照ID全部关闭活动界面
    public const int  UPDATE_GACHA_COUNT_DATA  = 804; // 更新抽卡活动数据
    public const int  REQ_FIGHT_ARRAT_DATA  = 805; // 更新战斗场景阵容信息
    public const int  UPDATE_FIGHT_ARRAY_WIND  = 806; // 更新战斗场景阵容信息
    public const int  OPEN_LOGIN_BEFORE_NOTICE  = 807; // 打开登陆前公告
    public const int  CLOSE_PLAYER_SELECT_WINDOW_PLAY_VIDEO  = 808; // 关闭登陆选择界面载入视频
    public const int  CLOSE_CARNIVAL_WIN  = 809; // 关闭嘉年华界面
    public const int  OPEN_HERO_AWAKE_USED_ITEM_WIND  = 810; // 打开武将觉醒选择界面
    public const int  SHOW_HERO_AWAKE_USED_ITEM_WIND  = 811; // 展示武将觉醒选择界面

    public const int  OPEN_OR_CLOSE_SMALLMAP_GAMEOBJECT  = 812; // 小地图物体控制（引导队伍修正）
    public const int  MIDDLE_MAP_SCENE_DOKILL  = 813; // 中地图回收资源（引导模型为做）
    public const int  CLOSE_MIDDLE_MAP_DETAIL_ANIM  = 814; // 中地图关闭动画
    public const int  CLOSE_SMALL_MAP_DETAIL_ANIM  = 815; // 小地图关闭动画

    /// <summary>
    /// Shares 816 with HIDE_BOSS_BLOOD two lines down. A switch that lists both as case labels does
    /// not compile, and a comparison against 816 accepts either name.
    /// </summary>
    public const int  REFRESH_HELP_FIGHT_LIST  = 816; // 小地图关闭动画
	
    public const int  HIDE_BOSS_BLOOD  = 816;
	
    public const int BEGIN_CHECK_IS_AUTO_FIGHT = 817;//登录界面是否开启自动战斗.

    public const int  SHOW_OR_CLOSE_SMALL_MAP_BACK_BTN  = 818; // 显示或隐藏小地图返回按钮（引导）

    public const int  RELOGIN_CLEAN_HOTFIX_DATA  = 819; // 重新登陆清除hotfix数据
    public const int  UPDATE_THSJ_DOFF_STATE  = 820; // 更新天幻审境开关状态
    public const int  OPEN_GET_FOOD_WINDOW  = 821; // 打开吃野味领取体力界面
    public const int  UPDATE_GET_FOOD_WINDOW  = 822; // 更新吃野味领取体力界面
    public const int  SET_JUMP_WINDOW_LAYER  = 823; //  跳转窗口层级
    public const int  SET_ACTIVITY_WINDOW_LAYER  = 824; //  跳转窗口层级
    public const int  RETAIN_ONE_ACTIVITY_FUNCTION  = 825; //  保留一个活动 ，其余关闭
    /// <summary>
    /// Skips 826 after 825. This line has no note and is followed by 828.
    /// </summary>
    public const int  CLICK_MAP_PREFAB_OPEN_MASK = 827;

    /// <summary>
    /// From 828 the values climb by one on each line, across all the blocks below, up to 879.
    /// </summary>
    public const int  UPDATE_BUG_SUCCESS_STATE= 828; // 关卡购买成功

    // 0831 活力度重新排版
    public const int REQ_LILIAN_DATA = 829; // 请求活力度数据
    public const int SHOW_ACTIVITY_DATA = 830; // 显示 活力度 详情
    public const int REQ_FIGHT_MIDDLE_AWARD_DATA = 831; // 请求3星奖励数据
    public const int SHOW_FIGHT_MIDDLE_AWAR = 832; // 显示3星奖励数据
    public const int CHANGE_GUIDE_IS_FINISH = 833; // 修改入口没有战斗編組

    public const int OPEN_NOTICE_AFTER_LOGIN = 834; // 打开活跃界面公告
    public const int OPEN_UIWINDOW_NOTICE_AND_ACTIVITY = 835; // 打开活跃界面公告

    // 觉醒树部分修改
    public const int OPEN_WINDOW_EQUIP_SINGLE = 836; // 打开单装备界面
    public const int UPDATE_WINDOW_EQUIP_SINGLE = 837; // 刷新单装备界面
    public const int SET_EQUIP_OR_SKILL_LAYER = 838; // 请求3星奖励数据
    public const int SHOW_HERO_PRO_WINDOW_EQUIP_CLICK = 839; // 请求3星奖励数据

    public const int CLICK_APPROACHOFACHIEVING_JUMP_BUTTON = 840;

    public const int OPEN_CHECKJUMPSCENECOMMAND = 841;

    public const int GRT_FOOD_UPDATE_STAMIN = 842;

    public const int UPDATE_PLAYER_ICON = 843; //更换玩家图标
    public const int UPDATE_SHOW_PLAYER_ICON = 844; //显示玩家图标
    public const int OPEN_NOTICETAB_WIN = 845; //打开活动公告页面

    public const int SHOW_LEFT_OR_RIGHT_AWAKE_DATA = 846; //切换左右道具

    public const int REQ_FULL_LV_AWAKE_ITEM_INFO = 847; //请求满级道具数据
    public const int SHOW_FULL_LV_ITEM_INFO = 848; //展示满级道具数据

    public const int SEND_BATTLE_LIST_SELECT_PARSE = 849; //发送选择阵容排列方式
    public const int GET_BATTLE_ARRAT_ROWS_NUM = 850; //获得战斗阵容排列方式
    public const int SHOW_SELECT_BATTLE_ARRAY_ROWS_NUM = 851; //展示选择战斗阵容排列方式
    public const int CHANGE_SHAIXUAN_BTN_STATE = 852; //改变筛选按钮状态


    public const int OPEN_YF_WINDOW_MAIN_CITY = 853; //打开妖符界面
    public const int UPDATE_YF_WINDOW_MAIN_CITY = 854; //更新妖符界面
    public const int OPEN_YF_WINDOW_INFO = 855; //打开妖符详情界面
    public const int UPDATE_YF_WINDOW_INFO = 856; //更新妖符详情界面
    public const int OPEN_YF_WINDOW_STRONG = 857; //打开妖符强化
    public const int UPDATE_YF_WINDOW_STRONG = 858; //更新妖符强化界面
	public const int SHOW_NEW_SET_ARRAY_BATTLE = 859; //切换阵容类型
    public const int SEND_YF_SELECT_LIST_TO_HERO_LVUP = 860;//将武将升级界面选择的英雄列表发送到武将升级界面
    public const int UPDATE_YF_STRONG_SELECT_ITEM = 861;//刷新武将升级选择界面选中的武将
    public const int CALCULATE_YF_LV_BY_SELECT = 862; //计算妖符升级选择英雄后的等级
    public const int UPDATE_YF_LV_UP_EXP = 863; //刷新妖符升级可选吃经验手下
    public const int OPEN_YF_LV_UP_LIST = 864; //打开妖符升级界面未升级前
    public const int UPDATE_YF_LV_UP_LIST = 865; //打开妖符升级界面吃经验前界面
    public const int YF_LOCK_SUCCEED = 866; //妖符上锁
    public const int OPEN_YF_PROPERTY_WINDOW_PLAYANIM = 867; //打开英雄属性界面是否播放动画
    public const int REQ_YF_UP_EXP_LV = 868; //请求经验和等级（升星界面）
    public const int UPDATE_YF_UP_EXP_LV = 869; //发送经验和等级（升星）
    public const int REFRESH_YF_LVUP_EFFECT_PLAY = 870; //升级妖符播放动画
    public const int SET_GO_BATTLE_WINDOW_TYPE = 871; //选择战斗界面类型
    public const int SAVE_BATTLE_ARRAY_SUCCESS = 872; //保存阵容
    public const int REFRESH_YF_LV_UP_LIST = 873; //升级妖符刷新原界面

    public const int OPEN_NEW_SHOP_COMMAND = 874; //打开新商店通用界面
    public const int UPDATE_SHOP_ITEM_INFO = 875; //更新新商店信息
    public const int REQUEST_SUB_SHOP_INFO = 876; //选择子界面请求数据

    public const int REQ_UP_FUGHT_YSZ_LIST = 877; //请求出战妖神装
    public const int SHOW_UP_FIGHT_YSZ_LIST = 878; //更新出战妖神装
    public const int SEND_SELECT_YSZ_DYNAMIC_ID = 879; //请求出战妖神装
    /// <summary>
    /// Out of numeric order: 900 sits between 879 and 881, and no field is assigned 880.
    /// Numerically it belongs between UPDATE_HELP_BATTLE_SELECT_HERO_LIST (899) and
    /// OPEN_YF_BATTLE_SELECT_YF_LIST (901) further down, and no other field shares 900.
    /// </summary>
    public const int REQ_SELECT_YSZ_DETAIL_DATA = 900; //请求获得妖神装详情
    /// <summary>
    /// Resumes at 881. From here the values climb by one up to 899 and continue at 901 after the
    /// separately placed 900.
    /// </summary>
    public const int SEND_SELECT_YSZ_DATA = 881; //发送选择的妖神装详情数据
    public const int REQ_UP_FIGHT_LIST_ADD_YSZ_COMMAND = 882; //请求根据阵容
    public const int OPEN_SHOP_POP_LIST = 883; //打开商店下拉框列表

    public const int SET_YF_LV_UP_MASK_ACTIVE = 884; //选择妖符列表体验前界面

    public const int OPEN_SELECT_HELP_BATTLE_BTNS = 885; //打开助战按钮开关组

    public const int REFRESH_SINGLE_SHOP_ITEM_NUM = 886; //刷新单个商店石头价格

    public const int THE_UP_FIGHT_ARRAY_HAS_CHANGE = 887; //刷新战斗阵容数据
    public const int  REFRESH_PLAY_FRIEND = 888; //战斗号令模式战斗场景与聊天界面相互切换
    public const int  OPEN_HELP_BATTLE_LIST_WINDOW = 889; //打开助战列表
    public const int  UPDATE_HELP_BATTLE_LIST_WINDOW = 890; //更新助战列表
    public const int  OPEN_HELP_BATTLE_LIST_SORT = 891; //打开助战英雄排序界面
    public const int  UPDATE_HELP_BATTLE_LIST_SORT = 892; //更新助战英雄排序界面

    public const int  OPEN_CHONGZHILIBAO_WIN = 893; //打开充值礼包
    public const int  UPDATE_CHONGZHILIBAO_WIN = 894; //跟新充值礼包

    public const int  ADD_HELP_BATTLE_HERO_DATA = 895; //注册助战英雄信息

    public const int  OPEN_HELP_BATTLE_SAVE_WINDOW = 896; //打开助战保存界面
    public const int  UPDATE_HELP_BATTLE_SAVE_WINDOW = 897; //更新助战保存界面

    public const int  OPEN_HELP_BATTLE_SELECT_HERO_LIST = 898; //打开助战英雄选择列表
    public const int  UPDATE_HELP_BATTLE_SELECT_HERO_LIST = 899; //更新助战英雄选择列表

    /// <summary>
    /// 901 to 928 run without a gap. Together with 900 above, every number from 881 to 928 is
    /// assigned.
    /// </summary>
    public const int  OPEN_YF_BATTLE_SELECT_YF_LIST = 901; //打开妖符选择列表
    public const int  UPDATE_YF_BATTLE_SELECT_YF_LIST = 902; //更新妖符选择列表

    public const int  UPDATE_BATTLE_ARRAY_WINDOW = 903; //更新阵容界面

    /// <summary>
    /// OPEN_HERO_SKIN_SHOW further down holds 940 and OPEN_HERO_SKIN_WINDOW holds 600. The three
    /// names are close, but their values differ.
    /// </summary>
    public const int  OPEN_HERO_SKIN_SHOW_WINDOW = 904; //打开武将皮肤展示界面

    public const int  JISUAN_YF_BATTLE_SELECT_DI_YF_LIST = 905; //计算妖符选择列表敌方妖符
    public const int  UPDATE_YF_BATTLE_SELECT_DI_YF_LIST = 906;//更新妖后所选择的敌方妖符符列表

    public const int SET_HERO_SKIN_SELECT = 907;//设置武将皮肤为选择状态
    public const int REQ_CHANGE_SKIN_AND_CHANGE_MODEL = 908;//设置武将皮肤为选择状态

    public const int HERO_CHANGE_SKIN_AND_CHANGE_MODEL = 909;//根据武将皮肤切换模型
    public const int SET_HERO_SKIN_STATE = 910; //切换皮肤


    public const int CLOSE_HEROINFO_WINDOW = 911;   //关闭武将信息窗口

    public const int CARD_TEN_JUMPINFO_CLICK = 912;//十连抽结果界面点击跳转事件

    public const int HELP_FIGHT_WINDOW_BEGIN_COUND_DOWN = 913;//助战界面被请求后出现10秒倒计时

    public const int REFRESH_HELP_BATTLE_LIST_STATE = 914;//刷新助战列表的状态

	

    public const int IS_SHOW_HELP_BATTLE_LIST_WIND_REFRESH_BTN = 915;//显示或隐藏助战列表刷新按钮
    public const int OPEN_WINDOW_MAIL = 916;
    public const int OPEN_HOT_FIX_HAND_BOOK_WIND = 917;//图鉴界面更新
    public const int UPDATE_MAINCITY_CARNIVALSTATE = 918;//更新主城嘉年华入口
    public const int READY_BATTLE_PREFAB_BACK_TO_MAIN_CITY = 919;//更新主城嘉年华入口
    public const int HIDE_READY_BATTLE_WINDOW = 920;//隐藏读条时候的ui界面

    public const int IS_ACTIVE_CHANGE_SKIN_WINDOW_BTN = 921;//显示或隐藏属性界面更换皮肤按钮
    public const int OPEN_CHANG_SKIN_MASK = 922;//控制属性界面更换皮肤遮罩组件的开关
    public const int ENTER_NORMAL_FIGHT = 923;//开始战斗

    public const int REFRESH_READY_BATTLE_HELP_HERO = 924;//刷新准备战斗界面助战英雄列表

    public const int GUID_SHOW_READY_BATTLE_WIND = 925;//引导界面读条界面展示
	
    public const int OPEN_LINEUP_REWARD_WINDOW = 926;//打开阵容达标领奖界面
    public const int UPDATE_LINEUP_REWARD_WINDOW = 927;//刷新阵容达标领奖界面
    public const int CHANGE_LINEUP_REWARD_WINDOW_GETBTN = 928;//改变领取按钮状态
    /// <summary>
    /// Jumps from 928 to 931, leaving 929 and 930 unassigned. From 931 the values climb by one up
    /// to 949.
    /// </summary>
    public const int REFRESH_MIDDLE_MAP_REWARD_PROMPT = 931;//打开工会福利面板

    //0422召唤武将和神呼唤
    public const int SHOW_PASS_LEVEL_REWARD_WEAPON = 932;//切换神界面
    public const int REQ_PASS_LEVEL_REWARD_WEAPON_DATA = 933;//请求神界面数据
    public const int OPEN_GACHA_MYSTICAL_HERO_COMMAND = 934;//打开召唤英雄界面
    public const int OPEN_HERO_INFO_SOURCE_WINDOW = 935;//打开英雄信息资源来源界面
    public const int UPDATE_HERO_INFO_SOURCE_WINDOW = 936;//刷新英雄信息资源来源界面

    public const int DESTOTY_MODEL_OVER = 937;//销毁模型后完成回调
    public const int SEND_GACHA_START_DRAWLINE_STATE = 938;//通知服务端开始抽卡仪式

	public const int  UPDATE_SMALL_MAP_LINEUP_BTN = 939;//刷新小地图阵容按钮
	

    public const int  OPEN_HERO_SKIN_SHOW = 940;//打开武将皮肤展示界面

    public const int  OPEN_MIDDLE_MAP_WINDOW_NEW= 941;//打开中地图界面（关卡活动）

    public const int  UI_WINDOW_FAMILY_RENMIAN= 942;//显示工会任务列表数据界面

    public const int  SEND_FAMILY_REDPACKET_OPEN_COMMAND= 943;//显示打开仙盟红包界面

    public const int  SET_FAMILYREDPACKET_DATA= 944;//设置仙盟红包界面数据

    public const int  SHOW_FAMILY_RANKING_LIST= 945;//显示仙盟排行榜界面

    public const int  SHOW_SERVER_RANKING_LIST= 946;//显示服务器排行榜界面

    public const int  REQ_FAMILY_RANKING_LIST_DATA= 947;//获取仙盟排行榜数据

    public const int  REQ_SERVER_RANKING_LIST_DATA= 948;//获取服务器排行榜数据
    public const int  REQ_FAMILY_TOWER_WIND_DATA = 949; //获取工会祭坛需要的信息



    /// <summary>
    /// Jumps from 949 to 966, leaving 950 to 965 unassigned.
    /// </summary>
    public const int SEND_GACHA_GACHA_ACTIVIID = 966; //召唤物ID
    /// <summary>
    /// Jumps from 966 to 975, leaving 967 to 974 unassigned. From 975 the values climb by one,
    /// through every block below, up to 1054.
    /// </summary>
    public const int SEND_BUY_GACHATICKET_COUNT = 975; //发送购买抽卡券
    public const int OPEN_WINDOW_NOTICE_CARNIVAL = 976; //打开嘉年华界面
    public const int OPEN_MISSION_FINISH_PROMPT_WINDOW = 977; //打开界面
    public const int UPDATE_MISSION_FINISH_PROMPT_WINDOW = 978; //更新界面
    /// <summary>
    /// Has no note. START_NORMAL_FIGHT_LOSE_FLOW, a separately spelled field, holds 988.
    /// </summary>
    public const int STAR_NORMAL_FIGHT_WIN_FLOW = 979;
    public const int OPEN_FIGHT_TEAM_HERO_INFO_COMMAND = 980; //打开战斗队伍中英雄信息界面
    public const int ON_CLICK_DEMON_UP_ITEM = 981; // 打开战斗队伍中英雄信息界面
    //NEWPOKEMON
    public const int SHOW_POKEMON_UP_STAR_REDPOINT = 982;//显示神界面升星消耗红点

    public const int ON_CLICK_HELPBATTLE_HORE = 983;
    public const int ON_CLICK_HELPBATTLE_DEMON = 984;
    public const int ON_CLICK_HELPBATTLE_ADD_HORE= 985;
    public const int ON_CLICK_HELPBATTLE_ADD_DEMON = 986;
    public const int HELPBATTLE_DEMON_SELECTED_SHOW = 987;


    /// <summary>
    /// From 988 to 992, five names that each end in _FLOW take one value apiece.
    /// </summary>
    public const int START_NORMAL_FIGHT_LOSE_FLOW = 988;
    public const int START_HERO_COPY_FIGHT_WIN_FLOW = 989;
    public const int START_HERO_COPY_FIGHT_LOSE_FLOW = 990;
    public const int START_FIESTA_FIGHT_WIN_FLOW = 991;
    public const int START_FIESTA_FIGHT_LOSE_FLOW = 992;

    public const int OPEN_DEMON_CHARACTER_UP_STAR_SHOW = 993;
    public const int UPDATU_DEMON_CHARACTER_UP_STAR_SHOW = 994;

    public const int SEND_GACHA_TYPE_FOR_ACTIVI = 995;
    public const int SEND_GACHA_ONCE_DATA = 996;
    public const int SEND_RESPONSE_GACHA_TIMES = 997;
    public const int UPDATE_GACHA_HERO_INFI_DATA = 998;

    public const int OPEN_HERO_UPLV_UP_SKILL_SHOW = 999;
    public const int UPDATU_HERO_UPLV_UP_SKILL_SHOW = 1000;

    public const int UPDATE_FAMILY_MYREDPACKET_DATA = 1001;
    public const int UPDATE_FAMILY_REDPACK_SECRE_DATA = 1002;

    public const int CLOSE_HERO_STAR_INFO = 1003;

    public const int UPDATE_GATHER_BTNSTATE= 1004;//更新活动聚集按钮
    public const int REFRESH_FIESTA_EXCHANGE_SHOP= 1005;//更新嘉年华兑换商店界面
    public const int SWITCH_FIESTA_EXCHANGE_SHOP= 1006;//跳转嘉年华兑换商店界面
    public const int OPEN_FIESTA_EXCHANGE_SHOP= 1007;//打开嘉年华兑换商店界面
    public const int OPEN_FIESTA_TYPE_SHOP= 1008;//飞跃嘉年华兑换物品类型面板
    public const int OPEN_FIESTA_SHOP_BUY= 1009;//打开嘉年华兑换商店界面购买单个物品
    public const int REFRESH_FIESTA_EXCHANGE_SHOP_ITEM= 1010;//刷新嘉年华兑换单个商品

    public const int UPDATE_HOLIDAY_MATERIAL_BAR= 1011;//更新飞跃活动嘉年华积分货币面板
    public const int UPDATE_DIALOGUE_WIN= 1012;//更新剧情文字框
    public const int CLOSE_DIALOGUE_WIN= 1013;//更新剧情文字框
    public const int ADD_SELECT_DIALOGUE= 1014;//添加选项
    public const int OPEN_HOLIDAY_ACTIVTIY_COMMAND= 1015;
    public const int OPEN_HOLIDAY_ACTIVITY_WIN = 1016;

    public const int SKIP_HOLIDAY_ACTIVITY_SCENE= 1017;
    public const int OPEN_DIALOGUE_WIN= 1018; //打开对话界面
    public const int GET_ASSIGN_SHOP_DATA_FROM_SKIN= 1019; //通过打开ID界面控制打开商店界面和打开界面

    public const int SET_RESOURCE_BAR_SHOW= 1020;//控制资源显示

    public const int REFRESH_MIDDLE_MAP_AWARD= 1021;//打开小关卡奖励


    public const int OPEN_CHAPTER_TIP= 1022;//打开章节提示

    public const int SHOW_MIN_TIME_PASS_BATTLE_ARRAYS= 1023;//展示最短时间战斗阵容信息

    public const int OPEN_BATTLE_ARRAY_INFO= 1024;//打开阵容缩略界面
    public const int FIESTA_DIALOG_TYPE= 1025; //节日活动对话类型
	
    public const int SHOW_ITEM_DETAILS_NEW= 1026; // 展示装备详细界面
    public const int OPEN_COMMON_AWARD_WIN_COMMOND_EFFECT= 1027; // 展示领取奖励界面

    public const int PLAY_YAOFU_LV_UP_EFFECT= 1028; // 妖符升级播放动画

    public const int EXCEPTION_QUIT_LOGIN= 1029; // 异常退出直接进入主城

    /// <summary>
    /// Written with a lower-case i in BEGiN. Because C# is case-sensitive, CAN_BEGIN_FIGHT would
    /// not resolve to this field.
    /// </summary>
    public const int CAN_BEGiN_FIGHT = 1030; // 结束战斗
    public const int SET_ASSITINFO_AND_ROBOTINFO = 1031;
    public const int SHOW_ARENA_ARRAY_INFO = 1032; // 展示战斗阵容信息

    public const int OPEN_BUYGOLDNEW_WIN = 1033; // 打开支付成功
    public const int CHECK_CHAOZHILIBAO_STATE = 1034; // 开启超值礼包状态
    public const int CLOSE_MIDDLE_MAP_AWARD = 1035; // 关闭小关卡奖励
    public const int APPLICATION_PAUSE = 1036; // 按home按键

    public const int OPEN_ARENA_MAIN_COMMAND = 1037; // 打开成就竞技场界面
    public const int OPEN_CARNIVAL_POPUP_WIN = 1038; // 总活动界面上的嘉年华
    public const int UPDATE_SHOP_LIBAO_INFO = 1039; // 更新商店礼包界面信息
    public const int OPEN_SHOP_LIBAO_LAYOUT_WINT_TYPE = 1040;

    public const int OPEN_ARENA_DEFENSIVE_RECORD = 1041; // 打开防御记录
    public const int UPDATE_ARENA_DEFENSIVE_RECORD = 1042; // 更新防御记录
    public const int OPEN_ARENA_SINGLE_ENEMY = 1043; // 打开单条敌人

    public const int OPEN_ARENA_LIVENESS_REWARD = 1044; // 打开活跃奖励界面
    public const int OPEN_ARENA_COMBATSETTLEMENT_WIN= 1045; // 打开战斗结算界面
    public const int UPDATE_ARENA_COMBATSETTLEMENT_WIN= 1046;

    public const int OPEN_WELCOME_NEW_FISH_WIN = 1047; // 打开欢迎新手礼包界面
    public const int UPDATE_WELCOME_NEW_FISH_WIN_MAIN = 1048; // 更新欢迎新手礼包界面主界面信息
    public const int OPEN_WELCOME_NEW_FISH_WIN_MISSION = 1049; // 打开欢迎新手礼包界面的任务界面
    public const int UPDATE_WELCOME_NEW_FISH_WIN_MISSION = 1050; // 更新的欢迎新手礼包界面的任务界面的信息

    public const int SEND_REFRESH_ARENA_ENEMY_COMMAND = 1051; // 防守阵容里面刷新敌人
    public const int REFRESH_ARENA_ENEMY_COMMAND = 1052;

    public const int SHOW_POKEMON_INFO = 1053; // 防守阵容里面刷新敌人
    /// <summary>
    /// Shares 1054 with UPDATE_ARENA_LIVENESS_REWARD_STATE two lines down. Equality checks against
    /// 1054 cannot tell the two apart, and the two cannot both be case labels of one switch.
    /// </summary>
    public const int SHOW_ENEMY_POKEMON_INFO = 1054; // 防守阵容里面刷新敌人
    /// <summary>
    /// 100054 lies far outside the 975 to 1054 run around it. Numerically it falls between
    /// REFRESH_INVITE_FRIEND (90003) and SEND_LOGIN_REQUEST (101001), and no other field shares it.
    /// </summary>
    public const int SHOW_ARENA_INFO = 100054; // 防守阵容里面刷新敌人
    /// <summary>
    /// Its 1054 equals SHOW_ENEMY_POKEMON_INFO two lines up. After it the values resume at 1055.
    /// </summary>
    public const int UPDATE_ARENA_LIVENESS_REWARD_STATE = 1054; // 刷新超值礼包状态


    /// <summary>
    /// From 1055 the values climb by one up to 1081 at HIDE_OR_SHOW_RESOURCE_BAR, including the
    /// fields placed after comment lines below.
    /// </summary>
    public const int GET_WELCOME_NEW_FISH_FINAL_AWARD = 1055; //领取欢迎新手里面的最终大奖

    public const int OPEN_HERO_CARD_INFO_FROM_HERO_SKIN = 1056;

    public const int OPEN_HERO_UP_STAR_CARD_INFO_COMMAND = 1057;

    public const int IS_PLAY_POKEMON_WIND_EFFECT = 1058; // 判断是否不需要播放窗体开关的遮罩


    // 进入祭坛关卡战斗
    public const int ENTER_FAMILY_TOWER_BATTLE_SCENE = 1059;
    // 进入祭坛关卡战斗
    public const int SHOW_FAMILY_TOWER_WINDOW = 1060;
    // 进入祭坛战斗
    public const int ENTER_FAMILY_TOWER_FIGHT = 1061;
    // 打开仙盟二级界面
    public const int OPEN_FAMILY_MGR_WINDOW_COMMAND = 1062;
    // 打开仙盟二级界面
    public const int OPEN_FAMILY_MGR_WINDOW = 1063;
    // 打开仙盟二级界面
    public const int OPEN_FAMILY_MAIN_CITY = 1064;
    // 仙盟二级界面
    public const int UPDATE_FAMILY_MAIN_CITY = 1065;
    // 刷新仙盟对话按钮
    public const int UPDATE_FAMILY_MGR_WINDOW_NAME_ICON = 1066;

    public const int OPEN_FAMILY_TOWER_CHALLENGE_LIST = 1067;

    public const int SHOW_FAMILY_TOWER_CHALLENGE_LIST = 1068;

    public const int OPEN_FAMILY_TOWER_SPEND_TIP = 1069;
    // 主城气泡开关
    public const int SET_MAIN_CITY_BUBBLE_SHOW_OR_HIDE = 1070;
    // 单人boss进入战斗
    public const int ENTER_PERSON_BOSS_FIGHT = 1071;

    public const int REQ_PERSON_BOSS_UP_FIGHT_TEAMPOS = 1072;

    public const int SHOW_PERSONAL_CHALLENGE_COMMAND = 1073;

    public const int UPDATE_PERSONAL_CHALLENGE_RANK_INFO = 1074;

    public const int OPEN_PERSONAL_CHALLENGE_TEAM_COMMAND = 1075;

    public const int START_PERSON_BOSS_FIGHT_END_FLOW = 1076;

    public const int OPEN_ACTIVITE_GATHER_AWARD_WINDOW = 1077;

    public const int UPDATE_PERSONALCHALLENGE_SCORE_DATA = 1078;

    public const int OPEN_CB_AWARDS_TIP_WINDOW = 1079;

    public const int UPDATE_FAMILY_MAINCITY_RED = 1080;
    // 隐藏或显示资源条
    public const int HIDE_OR_SHOW_RESOURCE_BAR = 1081;

    /// <summary>
    /// Skips 1082 after 1081. From 1083 the values climb by one up to 1143.
    /// </summary>
    public const int OPEN_ARENA_DUANWEI_SHARE = 1083;
    public const int OPEN_ARENA_WIN_SHARE = 1084;
    public const int OPEN_ARENA_DUANWEI_UPGRADE = 1085;

    public const int ONSHOW_MAIL_SHENMIBOX_OPEN = 1086;

    // 打开嘉年华里面主界面
    public const int OPEN_REVELRY_DERVER_COMMAND = 1087;
    // 设置嘉年华里面UI的交互
    public const int SET_FIRST_BUY_BTN = 1088;

    public const int SET_WELCOME_NEW_FISH_BTN = 1089;

    public const int REFRESH_LINGQUTILI_WIN = 1090;

    /// <summary>
    /// SELECT_AWAKE_TRIAL_PASS (2002) and ENTER_AWAKE_TRIAL_FIGHT (2001) sit in a separate band,
    /// far from this 1091 and the 1092 on the next line.
    /// </summary>
    public const int OPEN_AWAKE_TRIAL_WINDOW= 1091; // 打开觉醒试炼界面 首页
    public const int OPEN_AWAKE_TRIAL_SINGLE_WINDOW = 1092; // 打开觉醒试炼界面详情首页

    public const int START_FAMILY_TOWER_WIN_FLOW= 1093; // 打开祭坛战斗
    public const int START_FAMILY_TOWER_LOSE_FLOW = 1094; // 打开祭坛战斗

    public const int REQ_READY_BATTLE_UP_FIGHT_TEAME= 1095; // 请求当前阵容信息

    public const int ENTER_READY_BATTLE_SCENE = 1096; //请求触发战斗

    public const int FAMILY_APPLYLIST_ADD_FAMILY= 1097; // 添加工会id

    public const int OPEN_FESTIVAL_EXCHANGE_WIN= 1098; // 打开新的兑换界面
    public const int UPDATE_FESTIVAL_EXCHANGE_WIN= 1099; // 打开新的兑换界面



    public const int OPEN_ROULETTE_WIN= 1100; // 打开大转盘
    public const int UPDATE_ROULETTE_WIN= 1101; // 刷新大转盘
    public const int GET_ROULETTE_REWARD= 1102; // 获得大转盘物品
    public const int OPEN_COMMON_HELP_TIPS= 1103; // 打开帮助界面小提示
    public const int SET_ROULETTE_BTN= 1104; // 大转盘按键
    public const int AWAKE_TRIAL_END_CALL_BACK= 1105; //双倍领取回调

    public const int OPEN_FAMILY_CALL_TOGETHER= 1106; //活动一起抓打开工会的回调
    public const int UPDATE_FAMILY_CALL_TOGETHER= 1107; //刷新活动一起打开的spine
    public const int UPDATE_CHANNENGE_BOSS_MISSIONSTATE= 1108; // boss消失置灰
    public const int SHARE_REVELRYOPEN__WINDOW= 1109; // 节日活动分享回来打开节日活动界面
    public const int UPDATE_FAMILY_MAIN_CITY_CURPRE= 1110; // 主城工会图标跟新
    public const int UPDATE_FAMILY_MAIN_CITY_NOTICE= 1111; // 主城工会公告跟新
    public const int UPDATE_PERSONAL_BOSS_CHALLENGECOUNT= 1112; // 主城工会公告跟新
	
    //0526英雄转生124
    public const int OPEN_HERO_BIRTH_WINDOW = 1113; //打开英雄转生界面
    public const int REFRESH_HERO_BIRTH_WINDOW = 1114; //刷新英雄转生界面
    public const int OPEN_HERO_LIST_BY_HERO_REBIRTH_WINDOW = 1115; //打开转生英雄列表
    public const int REFRESH_HERO_LIST_BY_HERO_REBIRTH_WINDOW = 1116; //刷新转生英雄列表
    public const int REFRESH_REBIRTH_SELECT_HERO = 1117; //刷新转生选择界面英雄路线（玩家跳转界面）
	
    //0601头套框
    public const int CHANGE_HEADORFRAME_SUCCEED = 1118; //更换头像或头像框成功
    public const int OPEN_UNLOCK_HEAD_COMMAND = 1119; //解锁头像
    public const int OPEN_HERO_REGIRHT_SUCCESS_COMMAND = 1120; //打开转生成功界面

    public const int UPDATE_REDPOINT_STATE = 1121; //0624粉丝回归活动 - 数据界面遮罩特效刷新

    //20160627祭坛Boss 详情界面
    public const int SHOW_MIND_SUIT_ITEM_INFO = 1122; // 展示消费道具详情

    //0623材料召唤
    public const int OPEN_MIDDLE_MAP_MASK = 1123; //打开中地图遮罩
    public const int OPEN_MATERIAL_MAIN_CTR_WINDOW = 1124; //打开材料召唤界面
    public const int UPDATE_MATERIAL_MAIN_CTR_WINDOW = 1125; //更新材料召唤界面（请求刷新数据）

    //0621新神界
    public const int OPEN_POKEMON_LIST = 1126; //打开神列表界面
    public const int SHOW_POKEMON_LIST_DATA = 1127; //打开神列表界面
    public const int COMMON_SHOW_POKEMON_SCENE_SCENE= 1128; //显示神场景

    public const int OPEN_POKEMON_INFO_WINDOW= 1129; //打开神
    public const int OPEN_POKEMON_MAINCTR_WINDOW= 1130; //打开神主界面
    public const int UPDATE_POKEMON_MAINCTR_WINDOW= 1131; // 刷新神界面
    public const int UNLOCK_POKEMON= 1132; // 解锁神自身技能

    // 0625背包重做
    public const int REQ_BACK_PACK_WIND_DATA= 1133; // 请求背包界面数据
    public const int SHOW_BACK_PACK_DATA_LIST= 1134; // 展示数据列表
    public const int SHOW_BAG_ITEM_DETAIL_INFO= 1135; // 展示详情

    //0615妖神装
    public const int ONE_KEY_UP_FIGHT_HERO_AND_YSZ= 1136; // 一键上阵神秘装
    public const int SHOW_ONE_KEY_UP_FIGHT_DATA= 1137; // 展示阵容数据
    public const int OPEN_CULITIVE_WINDOW_DATA= 1138; // 打开福利培养界面数据
    public const int UPDATE_CULITIVE_PLAYER_DATA= 1139; // 更新福利培养界面玩家数据
    public const int UPDATE_CULITIVE_REWARD_DATA= 1140; // 更新福利培养界面玩家数据
    public const int SEND_CULTIVE_RANK_DATA= 1141; // 获取福利培养界面排行数据
    public const int UPDATA_CULTIVE_RANK_DATA= 1142; // 更新福利培养界面玩家数据
    /// <summary>
    /// After 1143, the next fields take 1145 and 1150, leaving 1144 and 1146 to 1149 unassigned.
    /// From 1150 the values climb by one up to 1325.
    /// </summary>
    public const int CLOSR_CULTIVE_REWARD_ANMI= 1143; // 关闭福利培养界面遮罩动画

    //0622 - 新活动聊天界面
    public const int UPDATE_LOGION_WINDOW_TOG= 1145;

    //0623 - 讨论界面
    public const int OPEN_DISCUSSION_ENTER_COMMAND= 1150;

    //0624- 好友切磋胜利界面
    public const int OPEN_FRIEND_FIGHT_SETTLEMENT_WINDOW= 1151;
    public const int FRIEND_PLAY_FIGHT_BACK_MAIN_CITY= 1152;

    //公会的祭坛boss数据
    public const int REQ_FAMILY_TOWER_BOSS_INFO = 1153; //发送用户请求指令
    public const int SHOW_FAMILY_TOWER_BOSS_INFO = 1154; //展示祭坛三个界面的数据
    public const int SHOW_FAMILY_TOWER_RANK_TEAMPOS = 1155; //打开祭坛排行榜

    //每日签到
    public const int OPEN_SCRATCH_TICKET_WINDOW = 1156;
    public const int OPEN_SCRATCH_REWARD_LIST_WINDOW = 1157;
    public const int SHOW_SCRATCH_EFFECT = 1158;

    // 刷新大转盘
    public const int REFRESH_SINGLE_ROULETTE_WIN = 1159;


    //竞技场回放
    public const int ENTER_ARENA_PLAYBACK_COMMAND = 1160; //发送竞技场回放
    public const int OPEN_ARENA_PLAYBACK_COMBATSETTLEMENT_WIN = 1161; // 打开战斗结算界面

    //扫荡界面
    public const int OPEN_WINDOW_MOPPING_UP = 1162; //打开滑动射击选择主界面

    public const int REFRESH_WINDOW_MOPPING_UP = 1163; //刷新滑动射击界面数据
    public const int OPEN_WINDOW_MOPPING_UP_AWARD_LIST = 1164; //打开滑动射击界面数据
    public const int REFRESH_WINDOW_MOPPING_UP_AWARD_LIST= 1165; //刷新滑动射击界面数据
    public const int UPDATE_GETALLMAIL_DATA= 1166; // 刷新滑动射击界面数据

    // 展示阵容信息
    public const int REQ_ALL_BATTLE_ARRAY_WINDOW_DATA= 1167;
    public const int SHOW_ALL_BATTLE_ARRAT_WINDOW_DATA= 1168;
    public const int REQ_TEAMPOS_BY_ARRAY_TYPE_AND_ID= 1169;
    public const int OPEN_TREASURE_BOX_WINDOW= 1170; // 打开箱子界面
    public const int OPEN_WINDOW_HERO_VIDEO_LIST= 1171; // 打开压对战击杀列表界面
    public const int REFRESH_WINDOW_HERO_VIDEO_LIST= 1172; // 打开压对战击杀列表界面

    // 战队大赛  战队竞技活动
    public const int UPDATE_TEAM_SPORT_COMMAND= 1173; //打开发布界面
    public const int GET_TEAM_SPORT_MAIN_DATA= 1174; //获取战队大赛主界面数据
    public const int SEND_JOIN_TRAM_MESSAGE= 1175; //发送加入申请
    public const int OPEN_TEAMINVITELIST_WINDOW= 1176; //打开邀请战队队长界面
    public const int OPEN_ARENA_RANK_ILLUSTRATE= 1177; //打开竞技场排行榜积分说明
    public const int OPEN_WINDOW_FAMILY_WISH_LIST= 1178; //打开仙盟祝福列表界面
    public const int REFRESH_WINDOW_FAMILY_WISH_LIST= 1179; //打开仙盟祝福界面

    //0903新手引导改到服务器
    public const int UPDATE_MAINCITY_MASK_SHOW= 1180; //修复一本到主城的过渡现实

    public const int UPDATE_WINDOW_TRIAL= 1181; //修复一本到主城的过渡现实
    public const int BAG_WINDOW_OPEN_CHAT_WIND_SEND_RED_PACKAGE= 1182;//背包的红包跳转到聊天界面武将到红包窗口

    public const int SAVE_OR_REMOVE_TEAMPOS_SUCCESS= 1183; //上下阵成功
    //0908
    public const int UPDATE_TEAM_PK_PREPAREDATA= 1184; //点击pk确认后
    public const int BAG_SHOW_OPEN_RANDOM_BOX_EFFECT= 1185; //打开礼包特效

    public const int OPEN_LONG_CLICK_HEROPRO_WINDOW= 1186; //打开大图
    public const int REFRESH_LONG_CLICK_HEROPRO_WINDOW= 1187; //点击头像属性

    public const int OPEN_LONG_CLICK_DEMONCHARACTER_WINDOW= 1188; //打开神大图
    public const int REFRESH_LONG_CLICK_DEMONCHARACTER_WINDOW= 1189; //点击头像属性

    public const int START_TEAM_SPORT_SETTLEMENT_FLOW= 1190; //打开战队大赛搬结算界面
    public const int UPDATE_TEAM_ALLATTACK_DATA= 1191; //更新战队大赛全服攻击数据
    public const int UPDATE_TEAM_POINT_DATA= 1192; //更新战队大赛单个

    public const int SHOW_TEAM_SPORT_RANK_DATA= 1193; //更新战队大赛单个

    public const int REFRESH_FAMILY_MAIN_CITY_WISH_REDPOINT= 1194; //更新仙盟主城按钮

    public const int SHOW_ARRAY_HERO_BY_TEAN_TYPE_AND_ID= 1195; //展示战队大赛队伍英雄listsss
    public const int SHOW_TEAM_SPORT_BATTLE_INFO= 1196; //展示战队大赛单个的获得奖励详情
    public const int OPEN_TEAM_INVITE_FRIENT_WINDOW= 1197; //打开战队大赛邀请界面
    public const int REFRESH_TEAM_INVITE_FRIENT_WINDOW= 1198; //打开战队大赛邀请界面
    public const int REFRESH_TEAM_INVITE_FRIENT_WINDOW_DATA= 1199; //刷新战队大赛邀请好友列表

    public const int OPEN_ANSWER_MAIN_WINDOW= 1200; //展示答题界面

    public const int CHECK_ANSWER_RIGHT= 1201; //判断答题是否正确

    public const int BATTLE_ARRAY_WIND_CHANGE_ARRAY = 1202;

    public const int OPEN_UIWINDOW_TEAM_AWARD_PREVIEW = 1203;
    // 活动战斗次数刷新 战队大赛或者节日活动
    public const int REFRESH_ACTIVE_AWARD_NUM = 1204;
    // 拒绝邀请 Channel
    public const int UPDATE_TEAM_INVITE_REJECT = 1205;
    // 战队大赛实时刷新全服伤害
    public const int UPDATE_TEAM_SPORT_ATTACK_CITYDATA = 1206;

    // 秘境探宝活动 13期
    public const int OPEN_SECRET_TREASURE_WINDOW = 1207; // 打开秘境探宝界面
    public const int OPEN_SECRET_POOL_LAYOUT = 1208; // 打开秘境探宝奖池界面
    public const int OPEN_SECRET_REWARD_LAYOUT = 1209; // 打开秘境探宝单抽多抽备选界面
    public const int SECRET_TREASURE_BTN_CHANGE = 1210; // 秘境探宝按钮状态变化

    // 装备强化、重铸14期
    public const int OPEN_WINDOW_EQUIP_STRENG = 1211; // 打开装备强化界面
    public const int UPDATE_WINDOW_EQUIP_STRENG = 1212; // 刷新装备强化界面
    public const int OPEN_WINDOW_EQUIP_RESET = 1213; // 打开装备重置界面
    public const int UPDATE_WINDOW_EQUIP_RESET = 1214; // 刷新装备重置界面

    // 装备强化、重铸14期
    public const int CREAT_REBIRTH_SELECT_HERO_COMMAND= 1215; // 初始化英雄转生界面
    public const int START_FAMILY_ATTACK_CHALLENGE_END_FIGHT= 1216; // 师徒闯关战斗后

    //家族攻击14期
    public const int GET_FAMILYATTACKLIST_WINDOW_DATA = 1217; // 获取家族攻击窗口数据
    public const int UPDATE_FAMILY_ATTACK_RANK_DATA = 1218; // 更新家族攻击里面排行榜数据

    //家族科技14期
    public const int REQ_FAMILY_SCIENCE_TREE_DATA = 1219; // 请求家族科技数据
    public const int REQ_FAMILY_SCIENCE_RIGHT_INFO = 1220; // 展示家族科技单条数据

    // 打开家族奖励界面
    public const int OPEN_FAMILY_REWARD_WIN = 1221; // 打开家族奖励界面

    public const int UPDATE_FAMILY_ATTACK_TIMES = 1222; // 打开家族奖励界面
    public const int UPDATE_FAMILY_ATTACK_DATA = 1223; // 更新家族攻击窗口数据

    public const int SHOW_FAMILY_SCIENCE_RIGHT_INFO = 1224; // 展示家族科技右边对应数值

    public const int REFRESH_FAMILY_SCIENCE_TREE_RESET_COST_INFO= 1225; // 刷新家族科技消耗
    public const int SHOW_FAMILY_SCIENCE_TREE_DATA= 1226; // 刷新滑动射击界面按钮

    public const int REFRESH_WINDOW_MOPPING_UP_BTN_STATE= 1227; // 刷新滑动射击界面按钮
    public const int UPDATE_FAMILY_BOSS_INFO_DATA= 1228; // 工会boss详情界面更新

    public const int INIT_RETURN_USER_MISSION_WINDOW= 1229; // 初始化回归玩家礼包界面
    public const int REFRESH_RETURN_USER_MISSION_LIST= 1230; // 更新回归玩家礼包任务界面

    public const int OPEN_DECOMPOSE_MAIN= 1231; // 打开分解主界面
    public const int REFRESH_DECOMPOSE_MAIN= 1232; // 刷新分解主界面
    public const int REQUEST_DECOMPOSE_SUIT_DATA= 1233; // 请求分解
    public const int UPDATE_DECOMPOSE_SUIT_DATA= 1234; // 更新分解主界面套装数据

    public const int START_EXPEDITION_WIN_SETTLEMENT_FLOW= 1235; // 胜利结算流程
    public const int START_EXPEDITION_LOSE_SETTLEMENT_FLOW= 1236; // 失败结算流程

    // 百人攻城15期
    public const int OPEN_HUNDREDATTACK_WIN_COMMAND= 1237; // 打开百人攻城主界面
    public const int UPDATE_HUNDRED_ATACK_DATA= 1238; // 更新百人攻城对应数据
    public const int SEND_HUNDREN_ATTACK_WIN_MESSAGE= 1239; // 挑战胜利后服务端请求
    public const int SEND_HUNDRED_ATTACK_FAILE_MESSAGE= 1240; // 挑战失败后服务端请求

    // 打开仙盟新八级界面
    public const int OPEN_FAMILY_NEW_MISSION= 1241; // 打开仙盟新八级界面
    public const int REFRESH_FAMILY_NEW_MISSION= 1242; // 更新仙盟新八级界面数据
    public const int OPEN_FAMILY_NEW_MISSION_INFO= 1243; // 打开仙盟新八级对应问号
    public const int REFRESH_FAMILY_NEW_MISSION_INFO= 1244; // 更新仙盟新八级对应问号界面
    public const int OPEN_FAMILY_NEW_MISSION_HEROLIST= 1245; // 打开仙盟新八级对英雄keleixuanzejiemian
    public const int REFRESH_FAMILY_NEW_MISSION_HEROLIST= 1246; // 刷新仙盟新八级对应英雄界面
    public const int REFRESH_FAMILY_NEW_MISSION_HEROLIST_SELECT= 1247; // 刷新仙盟新八级对应选择英雄

    public const int SELECT_DECOMPOSE_XINHUN= 1248; // 选择心魂道具列表数据
    public const int DECOMPOSE_HERO_FILTER= 1249; // 筛选英雄
    // 木有用的侦听
    public const int SELECT_DECOMPOSE_MATERIAL= 1250; // 筛选英雄

    public const int DECOMPOSE_SUCCESS= 1251; // 心魂使用成功后
    public const int OPEN_VICTORY_AWARDS_WINDOW= 1252; // 重置心魂使用信息
    public const int SHOW_XINHAI_BOSS_ATTACK= 1253; // 展示Boss分享次数界面

    public const int REFRESH_FAMILY_NEW_MISSION_REDPOINT= 1254; // 展示Boss分享次数界面
    public const int OPEN_XINHAIBOSS_ATTACK_COMMAND= 1255; // 打开心海boss界面Boss分享次数界面
    public const int UPDATE_DECOMPOSE_LOCK= 1256; // 更新界面显示数据Boss分享次数界面

    public const int OPEN_CHOOSE_BOX_COMMAND= 1257; // 展示界面直接分解套装
    public const int OPEN_SINGLE_SUIT_COMMAND= 1258; // 展示单条套装

    public const int OPEN_ACTIVITE_EXPCHANGE_HERO= 1259; // 兑换英雄
    public const int UPDATE_ACTIVITE_EXPCHANGE_HERO= 1260; // 兑换英雄界面
    public const int SELECT_SINGLEHERO_ACTIVITE_EXPCHANGE_HERO= 1261; // 兑换英雄界面选择单个英雄
    public const int UPDATE_SINGLE_ACTIVITE_EXPCHANGE_HERO= 1262; // 兑换英雄界面选择单个英雄
    public const int UPDATE_ACTIVITE_EXPCHANGE_HERO_LIST= 1263; // 兑换英雄界面选择单个英雄

    public const int UPDATE_XINHAI_BOSS_ATTACK_RESET= 1264; // 重置心海攻击boss次数

    public const int START_XINHAI_BOSS_ATTACK_WIN_CMD= 1265; // 胜利后界面展示
    public const int START_XINHAI_BOSS_ATTACK_LOST_CMD= 1266; // 失败后界面展示

    public const int UPDATE_XINHAI_WIND_DATA= 1267; // 更新心海攻击boss窗口数据

    public const int UPDATE_ACTIVITE_EXPCHANGE_HERO_LIST_SELECT= 1268; // 兑换英雄界面

    public const int OPEN_YF_WINDOW_PROMOTE= 1269; // 打开进阶界面15期更新
    public const int UPDATE_YF_WINDOW_PROMOTE= 1270; // 更新进阶界面

    public const int REFRESH_REBIRTH_SELECT_YF= 1271; // 刷新转生妖符界面

    public const int OPEN_CHARACTER_REBIRTH_LIST_WINDOW= 1272; // 打开转生武将界面
    public const int REFRESH_CHARACTER_REBIRTH_LIST_WINDOW = 1273; // 刷新转生武将界面
    public const int UNLOCK_CHARACTER_REBIRTH_LIST_LOCKER = 1274; // 解锁转生武将界面

    public const int OPEN_BACKPACK_BATCH_SELL_WINDOW = 1275; // 打开背包批量出售界面
    public const int OPEN_GET_FOOD_POPU_LIST_WIINDOW= 1276; // 打开领取体力物品框
    public const int UPDATE_GET_FOOD_POPU_LIST_WIINDOW= 1277; // 刷新领取体力物品框

    public const int CREAT_REBIRTH_SELECT_YAOFU_COMMAND= 1278; // 打开转生妖符界面
    public const int REFRESH_REBIRTH_SELECT_YAOFU= 1279; // 刷新转生妖符界面
    public const int REFRESH_REBIRTH_SELECT_YAOFU_LOCK= 1280; // 刷新转生妖符界面
    public const int REFRESH_REBIRTH_SELECT_YAOFU_UPZHEN= 1281; // 刷新转生妖符界面上阵情况
    public const int REFRESH_REBIRTH_LEVE_SELECT_YAOFU= 1282; // 刷新转生妖符界面等级刷新

    public const int OPEN_SOULTEAMMAIN_WINDOW= 1283; // 打开魂队界面
    public const int REFRESH_SOULTEAMMAIN_WINDOW= 1284; // 刷新魂队界面
    public const int OPEN_SOULTEAMMAIN_RIGHT_SOUL = 1285;
    /// <summary>
    /// Differs from OPEN_SOULTEAMMAIN_RIGHT_SOUL only by the trailing 2; the pair take the adjacent
    /// values 1285 and 1286.
    /// </summary>
    public const int OPEN_SOULTEAMMAIN_RIGHT_SOUL2 = 1286;
    public const int REFRESH_SOULTEAMMAIN_RIGHT_SOUL = 1287;
    public const int OPEN_SOULTEAMMAIN_SOUL_WINDOW = 1288;
    public const int REFRESH_SOULTEAMMAIN_SOUL_WINDOW = 1289;

    public const int OPEN_SOUL_RESOLVE_DELETE_TEAM= 1290; // 分解当前选择的魂队
    public const int OPEN_SOULTEAMMAIN_SOULSUIT_WINDOW = 1291; // 刷新魂队界面
    public const int REFRESH_SOULTEAMMAIN_SOULSUIT_WINDOW = 1292; // 刷新魂队界面

    public const int OPEN_SOULTEAN_INFO = 1293;
    public const int OPEN_SOULTEAN_REPLACE_TISHI = 1294;
    public const int SOULTEAMMAIN_SOUL_TEAM_SELECE= 1295; //计算当前可选择魂

    public const int HIDE_SOULTEAN_REPLACE_TISHI= 1296; //计算当前可选择魂
    public const int HIDE_SOULTEAN_REPLACE_TISHI2= 1297; //计算当前可选择魂
    public const int OPEN_SOULTEAN_SOUL_BTNMASK= 1298; // 魂队圣界面替换界面不可点击

    public const int OPEN_SOUL_TEAM_INFO_COMMAND= 1299; // 魂队圣界面替换界面不可点击
    public const int UPDATE_SOUL_TEAM_INFO_COMMAND= 1300; // 魂队圣界面替换界面不可点击
    public const int UPDATE_SOUL_TEAM_LEFTSOUL_LOCK= 1301; // 魂队圣界面替换界面不可点击

    public const int START_STRONG_HOLD_WIN_CMD= 1302; // 北部要塞
    public const int START_STRONG_HOLD_LOSE_CMD= 1303; // 北部要塞

    public const int SHOW_CURR_FLOOR_TOWER_BOSS_INFO= 1304; // 显示层数boss信息
    public const int REQ_ASSETSCOPY_LEVEL_INFO= 1305; // 请求资源副本数据
    public const int REFRESH_ASSETSCOPY_LEVEL_INFO= 1306; // 请求资源副本数据

    public const int REQ_SNATCH_FLAG_WIND_INFO= 1307; // 请求抢大旗界面数据
    public const int SHOW_SNATCH_FLAG_WIND_INFO= 1308; // 展示抢大旗界面数据
    public const int SHOW_ROLL_DISS_NUM= 1309; // 展示抢大旗界面数据
    public const int GET_SNATCH_FLAG_REWARD_SUCCESS= 1310; // 领奖成功

    public const int REQ_ARENA_FUNCTION_LIST= 1311; // 请求领奖成功
    public const int UPDATE_GACHA_RANK_LIST_AWARD_STATE = 1312; // 更新抽卡排行领奖状态

    public const int REQ_YLS_PANORAMA_WINDOW= 1313; // 请求图鉴界面数据
    public const int SHOW_YLS_PANORAMA_WINDOW= 1314; // 请求图鉴界面数据
    public const int REQ_PANORAMA_MISSION_DATA= 1315; // 请求任务数据
    public const int SHOW_PANORAMA_MISSION_DATA= 1316; // 请求任务数据
    public const int CHANGE_PANORAMA_MISSION_STATE= 1317; // 请求任务数据
    public const int SHOW_HOLIDAY_RANK_DATA= 1318; // 打开排行榜数据

    // 0429神界面装备技能详情修改
    public const int UPDATE_POKEMON_SKILL_INFO = 1319; // 更新神界面技能详情
    public const int SHOW_UP_FIGHT_POKEMON_LIST= 1320; // 更新神界面技能详情
    public const int CHANGE_READY_FIGHT_POKEMON = 1321; // 出战列表请切换神
    // 十五期乾坤装
    public const int REQ_ALL_POKEMON_ADD_PROP = 1322; // 请求所有神属性加成
    public const int REQ_UP_FIGHT_POKEMON_LIST = 1323; // 请求所有神属性加成
    public const int PLAY_POKEMON_EFFECT= 1324;
    /// <summary>
    /// Highest value of the run that started at 1150. The next field, FAMILY_UPDATE_CORE_DATA,
    /// jumps to 20000.
    /// </summary>
    public const int PLAY_POKEMON_ACTIVATE_EFFECT = 1325;
    //工会
    public const int FAMILY_UPDATE_CORE_DATA = 20000;
    /// <summary>
    /// From 20000 the values climb by one up to 20007. 20008 is skipped before
    /// COMMON_NEW_DAY_UPDATE_NOTI.
    /// </summary>
    public const int FAMILY_UPDATE_BASE_GUILD_NOTI = 20001;
    public const int FAMILY_UPDATE_USER_INFO_NOTI = 20002;
    public const int FAMILY_UPDATE_LOG_UPDATE = 20003;
    public const int FAMILY_ON_EXIT_NOTI = 20004;
    public const int FAMILY_MISSION_UPDATE_NOTI = 20005;
    public const int FAMILY_WISH_LIST_UPDATE_NOTI = 20006;
    public const int FAMILY_REQ_EXIT_NOTI = 20007;

    /// <summary>
    /// Takes 20009. From here, 20009 to 20042 run without a gap across the blocks below.
    /// </summary>
    public const int COMMON_NEW_DAY_UPDATE_NOTI = 20009;

    public const int FAMILY_HOTFIX_OPEN_WIDH_WINDOW_NOTI = 20010;

    public const int FAMILY_HOTFIX_OPEN_FAMILY_MISSION_NOTI = 20011;

    // HotFix新需求
    public const int OPEN_WINDOW_CARD_POOL_MAIN= 20012; // 打开界面并获取界面数据
    public const int OPEN_WINDOW_CARD_POOL_YAOLINGSHI = 20013; // 打开界面
    public const int OPEN_WINDOW_CARD_POOL_YAOFU = 20014; // 打开界面
    public const int OPEN_WINDOW_CARD_POOL_CAILIAO = 20015; // 打开界面
    public const int OPEN_WINDOW_CARD_POOL_ZHUANGBEI = 20016; // 打开界面
    public const int FLUSH_CARD_POOL_YAOLINGSHI = 20017; // 刷新填充主界面
    public const int FLUSH_CARD_POOL_YAO_FU = 20018; // 刷新填充主界面
    public const int FLUSH_CARD_POOL_CAI_LIAO = 20019; // 刷新填充主界面
    public const int FLUSH_CARD_POOL_ZHUANG_BEI = 20020; // 刷新填充主界面
    public const int UPDATE_SELECT_YAO_FU = 20021; // 刷新填充主界面
    public const int OPEN_WINDOW_EXP_CARD_DETAIL = 20022; // 刷新填充主界面

    public const int EQUIP_DISSOLVE_SUCCESS = 20023; // 装备转换成功，客户端提示
    public const int OPEN_EQUIP_DISSOLVE_TIP = 20024; // 装备强化，打开提示设置面板
    public const int YAO_FU_BAG_DATA_CHANGE = 20025; // 妖符背包数据变化
    public const int OPEN_LOGIN_QUEUE_UP = 20026; // 打开排队界面
    public const int UPDATE_LOGIN_QUEUE_UP = 20027; // 打开排队界面
    public const int UPDATE_LOGIN_QUEUE_UP_UI = 20028; // 打开排队界面

    public const int CHECK_ACTIVITY_DATA_CAN_OPEN = 20029; // 切换按钮前请求活动是否开启
    public const int ACTIVITY_SERVER_INFO_UPDATE = 20030; // 请求开关按钮
    public const int CHECK_ACTIVITY_DATA_CAN_OPEN_RESULT = 20031; // 请求开关按钮

    public const int RED_POINT_CHANGE = 20032; // 请求开关按钮

    public const int OPEN_FAMILY_MAIN_BEFORE = 20033; // 请求开关按钮
    public const int OPEN_CARD_HERO_FILTER = 20034; // 打开卡池武将筛选
    public const int OPEN_CARD_YAO_FU_FILTER = 20035; // 打开卡池妖符筛选
    public const int OPEN_CARD_EQUIP_FILTER = 20036; // 打开卡池装备筛选
    public const int SHOW_CARD_POOL_WINDOW_ONLY = 20037; // 打开卡池装备筛选
    public const int OPEN_WINDOW_LV_IN_SUFFICIENT = 20038;
    public const int UPDATE_FREE_REFRESH = 20039;
    public const int OPEN_RANK_MAIN_WINDOW = 20040;
    public const int FLUSH_RANK_HEAT_COMP = 20041;
    public const int FLUSH_RANK_FAMILY_COMP = 20042;
    /// <summary>
    /// Skips 20043 after 20042; 20044 to 20051 then follow.
    /// </summary>
    public const int OPEN_RANK_HEAT_COMP= 20044;
    public const int OPEN_RANK_FAMILY_COMP = 20045;
    public const int OPEN_RANK_PVP_COMP = 20046;
    public const int FLUSH_RANK_PVP_COMP = 20047;
    public const int ENTER_RANK_PVP_LIGHT_COMP = 20048;
    public const int ENTER_RANK_PVP_MIDDLE_COMP = 20049;
    public const int ENTER_RANK_PVP_HEAVY_COMP = 20050;
    public const int FLUSH_FAMILY_NOTICE_WINDOW = 20051;
    /// <summary>
    /// Skips 20052 after 20051. From 20053 the values climb by one up to 20062.
    /// </summary>
    public const int UPDATE_FAMILY_REDPACE_SCORES = 20053;
    public const int CHECK_RANK_HEAT_DATA = 20054;
    public const int UNLOCK_HERO_LIST_LV_UP_LOCKER = 20055;

    public const int REQ_PRE_CALC_MAT_EAT_EXP = 20056; //预计算材料卡牌计算经验
    public const int REQ_HERO_LEVEL_UP_ARRAY_CHECK_IN_TEAM = 20057; //武将升级阵容快照查看
    public const int RES_HERO_LEVEL_UP_ARRAY_CHECK_IN_TEAM = 20058; //武将升级阵容快照查看
    public const int REQ_HERO_LEVEL_UP_ARRAY_CHECK_ALL_TEAM = 20059; //武将升级阵容快照查看
    public const int RES_HERO_LEVEL_UP_ARRAY_CHECK_ALL_TEAM = 20060; //武将升级阵容快照查看

    public const int OPEN_NOTICETAB_BEFORE_NOTICE = 20061; //打开登陆后公告
    public const int ON_EAT_RELEASE_TEAM_SUCCESS = 20062; //武将升级点击一键培养、重置等反馈

    // 15期战队大赛
    public const int ON_TEAM_SPORT_MEMBER_EXIT_OR_ADD = 21001; // 有成员退出或者加入3

    /// <summary>
    /// ON_TEAM_SPORT_MEMBER_EXIT_OR_ADD just above opens a new band at 21001 after 20062. 21001 to
    /// 21007 run without a gap.
    /// </summary>
    public const int ON_TEAM_SPORT_INVITE_LIST_GET = 21002; // 获取邀请列表
    public const int ON_TEAM_SPORT_INVITE_SORTED_CHANGE= 21003; // 申请排序发生变化7

    public const int ON_TEAM_SPORT_BATTLE_INFO_CHANGE= 21004; // 单个区域信息发生变化
    public const int ON_TEAM_SPORT_BATTLE_FIELD_INIT = 21005; // 战场战场信息 - 女巫城

    public const int ON_TEAM_SPORT_BATTLE_FIELD_ONE_CITY_UPDATE = 21006; // 战场战场信息 - 单个城池更新回复 -5 帧
    public const int REQ_UI_WINDOW_TEAM_SPORT_AWARD_PREVIEW = 21007; // 战场战场奖励展示信息 - 客户端请求

    /// <summary>
    /// Skips 21008 after 21007. From 21009 the values climb by one up to 21018.
    /// </summary>
    public const int ON_TEAM_SPORT_MY_TEAM_INFO_UPDATE = 21009; // 战队信息发生变化

    public const int ON_TEAM_SPORT_CORE_DATA_INIT_COMPLETE = 21010; // 战队大赛整体数据初始化完成6

    public const int ON_TEAM_SPORT_MY_JOIN_TEAM_SUCCESS = 21011; // 我加入战队成功

    public const int ON_TEAM_SPORT_MY_EXIT_TEAM_SUCCESS= 21012; // 我退出战队成功

    public const int ON_TEAM_SPORT_OTHER_MEMBER_CHANGE_CAPTAIN = 21013; // 其他人是队长发生变化

    public const int ON_TEAM_SPORT_CAMPAIGN_END = 21014; // 战队大赛， 活动结束了
    public const int ON_TEAM_SPORT_SESSON_CHANGE = 21015; // 赛季变化了
    public const int OPEN_TEAM_LISTPLAYER_INFO = 21016; // 打开战队大赛详情
    public const int REQ_TEAM_LISTPLAYER_INFO = 21017; // 请求战队大赛详情
    public const int ON_TEAM_SPORT_TIME_STATUS_CHANGE = 21018; // 时间状态变化，准备阶段、比赛阶段、结算阶段  (超过服务器时间30秒则重新请求数据)


    //模块
    public const int PLATFORM_UPDATE_INFO = 30000; // 更新平台信息
    /// <summary>
    /// Follows PLATFORM_UPDATE_INFO at 30000, in a band that jumps from 21018. 30000 to 30003 run
    /// without a gap.
    /// </summary>
    public const int LOGIN_BY_QUEST = 30001; // 请求指令
    public const int LOGIN_BY_QQ = 30002; // QQ
    public const int LOGIN_BY_WECHAT = 30003; // 微信
    /// <summary>
    /// Skips 30004 after 30003; 30005 to 30010 follow. The band resumes much later at 30058 with
    /// ANDROID_TOUCH_BACK, after fields in lower bands.
    /// </summary>
    public const int GET_SERVER_LIST_COMMAND = 30005; // 微信
    public const int STOP_ALL_IDIP_TIMECOUNT = 30006; // IDIP停止计时器
    public const int OPEN_CHAT_WIN = 30007; // 开启聊天窗口
    public const int LOGIN_GAME_GET_CHAT_DATA = 30008; // 进入游戏后请求聊天数据（增加友情度）
    public const int OPEN_SET_OUT_BAMBAT_WINDOW = 30009; // 打开出战编队界面
    public const int SWITH_FRIEND_PHB_COMMAND = 30010; // 开关好友排行榜

    //编组
    public const int SEND_SETOUTBAT_INFO_DATA = 40001; // 打开出战编队界面
    /// <summary>
    /// The band 40001 to 40004 starts with SEND_SETOUTBAT_INFO_DATA above; 40000 itself is not
    /// assigned.
    /// </summary>
    public const int SAVE_TEAM_INFO_DATA = 40002; // 打开出战编队界面
    public const int SEND_ALL_TRAM_DATA = 40003; // 发送综合阵容
    public const int OPEN_WINDOW_SETOUTBATCAM_DATA = 40004; // 发送综合阵容

    // 开启新功能目标
    public const int OPEN_NEW_FUNCTION_WIN = 50000; // 开启新功能目标

    // 战斗程序
    public const int BATTLE_START_MOVE_TO_NEXT= 60000;
	
    /// <summary>
    /// 60000 and 60001 open the band that runs to 60005 on the following lines. The 50000 of
    /// OPEN_NEW_FUNCTION_WIN above is the only value in its band.
    /// </summary>
    public const int BATTLE_END_MOVE_TO_NEXT= 60001;

    public const int BATTLE_REWARDS_NOTIFY= 60002;

    public const int DELETE_MAINCITY_PUSH_CHAT= 60003;
	
    public const int REQUEST_LOGIN_BEFORE_NOTICE = 60004;
	
    public const int BATTLE_REWARDS_CLICKINDEXS_NOTIFY = 60005;
    // 引导程序
    public const int CHECK_GUIDE_TRIGGER_COMMAND = 70001; //触发事件
    /// <summary>
    /// From CHECK_GUIDE_TRIGGER_COMMAND at 70001, the values climb by one up to 70007 and then skip
    /// 70008 and 70009.
    /// </summary>
    public const int CHECK_GUIDE_TRIGGER_CREATE_STORY = 70002; //创建剧情
    public const int CHECK_GUIDE_SERVER_STORY = 70003;
    public const int BACK_SMALL_MAP_COMMAND = 70004;
    public const int CHECK_GUIDE_COMMAND = 70005;
    public const int GUIDE_MONITOR_COMMAND = 70006; //引导监听
    public const int BEFOR_LOGIN_BATTLE_COMMAND = 70007; //引导监听
    /// <summary>
    /// Takes 70010 after 70007. From here the values climb by one up to 70019 at
    /// EFFECT_EVENT_NOTIFY_TO_PASS_BATTLE_WIN.
    /// </summary>
    public const int USE_HERO_HAND_SKILL = 70010;
    // 战斗
    public const int ADD_PASS_BATTLE_EVENT= 70011; // 增加战斗事件
    public const int SOMEONE_ADD_ENERGY_TO_PASS_BATTLE_WIN= 70012; // 某人增加能力值
    public const int SOMEONE_USE_SKILL_TO_PASS_BATTLE_WIN = 70013; // 某人增加能力值
    public const int SEND_HP_CHANGE_TO_PASS_BATTLE_WIN = 70014; // 通知战斗界面生命值发生变化
    public const int BATTLE_HERO_DIE_TO_PASS_BATTLE_WIN = 70015; // 通知战斗界面生命值发生变化
    public const int PASS_BATTLE_CASTING_TO_PASS_BATTLE_WIN = 70016; // 通知战斗界面生命值发生变化7
    public const int UI_POKEMON_EVENT_TO_PASS_BATTLE_WIN = 70017; // ui神物品使用数据

    public const int SOMEONE_REVIVE_TO_PASS_BATTLE_WIN = 70018; // 某个队伍中死亡的角色复活
    public const int EFFECT_EVENT_NOTIFY_TO_PASS_BATTLE_WIN = 70019; // 通知战斗界面对指定对象播特效


    // 聊天界面
    public const int OPEN_FRIEND_CHAT_WIN_COMMAND = 80001;  // 打开好友聊天界面
    /// <summary>
    /// From 80001 the values climb by one through 80028, across every block down to
    /// CHANGE_MODELS_POS.
    /// </summary>
    public const int CLICK_FRIEND_CHAT_UNIT = 80002; // 点击好友聊天按钮信息
    public const int OPEN_FRIEND_INFO_TIPS_PRIVATE_CHAT = 80003;  // 打开聊天界面的好友信息
    public const int CLOSE_HOTFIX_WINDOW_COMMAND = 80004;  // 打开好友聊天界面
    public const int OPE_HOTFIX_WIN = 80005;  // 打开聊天界面的好友信息
    public const int END_BATTLE = 80006;//关闭战斗弹窗
    public const int BE_DELETE_UPDATE_LIST = 80007;//关闭战斗弹窗
    public const int UPDATE_SELECT_FRIEND_CHAT = 80008;//关闭战斗弹窗
    public const int SEND_CHAT_CONTENTING = 80009; // 发送聊天内容
    public const int SOMEONE_ADD_ENERGY = 80010; // 某人增加能力值
    public const int CLEAR_CHAT_DATA = 80011; // 聊天窗口闲聊
    public const int UPDATE_CHAT_UNIT_DATA_COMMAND = 80012; // 更新单个聊天窗口的数值
    public const int UPDATE_CHAPTER_TIPS_PROGRASS_ITEM = 80013; //设置提示界面icon
    public const int UPDATE_GAME_FRIEND_ONLINE_TIME = 80014;//更新游戏好友的在线时间
    public const int ADD_WIN_LOADED_SPRITE_TO_RECORD= 80015; //记录战斗界面的图片2u
    
    //0416邀请码
    public const int GET_INVITE_CODE_WIN_DATA = 80016; //获取win返回页面数据
    public const int UPDATE_INVITE_CODE_WIN_DATA = 80017; //刷新win返回页面数据
    public const int UPDATE_INVITE_CODE_WIN_MISSION_DATA = 80018; //刷新win返回页面任务数据
    public const int UPDATE_INVITE_CODE_WIN_REWARD_DATA = 80019; //刷新win返回页面结算数据
    public const int OPEN_INVITE_FRIEND_LIST_COMMAND = 80020; // 打开邀请码界面


    //---------0507 XINHAI - 心海项目
    public const int OPEN_XINHAI_FIGHT_COMMAND = 80021; // boss战打开界面
    public const int ENTER_XINHAI_FIGHT_COMMAND = 80022; // boss战进行
    public const int START_XINHAI_COPY_WIN_FLOW = 80023; // boss战胜利界面
    public const int START_XINHAI_COPY_LOSE_FLOW = 80024; // boss战失败界面
	
    // 切换模型前后位置
    public const int REQ_SET_MODEL_POS_WIND_INFO= 80025; // 请求切换模型前后位置界面
    public const int SHOW_SET_MODEL_POS_WIND_INFO= 80026; // 请求切换模型前后位置界面
    public const int SEND_SELECT_HERO_POS_ID= 80027; // 发送修改的英雄数据
    public const int CHANGE_MODELS_POS= 80028; // 发送修改的英雄数据

    //test数据
    public const int SEND_AR_OP_PLAYER_INFO = 90001; //16T1 - 第一轮冲刺算法
    //0524个人随机战，测试界面
    public const int OPEN_INVITE_FRIEND_WIN = 90002; //16T1 - 第一轮冲刺算法
    /// <summary>
    /// 90001 to 90003 form a band of three, the last two without notes of their own.
    /// </summary>
    public const int REFRESH_INVITE_FRIEND = 90003; //16T1 - 第一轮冲刺算法


    /// <summary>
    /// Opens a band at 101001 that runs to 101007 across the next blocks, just above the 100054 of
    /// SHOW_ARENA_INFO.
    /// </summary>
    public const int SEND_LOGIN_REQUEST = 101001;
    public const int LOOP_FIGHT_END_RESET_HERO_BTN_DATA = 101002;

    //0818
    public const int CUR_CLICK_FRIEND_ID = 101003;
    public const int UPDATE_ARENA_WIN_DATA = 101004;
    public const int GET_UPDATE_MAINCITY_PUSH_DATA= 101005;

    //0913
    public const int UPDATE_WELCOME_NEW_ACTIVITY_RED_POINT= 101006;	
    public const int UPDATE_SIGN_IN_PLATFORM_AWARD = 101007;

    //扫荡界面
    // 扫荡战
    //193期梦境探险系统spine动画
    public const int SOULSEA_ADD_ITEM_DATA = 102001; // 打开领取体力物品框
    /// <summary>
    /// Together with SOULSEA_ADD_ITEM_DATA above, the values run from 102001 to 102016 without a
    /// gap, ending at ONE_STEP_SELECT_HEARTSOUL_EXECUTE.
    /// </summary>
    public const int OPEN_SOULSEA_WINDOW = 102002; // 打开魂海
    public const int OPEN_HEARTSOUL_POOL_WINDOW = 102003; // 打开选择效果界面
    public const int UPDATE_SOULSEA_DATA = 102004; // 更新魂海数据
    public const int UPDATE_HEARTSOUL_POOL_BY_SUIT = 102005; // 更新魂海数据
    public const int UPDATE_HEARTSOUL_STRENGHEN = 102006; // 更新魂海数据
    public const int SELECT_HEARTSOUL_STRENGHEN = 102007; // 更新魂海数据
    public const int GET_HEARTSOUL_STRENGHEN_RESPONSE = 102008; // 更新魂海数据
    public const int UPDATE_HEARTSOUL_POOL_DATA = 102009; // 更新魂海数据
    public const int OPEN_HEARTSOUL_STRENGHEN = 102010; // 更新魂海数据
    public const int PLAY_SOULSEA_FLY_ANIM = 102011; // 播放道具飞到区域

    public const int ON_CLOSE_HEARTSOUL_INFO = 102012; // 播放道具飞到区域
    public const int OPEN_HEARTSOUL_STRENGHEN_RECORD= 102013; // 播放道具飞到区域
    public const int UPDATE_HEARTSOUL_LOCK = 102014; // 播放道具飞到区域

    public const int ON_OPEN_HEARTSOUL_INFO = 102015; // 播放道具飞到区域
    public const int ONE_STEP_SELECT_HEARTSOUL_EXECUTE = 102016; // 播放道具飞到区域

    //20161008离线聊天点赞需求
    public const int UPDATE_CHAT_LIKE_COUNT = 103001; //点赞
    /// <summary>
    /// 103001 to 103003 form a band of three.
    /// </summary>
    public const int SHOW_CHAT_VOICE_WIN = 103002; //语音、

    public const int UPDATE_CHAT_VOICE_VAL = 103003; //语音、

    // 央视春晚
    public const int SHARE_RESULE = 104000; // 抢红包结果 0 失败 1成功
    // 刮刮乐活动
    public const int UPDATE_CHAT_RED_NUM = 104010; // 领取标签数量
    /// <summary>
    /// After SHARE_RESULE at 104000, this band restarts at 104010 and runs to 104012, leaving
    /// 104001 to 104009 unassigned.
    /// </summary>
    public const int UPDATE_SCRATCH_RED_POINT = 104011; // 每日签到领取标签红点
    public const int UPDATE_CHAT_RED_PACKET_NUM = 104012; // 领取标签数量

    //2015万圣节武将觉醒新信息
    public const int ENTER_AWAKE_TRIAL_FIGHT = 2001; //进入战斗
    /// <summary>
    /// ENTER_AWAKE_TRIAL_FIGHT just above drops back to 2001, far below the values before it; 2001
    /// to 2017 run without a gap.
    /// </summary>
    public const int SELECT_AWAKE_TRIAL_PASS = 2002; //选择关卡
    public const int OPEN_XUFEILIBAO_WIN = 2003; //打开续费礼包界面
    public const int UPDATE_XUFEILIBAO_WIN = 2004; //刷新续费礼包界面
    public const int GET_XUFEILIBAO_REWARD = 2005; //领取续费礼包奖励
    public const int SET_XUFEILIBAO_BTN = 2006; //领取续费礼包奖励
    public const int UPDATE_XUFEILIBAO_REDPOINT = 2007; //领取续费礼包奖励	
    public const int OPEN_CHENGZHANGJIJIN_WIN = 2008; //打开成长基金界面
    public const int UPDATE_CHENGZHANGJIJIN_WIN = 2009; //刷新成长基金界面
    public const int SET_CHENGZHANGJIJIN_BTN = 2010; //领取成长基金奖励	
    public const int UPDATE_CHENGZHANGJIJIN_REDPOINT = 2011; //领取成长基金奖励
    public const int OPEN_LIANTONGWANGKA_WIN = 2012; //打开续费礼包界面
    public const int OPEN_NOTICEACTIVITY_WIN = 2013; //打开成长基金界面
    public const int UPDATE_NOTICEACTIVITY_WIN = 2014; //刷新成长基金界面
    public const int CLOSE_NOTICEACTIVITY_WIN = 2015; //领取成长基金奖励	
    public const int OPEN_JULINGFANLI_WIN = 2016; //领取成长基金奖励
    public const int UPDATE_JULINGFANLI_WIN = 2017; //领取成长基金奖励

    /// <summary>
    /// Jumps from 2017 to 2020, leaving 2018 and 2019 unassigned.
    /// </summary>
    public const int SHOW_PERSONAL_CHALLENGE_COMMAND_NEW= 2020; //打开个人打BOSS活动
    
    /// <summary>
    /// Jumps from 2020 to 2031. From here the values climb by one up to 2044.
    /// </summary>
    public const int OPEN_NEW_ACTIVITY_MAIN_COMMAND= 2031; //打开新的
    public const int OPEN_NEW_ACTIVITY_FACTORY= 2032; //打开新的
    public const int UPDATE_ACTIVITE_FIRST_WINDOW= 2033; //打开界面数据
    public const int UPDATE_ACTIVITE_SECOND_WINDOW= 2034; //更新部队
    public const int CLOSE_NEW_ACTIVITY_WINDOW= 2035; //关闭界面
    public const int OPEN_NEW_ACTIVITY_PLAYER_MAIN_WINDOW= 2036; //打开界面
    public const int UPDATE_NEW_ACTIVITY_PLAYER_REWARD_WINDOW= 2037; //打开界面
    public const int PLAYER_NEW_ACTIVITY_SHOW_ANIM= 2038; //打开界面
    public const int UPDATE_ACTIVITY_EXCHANGE_WINDOW= 2039; //打开界面
    public const int UPDATE_NEW_YEAR_LUCKY_BAG_WINDOW = 2040; //打开界面
    public const int UPDATE_ACTIVITY_EXCHANGE_SINGLE_WINDOW= 2041; //打开界面
    public const int UPDATE_FORTUNE_CAT_WINDOW = 2042; //打开界面
    public const int CLOSE_KAO_SHANG_ACTIVITY = 2043; //打开界面
    public const int UPDATE_COLLECT_MONEY_WINDOW = 2044; //打开界面

    /// <summary>
    /// Jumps from 2044 to 2051; 2051 to 2053 follow without a gap.
    /// </summary>
    public const int OPEN_ACTIVITE_LEVELREWARD_COMMAND= 2051; //打开等级奖励界面
    public const int UPDATE_ACTIVITE_LEVELREWARD_WINDOW= 2052; //更新等级奖励界面
    public const int SET_LEVELGIFT_BTN= 2053; //领取等级纪念礼包
    //平台信息更新
    public const int PLATFORM_QUERY_GUILD_INFO= 3001; //平台查询工会信息
    /// <summary>
    /// 3001 to 3003 form a band of three, between 2053 above and 4003 below.
    /// </summary>
    public const int CHECK_AND_OPEN_IOS_EVALUATE= 3002; //请求工会收徒标签
    public const int CHECK_AND_OPEN_KANBANNIANG= 3003;

    //嘉年华个人boss - 巅峰召唤
    public const int OPEN_FIESTA_BOSS_RAID_WIN= 4003; //打开首次分享窗口
    /// <summary>
    /// The values from 4003 on the line above to 4011 run without a gap, except for 4005, which no
    /// field takes.
    /// </summary>
    public const int OPEN_FIESTA_BOSS_RAID_RANK_WIN= 4004; //查看排名
    public const int START_FIESTA_BOSS_RAID_FIGHT_END_STATE= 4006; //开始战斗

    public const int OPEN_FIESTA_BOSS_REWARD_WINDOW= 4007; //开始战斗
    public const int UPDATE_FIESTA_BOSS_RAID_WIN= 4008; //开始战斗
    public const int INIT_BOSS_RAID_WIN_DATA= 4009; //初始化嘉年华bossSpar界面
    public const int OPEN_BOSS_REWARD_PREVIEW_COMMAND= 4010; //打开排名榜奖励预览
    public const int FIESTA_BOSS_RAID_COMING= 4011; //巅峰BOSS召唤

    /// <summary>
    /// Jumps from 4011 to 4051. 4051 and 4052 are the last values of this band.
    /// </summary>
    public const int START_SHOUCHAO_STRIKE_WIN_FLOW= 4051; // 进行手抄验证成功
    public const int START_SHOUCHAO_STRIKE_LOSE_FLOW= 4052; // 进行手抄验证成功

    //---------------------PP桌面APP仙盟家族元征专用-------------------------------
    public const int OPENUIWINDOWYUANZHENGVIEW= 3500; //打开元征功能界面
    /// <summary>
    /// OPENUIWINDOWYUANZHENGVIEW above drops back to 3500. From there the values climb by one up to
    /// 3520.
    /// </summary>
    public const int UPDATEUIWINDOWYUANZHENGCIEW= 3501; //更新元征功能界面

    //---------------------6.14---------------------------
    public const int OPEN_FAMILYTHRONE_VIEW= 3502; //打开王座功能主界面
    public const int UPDATE_FAMILYTHRONE_DONATION_VIEW= 3503; //更新王座功能界面捐赠面板
    public const int UPDATE_FAMILYTHRONE_STATE= 3504; //更新王座功能界面
    public const int UPDATE_FAMILYTHRONE_BOSS_TIMES= 3505; //更新王座功能界面领取回次数层数
    public const int OPEN_FAMILYMAINCITY_THRONE_VIEW= 3506; //打开王座防守排行榜界面
    public const int UPDATE_FAMILY_THRONE_RANK_DATA= 3507; //更新王座防守排行榜界面数据

    public const int OPEN_POINSFOR_VIEW= 3508; //打开积分兑换界面
    public const int UPDATE_POINTSFOR_VIEW= 3509; //更新积分兑换界面
    public const int OPEN_POINTSFOR_POINTSINFO_VIEW= 3510; //打开积分兑换积分详情界面
    public const int UPDATE_POINTSFOR_POINTSINFO_VIEW= 3511; //更新积分兑换积分详情界面
    public const int UPDATE_POINTSFOR_POINTS_VIEW = 3512; //更新积分数据

    public const int OPEN_HEROREVIEW_COMMAND=3513; //打开点赞排行榜界面
    public const int UPDATE_HEROREVIEW_COMMAND=3514; //更新点赞排行榜数据
    public const int UPDATE_REVIEW_APPROVE=3515; //排名榜领取点赞奖励
    public const int ADD_MY_REVIEW=3516; //给投票玩家点赞

    public const int OPEN_REWARDMISSION_COMMAND=3517; //打开嘉年华悬赏任务界面
    public const int UPDATE_REWARDMISSION=3518; //刷新悬赏任务界面
    public const int BUY_REWARDMISSION=3519; //购买悬赏任务
    public const int GET_REWARDMISSION_REWARD = 3520; //领取悬赏任务奖励

    /// <summary>
    /// Jumps from 3520 to 3525, leaving 3521 to 3524 unassigned. 3525 to 3557 then run without a
    /// gap.
    /// </summary>
    public const int OPEN_KAOSHANGREWARD_COMMAND = 3525; //打开考场奖励界面
    public const int UPDATE_KAOSHANGREWARD_VIEW = 3526; //更新奖励按钮红点状态
    public const int GET_KAOSHANGREWARD_ALL= 3527; //考场奖励--一键领取

    public const int OPEN_KAOSHANGLOTTERY_COMMAND= 3528; //打开考场抽签界面
    public const int UPDATE_KAOSHANGLOTTERY_VIEW= 3529;  //更新考场抽签界面
    public const int BUY_KAOSHANGLOTTERY= 3530;  //购买考场奖励
    public const int RETURN_KAOSHANGLOTTERY_RESULT= 3531;  //购买考场抽签结果
    public const int UPDATE_KAOSHANG_TOP_INFO= 3532;  //更新考场排名界面
    public const int UPDATE_KAOSHANG_DUIHUAN= 3533;  //兑换物品后更新界面
    public const int OPEN_KAOSHANGLING_DUIHUAN= 3534;  //打开考生兑换积分界面

    //-------------------砸金蛋-------------------
    public const int UPDATE_ZAJINDAN_VIEW= 3535;  //更新砸金蛋界面
    
    //-------------------神界面技能升级-----------
    public const int UPDATE_POKEMON_UPSTAR_WIN=3536; //更新神界面升星界面 
    public const int OPEN_POKEMON_UPSTAR_COMMAND=3537; //升星界面打开命令

    public const int OPEN_POKEMON_EQUIP_GET_COMMAND=3538; //装备获取界面打开命令
    
    //--------------------四月精英赛-----------------------
    public const int SHOW_CHAMPIONSHIP_REWARD= 3539; // 打开、返回精英赛简易界面
    public const int REQ_CHAMPIONSHIP_REWARD= 3540; // 请求精英赛冠军、亚军、最佳人气奖励

    //--------------------精英赛 二级界面相关 数据部分-----------------------
    public const int SHOW_CHAMPIONSHIP_BATTLE_RECORD_WIND= 3541; // 打开精英赛战绩界面
    public const int SOMEONE_CHAMPIONSHIP_SIGN_UP= 3542; // 有人报名精英赛
    public const int SHOW_CHAMPIONSHIP_SIGN_UP_WIND= 3543; // 打开精英赛报名界面
    public const int SHOW_CHAMPIONSHIP_BATTLE_INFO= 3544; // 打开战绩 点击报名报名信息
    public const int CHAMPIONSHIP_SIGN_SUCCESS= 3545; // 报名是否成功
    public const int REQ_CHAMPIONSHIP_EIGHT_STRONG_WIND= 3546; // 打开精英赛 八强界面
    public const int REQ_CHAMPIONSHIP_FOUR_STRONG_WIND= 3547; // 打开精英赛 四强界面
    public const int SHOW_CHAMPIONSHIP_EIGHT_STRONG_WIND= 3548; // 打开精英赛 八强界面
    public const int SHOW_CHAMPIONSHIP_FOUR_STRONG_WIND= 3549; // 打开精英赛 四强界面
    public const int REQ_CHAMPIONSHIP_SIGN_WIND= 3550; // 打开精英赛 四强-- > 四强 --> 押注界面
    public const int CHANGE_CHAMPIONSHIP_BETON_NUM= 3551; // 四强部分下注数量变化

    public const int OPEN_CHAMPIONSHIP_SETTLEMENT_WIND= 3552; // 结算后打开奖励界面
    public const int SHOW_CHAMPIONSHIP_SHOP_WIND= 3553; // 显示精英商店信息
    public const int CHAMPIONSHIP_SHOP_BUY_ITEM_SUCCESS= 3554; // 购买精英商店商品成功

    public const int REQ_CHAMPIONSHIP_SHOP_WIND= 3555;// 购买精英商店商品成功

    public const int CHAMPIONSHIP_HELP_BATTLE_SUCCESS= 3556;// 添加助阵成功

    public const int CHAMPIONSHIP_CHANGE_TEAM_SUCCESS= 3557;// 添加单个助阵列表成功

    //--------------------------新手手册----------------------------
    public const int UPDATE_NEW_PLAYER_MANUL_MISSION_DES= 3600;// 更新任务描述
    /// <summary>
    /// UPDATE_NEW_PLAYER_MANUL_MISSION_DES above jumps from 3557 to 3600; 3600 to 3604 follow
    /// without a gap.
    /// </summary>
    public const int OPEN_NEW_PLAYER_MANUL= 3601;// 打开新手手册主界面
    public const int UPDATE_NEW_PLAYER_MANUL= 3602;// 更新新手手册主界面
    public const int UPDATE_NEW_PLAYER_MANUL_RED= 3603;// 更新新手手册主界面
    public const int BINDING_COMMAND= 3604;//请求绑定账号


    /// <summary>
    /// Jumps from 3604 to 113003. 113003 to 113006 are the highest values in the class, and 113001
    /// and 113002 are not assigned.
    /// </summary>
    public const int LILIAN_CLOSED_ACTIVITY= 113003;// 关闭新手手册主界面
    public const int CREATE_MAINCITY_AI_FINISH_COMMAND= 113004;// 关闭新手手册主界面
    public const int OPEN_SOUL_TEAM_WIN_GM=113005; //主城直接打开LINGHUN
    public const int RESET_WIN_ANIM_STATE=113006; //重置窗口前面板动画

    /// <summary>
    /// Drops back to 3050, which lies between 3003 and 3500 in numeric terms; 3050 to 3058 run
    /// without a gap.
    /// </summary>
    public const int LOGIN_GAME_SUCCEED=3050; //登录游戏成功
    public const int LOGOUT_GAME_SUCCEED=3051; //登出游戏成功
    public const int GEM_PAY_SUCCESS=3052; //充值钻石成功
    public const int UPDATE_PRIVILEGE_WINDOW=3053; //打开新手手册主界面
    public const int UPDATE_PRIVILEGE_COMMAND=3054; //更新新手手册主界面
    public const int UPDATE_PRIVILEGE_REWARD_STATE=3055; //请求确认选择
    public const int OPEN_RANK_ACTIVITY_COMMAND=3056; //更新新手手册主界面
    public const int UPDATE_RANK_ACTIVITY_RANK=3057; //请求确认选择
    public const int UPDATE_RANK_ACTIVITY_REWARD_STATE=3058; //请求确认选择
    /// <summary>
    /// Jumps from 3058 to 30058, resuming the band that stopped at 30010 and leaving 30011 to 30057
    /// unassigned. 30058 to 30066 then follow, with 30063 used twice.
    /// </summary>
    public const int ANDROID_TOUCH_BACK = 30058;//android特殊处理的返回按键
    public const int BATT_PAUSE_STATUE = 30059;
    public const int START_CONTINOUS_FIGHT = 30060;//开始连续战斗
    public const int UPDATE_BATTLE_TOP_DATA = 30061;//刷新顶部数据
    public const int FIESTA_BOSS_CONTINUES_FIGHT = 30062;//个人节日Boss连续战斗
    /// <summary>
    /// Shares 30063 with UPDATE_BUY_GOLD_DATA on the next line. A value of 30063 identifies neither
    /// name uniquely, and a switch that lists both as case labels does not compile.
    /// </summary>
    public const int UPDATE_SELECT_REWARD = 30063; //刷新选择奖励Bar
    public const int UPDATE_BUY_GOLD_DATA = 30063;//刷新自刷新优惠活动
    public const int MATERIAL_UPDATE_NUM = 30064;//刷新材料召唤数目
    public const int SET_ADD_POWER_STATION_DATA= 30065;//刷新基金活动数据

    /// <summary>
    /// Last field in the class. Its 30066 is not the highest value, which is 113006 at
    /// RESET_WIN_ANIM_STATE.
    /// </summary>
    public const int SET_LOGIN_GIFT_GUIDE= 30066;//登陆礼包引导
}
