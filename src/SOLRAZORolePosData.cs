/*
 * A struct, so assignment copies all three of its auto-properties.
 */
using UnityEngine;


/// <summary>
/// 角色数据-----临时数据
/// </summary>
public struct SOLRAZORolePosData
{
    public string serverId { get; set; }
    public int roleId { get; set; }
    public int posIndex { get; set; }
}
