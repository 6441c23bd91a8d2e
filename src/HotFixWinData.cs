/*
 * Holds a winName string with an untyped data payload that callers must cast.
 */
using UnityEngine;

public class HotFixWinData
{
    public string winName;
    public object data;
}
