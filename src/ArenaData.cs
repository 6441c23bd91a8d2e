/*
 * Holds arena state in one object: timing values, open flags, score and ranking figures, season
 * and cup values, the player's and opponent's team position lists, the challenge list and battle
 * playback data. Most numeric values are read-only properties that change only through their
 * matching Set methods, while a few properties have public setters. Nothing is computed or
 * validated here beyond null checks in two team setters. Lists are stored by reference, so later
 * changes the caller makes to them show through.
 */
using System.Collections.Generic;

public class ArenaData
{
    private string openTime;

    private int leftOpenTime;

    private bool isOpen;

    private int score;

    private int rank;

    private int winCount;

    private int honorPoint;

    private int winProbability;

    /// <summary>
    /// Separate from isOpen: SetOpen and SetIsArenaOpen each change only their own flag.
    /// </summary>
    private bool isArenaOpen;

    private int seasonTime;

    private int cupType;

    /// <summary>
    /// Changed only through SetLastScore; SetScore does not touch it, so score and lastScore can
    /// differ until both are set.
    /// </summary>
    private int lastScore;

    private bool isPKExit;

    private int randomSeed;

    /// <summary>
    /// Starts as an empty list, so DefencePos is not null before any team arrives. SetDefenceTeam
    /// keeps this list when given null, but the DefencePos setter can replace it with null.
    /// </summary>
    private List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> defencePos = new List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos>();

    /// <summary>
    /// Stays null until SetEnemyDefendTeam or the EnemyFightTeam setter supplies a list.
    /// </summary>
    private List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> enemyFightTeam;

    /// <summary>
    /// Null until SetFightList runs, and SetFightList accepts null, so readers of FightList must
    /// allow for it.
    /// </summary>
    private List<com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo> figthList;

    public bool needLoadMainCityScene = false;

    private SOLRAZOBattlePlaybackData playBackData;

    public string OpenTime
    {
        get { return openTime; }
        set { openTime = value; }
    }

    public int LeftOpenTime
    {
        get { return leftOpenTime; }
        set { leftOpenTime = value; }
    }

    public bool IsOpen
    {
        get { return isOpen; }
    }

    public int Score
    {
        get { return score; }
    }

    public int Rank
    {
        get { return rank; }
    }

    public int WinCount
    {
        get { return winCount; }
    }

    public int HonorPoint
    {
        get { return honorPoint; }
    }

    public int WinProbability
    {
        get { return winProbability; }
    }

    public bool IsArenaOpen
    {
        get { return isArenaOpen; }
    }

    public int SeasonTime
    {
        get { return seasonTime; }
    }

    public int CupType
    {
        get { return cupType; }
    }

    public int LastScore
    {
        get { return lastScore; }
    }

    public bool IsPKExit
    {
        get { return isPKExit; }
        set { isPKExit = value; }
    }

    public void SetLastScore(int _score)
    {
        lastScore = _score;
    }

    public int RandomSeed
    {
        get { return randomSeed; }
        set { randomSeed = value; }
    }

    public List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> DefencePos
    {
        get { return defencePos; }
        set { defencePos = value; }
    }

    public List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> EnemyFightTeam
    {
        get { return enemyFightTeam; }
        set { enemyFightTeam = value; }
    }

    public List<com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo> FightList
    {
        get { return figthList; }
    }

    public SOLRAZOBattlePlaybackData PlayBackData
    {
        get { return playBackData; }
    }

    public com.drarilia.xianxia.protocols.proto.ArenaRecordPlaybackResponse playBackResponse { get; set; }

    /// <summary>
    /// 设置竞技场开启状态
    /// </summary>
    /// <param name="isopen"></param>
    public void SetOpen(bool isopen)
    {
        isOpen = isopen;
    }

    /// <summary>
    /// 设置积分
    /// </summary>
    /// <param name="_score"></param>
    public void SetScore(int _score)
    {
        score = _score;
    }

    public void SetIsArenaOpen(bool isopen)
    {
        isArenaOpen = isopen;
    }

    public void SetSeasonTime(int _time)
    {
        seasonTime = _time;
    }
    public void SetCupType(int _type)
    {
        cupType = _type;
    }

    public void SetRank(int _rank)
    {
        rank = _rank;
    }

    public void SetWinCount(int _count)
    {
        winCount = _count;
    }

    public void SetWinProbability(int _value)
    {
        winProbability = _value;
    }
    public void SetHonorPoint(int _value)
    {
        honorPoint = _value;
    }

    public void SetDefenceTeam(List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> _data)
    {
        // A null list is ignored rather than stored, so the previous defence team, or the initial
        // empty list, stays in place.
        if (_data==null)
        {
            return;
        }
        defencePos = _data;
    }

    public void SetEnemyDefendTeam(List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> _data)
    {
        // Same null rule as SetDefenceTeam: null leaves the current enemy team, which may still be
        // null if none was ever set.
        if (_data==null)
        {
            return;
        }
        enemyFightTeam = _data;
    }

    public void SetFightList(List<com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo> _fightList)
    {
        figthList = _fightList;
    }

    public void SetPlayBackData(SOLRAZOBattlePlaybackData _data)
    {
        playBackData = _data;
    }
}
