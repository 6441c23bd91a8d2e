using UnityEngine;

/// <summary>
/// 游戏静态数据定义
/// </summary>
public class GameDefine
{
    /// <summary>
    /// 向登录服发送的请求标识id
    /// </summary>
    public const string NoticeLoginId = "627";
    /// <summary>
    /// NoticeId 进入游戏前发送的公告id（发送该协议前，选择游戏服）
    /// </summary>
    public const string NoticeId = "628";
    /// <summary>
    /// 获取服列表  开始连接loginServer 前
    /// </summary>
    public static int GET_SERVER_LIST_MASK_ID = -10000;

    /// <summary>
    /// 请求队列服   连接loginServer 之后
    /// </summary>
    public static int LOGIN_QUEUE_SERVER_MASK_ID = -10001;

    /// <summary>
    /// 登录服请求gameServer连接时的遮罩id
    /// </summary>
    public static int LOGIN_TO_GAME = -10002;

    //客户端版本号
    public const int clientVersion = 1;

    //帧率
    public const int mxFrameRate = 35;

    /// <summary>
    /// These values stay as placeholders here and must be filled in before any login through these
    /// channels.
    /// </summary>
    public static string qqAppId = "YOUR_QQ_APP_ID";      //QQ登录appId
    public static string wxAppId = "YOUR_WX_APP_ID";     //微信登录appId

    /// <summary>
    /// 安全sdk 游戏ID  
    /// </summary>
    public static uint safeGameId = 0; 

    /// <summary>
    /// 与安全sdk保持一致的原始key
    /// </summary>
    public static string SECRET_KEY_ORIGINAL = "YOUR_SECRET_KEY_ORIGINAL";

    /// <summary>
    /// 与安全sdk保持一致的混淆key
    /// </summary>
    public static string SECRET_KEY_RENEW = "YOUR_SECRET_KEY_RENEW";

    /// <summary>
    /// 预登录的 MSDK 计算参数 paramAddr 的密匙
    /// </summary>
    public static string MSDK_KEY = "YOUR_MSDK_KEY";

    /// <summary>
    /// 预登录的 MSDK 计算参数 paramAddr AES加密用到的向量
    /// </summary>
    public readonly static byte[] SECRET_IV = new byte[] { 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0, 0x0 };

    /// <summary>
    /// 开启进入游戏直接打开指定战斗
    /// </summary>
    public static bool openBeforeLoginFight = false;

    /// <summary>
    /// 苹果审核公告遮罩开关
    /// </summary>
    public static bool iosReviewMask = true;

    // 场景名称定义  
    public const string mainCityScene = "MainCityScene";                                // 铭心殿(屿瀚海)
    /// <summary>
    /// Scene names must match the scene names in the build settings exactly, because scenes are
    /// loaded by these strings.
    /// </summary>
    public const string theaterScene = "TheaterScene";
    public const string createRoleScene = "CreateRoleScene";                            // 创建角色
    public const string fightStoryScene = "FightStoryScene";                            // 迷情幻境
    public const string MapScene = "MapScene";                                          // 地图
    public const string WLHSTScene = "scene_wlhst";                                     // 怪物攻城
    public const string SmallMapScene = "SmallMapScene01";                              // 小地图
    public const string BattleActivityScene = "BattleActivityScene";                    // 黑狼洞
    public const string StoryScene = "scene_fight_js";                                  // 主线剧情
    public const string storySceneSLZD = "scene_story_slzd";                            // 神树神殿
    public const string ArenaFightScene = "scene_fight_slzd";                           // 神树神殿
    public const string GachaScene = "new_level_ck";                                    // 一箭穿心
    public const string FamilyScene = "scene_family";                                   // 情定终生  
    public const string FiestaScene = "scene_fiesta";                                   // 新婚之夜

    public const string SOLRAZOBeforeLoginScene = "scene_fight_qzzd";                           // 启航之地（指引用）
    public const string MAIN_CITY_BATTLE_ARRAY_SCENE = "scene_fight_zhanshibd";             // 战士居
	/// <summary>
	/// These fight ids are compared against stage ids to decide which buttons open.
	/// </summary>
	public const int openMainCityFunBtnFightID = 10112;             //打开战斗阵型的战斗ID
	public const int OpenOutofTownBtn = 10111;                      //点击战斗ID去普通战斗

    public const int FAMILY_NOTE_MAX_COUNT = 100;                                               // 情定终生 留言板最大条数  
    public const int FAMILY_APPLY_MAX_COUNT = 50;                                               // 情定终生 申请列表最大条数  

    /// <summary>
    /// A heartbeat goes out every 10 s, and a timeout is judged after 300 s, which is about 30
    /// missed beats.
    /// </summary>
    public const float HEART_BEAT_TIME = 10.0f;                                                // 客户端和balance 间隔发送心跳协议的时间间隔（10秒）
    public const float HEART_BEAT_TIMEOUT = 5*60.0f;                                                // 超时判定时间（5分钟）

    public const string FIESTA_DIA_LOG_COLOR_VAL = "803A3AFF";                                  // 情定终生对话框里的颜色     
    public const string FUNCTION_BTN_COLOR_VAL = "B9C926FF";                                    // 主城功能开启色值

    public const string GCLOUD_VOICE_APP_ID = "YOUR_GCLOUD_VOICE_APP_ID";
    public const string GCLOUD_VOICE_APP_KEY = "YOUR_GCLOUD_VOICE_APP_KEY";
    public const string GCLOUD_VOICE_SERVER_INFO_URL = "udp://cn.voice.gcloudcs.com:10001";

    /// <summary>
    /// The recording limit is 60000 ms, while RECORD_MAX_SECOND is 59, one second shorter.
    /// </summary>
    public const int GCLOUD_VOICE_TIME_OUT = 60000;                             // 录音时间间隔 ms
    public const int GCLOUD_VOICE_MAX_MSG_LENGTH = 60000;                       // 60秒的信息

    public static float RECORD_MAX_SECOND = 59;        // 最大录制音频秒时间
    /// <summary>
    /// 登录方式渠道 flyer.data
    /// </summary>
    public const string login_channel = "login_channel";
    /// <summary>
    /// 登录方式渠道-google
    /// </summary>
    public const string google_channel = "google";
    /// <summary>
    /// 登录方式渠道-facebook
    /// </summary>
    public const string facebook_channel = "facebook";
    /// <summary>
    /// 登录方式渠道-游客
    /// </summary>
    public const string guest_channel = "guest";
}
