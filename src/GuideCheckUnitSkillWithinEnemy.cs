/*
 * Shared singleton that carries one record holding a unit's ID, its skill's effective attack
 * distance and the skill's attack target.
 */
using UnityEngine;

public class GuideCheckUnitSkillWithinEnemy : SimpleSingleton<GuideCheckUnitSkillWithinEnemy>
{
    public void CheckAttactDistance(Transform _skill_owner, int _skill_id)
    {
    }

    public CheckUnitSkillData unitSkillData;

    public class CheckUnitSkillData
    {
        public int unitID;
        public float attackDist;   //有效技能攻击距离
        public string attackTarget;    //技能攻击目标
    }
}
