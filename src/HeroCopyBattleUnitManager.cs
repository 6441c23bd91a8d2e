/*
 * Extends the battle unit manager for a hero-copy level: BeginGame reads the level's time limit by
 * the activity's fight id and resets damage and the countdown flag, and BeginDownCount later
 * records the countdown start from the battle manager's run time.
 */
using com.drarilia.xianxia.protocols.proto;
using UnityEngine;

// 英雄结对副本的自身战场数据
public class HeroCopyBattleUnitManager : BattleUnitManager
{
    private int timeDownCount;
    private float timeDamageInterva;

    private float[] timeDamageFator;

    private int damage;

    //是否倒计时
    private bool beginDownCount = false;

    //倒计时开始时间
    private int beginDownTime;

    public override void BeginGame()
    {
        base.BeginGame();
        var heroCopyTr = SHeroCopyLevelMgr.Instance.GetHeroCopyLevelById(SimpleSingleton<PlayerInfoManager>.Instance.ActivityData.FightId);
        if (heroCopyTr != null)
        {

            this.timeDownCount = heroCopyTr.time_limit;
        }
        damage = 0;
        //倒计时标志
        beginDownCount = false;
    }

    // 开始倒计时
    public void BeginDownCount()
    {
        beginDownCount = true;
        beginDownTime = (int)_battleManager.GameRunTime;
    }
}
