/// <summary>
/// s_activity 活动类型
/// </summary>
public static class _s_activity_type
{
    /// <summary>
    /// Values come from s_activity and have gaps (2, 6, 8, 10 to 12, 14, 18, 37 and 48 are unused),
    /// so new codes must match the table rather than the next free number.
    /// </summary>
    public const int sevenDaysLogin = 1;     //七日登陆
    public const int dailyRecharge = 3;     //礼金领取
    public const int levelReward = 4;     //等级领取
    public const int renewRecharge = 5;     //开服充值
    public const int openAReward = 7;     //开服豪礼
    public const int firstRecharge = 9;     //首充
    public const int manualInHalf = 13;     //英雄半价
    public const int gachaReward = 15;     //抽卡豪礼
    public const int kingCard = 16;     //王权天赐
    public const int CDKey = 17;     //cdkey兑换
    public const int upGacha = 19;     //限时抽卡
    public const int rebirthReward = 20;   //你回来了
    public const int mingwenReward = 21;   //110大奖
    public const int gachaLucky = 22;   //抽卡有礼
    /// <summary>
    /// Codes 23 to 30 form the returning-player group.
    /// </summary>
    public const int returnActive       = 23;   //回归投资
    public const int returnGet           = 24;   //回归豪礼领取
    public const int returnGrowup       = 25;   //回归晋级
    public const int returnLilian       = 26;   //回归试炼
    public const int returnSteel         = 27;   //回归根基
    public const int returnMind          = 28;   //回归心法
    public const int returnEquip         = 29;   //回归装备
    public const int returnTargetReward = 30;   //回归达标奖励  
    public const int activeActivity = 31;   //活动兑换（买一赠一活动）
    public const int exchangeActivity = 32;   //资源兑换活动
    public const int heroExchangeActivity = 33;   //仆人兑换活动
    public const int newYearLuckyBag = 34;   //新年福袋活动
    public const int dailyActivity = 35;   //日常活动
    public const int fiestaActivity = 36;   //节日活动
    public const int yearBamboo = 38;   //年兽竹笋活动
    public const int fortuneCat = 39;   //招财猫活动
    public const int batchExchangeActivity = 40;  //批量兑换活动
    public const int rouletteActivity = 41;  //转盘活动
    public const int shangHuiAReward = 42;  //商会A赫
    public const int snatchFlag = 43;  //夺旗活动
    /// <summary>
    /// Codes 44 to 47 are ranking activities; 48 is skipped.
    /// </summary>
    public const int gachaRankActivity = 44;  //抽卡排行活动
    public const int soulForceRankActivity = 45;  //战力排行活动
    public const int professionRewardActivity = 46;  //职纹排行活动
    public const int rouletteRewardActivity = 47;  //转盘排行活动
    public const int collectMoneyActivity = 49;  //众筹发钱活动
    public const int smashEgg = 50;  //砸蛋
    public const int wishingWell = 51;  //许愿池
    public const int getCoinQuantityActivity = 52;  //攒钱活动
    public const int yaojingQuantityAvtivity = 53;  //积攒妖精活动
    public const int physicalPowerActivity = 54;  //赠送体力活动
    /// <summary>
    /// addPowerStation (55) is the highest code defined here.
    /// </summary>
    public const int addPowerStation = 55;  //体力充能站
}
