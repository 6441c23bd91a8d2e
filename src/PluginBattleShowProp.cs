using UnityEngine;
using UnityEngine.UI;

using com.drarilia.xianxia.protocols.proto;
using fb;

/// <summary>
/// Plugin baleshowprop.
/// 战报模拟界面左侧界面
/// </summary>
public class PluginBattleShowProp : MonoBehaviour
{
    public PluginBattleShowProp()
    { }
}
