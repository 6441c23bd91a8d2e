/*
 * CheckMission returns false whatever id and type it receives.
 */
using UnityEngine;
using com.drarilia.xianxia.protocols.proto;

/// <summary>
/// 任务相关系统全局检测方法
/// </summary>
public class GuideMissionSysCheck
{

    public static bool CheckMission(int id, int type)
    {
        return false;
    }

}
