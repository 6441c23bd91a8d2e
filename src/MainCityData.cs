using UnityEngine;
using System;

/// <summary>
/// Data passed to UpdatePlayerInfo. frame and goldPoolData are not read there.
/// </summary>
public class MainCityData {

    //玩家名
    public string playerName;

    //玩家头像
    public Sprite icon;

    //玩家头像边框
    public Sprite frame;

    //新经验
    public float expPrc;

    //经验文本
    public String exp;

    //玩家等级
    public int level;

    //金元宝活动标签处理
    public GoldPoolData goldPoolData;
}

/// <summary>
/// Ids for red-point badges on lobby entries.
/// </summary>
public class MainCityRedPointType {
    //英雄界面红点
    public const int HERO = 1;

    //任务界面红点
    public const int MISSION = 2;

    //召唤
    public const int CALL = 3;

    //邮箱
    public const int MAILE = 4;

    //聊天
    public const int CHAT = 5;

    //好友
    public const int FRIEND = 6;

    //活动红点
    public const int ACITIVITY = 7;

    //竞技场
    public const int ARENA = 8;

    //图鉴
    public const int HANDBOOK = 9;

    //折扣店
    public const int SHOP = 10;

    //情人节父红点
    public const int QINGYUAN = 11;

    //周年庆父红点
    public const int HOLIDAY = 12;

    //礼包
    public const int GITFBAG = 13;

    //首冲
    public const int FIRSTRECHAGE = 14;

    //嘉年华父红点
    public const int CARNIVAL = 15;

    /// <summary>
    /// NOTICE and newplayermanul share 16, so code keyed by this id treats them as one.
    /// </summary>
    public const int NOTICE = 16;

    //手册
    public const int newplayermanul = 16;
}
