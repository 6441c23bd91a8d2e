using TwTaltanoSDK;

/// <summary>
/// Entry point for data reports (DataReportHandler) and the TapDB analytics events (TD_TYPE).
/// </summary>
public class SDKManager : Singleton<SDKManager>
{
    /// <summary>
    /// Where a report goes; the numbers are the channel column of the report tables and
    /// DataReportLocalTyper.
    /// </summary>
    public enum ReportChannel
    {
        NONE = 0,
        ValroVo = 1,
        Common = 2,
        AppFlyer = 3,
    }

    /// <summary>
    /// Payment step reported to the attribution SDK (Rp_Model_Type.Pay); the number comes from
    /// the report's value.
    /// </summary>
    public enum PayState
    {
    }

    /// <summary>
    /// While false, server-channel reports are dropped (config.txt "isopenreport").
    /// </summary>
    public bool openRpLog = false;

    public void Init()
    {
        openRpLog = URL.cJson != null && URL.cJson.isopenreport;
        DataReportHandler.InitDataReportHandler();
        TDExecute(TD_TYPE.INIT);
    }

    /// <summary>
    /// Expects [Rp_Model_Type, execute id, value].
    /// </summary>
    public void ExecuteDataReport(params object[] _objs)
    {
        DataReportHandler.Execute(_objs);
    }

    public void ExecuteDataReportByType(Rp_Type _type)
    {
        DataReportHandler.ExecuteType(new object[] { _type });
    }

    public string GetDataReportExecuteDes(Rp_Model_Type _type, int _execute_id)
    {
        return DataReportHandler.GetDataReportDes(_type, _execute_id);
    }

    /// <summary>
    /// Analytics events. The analytics SDK is not part of this build, so the event is logged.
    /// </summary>
    public void TDExecute(TD_TYPE _type, params object[] _objs)
    {
        Debuger.Log("TDExecute:" + _type + " " + string.Join(",", _objs));
    }

    public void ClearData()
    {
        DataReportHandler.ClearData();
    }
}
