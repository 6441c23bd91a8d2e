/*
 * Empty MonoBehaviour holding only an explicit parameterless constructor.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

//战报模拟
public class PluginBattlePropSel : MonoBehaviour
{
    public PluginBattlePropSel()
    { }
}
