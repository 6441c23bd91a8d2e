/// <summary>
/// 金币池数据
/// </summary>
public class GoldPoolData
{
    /// <summary>
    /// 增长速度
    /// </summary>
    private float increaseSpeed;

    /// <summary>
    /// 容量
    /// </summary>
    private float capacity;

    /// <summary>
    /// 皮肤ID
    /// </summary>
    private int skinId;

    /// <summary>
    /// 当前值
    /// </summary>
    private int curValue;

    /// <summary>
    /// 领取阈值
    /// </summary>
    private int claimThreshold;

    /// <summary>
    /// 时间戳
    /// </summary>
    private ulong timestamp;

    /// <summary>
    /// Only the skin ID is set here; speed, capacity, value and timestamp stay zero until the
    /// five-argument UpdateGoldPoolData runs, so the delta overload does nothing useful before
    /// that.
    /// </summary>
    public GoldPoolData(int _skilId)
    {
        skinId = _skilId;
    }

    /// <summary>
    /// 更新金币池数据
    /// </summary>
    /// <param name="_increaseSpeed"></param>
    /// <param name="_capacity"></param>
    /// <param name="_curValue"></param>
    /// <param name="_claimThreshold"></param>
    /// <param name="_timestamp"></param>
    public void UpdateGoldPoolData(float _increaseSpeed, float _capacity, int _curValue, int _claimThreshold, ulong _timestamp)
    {
        // Replaces the whole pool state, so the timestamp passed in becomes the base point for the
        // next delta update.
        increaseSpeed = _increaseSpeed;
        capacity = _capacity;
        curValue = _curValue;
        claimThreshold = _claimThreshold;
        // Later growth is measured from this timestamp, in the same units as the one passed to the
        // delta overload.
        timestamp = _timestamp;
    }

    /// <summary>
    /// 更新金币池数据
    /// </summary>
    /// <param name="_deltaValue">金币池变化值</param>
    /// <param name="_timestamp">时间戳</param>
    public void UpdateGoldPoolData(int _deltaValue, ulong _timestamp)
    {
        // 在原始值的基础上加上增量值
        curValue += (int)((float)(_timestamp - timestamp) * increaseSpeed);
        // 判断是否超过了金币池的容量，如果超了，则取金币池容量为当前值
        curValue = curValue > capacity ? (int)capacity : curValue;
        // 领取金币或者钻石之后减去相应的值
        curValue -= _deltaValue;
        // 更新时间戳
        timestamp = _timestamp;
    }

    //=================================== 属性成员 ===================================//
    /// <summary>
    /// 领取阈值
    /// </summary>
    public int ClaimThreshold
    {
        get { return claimThreshold; }
    }

    /// <summary>
    /// 当前值
    /// </summary>
    public int CurrentValue
    {
        get { return curValue; }
        set { curValue = value; }
    }

    /// <summary>
    /// 容量
    /// </summary>
    public float Capacity
    {
        get { return capacity; }
        set { capacity = value; }
    }

    /// <summary>
    /// 皮肤ID
    /// </summary>
    public int SkinId
    {
        get { return skinId; }
        set { skinId = value; }
    }

    /// <summary>
    /// 增长速度
    /// </summary>
    public float Speed
    {
        get { return increaseSpeed; }
        set { increaseSpeed = value; }
    }

    /// <summary>
    /// 时间戳
    /// </summary>
    public ulong TimeStamp
    {
        // Setting this without also settling curValue drops the growth accrued since the previous
        // timestamp.
        get { return timestamp; }
        set { timestamp = value; }
    }
}
