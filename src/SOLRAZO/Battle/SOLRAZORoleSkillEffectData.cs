/*
 * Skill effect record whose Init turns string fields into enums and splits the comma-separated
 * target role list. It also parses '#'-separated fx id and fx position strings into int arrays. If
 * jsonString holds a JSON array, its first element is kept in jsonObject. Most source strings are
 * cleared after parsing, so a second Init leaves the parsed fields as they are. The exception is
 * targetRoleTypes, which is reset every time.
 */
using LitJson;
using System;

namespace SOLRAZO.Battle
{
public class SOLRAZORoleSkillEffectData : SOLRAZODataBase
{
public float[] probability = new float[0];

public SOLRAZORoleType[] targetRoleTypes = new SOLRAZORoleType[0];

public string markTypeStr;

public SOLRAZOEffectMarkType markType;

public string checkTargetBasePosTypeStr;

public float targetPointDis;

public string targetRangeStr;

public string effectTypeStr;

public SOLRAZOSkillEffectType effectType;

public string targetRoleTypesStr;

public string targetConditionStr;

public SOLRAZOTargetCondition targetCondition;

public string targetConditionValue;

public int[] fxIdList;

public int[] fxPosList;

public bool overrideBreakLevel;

public int breakLevel;

/// <summary>
/// First element of the JSON array in jsonString, or null when that string did not qualify or
/// failed to parse.
/// </summary>
public JsonData jsonObject;

public int typeId
{
get;
set;
}

public SOLRAZOCheckTargetBasePosType checkTargerBasePosType
{
get;
set;
}

public int targetNum
{
get;
set;
}

public int overlyingType
{
get;
set;
}

public int overlyingNum
{
get;
set;
}

public int releaseNum
{
get;
set;
}

public bool awakeRelease
{
get;
set;
}

public float lifeTime
{
get;
set;
}

public float interval
{
get;
set;
}

public bool awakeTrigger
{
get;
set;
}

public string fxIdStr
{
get;
set;
}

public string fxPosStr
{
get;
set;
}

public string hitAudioStr
{
get;
set;
}

public bool dispellable
{
get;
set;
}

public string buffIcon
{
get;
set;
}

public float attackDis
{
get;
set;
}

public bool overrideSelectTarget
{
get;
set;
}

public override void Init()
{
if (!string.IsNullOrEmpty(markTypeStr))
{
markType = (SOLRAZOEffectMarkType)GetEnum<SOLRAZOEffectMarkType>(markTypeStr);
markTypeStr = null;
}
if (!string.IsNullOrEmpty(effectTypeStr))
{
effectType = (SOLRAZOSkillEffectType)GetEnum<SOLRAZOSkillEffectType>(effectTypeStr);
effectTypeStr = null;
}
if (!string.IsNullOrEmpty(checkTargetBasePosTypeStr))
{
checkTargerBasePosType = (SOLRAZOCheckTargetBasePosType)GetEnum<SOLRAZOCheckTargetBasePosType>(checkTargetBasePosTypeStr);
checkTargetBasePosTypeStr = null;
}
// Reset on every Init, so a repeat call after the string was nulled leaves this array empty.
targetRoleTypes = new SOLRAZORoleType[0];
if (!string.IsNullOrEmpty(targetRoleTypesStr))
{
string[] array = targetRoleTypesStr.Split(',');
targetRoleTypes = new SOLRAZORoleType[array.Length];
// Empty parts keep the default enum value at their index. For example, "A,,B" gives three slots
// with the middle one at default.
for (int i = 0; i < array.Length; i++)
{
if (!string.IsNullOrEmpty(array[i]))
{
targetRoleTypes[i] = (SOLRAZORoleType)GetEnum<SOLRAZORoleType>(array[i]);
}
}
targetRoleTypesStr = null;
}
// Parsed only while fxIdList is unset. Example: "101#102#x" gives [101, 102, 0], because a part
// that fails to parse stays 0.
if (!string.IsNullOrEmpty(fxIdStr) && fxIdList == null)
{
string[] array = fxIdStr.Split('#');
fxIdList = new int[array.Length];
for (int j = 0; j < array.Length; j++)
{
int result;
if (int.TryParse(array[j], out result))
{
fxIdList[j] = result;
}
}
// Cleared to empty, not null; either way the list guard above stops a second parse.
fxIdStr = string.Empty;
}
else if (fxIdList == null)
{
fxIdList = new int[0];
}
// Same '#' scheme as fxIdStr, with unparsable parts left 0 and the string nulled afterwards.
if (!string.IsNullOrEmpty(fxPosStr) && fxPosList == null)
{
string[] array = fxPosStr.Split('#');
fxPosList = new int[array.Length];
for (int k = 0; k < array.Length; k++)
{
int result2;
if (int.TryParse(array[k], out result2))
{
fxPosList[k] = result2;
}
}
fxPosStr = null;
}
else if (fxPosList == null)
{
fxPosList = new int[0];
}
// Unlike the other source strings, targetConditionStr is kept after parsing.
if (!string.IsNullOrEmpty(targetConditionStr))
{
targetCondition = (SOLRAZOTargetCondition)GetEnum<SOLRAZOTargetCondition>(targetConditionStr);
}
// Requires a leading '[' and more than 3 characters, so "[{}]" qualifies but "[]" does not. Parse
// errors are logged, and jsonString is nulled whether or not parsing succeeded.
if (!string.IsNullOrEmpty(jsonString) && jsonString.StartsWith("[") && jsonString.Length > 3)
{
try
{
JsonData jsonData = JsonMapper.ToObject(jsonString);
if (jsonData != null && jsonData.IsArray)
{
jsonObject = jsonData[0];
}
}
catch (Exception ex)
{
Debuger.LogError(ex);
}
jsonString = null;
}
}
}
}
