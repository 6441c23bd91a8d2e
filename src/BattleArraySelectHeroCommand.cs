/*
 * Declares a command that defers to the base SimpleCommand handling, a comparer for sorting
 * selected heroes, and the SelectHeroData record the comparer reads.
 */
using com.drarilia.xianxia.protocols.proto;
using System.Collections.Generic;
using UnityEngine;

public class BattleArraySelectHeroCommand : SimpleCommand
{
    /// <summary>
    /// 接收界面消息
    /// </summary>
    /// <param name="note"></param>
    public override void Excetue(INotification note)
    {
        base.Excetue(note);       
    }

    /// <summary>
    /// Orders ascending by type, then by pos within equal types. For example, (type 1, pos 3)
    /// against (type 1, pos 2) returns 1, so the first sorts after. Null arguments throw.
    /// </summary>
    public class SortByTypeAndPos : IComparer<SelectHeroData>
    {
        public int Compare(SelectHeroData a, SelectHeroData b)
        {
            if (a.type > b.type)
            {
                return 1;
            }
            else if (a.type == b.type)
            {
                if (a.pos > b.pos)
                {
                    return 1;
                }
                else if (a.pos == b.pos)
                {
                    return 0;
                }
                return -1;
            }
            
            return -1;
        }
    }
}
public class SelectHeroData
{
    public string heroId;
    public int type;
    public int pos;
    public int star;
    public int heroLevel;

    public float linghunliCount;

    //突破层数
    public int hunCount;
}
