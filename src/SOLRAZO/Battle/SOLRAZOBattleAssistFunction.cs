/*
 * Picks skill targets and works out hit, crit, damage, healing, summon stats and battlefield
 * positions for the battle code. GetAttackTargets either returns a fixed set (main target, self,
 * summons) or runs three passes in order. The first is a spatial pass over living roles around a
 * point ahead of the caster. The second is a role-type pass that falls back to its input when
 * nothing matches. The third is a condition pass that sorts and cuts the list to targetNum, in
 * order or by random draw. The damage and cure methods share one shape: a hit test, a spread
 * factor, an optional crit, then a product of modifiers rounded so that any landed hit gives at
 * least 1. The random decisions draw from a SOLRAZORandom passed in or taken from the battle, so
 * the order of the draws fixes the results for a given random sequence.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using IXMENEX.PropertySys;
using IXMENEX.StableMath;
using StableMath = IXMENEX.StableMath;
//辅助函数
namespace SOLRAZO.Battle
{
    /// <summary>
    /// Holds only static methods and no fields, so every call depends only on its arguments, the
    /// global data and the battle's random source.
    /// </summary>
    internal class SOLRAZOBattleAssistFunction
    {
        // summary:
        //     获取攻击目标组
        public static List<SOLRAZOBattleRole> GetAttackTargetsBySkill(SOLRAZOBattleManager TheBattle, SOLRAZOBattleRole sender, SOLRAZORoleSkillData skillData)
        {
            // Unpacks the skill's targeting settings into GetAttackTargets, so both entry points
            // select targets the same way.
            List<SOLRAZOBattleRole> targets = GetAttackTargets(TheBattle, sender, skillData.attackDis, skillData.targetRangeStr, skillData.effectType, skillData.targetRoleTypes, skillData.targetCondition, skillData.targetConditionValue, skillData.targetNum, skillData.checkTargetBasePosType);
            return targets;
        }


        /// <summary>
        /// Returns a new list for the fixed conditions, and for every other condition returns
        /// whatever the three-pass pipeline produced, which may be empty.
        /// </summary>
        public static List<SOLRAZOBattleRole> GetAttackTargets(SOLRAZOBattleManager TheBattle, SOLRAZOBattleRole sender, float attackDis, string rangeStr, SOLRAZOSkillEffectType effectType, SOLRAZORoleType[] targetRoleTypes, SOLRAZOTargetCondition condition, string conditionValue, int targetNum, SOLRAZOCheckTargetBasePosType baseType )
        {
            List<SOLRAZOBattleRole> targets = new List<SOLRAZOBattleRole>();
            switch (condition)
            {
                // Yields an empty list when the caster has no main target, with no fallback to
                // range selection.
                case SOLRAZOTargetCondition.MAIN_TARGET:

                    if (sender.mainTarget != null)
                    {
                        targets.Add(sender.mainTarget);
                    }

                    break;
                // TEAM_DEAD shares this branch, so it also returns only the caster itself and does
                // no range check.
                case SOLRAZOTargetCondition.SELF:
                case SOLRAZOTargetCondition.TEAM_DEAD:
                    {
                        targets.Add(sender);
                    }
                    break;

                // Only the caster's summons are returned; the caster itself is left out.
                case SOLRAZOTargetCondition.SELF_SUMMONED:
                    {
                        targets.AddRange(sender.GetSummoneds());
                    }
                    break;

                case SOLRAZOTargetCondition.SELF_AND_SUMMONED:
                    {
                        targets.Add(sender);
                        targets.AddRange(sender.GetSummoneds());
                    }
                    break;
                //需要根据原则进行筛选
                default:
                    {
                        // The passes must run in this order: range and side first, then role type,
                        // and the condition sort and count limit come last, after the pool is
                        // known.
                        targets = FirstStepPickUpTargets(TheBattle, sender, attackDis, rangeStr, effectType, baseType,targetNum);
                        // May return the first pass's list itself when no role type matches, so
                        // the third pass can sort that same list object in place.
                        targets = SecondStepPickUpTargets(targets, targetRoleTypes);
                        // Conditions with no branch in the third pass end up with an empty list
                        // here, even if the first two passes found roles.
                        targets = ThirdStepPickUpTargets(TheBattle, sender, targets, condition, conditionValue, targetNum);

                        break;
                    }
            }
            return targets;
        }


        /// <summary>
        /// Builds the spatial candidate pool. A parse or lookup exception is caught below and
        /// logged, and the list built so far is returned, so a bad range string can leave this
        /// empty or partly filled rather than throwing.
        /// </summary>
        static List<SOLRAZOBattleRole> FirstStepPickUpTargets(SOLRAZOBattleManager TheBattle, SOLRAZOBattleRole sender, float attackDis, string rangeStr, SOLRAZOSkillEffectType effectType, SOLRAZOCheckTargetBasePosType baseType,int num)
        {
            List<SOLRAZOBattleRole> targetsList = new List<SOLRAZOBattleRole>();
            try
            {
                List<SOLRAZOBattleRole> targets = new List<SOLRAZOBattleRole>();

                // Only non-null roles with HP above zero enter the pool, so dead roles can never
                // be picked by any range shape.
                int liveRoleCount = TheBattle.LiveInBattleNowRoles.Count;
                for (int i = 0; i < liveRoleCount; i++)
                {
                    if (TheBattle.LiveInBattleNowRoles[i] != null && TheBattle.LiveInBattleNowRoles[i].CurrentHp > 0)
                        targets.Add(TheBattle.LiveInBattleNowRoles[i]);
                }

                // The null check on sender comes after the pool is collected and returns an empty
                // list.
                if (sender == null)
                    return targetsList;

                // Adding the caster's own radius measures the reach from its edge. For example, an
                // attackDis of 3 with a radius of 0.5 places the area centre 3.5 units ahead.
                attackDis += sender.localData.radius;

                // Stays at zero if baseType matches no case, so the area is then centred relative
                // to the world origin.
                StableMath.Vector3 __senderPos = StableMath.Vector3.zero;
                // The front and back cases below measure from the first or last role of a side as
                // reported by the battle manager, not from the caster.
                switch (baseType)
                {
                    case SOLRAZOCheckTargetBasePosType.DEFAULT:
                        __senderPos = sender.Position;
                        break;
                    case SOLRAZOCheckTargetBasePosType.TEAMFRONT:
                        __senderPos = TheBattle.GetFrontRoleByType(sender.battleType).Position;
                        break;
                    case SOLRAZOCheckTargetBasePosType.TEAMBACK:
                        __senderPos = TheBattle.GetBackRoleByType(sender.battleType).Position;
                        break;
                    // The opposing side is PLAYER for every caster that is not PLAYER, so any
                    // other battle type counts as the enemy of the player.
                    case SOLRAZOCheckTargetBasePosType.ENEMYFRONT:
                        __senderPos = TheBattle.GetFrontRoleByType(sender.battleType == SOLRAZORoleBattleType.PLAYER ? SOLRAZORoleBattleType.ENEMY : SOLRAZORoleBattleType.PLAYER).Position;
                        break;
                    case SOLRAZOCheckTargetBasePosType.ENEMYBACK:
                        __senderPos = TheBattle.GetBackRoleByType(sender.battleType == SOLRAZORoleBattleType.PLAYER ? SOLRAZORoleBattleType.ENEMY : SOLRAZORoleBattleType.PLAYER).Position;
                        break;
                    // The row cases return the manager's row list at once. They skip the range
                    // test and the side filter by effectType below, and pass num through as the
                    // count.
                    case SOLRAZOCheckTargetBasePosType.TEAM_FRONT_ROW:
                        {
                            return TheBattle.GetRowRolesByType(TheBattle,sender.battleType,sender.battleType == SOLRAZORoleBattleType.PLAYER ? -1 : 1,num,false);
                        }
                    case SOLRAZOCheckTargetBasePosType.TEAM_BACK_ROW:
                        {
                            return TheBattle.GetRowRolesByType(TheBattle,sender.battleType,sender.battleType == SOLRAZORoleBattleType.PLAYER ? 1 : -1,num,false); 
                        }
                    case SOLRAZOCheckTargetBasePosType.ENEMY_FRONT_ROW:
                        {
                            return TheBattle.GetRowRolesByType(TheBattle,sender.battleType == SOLRAZORoleBattleType.PLAYER ? SOLRAZORoleBattleType.ENEMY : SOLRAZORoleBattleType.PLAYER,sender.battleType == SOLRAZORoleBattleType.PLAYER ? 1 : -1,num,false);
                        }
                    case SOLRAZOCheckTargetBasePosType.ENWMY_BACK_ROW:
                        {
                            return TheBattle.GetRowRolesByType(TheBattle,sender.battleType == SOLRAZORoleBattleType.PLAYER ? SOLRAZORoleBattleType.ENEMY : SOLRAZORoleBattleType.PLAYER,sender.battleType == SOLRAZORoleBattleType.PLAYER ? -1 : 1,num,false); 
                        }
                }

                //攻击区域的中心，这样需要考虑方向
                StableMath.Vector3 center = __senderPos + ((sender.Direction == SOLRAZORoleDirection.RIGHT) ? 
                                                           new StableMath.Vector3(attackDis, 0, 0) : 
                                                           new StableMath.Vector3(-attackDis, 0, 0));

                // An empty or null range string means no spatial limit: every living role stays in
                // the pool, subject only to the side filter.
                if (rangeStr != null && rangeStr.Length > 0)
                {
                    // Two or more comma parts give a rectangle of width and depth, and only the
                    // first two are read. A single part gives a circle radius.
                    string[] rects = rangeStr.Split(',');
                    //需要根据原则进行筛选
                    if (rects.Length > 1)
                    {
                        // Halved to get half extents. For example, "4,2" gives a box 4 wide in x
                        // and 2 deep in z, centred on the area centre.
                        float rangeX = float.Parse(rects[0]) / 2;
                        float rangeZ = float.Parse(rects[1]) / 2;

                        // 所有满足条件的目标
                        for (int i = 0; i < targets.Count; i++)
                        {
                            // Each role's point is pulled toward the centre by its radius, so a
                            // body that overlaps the box edge counts. For example, a centre at x
                            // 5, box x 3..7, and a role at x 8 with radius 1.5 tests x 6.5, so the
                            // role is in.
                            StableMath.Vector3 dir = (targets[i].Position - center).normalized;
                            StableMath.Vector3 temp = targets[i].Position - dir * targets[i].localData.radius;
                            if (temp.x >= center.x - rangeX && temp.x <= center.x + rangeX &&
                                temp.z >= center.z - rangeZ && temp.z <= center.z + rangeZ)
                            {
                                targetsList.Add(targets[i]);
                            }
                        }

                        // Fallback when the box caught nobody but the skill has reach. It
                        // re-centres the same box on a role between the caster and the area
                        // centre.
                        if (targetsList.Count < 1 && attackDis > 0)
                        {
                            SOLRAZOBattleRole targetTemp = null;
                            float tempDisX = 0;
                            float senderPositionX = sender.Position.x;
                            float centerX = center.x;
                            for (int i = 0; i < targets.Count; i++)
                            {
                                // A negative product means the role's x lies strictly between the
                                // centre and the caster. Here a product of exactly zero, meaning a
                                // role level with either one, is still considered.
                                if ((targets[i].Position.x - centerX) * (targets[i].Position.x - senderPositionX) > 0)
                                    continue;
                                else
                                {
                                    // Reach is the x gap to the caster minus the role's radius.
                                    // The farthest role still within attackDis wins, and because
                                    // tempDisX starts at 0, a role whose edge overlaps the caster
                                    // (reach 0 or less) is never chosen.
                                    float tempRange = System.Math.Abs(targets[i].Position.x - senderPositionX) - targets[i].localData.radius;
                                    if (tempRange <= attackDis)
                                    {
                                        if (tempRange > tempDisX)
                                        {
                                            targetTemp = targets[i];
                                            tempDisX = tempRange;
                                        }
                                    }
                                }
                            }

                            // The list is still empty at this point, so re-testing every role
                            // around the chosen role cannot add duplicates. The chosen role always
                            // passes, since its own pulled point sits at the centre.
                            if (targetTemp != null)
                            {
                                center = targetTemp.Position;
                                for (int i = 0; i < targets.Count; i++)
                                {
                                    StableMath.Vector3 dir = (targets[i].Position - center).normalized;
                                    StableMath.Vector3 temp = targets[i].Position - dir * targets[i].localData.radius;
                                    if (temp.x >= center.x - rangeX && temp.x <= center.x + rangeX &&
                                        temp.z >= center.z - rangeZ && temp.z <= center.z + rangeZ)
                                    {
                                        targetsList.Add(targets[i]);
                                    }
                                }
                            }
                        }
                    }
                    else if (rects.Length == 1)
                    {
                        // Circle case: a role is in when its centre distance minus its radius is
                        // within range. For example, range 3, distance 4 and radius 1.5 give 2.5,
                        // so the role is in.
                        float range = float.Parse(rects[0]);

                        // 所有满足条件的目标
                        int addCount = targets.Count;
                        for (int i = 0; i < addCount; i++)
                        {
                            if (StableMath.Vector3.Distance(targets[i].Position, center) - targets[i].localData.radius <= range)
                            {
                                targetsList.Add(targets[i]);
                            }
                        }

                        // Same re-centring fallback as the box case, but around a chosen role with
                        // the circle test.
                        if (targetsList.Count < 1 && attackDis > 0)
                        {
                            SOLRAZOBattleRole targetTemp = null;
                            float tempDis = 0;
                            float senderPositionX = sender.Position.x;
                            float centerX = center.x;
                            for (int i = 0; i < targets.Count; i++)
                            {
                                // Unlike the box fallback, a product of zero is skipped here, so
                                // roles exactly level with the centre or the caster in x are not
                                // considered.
                                if ((targets[i].Position.x - centerX) * (targets[i].Position.x - senderPositionX) >= 0)
                                    continue;
                                else
                                {
                                    float tempRange = System.Math.Abs(targets[i].Position.x - senderPositionX) - targets[i].localData.radius;
                                    if (tempRange <= attackDis)
                                    {
                                        if (tempRange > tempDis)
                                        {
                                            targetTemp = targets[i];
                                            tempDis = tempRange;
                                        }
                                    }
                                }
                            }

                            if (targetTemp != null)
                            {
                                center = targetTemp.Position;
                                for (int i = 0; i < addCount; i++)
                                {
                                    if (StableMath.Vector3.Distance(targets[i].Position, center) - targets[i].localData.radius <= range)
                                    {
                                        targetsList.Add(targets[i]);
                                    }
                                }
                            }
                        }


                    }
                }
                else
                {
                    // With no range string every living role is a candidate, including the caster.
                    targetsList.AddRange(targets);

                }
                //需要根据原则进行筛选
                if (effectType != 0)
                {
                    // A zero effectType keeps both sides. Otherwise BUFF keeps only the caster's
                    // side, caster included, and every other effect type keeps only the other
                    // sides.
                    int cou = targetsList.Count;
                    if (cou > 0)
                    {
                        // Walks backwards so RemoveAt does not shift roles that are still to be
                        // checked.
                        for (int i = cou - 1; i >= 0; i--)
                        {
                            if (targetsList[i] == null)
                            {
                                targetsList.RemoveAt(i);
                                continue;
                            }
                            else if ((targetsList[i].battleType == sender.battleType) != (effectType == SOLRAZOSkillEffectType.BUFF))
                            {
                                targetsList.RemoveAt(i);
                            }
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                // Logs only the exception message; execution continues to return the partial list.
                Debuger.LogError(string.Format("战斗异常处理：{0}", e.Message));
            }
            return targetsList;
        }



        /// <summary>
        /// Keeps roles whose roleType is listed. A null or empty type array keeps everything in a
        /// new list.
        /// </summary>
        static List<SOLRAZOBattleRole> SecondStepPickUpTargets(List<SOLRAZOBattleRole> targets, SOLRAZORoleType[] targetRoleTypes)
        {
            List<SOLRAZOBattleRole> targetsList = new List<SOLRAZOBattleRole>();
            if (targets != null && targets.Count > 0)
            {
                for (int i = 0; i < targets.Count; i++)
                {
                    if (targetRoleTypes == null || targetRoleTypes.Length == 0 || targetRoleTypes.Contains(targets[i].roleType))
                    {
                        targetsList.Add(targets[i]);
                    }
                }
            }
            // When no role matches, the input list itself is returned, not a copy, so type
            // preferences never empty an otherwise valid pool.
            if (targetsList.Count == 0)
            {
                //如果不满足类型就算了，按照范围作为目标吧
                targetsList = targets;
            }
            return targetsList;
        }


        /// <summary>
        /// Applies the condition and the count limit. The random-pick branches sort by serverId
        /// first, so a given random sequence maps to the same roles whatever order the pool arrived
        /// in. The ranked branches sort the incoming list in place, breaking ties by serverId, and
        /// take the head.
        /// </summary>
        static List<SOLRAZOBattleRole> ThirdStepPickUpTargets(SOLRAZOBattleManager TheBattle, SOLRAZOBattleRole sender, List<SOLRAZOBattleRole> targets,
                                                          SOLRAZOTargetCondition targetCondition, string conditionValue, int targetNum)
        {
            List<SOLRAZOBattleRole> finalTargets = new List<SOLRAZOBattleRole>();
            switch (targetCondition)
            {
                // Excludes only the caster itself; which side the others belong to was already
                // settled by effectType in the first pass.
                case SOLRAZOTargetCondition.TEAM:
                    {
                        for (int i = 0; i < targets.Count; i++)
                        {
                            if (targets[i] != sender)
                                finalTargets.Add(targets[i]);
                        }
                        // Ordinal serverId order makes the index drawn by RandomPickUpNum name the
                        // same role each time for the same random sequence.
                        finalTargets.Sort((a, b) => { return string.Compare(a.serverId, b.serverId, System.StringComparison.Ordinal); });
                        //随机选取num个
                        finalTargets = RandomPickUpNum(TheBattle, finalTargets, targetNum);
                        break;
                    }
                case SOLRAZOTargetCondition.ALL_RANDOM:
                    {
                        finalTargets.AddRange(targets);
                        finalTargets.Sort((a, b) => { return string.Compare(a.serverId, b.serverId, System.StringComparison.Ordinal); });
                        finalTargets = RandomPickUpNum(TheBattle, finalTargets, targetNum);
                        break;
                    }
                // Filters on the role's attack type before the random pick, so a pool with no
                // physical attackers gives an empty result.
                case SOLRAZOTargetCondition.PHYSIC_RANDOM:
                    {
                        for (int i = 0; i < targets.Count; i++)
                        {
                            if (targets[i].localData.roleAtkType == SOLRAZORoleAtkType.PHYSICS)
                                finalTargets.Add(targets[i]);
                        }
                        finalTargets.Sort((a, b) => { return string.Compare(a.serverId, b.serverId, System.StringComparison.Ordinal); });
                        //随机选取num个
                        finalTargets = RandomPickUpNum(TheBattle, finalTargets, targetNum);
                        break;
                    }
                case SOLRAZOTargetCondition.MAGIC_RANDOM:
                    {
                        for (int i = 0; i < targets.Count; i++)
                        {
                            if (targets[i].localData.roleAtkType == SOLRAZORoleAtkType.MAGIC)
                                finalTargets.Add(targets[i]);
                        }
                        //按照ID排序，以防出bug
                        finalTargets.Sort((a, b) => { return string.Compare(a.serverId, b.serverId, System.StringComparison.Ordinal); });
                        //随机选取num个
                        finalTargets = RandomPickUpNum(TheBattle, finalTargets, targetNum);
                        break;
                    }
                // conditionValue is a comma list of integer effect ids. A role is kept if it has
                // any of them, and the break stops it being added twice. An empty value yields no
                // targets.
                case SOLRAZOTargetCondition.BUFF:
                    {
                        if (!string.IsNullOrEmpty(conditionValue))
                        {
                            string[] bufferTypes = conditionValue.Split(',');
                            for (int i = 0; i < targets.Count; i++)
                            {
                                for (int j = 0; j < bufferTypes.Length; j++)
                                {
                                    // int.Parse throws on a part that is not an integer; this pass
                                    // has no catch around it.
                                    if (targets[i].GetNumEffect(int.Parse(bufferTypes[j])) > 0)
                                    {
                                        finalTargets.Add(targets[i]);
                                        break;
                                    }
                                }
                            }
                        }

                        finalTargets.Sort((a, b) => { return string.Compare(a.serverId, b.serverId, System.StringComparison.Ordinal); });
                        //随机选取num个
                        finalTargets = RandomPickUpNum(TheBattle, finalTargets, targetNum);
                        break;
                    }
                // An empty conditionValue leaves finalTargets empty, so the random pick returns
                // that empty list.
                case SOLRAZOTargetCondition.CAREER:
                    {
                        if (!string.IsNullOrEmpty(conditionValue))
                        {
                            string[] careerTypes = conditionValue.Split(',');
                            List<SOLRAZORoleCareerType> careers = new List<SOLRAZORoleCareerType>();
                            for (int i = 0; i < careerTypes.Length; i++)
                            {
                                // Career names are looked up as SOLRAZORoleCareerType enum values
                                // through the local data manager.
                                careers.Add((SOLRAZORoleCareerType)SOLRAZOLocalDataManager.Instance.GetEnumValue(careerTypes[i], typeof(SOLRAZORoleCareerType)));
                            }
                            for (int i = 0; i < targets.Count; i++)
                            {
                                if (careers.Contains(targets[i].localData.career))
                                {
                                    finalTargets.Add(targets[i]);
                                }
                                //strength, intelligence, agility
                            }
                        }
                        finalTargets.Sort((a, b) => { return string.Compare(a.serverId, b.serverId, System.StringComparison.Ordinal); });
                        //随机选取num个
                        finalTargets = RandomPickUpNum(TheBattle, finalTargets, targetNum);
                        break;
                    }
                // Highest value of the named property first. When conditionValue is empty the list
                // is not sorted, and OrderPickUpNum takes the first targetNum roles in their
                // incoming order.
                case SOLRAZOTargetCondition.PROPERTY_UP:
                    {
                        if (!string.IsNullOrEmpty(conditionValue))
                        {
                            PropType property = (PropType)SOLRAZOLocalDataManager.Instance.GetEnumValue(conditionValue, typeof(PropType));

                            // The negated CompareTo reverses the order to descending. Equal values
                            // fall back to ascending serverId so the pick is repeatable.
                            targets.Sort((a, b) => {
                                      int xz = 0;
                                xz = -a.FinalProperty[property].CompareTo(b.FinalProperty[property]);
                                if (xz == 0)
                                    xz = string.Compare(a.serverId,b.serverId, System.StringComparison.Ordinal);
                                return xz;
                            });

                        }

                        finalTargets = OrderPickUpNum(targets, targetNum);

                        break;
                    }
                // Lowest value of the named property first, with the same serverId tie-break and
                // the same unsorted fallback when conditionValue is empty.
                case SOLRAZOTargetCondition.PROPERTY_DOWN:
                    {
                        if (!string.IsNullOrEmpty(conditionValue))
                        {
                            PropType property = (PropType)SOLRAZOLocalDataManager.Instance.GetEnumValue(conditionValue, typeof(PropType));
                            targets.Sort((a, b) => {
                                      int xz = 0;
                                xz = a.FinalProperty[property].CompareTo(b.FinalProperty[property]);
                                if (xz == 0)
                                    xz = string.Compare(a.serverId,b.serverId, System.StringComparison.Ordinal);
                                return xz;
                            });

                        }
                      
						finalTargets = OrderPickUpNum(targets, targetNum);

                        break;
                    }
                // Highest current HP first. For example, HP values 500, 800 and 800 with targetNum
                // 2 give the two 800 roles, ordered by serverId.
                case SOLRAZOTargetCondition.HP_VALUE_UP:
                    {
                        targets.Sort((a, b) => {
                            int xz = 0;
                            xz = -a.CurrentHp.CompareTo(b.CurrentHp);
                            if (xz == 0)
                                xz = string.Compare(a.serverId,b.serverId, System.StringComparison.Ordinal);
                            return xz;
                        });

                        finalTargets = OrderPickUpNum(targets, targetNum);
                        break;
                    }
                case SOLRAZOTargetCondition.HP_VALUE_DOWN:
                    {
                        targets.Sort((a, b) => {
                                  int xz = 0;
                                    xz = a.CurrentHp.CompareTo(b.CurrentHp);
                                    if (xz == 0)
                                        xz = string.Compare(a.serverId,b.serverId, System.StringComparison.Ordinal);
                                    return xz;
                             
                        });

						finalTargets = OrderPickUpNum(targets, targetNum);

                        break;
                    }
                // Ranks by the current HP ratio rather than the raw value, so a small role at full
                // health beats a large one at half.
                case SOLRAZOTargetCondition.HP_PERSENT_UP:
                    {
                        targets.Sort((a, b) => {
                                  int xz = 0;
                                xz = -a.currentHpPersent.CompareTo(b.currentHpPersent);
                                if (xz == 0)
                                    xz = string.Compare(a.serverId,b.serverId, System.StringComparison.Ordinal);
                                return xz;
                         
                        });

						finalTargets = OrderPickUpNum(targets, targetNum);

                        break;
                    }
                case SOLRAZOTargetCondition.HP_PERSENT_DOWN:
                    {
                        targets.Sort((a, b) => {
                                     int xz = 0;
                                xz = a.currentHpPersent.CompareTo(b.currentHpPersent);
                                if (xz == 0)
                                    xz = string.Compare(a.serverId, b.serverId, System.StringComparison.Ordinal);
                                return xz;
                        });

						finalTargets = OrderPickUpNum(targets, targetNum);

                        break;
                    }
                // Highest current anger first; the later anger branches mirror this with ascending
                // order or the ratio field.
                case SOLRAZOTargetCondition.ANGER_VALUE_UP:
                    {
                        targets.Sort((a,b) => {
                                int xz = 0;
                            xz = -a.currentAnger.CompareTo(b.currentAnger);
                            if (xz == 0)
                                xz = string.Compare(a.serverId,b.serverId, System.StringComparison.Ordinal);
                            return xz;
                      
                        });
						finalTargets = OrderPickUpNum(targets, targetNum);


                        break;
                    }
                case SOLRAZOTargetCondition.ANGER_VALUE_DOWN:
                    {
                        targets.Sort((a, b) => {
                                int xz = 0;
                            xz = a.currentAnger.CompareTo(b.currentAnger);
                            if (xz == 0)
                                xz = string.Compare(a.serverId,b.serverId, System.StringComparison.Ordinal);
                            return xz;
                         
                        });

						finalTargets = OrderPickUpNum(targets, targetNum);

                        break;
                    }
                case SOLRAZOTargetCondition.ANGER_PERSENT_UP:
                    {
                        targets.Sort((a, b) => {
                               int xz = 0;
                            xz = -a.currentAngerPersent.CompareTo(b.currentAngerPersent);
                            if (xz == 0)
                                xz = string.Compare(a.serverId,b.serverId, System.StringComparison.Ordinal);
                            return xz;
                        });

						finalTargets = OrderPickUpNum(targets, targetNum);

                        break;
                    }
                case SOLRAZOTargetCondition.ANGER_PERSENT_DOWN:
                    {
                        targets.Sort((a, b) => {
                               int xz = 0;
                            xz = a.currentAngerPersent.CompareTo(b.currentAngerPersent);
                            if (xz == 0)
                                xz = string.Compare(a.serverId,b.serverId, System.StringComparison.Ordinal);
                            return xz;
                        });
						finalTargets = OrderPickUpNum(targets, targetNum);

                        break;
                    }
                // Distance is measured from the caster's own position, not from the area centre
                // used in the range pass.
                case SOLRAZOTargetCondition.DIS_FAR:
                    {
                        targets.Sort((a, b) => {
                                 int xz = 0;
                            xz = -StableMath.Vector3.Distance(sender.Position,a.Position).CompareTo(StableMath.Vector3.Distance(sender.Position,b.Position));
                            if (xz == 0)
                                xz = string.Compare(a.serverId,b.serverId, System.StringComparison.Ordinal);
                            return xz;
                            
                        });

						finalTargets = OrderPickUpNum(targets, targetNum);

                        break;
                    }
                case SOLRAZOTargetCondition.DIS_CLOSE:
                    {
                        targets.Sort((a, b) => {
                                int xz = 0;
                            xz = StableMath.Vector3.Distance(sender.Position,a.Position).CompareTo(StableMath.Vector3.Distance(sender.Position,b.Position));
                            if (xz == 0)
                                xz = string.Compare(a.serverId,b.serverId, System.StringComparison.Ordinal);
                            return xz;
                        });

						finalTargets = OrderPickUpNum(targets, targetNum);

                        break;
                    }
                // Ranks by the sum of physical and magic attack, so a role with both attack types
                // can outrank one that is stronger in a single type.
                case SOLRAZOTargetCondition.ATK_VALUE_UP:
                    {
                        targets.Sort((a, b) => {
                                   int xz = 0;
                            xz = -(a.FinalProperty[PropType.PhysicalAttack] + a.FinalProperty[PropType.MagicAttack]).CompareTo(b.FinalProperty[PropType.PhysicalAttack] + b.FinalProperty[PropType.MagicAttack]);
                            if (xz == 0)
                                xz = string.Compare(a.serverId,b.serverId, System.StringComparison.Ordinal);
                            return xz;
                        });

						finalTargets = OrderPickUpNum(targets, targetNum);

                        break;
                    }
                // Takes the nearest role as an anchor, then adds every role within 1 unit of its
                // x. For example, with the anchor at x 3, a role at x 3.8 joins and one at x 4
                // does not.
                case SOLRAZOTargetCondition.ENEMY_FRONT_ROW:
                    {
                        targets.Sort((a, b) => {

                            int xz = 0;
                            xz = StableMath.Vector3.Distance(sender.Position,a.Position).CompareTo(StableMath.Vector3.Distance(sender.Position,b.Position));
                            if (xz == 0)
                                xz =string.Compare(a.serverId,b.serverId, System.StringComparison.Ordinal);
                            return xz;
                        });

                        List<SOLRAZOBattleRole> tempList = new List<SOLRAZOBattleRole>();
                        if (targets.Count > 0)
                        {
                            // Added first and skipped in the loop, so the anchor appears once, at
                            // the head of the row list.
                            SOLRAZOBattleRole tempTarget = targets[0];
                            tempList.Add(tempTarget);
                            for (int i=0;i<targets.Count;i++)
                            {
                                SOLRAZOBattleRole roleTemp = targets[i];
                                if (roleTemp == null)
                                    continue;
                                if (roleTemp == tempTarget)
                                    continue;
                                // Because the pool is already sorted by distance, the row list
                                // stays in nearest-first order and OrderPickUpNum keeps the
                                // nearest members.
                                if (System.Math.Abs(roleTemp.Position.x - tempTarget.Position.x) < 1)
                                {
                                    tempList.Add(roleTemp);
                                }
                            }
                        }

                        finalTargets =OrderPickUpNum(tempList, targetNum);

                        break;
                    }
                // Same row grouping as the front-row case, but anchored on the farthest role, with
                // row members added in nearest-first order after it.
                case SOLRAZOTargetCondition.ENEMY_BACK_ROW:
                    {
                        targets.Sort((a, b) => {
                            int xz = 0;
                            xz = StableMath.Vector3.Distance(sender.Position,a.Position).CompareTo(StableMath.Vector3.Distance(sender.Position,b.Position));
                            if (xz == 0)
                                xz =string.Compare(a.serverId,b.serverId, System.StringComparison.Ordinal);
                            return xz;
                        });

                        List<SOLRAZOBattleRole> tempList = new List<SOLRAZOBattleRole>();
                        if (targets.Count > 0)
                        {
                            SOLRAZOBattleRole tempTarget = targets[targets.Count-1];
                            tempList.Add(tempTarget);
                            for (int i = 0; i < targets.Count; i++)
                            {
                                SOLRAZOBattleRole roleTemp = targets[i];
                                if (roleTemp == null)
                                    continue;
                                if (roleTemp == tempTarget)
                                    continue;
                                if (System.Math.Abs(roleTemp.Position.x - tempTarget.Position.x) < 1)
                                {
                                    tempList.Add(roleTemp);
                                }
                            }
                        }

                        finalTargets = OrderPickUpNum(tempList, targetNum);

                        break;
                    }
                // Builds the nearest row as in the front-row case, then picks at random. The row
                // list is already in distance-then-serverId order, so no further sort is needed
                // for repeatable picks.
                case SOLRAZOTargetCondition.ENEMY_FRONT_ROW_RANDOM:
                    {
                        targets.Sort((a, b) => {
                            int xz = 0;
                            xz = StableMath.Vector3.Distance(sender.Position,a.Position).CompareTo(StableMath.Vector3.Distance(sender.Position,b.Position));
                            if (xz == 0)
                                xz =string.Compare(a.serverId,b.serverId, System.StringComparison.Ordinal);
                            return xz;
                        });

                        List<SOLRAZOBattleRole> tempList = new List<SOLRAZOBattleRole>();
                        if (targets.Count > 0)
                        {
                            SOLRAZOBattleRole tempTarget = targets[0];
                            tempList.Add(tempTarget);
                            for (int i = 0; i < targets.Count; i++)
                            {
                                SOLRAZOBattleRole roleTemp = targets[i];
                                if (roleTemp == null)
                                    continue;
                                if (roleTemp == tempTarget)
                                    continue;
                                if (System.Math.Abs(roleTemp.Position.x - tempTarget.Position.x) < 1)
                                {
                                    tempList.Add(roleTemp);
                                }
                            }
                        }
                        finalTargets = RandomPickUpNum(TheBattle, tempList, targetNum);

                        break;
                    }
                // Farthest row picked at random, with the same anchor and 1-unit grouping as the
                // back-row case.
                case SOLRAZOTargetCondition.ENEMY_BACK_ROW_RANDOM:
                    {
                        targets.Sort((a, b) => {
                            int xz = 0;
                            xz = StableMath.Vector3.Distance(sender.Position,a.Position).CompareTo(StableMath.Vector3.Distance(sender.Position,b.Position));
                            if (xz == 0)
                                xz =string.Compare(a.serverId,b.serverId, System.StringComparison.Ordinal);
                            return xz;
                        });

                        List<SOLRAZOBattleRole> tempList = new List<SOLRAZOBattleRole>();
                        if (targets.Count > 0)
                        {
                            SOLRAZOBattleRole tempTarget = targets[targets.Count-1];
                            tempList.Add(tempTarget);
                            for (int i = 0; i < targets.Count; i++)
                            {
                                SOLRAZOBattleRole roleTemp = targets[i];
                                if (roleTemp == null)
                                    continue;
                                if (roleTemp == tempTarget)
                                    continue;
                                if (System.Math.Abs(roleTemp.Position.x - tempTarget.Position.x) < 1)
                                {
                                    tempList.Add(roleTemp);
                                }
                            }
                        }
                        finalTargets = RandomPickUpNum(TheBattle, tempList, targetNum);

                        break;
                    }

            }
            // Stays empty for any condition without a branch above.
            return finalTargets;
        }

        //在列表中随机取几个人出来
        public static List<SOLRAZOBattleRole> RandomPickUpNum(SOLRAZOBattleManager TheBattle, List<SOLRAZOBattleRole> targets, int num)
        {
            // When the list is no longer than num, the input list itself is returned unchanged and
            // no random numbers are drawn.
            List<SOLRAZOBattleRole> finalTargets = new List<SOLRAZOBattleRole>();

            if (targets.Count <= num)
            {
                return targets;
            }

            // Draws indices until num distinct roles are collected. A repeated role is simply
            // drawn again, so the number of draws taken from the battle's random source varies,
            // and that shifts every later draw.
            while (finalTargets.Count < num)
            {
                // A num of zero or less never enters the loop and gives an empty list when the
                // input is longer than num.
                SOLRAZOBattleRole temp = targets[TheBattle.random.Range(0, targets.Count)];
                if (!finalTargets.Contains(temp))
                {
                    finalTargets.Add(temp);
                }
            }
           
            return finalTargets;
        }

        /// <summary>
        /// Takes the first num roles in list order, so callers sort beforehand to decide who is
        /// kept.
        /// </summary>
        public static List<SOLRAZOBattleRole> OrderPickUpNum(List<SOLRAZOBattleRole> targets, int num)
        {
            List<SOLRAZOBattleRole> finalTargets = new List<SOLRAZOBattleRole>();
		
			// Returns the input list itself, not a copy, whenever it already fits within num.
			if (targets.Count <= num)
            {
                return targets;
            }
			// GetRange copies the references of the first num roles into the new list; the input
			// list is left as it is.
			finalTargets.AddRange(targets.GetRange (0, num));
			
            return finalTargets;
        }

        /// <summary>
        /// Maps the integer codes 1 to 6 to physical attack, magic attack, max HP, current HP,
        /// physical defence and magic defence.
        /// </summary>
        public static long GetPropByPropType(SOLRAZOBattleRole role, int propType)
        {
            switch (propType)
            {
                case 1:
                    return role.FinalProperty.GetAsLong(PropType.PhysicalAttack);
                case 2:
                    return role.FinalProperty.GetAsLong(PropType.MagicAttack);
                case 3:
                    return role.FinalProperty.GetAsLong(PropType.MaxHp);
                case 4:
                    return role.CurrentHp;
                case 5:
                    return role.FinalProperty.GetAsLong(PropType.PhysicalDefense);
                case 6:
                    return role.FinalProperty.GetAsLong(PropType.MagicDefense);
                // Any other code, including 0 or a negative one, reads as 0.
                default:
                    return 0;
            }
        }

        //计算最后的物理伤害
        public static int GetFinalPhysicalDamage(SOLRAZOBattleManager TheBattle, SOLRAZOBattleRole attack, SOLRAZOBattleRole defence, int damage, bool isNormalSkill,
            ref SOLRAZOSkillEffectHitType hitType, SOLRAZOEffectMarkType markType, bool certainlyCrit = false, float _extraCrit = 0, bool certainlyHit = false)
        {
            // hitType is reset first, so even the early return for null arguments reports NORMAL.
            hitType = SOLRAZOSkillEffectHitType.NORMAL;
            if (TheBattle == null || attack == null || defence == null)
                return 0;

            float temp = 0;

            // The hit test draws twice from the battle's random source before the spread and crit
            // draws, so the call order fixes which value each step receives.
            if (CheckHit(TheBattle.random, attack, defence, certainlyHit))
            { 
                float floating = SOLRAZOLocalDataManager.GlobalData.damageFloating;
                // With spread f and a draw r the factor is 1 - f + 2fr. For example, f 0.05 gives
                // 0.95 at r 0 and exactly 1 at r 0.5.
                float damageProp = 1 + TheBattle.random.Rnd() * floating * 2 - floating;
                float damageBase = 0.1f;
                float critMultiple = 1;
                // Damage over time from POISON, FIRING and BLEEDING marks never crits and skips
                // the crit draw.
                if (markType != SOLRAZOEffectMarkType.POISON && markType != SOLRAZOEffectMarkType.FIRING && markType != SOLRAZOEffectMarkType.BLEEDING)
                {
                    if (CheckCrit(TheBattle.random, attack, defence, isNormalSkill, certainlyCrit, _extraCrit))
                    {
                        critMultiple = attack.FinalProperty.GetAsFloat(PropType.CritMultiple);
                        hitType = SOLRAZOSkillEffectHitType.CRIT;
                    }
                }


                float physicalAttack = attack.FinalProperty.GetAsFloat(PropType.PhysicalAttack);//技能影响最终物理攻击
                float physicalDefense = defence.FinalProperty.GetAsFloat(PropType.PhysicalDefense);//技能影响最终物理防御

                //增加“xx攻击力－xx防御力”不能为负数的验证逻辑。因为如果攻击力比防御力低，则防御力不能削减伤害（反而增加伤害），可能出现负数的伤害。且规定玩家造成的伤害不能小于攻击力的10%（即防御力≥90%攻击力）。
                //伤害计算公式，如果“xx攻击力－xx防御力”不能为负数则伤害不变，如果“xx攻击力－xx防御力＜xx攻击力*10％”则伤害变为原来的10％，否则不变；
                if (physicalAttack - physicalDefense < physicalAttack / 10)
                {
                    // The defence term bottoms out at 10 percent. For example, attack 1000 and
                    // defence 950 leave a gap of 50, which is below 100, so the term is 0.1.
                    damageBase = 0.1f;
                }
                else
                {
                    // Otherwise the term is the share of attack left after defence. For example,
                    // attack 1000 and defence 400 give 0.6.
                    damageBase = (physicalAttack - physicalDefense) / physicalAttack;
                }

                float physicalIncrease = attack.FinalProperty.GetAsFloat(PropType.PhysicalIncrease);
                float physicalReduce = defence.FinalProperty.GetAsFloat(PropType.PhysicalReduce);
                // Increase is floored at 0 with no cap, while reduce is clamped to 0..1, so
                // reduction alone can cut the modifier to zero but never below.
                physicalIncrease = System.Math.Max(0, physicalIncrease);
                physicalReduce = System.Math.Min(1, physicalReduce);
                physicalReduce = System.Math.Max(0, physicalReduce);

                // For example, damage 200, term 0.6, no crit, reduce 0.2 and increase 0.1 give 200
                // × 0.6 × 0.9 = 108, before the spread and the arena factor.
                temp = damage * damageBase * critMultiple * (1 - physicalReduce + physicalIncrease) *
                    damageProp * (SOLRAZOBattleConst.arenaHarmReviseVal);
               
            }
            else
            {
                hitType = SOLRAZOSkillEffectHitType.DODGE;
                return 0;
            }

            // Rounds to the nearest integer and floors at 1, so any landed hit deals at least 1;
            // only a dodge returns 0.
            return System.Math.Max(1, (int)System.Math.Round((double)temp));
        }
        //计算最后的魔法伤害
        public static int GetFinalMagicDamage(SOLRAZOBattleManager TheBattle, SOLRAZOBattleRole attack, SOLRAZOBattleRole defence, int damage, bool isNormalSkill,
            ref SOLRAZOSkillEffectHitType hitType, SOLRAZOEffectMarkType markType, bool certainlyCrit = false, float _extraCrit = 0, bool certainlyHit = false)
        {
            hitType = SOLRAZOSkillEffectHitType.NORMAL;
            if (TheBattle == null || attack == null || defence == null)
                return 0;

            float temp = 0;


            // Same flow as the physical version but reads magic attack and defence, and magic
            // increase and reduce.
            if (CheckHit(TheBattle.random, attack, defence, certainlyHit))
            {
                float floating = SOLRAZOLocalDataManager.GlobalData.damageFloating;
                float damageProp = 1 + TheBattle.random.Rnd() * floating * 2 - floating;
                float damageBase = 0.1f;
                float critMultiple = 1;
                if (markType != SOLRAZOEffectMarkType.POISON && markType != SOLRAZOEffectMarkType.FIRING && markType != SOLRAZOEffectMarkType.BLEEDING)
                {
                    if (CheckCrit(TheBattle.random, attack, defence, isNormalSkill, certainlyCrit, _extraCrit))
                    {
                        critMultiple = attack.FinalProperty.GetAsFloat(PropType.CritMultiple);
                        hitType = SOLRAZOSkillEffectHitType.CRIT;
                    }
                }


                float magicAttack = attack.FinalProperty.GetAsFloat(PropType.MagicAttack);//技能影响最终魔法攻击
                float magicDefense = defence.FinalProperty.GetAsFloat(PropType.MagicDefense);//技能影响最终魔法防御

                //增加“xx攻击力－xx防御力”不能为负数的验证逻辑。因为如果攻击力比防御力低，则防御力不能削减伤害（反而增加伤害），可能出现负数的伤害。且规定玩家造成的伤害不能小于攻击力的10%（即防御力≥90%攻击力）。
                //伤害计算公式，如果“xx攻击力－xx防御力”不能为负数则伤害不变，如果“xx攻击力－xx防御力＜xx攻击力*10％”则伤害变为原来的10％，否则不变；
                if (magicAttack - magicDefense < magicAttack / 10)
                {
                    // The same 10 percent floor applies to the magic gap, so high magic defence
                    // still lets a tenth of the skill damage through.
                    damageBase = 0.1f;
                }
                else
                {
                    damageBase = (magicAttack - magicDefense) / magicAttack;
                }

                // The local names say physical but hold the magic increase and reduce values, with
                // the same clamps.
                float physicalIncrease = attack.FinalProperty.GetAsFloat(PropType.MagicIncrease);
                float physicalReduce = defence.FinalProperty.GetAsFloat(PropType.MagicReduce);
                physicalIncrease = System.Math.Max(0, physicalIncrease);
                physicalReduce = System.Math.Min(1, physicalReduce);
                physicalReduce = System.Math.Max(0, physicalReduce);
                temp = damage * damageBase * critMultiple * (1 - physicalReduce + physicalIncrease) *
                    damageProp * (SOLRAZOBattleConst.arenaHarmReviseVal);
            }
            else
            {
                hitType = SOLRAZOSkillEffectHitType.DODGE;
                return 0;
            }
            
            return System.Math.Max(1, (int)System.Math.Round((double)temp));
        }
        //计算最后的真实伤害
        public static int GetFinalActualDamage(SOLRAZOBattleManager TheBattle, SOLRAZOBattleRole attack, SOLRAZOBattleRole defence, int damage, bool isNormalSkill,
            ref SOLRAZOSkillEffectHitType hitType, SOLRAZOEffectMarkType markType, bool certainlyCrit = false, float _extraCrit = 0, bool certainlyHit = false)
        {
            hitType = SOLRAZOSkillEffectHitType.NORMAL;
            if (TheBattle == null || attack == null || defence == null)
                return 0;

            float temp = 0;


            // True damage skips the attack and defence gap entirely, but still rolls hit, spread
            // and crit.
            if (CheckHit(TheBattle.random, attack, defence, certainlyHit))
            {
                float floating = SOLRAZOLocalDataManager.GlobalData.damageFloating;
                float damageProp = 1 + TheBattle.random.Rnd() * floating * 2 - floating;
                float critMultiple = 1;
                if (markType != SOLRAZOEffectMarkType.POISON && markType != SOLRAZOEffectMarkType.FIRING && markType != SOLRAZOEffectMarkType.BLEEDING)
                {
                    if (CheckCrit(TheBattle.random, attack, defence, isNormalSkill, certainlyCrit, _extraCrit))
                    {
                        critMultiple = attack.FinalProperty.GetAsFloat(PropType.CritMultiple);
                        hitType = SOLRAZOSkillEffectHitType.CRIT;
                    }
                }

                // Both the increase and the reduce modifier come from the defender here, unlike
                // the other damage types, where the increase is read from the attacker.
                float actualDefenceIncrease = defence.FinalProperty.GetAsFloat(PropType.ActualIncrease);
                float actualDefenceReduce = defence.FinalProperty.GetAsFloat(PropType.ActualReduce);

                actualDefenceIncrease = System.Math.Max(0, actualDefenceIncrease);
                actualDefenceReduce = System.Math.Min(1, actualDefenceReduce);
                actualDefenceReduce = System.Math.Max(0, actualDefenceReduce);

                // For example, an increase of 0.2 and a reduce of 0.5 multiply damage by 1.2 × 0.5
                // = 0.6, before the spread, the arena factor and the crit.
                temp = damage * (1 + actualDefenceIncrease) * (1 - actualDefenceReduce) *
                    damageProp * SOLRAZOBattleConst.arenaHarmReviseVal * critMultiple;
            }
            else
            {
                hitType = SOLRAZOSkillEffectHitType.DODGE;
                return 0;
            }

            return System.Math.Max(1, (int)System.Math.Round((double)temp));
        }
        //计算最后的治疗
        public static int GetFinalCure(SOLRAZOBattleManager TheBattle, SOLRAZOBattleRole attack, SOLRAZOBattleRole defence, int cure, bool isNormalSkill,
            ref SOLRAZOSkillEffectHitType hitType, SOLRAZOEffectMarkType markType, bool certainlyCrit = false, float _extraCritPercent = 0, float _extraCrit = 0)
        {
            // Healing has no hit check, so it always lands; hitType is only ever NORMAL or CRIT.
            hitType = SOLRAZOSkillEffectHitType.NORMAL;
            if (TheBattle == null || attack == null || defence == null)
                return 0;

            float temp = 0;

            float floating = SOLRAZOLocalDataManager.GlobalData.damageFloating;
            float healProp = 1f + TheBattle.random.Rnd() * floating * 2f - floating;
            float critMultiple = 1.0f;
            // Continuous cures never crit. For the rest, the crit chance uses the cure-specific
            // formula with a percentage bonus.
            if (markType != SOLRAZOEffectMarkType.CONTINUECURE && CheckCureCrit(TheBattle.random, attack, certainlyCrit, _extraCritPercent, _extraCrit))
            {
                critMultiple = attack.FinalProperty.GetAsFloat(PropType.CritMultiple);
                hitType = SOLRAZOSkillEffectHitType.CRIT;
            }

            // Scaled by the receiver's TreatStrengthen, so a receiver with a value of 0 gets the
            // floor of 1 from the rounding below.
            temp = cure * healProp * (SOLRAZOBattleConst.arenaHarmReviseVal) * critMultiple *
                (defence.FinalProperty.GetAsFloat(PropType.TreatStrengthen));

            return System.Math.Max(1, (int)System.Math.Round((double)temp));
        }
        //检查是否命中 
        public static bool CheckHit(SOLRAZORandom random, SOLRAZOBattleRole attack, SOLRAZOBattleRole defence, bool certainlyHit)
        {
            // A forced hit skips both random draws, which changes what later draws from the same
            // source return.
            if (certainlyHit)
                return true;

            // The global hitCorrect is added to the attacker's hit before scaling.
            float attackHit = attack.FinalProperty.GetAsFloat(PropType.Hit) + SOLRAZOLocalDataManager.GlobalData.hitCorrect;
            float defenceDodge = defence.FinalProperty.GetAsFloat(PropType.Dodge);
            // Each side scales its stat by its own draw, and the hit lands when the hit value is
            // at least the dodge value. With a dodge of 0, the dodge value is 0 and every hit
            // lands.
            float hitValue = attackHit * random.Rnd();
            float dodgeValue = defenceDodge * random.Rnd();
            if (hitValue >= dodgeValue)
                return true;
            return false;
        }
        //检查是否暴击
        public static bool CheckCrit(SOLRAZORandom random, SOLRAZOBattleRole attack, SOLRAZOBattleRole defence, bool isNormalSkill, bool certainlyCrit = false, float _extraCrit = 0)
        {
            // An active CRITPERCENTAGE mark on the attacker forces a crit without drawing.
            if (certainlyCrit || attack.GetEffectMarkNum(SOLRAZOEffectMarkType.CRITPERCENTAGE) > 0)
                return true;

            // _extraCrit is added flat to the crit stat; the defender is passed in but not read.
            float critProp = attack.FinalProperty.GetAsFloat(PropType.Crit) + _extraCrit;
            // A draw at or below critProp crits. For example, critProp 0.25 crits on a draw of 0.2
            // and not on 0.3.
            if (random.Rnd() <= critProp)
                return true;

            return false;
        }
        //检查治疗是否暴击
        public static bool CheckCureCrit(SOLRAZORandom random, SOLRAZOBattleRole attack, bool certainlyCrit = false, float _extraCritPercent = 0, float _extraCrit = 0)
        {
            if (certainlyCrit || attack.GetEffectMarkNum(SOLRAZOEffectMarkType.CRITPERCENTAGE) > 0)
                return true;

            // The percentage bonus scales the base crit before the flat bonus is added. For
            // example, crit 0.2, percent 0.5 and extra 0.1 give 0.2 × 1.5 + 0.1 = 0.4.
            float critProp = attack.FinalProperty.GetAsFloat(PropType.Crit) * (1 + _extraCritPercent) + _extraCrit;
            if (random.Rnd() <= critProp)
                return true;

            return false;
        }

        //判断技能是否释放成功
        public static bool CheckReleaseSuccess(SOLRAZOBattleManager TheBattle, float[] paras, int skillLevel)
        {
            // Null or fewer than four parameters means the release always fails and no random
            // number is drawn.
            if (paras == null)
                return false;
            if (paras.Length < 4)
                return false;
            // Only the first four values feed the level formula; any further entries are ignored.
            float[] args = { paras[0], paras[1], paras[2], paras[3]};
            float prop = MathFormula.CalculateMathFormula1Value(args, skillLevel);

            // prop is used as a probability: a draw between 0 and 1 at or below it succeeds, so
            // prop values of 1 or more succeed on every draw within that range.
            return TheBattle.random.Range(0f,1f) <= prop;
        }

        //获取到召唤物属性
        public static PropertyCompont GetSummonedProperty(SOLRAZOBattleRole caller, SOLRAZOSummonedPropertyData summonedData, int skillLevel, float extraProp)
        {
            // Builds a fresh property set that is separate from the caller's own FinalProperty.
            PropertyCompont propertyCompont = new PropertyCompont();
            PropertyCompont callerProp = caller.FinalProperty;

            // Each base stat is the level formula's ratio times the caller's matching stat. Only
            // HP, attack and defence also get the (1 + extraProp) bonus. For example, a ratio of
            // 0.5, caller max HP 2000 and extraProp 0.2 give 1200.
            propertyCompont.Set(PropType.MaxHpBase, MathFormula.CalculateMathFormula1Value(summonedData.hp, skillLevel) * callerProp[PropType.MaxHp] * (1 + extraProp), false);
            propertyCompont.Set(PropType.PhysicalAttackBase, MathFormula.CalculateMathFormula1Value(summonedData.attack, skillLevel) * callerProp[PropType.PhysicalAttack] * (1 + extraProp), false);
            propertyCompont.Set(PropType.PhysicalDefenseBase, MathFormula.CalculateMathFormula1Value(summonedData.armor, skillLevel) * callerProp[PropType.PhysicalDefense] * (1 + extraProp), false);

            propertyCompont.Set(PropType.MagicAttackBase, MathFormula.CalculateMathFormula1Value(summonedData.magic_attack, skillLevel) * callerProp[PropType.MagicAttack] * (1 + extraProp), false);
            propertyCompont.Set(PropType.MagicDefenseBase, MathFormula.CalculateMathFormula1Value(summonedData.magic_defence, skillLevel) * callerProp[PropType.MagicDefense] * (1 + extraProp), false);

            // Hit, dodge and crit copy a share of the caller's stat without the extraProp bonus.
            propertyCompont.Set(PropType.HitBase, MathFormula.CalculateMathFormula1Value(summonedData.hit, skillLevel) * callerProp[PropType.Hit], false);
            propertyCompont.Set(PropType.DodgeBase, MathFormula.CalculateMathFormula1Value(summonedData.dodge, skillLevel) * callerProp[PropType.Dodge], false);
            propertyCompont.Set(PropType.CritBase, MathFormula.CalculateMathFormula1Value(summonedData.crit, skillLevel) * callerProp[PropType.Crit], false);

            // Treat and shield strength bases are fixed at 1, so the summon's healing received
            // through TreatStrengthen starts unscaled.
            propertyCompont.Set(PropType.TreatStrengthenBase, 1, false);
            propertyCompont.Set(PropType.ShiledStrengthenBase, 1, false);

            propertyCompont.Set(PropType.Effect_hitBase, MathFormula.CalculateMathFormula1Value(summonedData.effect_hit, skillLevel) * callerProp.GetAsFloat(PropType.Effect_hit), false);
            propertyCompont.Set(PropType.Effect_dodgeBase, MathFormula.CalculateMathFormula1Value(summonedData.effect_dodge, skillLevel) * callerProp.GetAsFloat(PropType.Effect_dodge), false);
            propertyCompont.Set(PropType.CritMultipleBase, MathFormula.CalculateMathFormula1Value(summonedData.critMultiple, skillLevel) * callerProp.GetAsFloat(PropType.CritMultiple), false);
            // Each Set above passes false and Apply runs once at the end, after every base has
            // been written.
            propertyCompont.Apply();

            return propertyCompont;
        }
        //根据提供的角色和战斗单位位置提供最近角色
        public static StableMath.Vector3 GetTargetPosByListAndDistance(SOLRAZOBattleRole self, float distance, List<SOLRAZOBattleRole> roleList)
        {
            // Finds the role nearest in x only; y and z differences do not count.
            float selfX = self.Position.x;
            SOLRAZOBattleRole closet = null;

            if (roleList != null && roleList.Count > 0)
            {
                // The 999 start means roles 999 or more units away in x are never chosen. On equal
                // offsets the earlier role in the list is kept.
                float minX = 999;
                foreach (SOLRAZOBattleRole temp in roleList)
                {
					float offset = System.Math.Abs (selfX - temp.Position.x);
                    if (minX > offset)
                    {
						minX = offset;
                        closet = temp;
                    }
                }
            }

			if (closet != null) {
				StableMath.Vector3 targetPos = StableMath.Vector3.zero;
				targetPos.y = closet.Position.y;
				// The sign term gives +1 or -1 by which side the closest role is on; at the same x
				// the caller's facing decides. The returned y is that role's y, and z is left at 0.
				float diffX = closet.Position.x - selfX;
				float sign = diffX != 0 ? diffX / System.Math.Abs (diffX) : ((self.Direction == SOLRAZORoleDirection.RIGHT) ? 1f : -1f);
				// The point lies half the distance past the closest role, on the far side from the
				// caller. For example, caller x 0, role x 4 and distance 2 give x 5.
				targetPos.x = closet.Position.x + sign * (distance / 2);
				return targetPos;
			} else {
				// With no role to aim at, the point is the caller's own attack distance ahead
				// along its facing.
				return self.Position + ((self.Direction == SOLRAZORoleDirection.RIGHT) ? 
					new StableMath.Vector3 (self.localData.attackDis, 0, 0) : 
					new StableMath.Vector3 (-self.localData.attackDis, 0, 0));

			}
        }

        /// <summary>
        /// Slot indices are 1-based and clamped to the table, so 0 or negative values map to the
        /// first slot and values past the end map to the last.
        /// </summary>
        public static StableMath.Vector3 GetPosByPosIndex(OneBattle battle, int index)
        {
            if (index < 1)
            {
                index = 1;
            }
            else if (index > SOLRAZOLocalDataManager.GlobalData.posRects.Length)
            {
                index = SOLRAZOLocalDataManager.GlobalData.posRects.Length;
            }

            // The slot table holds offsets, which are moved by the battle field origin only when a
            // battle and its manager exist.
            StableMath.Vector3 offsetPos = SOLRAZOLocalDataManager.GlobalData.posRects[index - 1];
            // Without a battle manager the raw offset is returned unchanged.
            if (battle != null && battle.battleManager != null)
            {
                offsetPos = offsetPos + battle.battleManager.BattleFieldOrigin;
            }
            return offsetPos;

        }

        /// <summary>
        /// 根据战斗站位，查看当前位置无偏移的数据。
        /// </summary>
        /// <param name="battle"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static StableMath.Vector3 GetPosByPosIndexNoOffset(OneBattle battle, int index)
        {
            // Converts to 0-based, then clamps to the table the same way as GetPosByPosIndex.
            index--;
            if (index < 0)
            {
                index = 0;
            }
            else if (index >= SOLRAZOLocalDataManager.GlobalData.posRects.Length)
            {
                index = SOLRAZOLocalDataManager.GlobalData.posRects.Length - 1;
            }

            StableMath.Vector3 offsetPos = SOLRAZOLocalDataManager.GlobalData.posRects[index];
            if (battle != null && battle.battleManager != null)
            {
                offsetPos = offsetPos + battle.battleManager.BattleFieldOrigin;
            }

            // 没有偏移的情况下，按照行计算
            // 玩家在左边，向右行；敌人方向相反；
            int roleCountPerRow = SOLRAZOLocalDataManager.GlobalData.rowRoleNum;
            // Integer division finds the first slot of the index's row. For example, with 3 roles
            // per row, slot number 5 becomes 4, then 4 / 3 = 1, so the row starts at slot 3.
            int indexTemp = (index / roleCountPerRow) * roleCountPerRow;
            if (indexTemp >= SOLRAZOLocalDataManager.GlobalData.posRects.Length)
            {
                indexTemp = SOLRAZOLocalDataManager.GlobalData.posRects.Length - 1;
            }
            // The row's first slot supplies the x, so every role in a row gets one shared x while
            // keeping its own y and z.
            StableMath.Vector3 tempPos = SOLRAZOLocalDataManager.GlobalData.posRects[indexTemp];
            if (battle != null && battle.battleManager != null)
            {
                tempPos = tempPos + battle.battleManager.BattleFieldOrigin;
            }
            // Only x is replaced, and it includes the field origin like y and z, which keep the
            // origin offset added above.
            offsetPos.x = tempPos.x;

            return offsetPos;
        }

        /// <summary>
        /// 获取战斗位置的镜像坐标(需提供战斗场景原点坐标)
        /// </summary>
        /// <param name="pos"></param>
        /// <param name="battle"></param>
        /// <returns></returns>
        public static StableMath.Vector3 GetMirrorPosInBattle(OneBattle battle, StableMath.Vector3 pos, float offset = 0)
        {
            //需提供战斗场景原点坐标 
            float originX = 0f ;
            if (battle != null && battle.battleManager != null)
            {
                originX = battle.battleManager.BattleFieldOrigin.x;
            }

            // Reflects x about the origin's x and then adds offset. For example, origin 10 and x
            // 13 give 7 before the offset; y and z stay unchanged.
            pos.x = 2 * originX - pos.x + offset;

            return pos;
        }


        /// <summary>
        /// Raises the base chance by the attacker's effect_hit as a ratio. For example, base 0.3
        /// and effect_hit 0.5 give 0.45.
        /// </summary>
        public static float GetEffectTheoryProbability( float baseValue, float effect_hit )
        {
            return baseValue * ( 1 + effect_hit );
        }

        /// <summary>
        /// Divides by (1 + effect_dodge) rather than subtracting, so the result shrinks toward zero
        /// but stays positive while the theory value is positive. For example, 0.45 with
        /// effect_dodge 0.5 gives 0.3.
        /// </summary>
        public static float GetEffectFinalProbability( float theoryProbability, float effect_dodge )
        {
            return theoryProbability / ( 1 + effect_dodge );
        }
    }
}
