/*
 * Timed point within a skill that lists effect and bullet ids; Init does nothing.
 */
using LitJson;

namespace SOLRAZO.Battle
{
public class SOLRAZORoleSkillEffectPointData : SOLRAZODataBase
{
public int[] effectIds = new int[0];

public int[] bulletIds = new int[0];

public float time
{
get;
set;
}

public override void Init()
{
}
}
}
