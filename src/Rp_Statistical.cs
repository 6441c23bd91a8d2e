/*
 * Two enums of numeric report codes: Rp_Type lists startup steps from launch through OBB check and
 * download and hot-update download, and Rp_Model_Type lists categories such as login, guide, shop,
 * gift and account events.
 */
using DG.Tweening;

/// <summary>
/// Values are set explicitly from 0 to 25 with no gaps, so reordering members changes no code.
/// </summary>
public enum Rp_Type
{
    RP_START_GAME = 0,       //点击移动端进入游戏开始
    RP_CHECK_OBB = 1,        //开始检测obb是否存在
    RP_OBB_NO_EXIST = 2,     //obb不存在
    RP_OBB_ERR = 3,          //obb存在但是错误里
    RP_DOWNLOAD_OBB_START = 4,      //开始下载obb
    /// <summary>
    /// Progress milestones at 1, 30, 50, 70 and 100 percent take consecutive codes 5 to 9; the
    /// hot-update download repeats this pattern at 18 to 22.
    /// </summary>
    RP_DOWNLOAD_OBB_1 = 5,          //下载obb进度1%
    RP_DOWNLOAD_OBB_30 = 6,         //下载obb进度30%
    RP_DOWNLOAD_OBB_50 = 7,         //下载obb进度50%
    RP_DOWNLOAD_OBB_70 = 8,         //下载obb进度70%
    RP_DOWNLOAD_OBB_100 = 9,        //下载obb进度100%
    RP_DOWNLOAD_OBB_SUCC = 10,      //下载obb已经完成并且插入到安装文件里
    RP_RESTART = 11,                //提示重启看下obb资源生效
    RP_PLAY_CG = 12,                //检查是否需要播放CG并开始播放
    RP_CHECK_HT = 13,               //开始检查热更资源
    RP_DOWNLOAD_HT = 14,            //下载热更资源开始
    RP_DOWNLOAD_HTlIST_SUCC = 15,   //下载热更资源信息成功
    RP_DOWNLOAD_HT_FILRS = 16,      //热更资源为空
    RP_INIT_RES = 17,
    RP_DOWNLOAD_HT_1 = 18,          //下载热更1%
    RP_DOWNLOAD_HT_30 = 19,         //下载热更30%
    RP_DOWNLOAD_HT_50 = 20,         //下载热更50%
    RP_DOWNLOAD_HT_70 = 21,         //下载热更70%
    RP_DOWNLOAD_HT_100 = 22,        //下载热更100%
    RP_DOWNLOAD_HT_SUCC = 23,       //下载热更资源成功
    RP_LOCAL_SAVE_SUCC_HT = 24,     //保存到本地完成
    Asset_Download = 25,            //下载资源
}


/// <summary>
/// Only Login_OBB has an explicit value; each later member is one more than the one before, so
/// inserting a member shifts every value after it, and Finish_Guide is 61.
/// </summary>
public enum Rp_Model_Type
{
    Login_OBB = 1,
    Login_CG,
    Login_HF,
    Login_SW,
    Login_InGame,
    Guide,
    Guide_Miss  ,
    Miss,
    Gacha,
    Shop,
    ShopOther,
    ShopLingShi,
    ShopArena,
    ShopSkin ,
    ShopCoin ,
    ShopCoinSoul ,
    ShopFamily ,
    ShopFight ,
    ShopSoul ,
    ShopChangeSoul  ,
    ShopGacha ,
    ShopBossCome ,
    Gift ,
    GiftLimit ,
    GiftWelfare ,
    GiftSale ,
    GiftGem ,
    Jingji,    
    Lilian ,
    LilianTH ,
    Family ,
    YD ,
    YLS,
    YLS_Equip,
    YLS_Soul,
    YLS_Resolve,
    Activity_MainCity ,
    Activity_Control ,
    Player_Lv  ,
    Hero_Lv,
    Chapter  ,
    Gacha_AppFly,
    Family_AppFly,
    Yls_AppFly ,
    JuDian  ,
    Arena  ,
    Six_Star_Soul ,
    Full_Equip,
    Wake_up ,
    Battle_Array,
    Gem_Cost  ,
    Have_Skin ,
    Finght_Num ,
    Sys_Val ,
    Pay ,
    Gem_Buy   ,
    Re_Login ,  
    Asset_Download ,  //下载资源
    Register ,      //账号注册
    Create_Role ,   //创角
    Finish_Guide ,   //完成引导

}
