using System.Collections.Generic;
using System;
using BehaviorDesigner.Runtime;
using UnityEngine;

/// <summary>
/// Serializable containers: BnkJson holds a list of BnkMap, each pairing a string with a BnkData.
/// </summary>
[Serializable]
public class BnkJson
{
    public List<BnkMap> m;
}

[Serializable]
public class BnkMap
{
    public string n;
    public BnkData d;
}
