/*
 * Effect data record whose Init turns the fx, play and follow type strings into their enum fields,
 * nulling each string after use so it is parsed once.
 */
namespace SOLRAZO.Battle
{
public class EDCSEffectData : SOLRAZODataBase
{
public string prefab_name;

public string fx_type;

public SOLRAZOFxType fxType;

public string play_type;

public SOLRAZOFxPlayType playType;

public string follow_type;

public SOLRAZOFxFollowType followType;

/// <summary>
/// A null or empty string leaves its enum field at its current value.
/// </summary>
public override void Init()
{
if (!string.IsNullOrEmpty(fx_type))
{
fxType = (SOLRAZOFxType)GetEnum<SOLRAZOFxType>(fx_type);
fx_type = null;
}
if (!string.IsNullOrEmpty(play_type))
{
playType = (SOLRAZOFxPlayType)GetEnum<SOLRAZOFxPlayType>(play_type);
play_type = null;
}
if (!string.IsNullOrEmpty(follow_type))
{
followType = (SOLRAZOFxFollowType)GetEnum<SOLRAZOFxFollowType>(follow_type);
follow_type = null;
}
}
}
}
