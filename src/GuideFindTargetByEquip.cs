using UnityEngine;
using com.drarilia.xianxia.protocols.proto;

/// <summary>
/// 装备索引
/// </summary>
public class GuideFindTargetByEquip : MonoBehaviour
{
   
}
