/*
 * Per-middle-map data for easy difficulty; adds a settable award-status value to the base data.
 */
using UnityEngine;
using fb;
using com.drarilia.xianxia.protocols.proto;

public class EasyMiddleMapData : MiddleMapBaseData
{
    public EasyMiddleMapData(SCMiddlemapTR _tr, MapType _type) : base(_tr, _type)
    {
    }
    public int get_award_status { get; set; }

}
