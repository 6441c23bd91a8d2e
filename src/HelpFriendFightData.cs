/*
 * Public fields for a player and one of their heroes, with no methods, so all filling and reading
 * happens in other code. A new instance has only default values: zeros, false and null.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public class HelpFriendFightData
{
    public int uid;
    public int markName;
    public string playerName;
    public int playerId;
    public int playerLv;
    public int friendPoint;
    public int allLingHunLi;
    public string stateTagImg;
    public string stateTagStr;
    public string heroIcon;
    public string heroName;
    public int heroLv;
    public int heroRate;
    public string heroId;
    public int star;
    public int heroPro;
    public int heroRow;
    public string heroProImg;
    public string heroProDi;
    public int heroTid;
    public string heroIconDi;
    public string heroIconUp;
    public string heroHeadIcon;
    public int skinId;
    public string prefabName;
    public string heroYaofuDid;
    public int heroYaofuTid;
    public string heroYaofu;
    public int timeNum;
    /// <summary>
    /// No initializer creates either list, so both start as null and readers must check before
    /// iterating. Nothing here keeps their lengths equal.
    /// </summary>
    public List<string> skillIconList;
    public List<int> skillLvList;
    public int diffType;
    //story
    public int mapId;
    /// <summary>
    /// Grouped with mapId under the story marker and defaults to false when not set.
    /// </summary>
    public bool isStoryHelpFight;
    public string suffix;
    public string modelPos;
    public string serverName;
}
