/*
 * Arena unit manager whose game start only seeds the shared random generator with 30 and skips the
 * base state switch.
 */
using UnityEngine;
using fb;
using DG.Tweening;

/// <summary>
/// 在战斗中关于生成的怪物或者英雄等单位信息管理
/// </summary>
public class ArenaBattleUnitManager : BattleUnitManager
{
    public static int TotalTime = 10000;

    public override void BeginGame()
    {
        SimpleSingleton<RandomSeed>.Instance.SetRandomSeed(30);
    }

    public void CreateEnemyHeros()
    {
    }
}
