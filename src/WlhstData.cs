/*
 * Holds Wlhst monster entries as both a list and an int-keyed dictionary, plus team positions and
 * a current index; each Set method replaces its value whole without copying it. WlhstMonsterData
 * is a plain field record for one monster, and WlhstMonstRefreshData pairs one such record with an
 * index.
 */
using System.Collections.Generic;
using UnityEngine;

public class WlhstData  {

	/// <summary>
	/// Null until SetWlhstDataList runs. Nothing here keeps it consistent with wlhstDataDic,
	/// because each is set separately.
	/// </summary>
	private List<WlhstMonsterData> wlhstDataList;

	private Dictionary<int, WlhstMonsterData> wlhstDataDic;

	private List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> teamPos;

	private int currentIndex;

	public List<WlhstMonsterData> WlhstDataList
	{
		get { return wlhstDataList; }
	}

	public Dictionary<int,WlhstMonsterData> WlhstDataDic
	{
		get { return wlhstDataDic; }
	}

	public List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> TeamPos
	{
		get { return teamPos; }
	}

	public int CurrentIndex
	{
		get { return currentIndex; }
	}

	public void SetTeamPos(List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos> _teamPos)
	{
		teamPos = _teamPos;
	}

	public void SetWlhstDataList(List<WlhstMonsterData> _list)
	{
		wlhstDataList = _list;
	}

	public void SetWLhstDataDic(Dictionary<int, WlhstMonsterData> _dic)
	{
		wlhstDataDic = _dic;
	}

	public void SetCurrentIndex(int _index)
	{
		currentIndex = _index;
	}
}
public class WlhstMonsterData
{
    public int fightId;

    public int state;

    public int leftTime;

    public string monsterPrbName;

    public Vector3 monsterPos;

    public Vector3 monsterRotate;

    public int index;

    public string emptyName;
}

public class WlhstMonstRefreshData
{
    public WlhstMonsterData monsterData;

    public int index;
}
