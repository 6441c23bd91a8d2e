using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;

/// <summary>
/// What the battle-array (team setup) window shows: the fight, the heroes to choose from and the
/// team already placed.
/// </summary>
public class UIBattleArrayData
{
    public int arrayType;
    public int fightMapId;
    public int openType;
    public int middleMapId;
    public List<int> limitPros;     //限制职业
    public int playerId;
    public string reservedParam;
    public string enemyDid;
    public bool isGuidHelp;
    public List<BattleArrayItem> heroList;
    public List<StartFightRequest.TeamPos> teamPos;
}
