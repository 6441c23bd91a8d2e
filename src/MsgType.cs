/*
 * Message type enum whose only member, SkillDamage, has value 0.
 */
using UnityEngine;

public enum MsgType
{
    SkillDamage = 0,
}
