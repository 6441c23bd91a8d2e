/*
 * Skill record whose Init turns several string fields into enums and splits the comma-separated
 * target role list. It also caches the animation record found by animDataId and orders
 * effectPoints by ascending time. The animData getter returns the cached record or falls back to a
 * fresh manager lookup, so the cache set in Init decides whether later reads cost a lookup.
 */
using LitJson;

namespace SOLRAZO.Battle
{
public class SOLRAZORoleSkillData : SOLRAZODataBase
{
public float[] probabilityPara = new float[0];

public SOLRAZORoleType[] targetRoleTypes = new SOLRAZORoleType[0];

public float[] cdTimeLis = new float[0];

public string checkTargetBasePosTypeStr;

public bool skillSelectTarget;

public float targetPointDis;

public string targetRangeStr;

public string effectTypeStr;

public SOLRAZOSkillEffectType effectType;

public string targetRoleTypesStr;

public string targetConditionStr;

public SOLRAZOTargetCondition targetCondition;

public string targetConditionValue;

public int targetNum;

public float preCD;

public SOLRAZORoleSkillEffectPointData[] effectPoints = new SOLRAZORoleSkillEffectPointData[0];

public string typeStr
{
get;
set;
}

public SOLRAZOSkillType type
{
get;
set;
}

public SOLRAZOCheckTargetBasePosType checkTargetBasePosType
{
get;
set;
}

public int priority
{
get;
set;
}

public int needAnger
{
get;
set;
}

public bool changeModel
{
get;
set;
}

public float attackDis
{
get;
set;
}

public bool canBeBreak
{
get;
set;
}

public int attackBreakLevel
{
get;
set;
}

public float cdTime
{
get;
set;
}

public int animDataId
{
get;
set;
}

private SOLRAZORoleSkillAnimationData _animData;

/// <summary>
/// While _animData is null, each read performs a new manager lookup and stores nothing.
/// </summary>
public SOLRAZORoleSkillAnimationData animData
{
get
{
if (_animData != null)
{
return _animData;
}
return SOLRAZOLocalDataManager.Instance.GetDataById(animDataId, typeof(SOLRAZORoleSkillAnimationData)) as SOLRAZORoleSkillAnimationData;
}
set
{
_animData = value;
}
}

public override void Init()
{
if (!string.IsNullOrEmpty(typeStr))
{
type = (SOLRAZOSkillType)GetEnum<SOLRAZOSkillType>(typeStr);
typeStr = null;
}
if (!string.IsNullOrEmpty(checkTargetBasePosTypeStr))
{
checkTargetBasePosType = (SOLRAZOCheckTargetBasePosType)GetEnum<SOLRAZOCheckTargetBasePosType>(checkTargetBasePosTypeStr);
checkTargetBasePosTypeStr = null;
}
if (!string.IsNullOrEmpty(effectTypeStr))
{
effectType = (SOLRAZOSkillEffectType)GetEnum<SOLRAZOSkillEffectType>(effectTypeStr);
effectTypeStr = null;
}
// Example: "A,B" gives two parsed roles. ",B" gives a two-slot array left at default values,
// because the parse runs only when the first entry is non-empty.
if (!string.IsNullOrEmpty(targetRoleTypesStr))
{
string[] array = targetRoleTypesStr.Split(',');
targetRoleTypes = new SOLRAZORoleType[array.Length];
if (array.Length > 0 && array[0] != string.Empty)
{
for (int i = 0; i < array.Length; i++)
{
targetRoleTypes[i] = (SOLRAZORoleType)GetEnum<SOLRAZORoleType>(array[i]);
}
}
targetRoleTypesStr = null;
}
if (!string.IsNullOrEmpty(targetConditionStr))
{
targetCondition = (SOLRAZOTargetCondition)GetEnum<SOLRAZOTargetCondition>(targetConditionStr);
targetConditionStr = null;
}
// Stores the result through the setter. A failed lookup stores null, so the getter keeps retrying
// later.
animData = SOLRAZOLocalDataManager.Instance.GetDataById(animDataId, typeof(SOLRAZORoleSkillAnimationData)) as SOLRAZORoleSkillAnimationData;
SOLRAZORoleSkillEffectPointData temp = null;
// For each slot j, any later point with a smaller time is swapped into j. Example: times 3,1,2
// become 1,3,2 at j=0 and then 1,2,3 at j=1.
for (int j = 0; j < effectPoints.Length - 1; j++)
{
for (int k = j; k < effectPoints.Length; k++)
{
// Strict greater-than means points with equal time are not swapped with each other directly.
if (effectPoints[j].time > effectPoints[k].time)
{
temp = effectPoints[j];
effectPoints[j] = effectPoints[k];
effectPoints[k] = temp;
}
}
}
}
}
}
