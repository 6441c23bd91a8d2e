/*
 * Static helpers that read config tables through LocalDataManager and SOLRAZOLocalDataManager to
 * derive battle data. They produce skill or effect ids for yaofu, pokemon, equipment suits and
 * activity bonuses, battle slots for roles, a map index from a map id, and a random seed. Several
 * parsers read config strings of number pairs split on '#' or '|' and return null for malformed or
 * missing input. GetRolePos builds RolePosInfo entries, lets CalcRolePos overwrite their pos in
 * place through BattleModelPosManager, and returns the slots per server id.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using fb;
using SOLRAZO.Battle;

public class SOLRAZOBattleDataUtilities
{
    /// <summary>
    /// Effect id given to every entry that GetActivityData returns.
    /// </summary>
    public const int activityEffID = 9999;

    /// <summary>
    /// 一行最多只能有三个敌人
    /// </summary>
    private const int maxRoleCountInRow = 3;

    /// <summary>
    /// 或邪帝的效果ID
    /// </summary>
    public static int GetYSZEffectId(int id, int starLevel, int rebirth)
    {
        // Returns -1 for any negative argument or an unknown id. Type 5 rows are resolved by
        // rebirth level. Otherwise a star level at or above max_star selects final_skill_id and a
        // lower one selects skill_id; for example, max_star 5 and starLevel 5 gives
        // final_skill_id.
        if (id < 0 || starLevel < 0 || rebirth < 0)
        {
            return -1;
        }

        SCYaofuTR localYaoFuData = (SCYaofuTR)LocalDataManager.getInstance().GetDataById(id, typeof(SCYaofuTR));
        if (localYaoFuData == null)
        {
            return -1;
        }
        if (localYaoFuData.type == 5)// SSR的妖孚
        {
            return GetSPYaoFuEffectIdByIdAndRebirth(id, rebirth);
        }
        if (localYaoFuData.max_star <= starLevel)
        {
            return localYaoFuData.final_skill_id;
        }
        else
        {
            return localYaoFuData.skill_id;
        }
    }

    public class ActivityDataInfo
    {
        public int effID;
        public int level;
    }

    /// <summary>
    /// 获取当前的专属活动信息
    /// </summary>
    /// <param name="activeID">活动ID</param>
    /// <returns>key:英雄ID，value英雄加成等级</returns>
    public static Dictionary<int, ActivityDataInfo> GetActivityData(int activeID)
    {
        if (activeID < 0)
        {
            return null;
        }
        Dictionary<int, ActivityDataInfo> returnValue = new Dictionary<int, ActivityDataInfo>();
        SCFiestaActivityTR localData = (SCFiestaActivityTR)LocalDataManager.getInstance().GetDataById(activeID, typeof(SCFiestaActivityTR));
        string configData = localData.add_damage_hero;
        //以"#"或则以"|"为分隔符来分割
        if (string.IsNullOrEmpty(configData))
        {
            return null;
        }
        // Tokens are read as heroId, level pairs, so "101#2|102#3" gives hero 101 at level 2 and
        // hero 102 at level 3, both with effID 9999. An odd token count returns null, a pair that
        // fails to parse is skipped, and for a repeated hero id the first pair wins.
        string[] arrayValue = configData.Split(new char[] { '#', '|' });
        if (arrayValue == null || arrayValue.Length < 1 || arrayValue.Length % 2 != 0)
        {
            return null;
        }
        for (int index = 0; index < arrayValue.Length; index += 2)
        {
            int heroId = -1;
            int effLevel = -1;
            if (int.TryParse(arrayValue[index], out heroId) &&
                int.TryParse(arrayValue[index + 1], out effLevel) &&
                !returnValue.ContainsKey(heroId))
            {
                returnValue.Add(heroId, new ActivityDataInfo() { effID = activityEffID, level = effLevel });
            }
        }
        return returnValue;
    }

    /// <summary>
    /// 获取满足要求的装备套装效果
    /// </summary>
    /// <param name="heroId">英雄的ID</param>
    /// <param name="equipCount">英雄身上已穿装备个数</param>
    /// <returns>满足要求的装备ID</returns>
    public static int[] GetEquipEffectId(int heroId, int equipCount)
    {
        if (equipCount < 1 || heroId < 1)
        {
            return null;
        }
        List<int> effIDList = new List<int>();

        SCHeroTR heroConfigData = (SCHeroTR)LocalDataManager.getInstance().GetDataById(heroId, typeof(SCHeroTR));
        // Rows with if_into_version below 1 yield null rather than an empty array.
        if (heroConfigData.if_into_version < 1)
        {
            return null;
        }
        string configData = heroConfigData.suit_skill;
        if (string.IsNullOrEmpty(configData))
        {
            return null;
        }

        string[] arrayValue = configData.Split(new char[] { '#', '|' });
        if (arrayValue == null || arrayValue.Length < 1 || arrayValue.Length % 2 != 0)
        {
            return null;
        }
        // Tokens are required-count, effect-id pairs, and every pair whose count is at most
        // equipCount is kept. "2#501|4#502" with 3 equipped gives [501]; with 4 it gives [501,
        // 502]. No match gives an empty array.
        for (int index = 0; index < arrayValue.Length; index += 2)
        {
            int checkEquipCount = -1;
            if (int.TryParse(arrayValue[index], out checkEquipCount) && checkEquipCount <= equipCount)//如果英雄身上的装备个数满足要求
            {
                int matchEffID = -1;
                if (int.TryParse(arrayValue[index + 1], out matchEffID))//得到满足要求的效果ID
                {
                    effIDList.Add(matchEffID);
                }
            }
        }
        return effIDList.ToArray();
    }

    /// <summary>
    /// 根据妖孚的Id和进阶等级得到对应的妖孚技能Id
    /// </summary>
    public static int GetSPYaoFuEffectIdByIdAndRebirth(int _id, int _rebirth)
    {
        // Returns 0 when the table is null or empty, the skill_id of the first row matching both
        // yaofu id and rebirth, and -1 when no row matches.
        SCYaofuRebirthTR[] rebirthYsz = (SCYaofuRebirthTR[])(object)LocalDataManager.getInstance().GetDataList(typeof(SCYaofuRebirthTR));
        if (CollectionIsNullOrEmpty(rebirthYsz))
        {
            return 0;
        }
        else
        {
            foreach (SCYaofuRebirthTR data in rebirthYsz)
            {
                if (data == null)
                {
                    continue;
                }
                if (_id != data.yaofu_id)
                {
                    continue;
                }
                if (_rebirth != data.rebirth)
                {
                    continue;
                }
                return data.skill_id;
            }
        }
        return -1;
    }

    /// <summary>
    /// 判断结合是否为空
    /// </summary>
    public static bool CollectionIsNullOrEmpty(System.Collections.ICollection l)
    {
        // Arrays implement ICollection, so table arrays can be passed directly.
        if (l == null)
        {
            return true;
        }
        return l.Count == 0;
    }

    public static List<int> GetPokemonEffID(int id, int star)
    {
        List<int> result = new List<int>();

        // Only the first row matching both id and star is used. Its skill_info is split on '|'
        // into entries and each entry on '#', and the second field is kept: "1#3001|2#3002" gives
        // [3001, 3002]. A null table or empty skill_info returns null, no matching row returns an
        // empty list, and short or unparsable entries are skipped.
        SCPokemonStarTR[] pokemonInfoList = (SCPokemonStarTR[])(object)LocalDataManager.getInstance().GetDataList(typeof(SCPokemonStarTR));
        if (pokemonInfoList == null)
        {
            return null;
        }
        for (int index = 0; index < pokemonInfoList.Length; index++)
        {
            SCPokemonStarTR pokemonInfo = pokemonInfoList[index];
            if (pokemonInfo.pokemo_id == id && pokemonInfo.self_star == star)
            {
                string skillConfig = pokemonInfo.skill_info;
                if (string.IsNullOrEmpty(skillConfig))
                {
                    return null;
                }

                string[] data = skillConfig.Split(new char[] { '|' });
                foreach (string d in data)
                {
                    if (string.IsNullOrEmpty(d))
                    {
                        continue;
                    }
                    string[] value = d.Split(new char[] { '#' });
                    if (value == null || value.Length < 2)
                    {
                        continue;
                    }
                    int tempId = 0;
                    bool IsSuccess = int.TryParse(value[1], out tempId);
                    if (IsSuccess)
                    {
                        result.Add(tempId);
                    }
                }
                return result;
            }
        }
        return result;
    }

    /// <summary>
    /// 重新获取随机数的种子
    /// </summary>
    /// <returns>随机数的种子</returns>
    public static int GetRandomSeed()
    {
        // The global UnityEngine.Random state is saved and restored, so other users of Random keep
        // their sequence. The temporary seed mixes real time in milliseconds with a draw from 1 to
        // 9999. The result lies between 1 and 99999998 because Range excludes its int maximum.
        UnityEngine.Random.State saveState = UnityEngine.Random.state;
        int random1 = UnityEngine.Random.Range(1, 10000);
        UnityEngine.Random.InitState(Mathf.RoundToInt(Time.realtimeSinceStartup * 1000 * random1));
        random1 = UnityEngine.Random.Range(1, 99999999);
        UnityEngine.Random.state = saveState;
        return random1;
    }

    /// <summary>
    /// 计算角色的实际位置
    /// </summary>
    /// <param name="roleInfo">传进某队的所有角色数据，敌人的Key是敌人的Pos，英雄的可以自定义</param>
    public static void CalcRolePos(Dictionary<string, RolePosInfo> roleInfo)
    {
        if (roleInfo == null || roleInfo.Count < 1)
        {
            return;
        }
        // Dispose is called on the shared position manager before any slot in this pass is set or
        // requested.
        BattleModelPosManager.Instance.Dispose();
        foreach (KeyValuePair<string, RolePosInfo> item in roleInfo)
        {
            RolePosInfo posInfo = item.Value;
            //计算角色的位置
            SOLRAZORoleData tempData = SOLRAZOLocalDataManager.Instance.GetDataById(item.Value.id, typeof(SOLRAZORoleData)) as SOLRAZORoleData;
            int UIPos = posInfo.pos;
            // A pos of 10 or more is a setting slot offset by 10: pos 13 becomes slot 3, is
            // registered with SetModelPosByPos and stored as battle slot 6. Lower values ignore
            // pos and take a slot from GetHelpFightPos by the role's posType. Each RolePosInfo is
            // changed in place.
            if (UIPos >= 10)
            {//设置站位 a:设置“英雄”的UI坐标 b:PVP战斗中“敌人”的UI坐标
                int tPos = UIPos - 10;
                BattleModelPosManager.Instance.SetModelPosByPos(tPos);
                posInfo.pos = SettingPos2BattlePos(tPos);
            }
            else
            {//英雄或则怪物有UI坐标
                int tPos = BattleModelPosManager.Instance.GetHelpFightPos((int)tempData.posType);
                posInfo.pos = SettingPos2BattlePos(tPos);
            }
        }
    }

    /// <summary>
    /// 设置pos转换到战斗的pos
    /// </summary>
    public static int SettingPos2BattlePos(int pos)
    {
        // With three per row, each setting row maps to a block of five battle slots: 0, 1, 2
        // become 1, 4, 5; 3, 4, 5 become 6, 9, 10; 6 becomes 11.
        int sortPos = pos % maxRoleCountInRow;
        if (sortPos == 0)
        {
            return sortPos + pos / maxRoleCountInRow * (maxRoleCountInRow + maxRoleCountInRow - 1) + 1;
        }
        else
        {
            return sortPos + pos / maxRoleCountInRow * (maxRoleCountInRow + maxRoleCountInRow - 1) + (maxRoleCountInRow - 1) + 1;
        }
    }

    public static Dictionary<string, int> GetRolePos(List<BattleUnitData> unitData)
    {
        if (unitData == null || unitData.Count < 1)
        {
            return null;
        }
        Dictionary<string, RolePosInfo> allRoleInfo = new Dictionary<string, RolePosInfo>();
        foreach (BattleUnitData unit in unitData)
        {
            // Units that are null, have no id or repeat an earlier id are skipped, so the first
            // unit per id decides its slot. A null or empty list returns null.
            if (unit == null || string.IsNullOrEmpty(unit.id) || allRoleInfo.ContainsKey(unit.id))
            {
                continue;
            }
            allRoleInfo.Add(unit.id, new RolePosInfo() { serverId = unit.id, pos = unit.pos, id = unit.unitSId });
        }
        CalcRolePos(allRoleInfo);
        Dictionary<string, int> returnValue = new Dictionary<string, int>();
        foreach (KeyValuePair<string, RolePosInfo> item in allRoleInfo)
        {
            returnValue.Add(item.Value.serverId, item.Value.pos);
        }
        return returnValue;
    }

    public class RolePosInfo
    {
        public string serverId;
        public int id;
        public int pos;
    }

    public static int GetBattleMapIndex(int mapId)
    {
        int battleIndex = mapId;
        // Four integer divisions by 10 drop the last four digits: 123456 gives 12, and 9999 gives
        // 0.
        for (int index = 0; index < 4; index++)
        {
            battleIndex /= 10;
        }
        return battleIndex;
    }

    /// <summary>
    /// 基于三行排序之纯UI排序
    /// </summary>
    /// <param name="roleInfo"></param>
    public static void CalcRoleUIPos(Dictionary<string, BattleArrayModelPosition.BattleModelData> roleInfo)
    {
        if (roleInfo == null || roleInfo.Count < 1)
        {
            return;
        }
        // Roles are grouped by posType, each group is sorted by key, and the groups get
        // consecutive slots in the order front, middle, back. Roles of any other posType keep
        // their pos.
        List<string> frontPosRole = new List<string>();
        List<string> middlePosRole = new List<string>();
        List<string> backPosRole = new List<string>();
        foreach (KeyValuePair<string, BattleArrayModelPosition.BattleModelData> item in roleInfo)
        {
            BattleArrayModelPosition.BattleModelData itemData = item.Value;
            SOLRAZORoleData roleData = SOLRAZOLocalDataManager.Instance.GetDataById(itemData.templateID, typeof(SOLRAZORoleData)) as SOLRAZORoleData;
            switch (roleData.posType)
            {
                case SOLRAZORolePosType.FRONT:
                    frontPosRole.Add(item.Key);
                    break;
                case SOLRAZORolePosType.MIDDLE:
                    middlePosRole.Add(item.Key);
                    break;
                case SOLRAZORolePosType.BACK:
                    backPosRole.Add(item.Key);
                    break;
            }
        }
        int frontPos = 0;
        if (frontPosRole.Count > 0)
        {
            frontPosRole.Sort();
            for (int i = 0; i < frontPosRole.Count; i++)
            {
                if (roleInfo.ContainsKey(frontPosRole[i]))
                {
                    roleInfo[frontPosRole[i]].pos = frontPos;
                }
                frontPos++;
            }
        }
        // The counter is raised to 3 before the middle group when below 3, and to 6 before the
        // back group when below 6. With 2 front and 1 middle role, the slots are 0 and 1, then 3,
        // and back roles start at 6.
        if ((frontPos / 3) <= 0)
        {
            frontPos += (3 - frontPos % 3);
        }
        if (middlePosRole.Count > 0)
        {
            middlePosRole.Sort();
            for (int i = 0; i < middlePosRole.Count; i++)
            {
                if (roleInfo.ContainsKey(middlePosRole[i]))
                {
                    roleInfo[middlePosRole[i]].pos = frontPos;
                }
                frontPos++;
            }
        }
        if ((frontPos / 3) <= 1)
        {
            frontPos += (3 - frontPos % 3);
        }
        if (backPosRole.Count > 0)
        {
            backPosRole.Sort();
            for (int i = 0; i < backPosRole.Count; i++)
            {
                if (roleInfo.ContainsKey(backPosRole[i]))
                {
                    int targetPos = frontPos;
                    // Back slots past 8 are pulled forward by 6 minus the middle count. With 3
                    // front, 3 middle and 4 back roles, the back slots are 6, 7, 8 and then 9 − 3
                    // = 6.
                    if (targetPos > 8)//如果是从右往左放的太靠后了怎向前移动几位
                    {
                        targetPos -= (6 - middlePosRole.Count);
                    }
                    roleInfo[backPosRole[i]].pos = targetPos;
                }
                frontPos++;
            }
        }
    }
}
