using System.Collections.Generic;

/// <summary>
/// 抛出数据
/// </summary>
public class TALTANOThreadEvent
{
    /// <summary>
    /// 更新解压
    /// </summary>
    public const int UPDATE_EXTRACT = 1;
    /// <summary>
    /// 更新下载
    /// </summary>
    public const int UPDATE_DOWNLOAD = 2;

    /// <summary>
    /// 回调key
    /// </summary>
    public int Key;

    /// <summary>
    /// 回调参数
    /// </summary>
    public List<object> evParams = new List<object>();
}

/// <summary>
/// 通知对象
/// </summary>
public class TALTANONotiData
{
    public int evName;
    public object evParam;

    public TALTANONotiData(int name, object param)
    {
        this.evName = name;
        this.evParam = param;
    }
}
