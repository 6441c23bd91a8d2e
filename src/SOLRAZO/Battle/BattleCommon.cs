using IXMENEX.PropertySys;

namespace SOLRAZO.Battle
{
    /// <summary>
    /// Negative results mean the fight never started because a resource check failed. Zero and
    /// above are real outcomes, with WIN at zero.
    /// </summary>
    public enum BattleResult
    {
        /// <summary>
        /// 体力不足无法挑战boss关卡
        /// </summary>
        TICKETS_NOT_ENOUCH = -2,
        ENEGRY_NOT_ENOUGH = -1,
        WIN = 0,
        LOSE = 1,
        TIMEUP = 2,
    }
	
    /// <summary>
    /// 战斗继续通关类型
    /// </summary>
    public enum BattleContinuesType
    {
        /// <summary>
        /// Only NORMAL is pinned. The rest count up from it, so inserting a member shifts every
        /// later value.
        /// </summary>
        NORMAL = 0,
        THSJ,
        XINHAI,
        HYSL,
        FIESTA,
        BOSS_RAID
    }

    /// <summary>
    /// 掉落道具的最终状态
    /// </summary>
    public enum DropItemState
    {
        /// <summary>
        /// Members are listed in lifecycle order from DROP at zero. Their values are implicit, so
        /// reordering changes them.
        /// </summary>
        DROP = 0,   //掉落中
        STAND,      //已经落定可点击可吸取
        AUTOGET,    //可自是被吸取
        CLICKGET,   //可点击被吸取
    }

    /// <summary>
    /// 怒气来源
    /// </summary>
    public enum BattleAngerSourceType
    {
        /// <summary>
        /// All gets the implicit value 0, just below Monster_Dead, which is explicitly 1.
        /// </summary>
        All,
        Monster_Dead = 1, //怪物死亡
        Hit = 2, //怪打到自己
        Attack = 3, //自己攻击到怪
    }

}
