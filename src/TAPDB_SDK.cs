using UnityEngine;

public enum TAPDB_SDK_TYPE
{
	/// <summary>
	/// Explicit codes 0 to 8 select which SDK call to make.
	/// </summary>
	INIT = 0,  //TAPDB初始化
	ANDROID_ACCREDIT = 1,  //安卓授权
	RESUME = 2,          //进入游戏
	STOP = 3,            //退出游戏
	SET_USER = 4,        //设置角色信息
	SET_LEVEL = 5,      //设置角色等级
	SET_SERVER = 6,     //设置服务器
	PAY_SUCCESS = 7,     //支付成功
	/// <summary>
	/// PAY_FAIL has no comment; it is the counterpart of PAY_SUCCESS.
	/// </summary>
	PAY_FAIL = 8,
}

public enum TD_FIGHT_STATUS
{
	/// <summary>
	/// Fight status codes; FAILED is paired with a cause from TD_FIGHT_FIALED_CAUSE.
	/// </summary>
	BEGIN = 0,//开始战斗
	FINISH = 1,//完成战斗
	FAILED = 2,//失败
}

public enum TD_FIGHT_FIALED_CAUSE
{
	/// <summary>
	/// The member named FAILED here is 0, whereas TD_FIGHT_STATUS.FAILED is 2.
	/// </summary>
	FAILED = 0,//战斗失败
	GIVEUP = 1,//战败退出
	EXIT = 2,//提前退出
	TIMEUP = 3,//战斗时间超时失败
	ITEM_NOT_ENOUNF = 4,//兑换物品不足
}



public enum TD_TYPE
{
	/// <summary>
	/// Explicit codes 0 to 7 select the analytics call.
	/// </summary>
	INIT = 0,//初始化
	LOGIN = 1,//登陆上报
	PLAYER_INFO = 2,//设置角色信息
	PLAYER_LEV = 3,//设置角色等级
	EXCHANGE_ITEM = 4,//兑换物品
    FIGHT_CUSTOMS = 5,//进入战斗
    ITEM_CHANGE = 6,//道具倍变时回调
    SEND_EVNNT_DATA = 7,//自定义事件埋点
}
