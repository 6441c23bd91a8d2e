/*
 * Routes game telemetry to one of two back ends. Execute reads a module row and a details row from
 * local tables to choose a channel, while ExecuteType uses the fixed entries of
 * DataReportLocalTyper. Both end in ExecuteReport, which either queues data in a DataReportValroVo
 * and sets up a sending timer, or forwards the raw array to DataReportAppFly. All state is static:
 * InitDataReportHandler builds the reporters and ClearData tears them down.
 */
using fb;
using TwTaltanoSDK;
using UnityEngine;

namespace TwTaltanoSDK
{
    public class DataReportHandler
    {
        private static DataReportHandler DataReport;
        private static DataReportValroVo valroVo;
        private static DataReportAppFly appFly;

        private static TimeManager.BaseTimer SendValroVoRp;
        /// <summary>
        /// The gate that both public entry points check before doing anything.
        /// </summary>
        private static bool openRp = true;
        public static void InitDataReportHandler()
        {
            openRp = true;
            DataReport = new DataReportHandler();
            valroVo = new DataReportValroVo();
            appFly = new DataReportAppFly();

            // On Android the device version string is reported once at start-up through the
            // Sys_Val case, without going through the channel lookup.
            if (Application.platform == RuntimePlatform.Android)
            {
                AndroidJavaObject curActivity = Utils.GetAndroidMainActivity();
                string paramStr = curActivity.Call<string>("GetDeviceVersionInfoForUnity");
                appFly.DataReportFactory(new object[] { Rp_Model_Type.Sys_Val, 1, paramStr });
            }
        }

        public static void Execute(object[] _param)
        {
            if (openRp == false)
            {
                Debuger.LogError("[DataReportHandler] Execute isOpenReport is False!!!");
                return;
            }
            // The array must hold a module type, an execute id and a value. The value goes on as
            // text to ValroVo and as the whole array to DataReportAppFly.
            if (_param.Length < 3)
            {
                Debuger.LogError("[DataReportHandler] Execute Param Length Err!!!");
                return;
            }

            Rp_Model_Type moduleType = (Rp_Model_Type)_param[0];          
            int modelExecuteId = 0;
            // An id that fails to parse becomes 0 and is rejected below.
            int.TryParse(_param[1].ToString(), out modelExecuteId);

            string parseParam = _param[2].ToString();

            SFRpModelTypeTR modelTR = (SFRpModelTypeTR)LocalDataManager.getInstance().GetDataById((int)moduleType, typeof(SFRpModelTypeTR));
            //模块描述
            string moduleDes = (modelTR != null)? modelTR.info : string.Empty;

            if (modelExecuteId == 0)
            {
                Debuger.LogError("[DataReportHandler] Execute executeID Err!!!");
                return;
            }

            if (modelTR == null)
            {
                Debuger.LogError("[DataReportHandler] Execute modelTR Err!!!");
                return;
            }

            // modelTR.report_type picks the JSON layout in CacheReportData: 3 gives the
            // user-tracking layout and 4 the app-tracking layout.
            ExecuteReport(GetReportChannel(moduleType, modelExecuteId), moduleDes, parseParam, modelTR.report_type,_param);
        }

        public static void ExecuteType(object[] _objs)
        {
            if (!openRp)
                return;

            if (_objs.Length < 0)
            {
                Debuger.LogError("[DataReportHandler] ExecuteType Param Length Err!!!");
                return;
            }

            Rp_Type type = (Rp_Type)_objs[0];
            DataReportLocalTyper.TypeData typeData = Singleton<DataReportLocalTyper>.Instance.GetTypeData(type);
            // Local types are always sent with report type 4, the app-tracking layout that
            // includes device info.
            ExecuteReport((SDKManager.ReportChannel)typeData.channel, typeData.moduleDes, typeData.secondDes, 4, _objs);
            // The 50% hot-update step is also sent to DataReportAppFly as an Asset_Download value
            // of 50, in addition to its mapped channel.
            if (type == Rp_Type.RP_DOWNLOAD_HT_50)
            {
                appFly.DataReportFactory(new object[] { Rp_Model_Type.Asset_Download, 1, (int)50 });
            }
        }

        private static void ExecuteReport(SDKManager.ReportChannel _channel_id, string _firest_des, string _second_des, int _report_type, object[] _parm)
        {
            switch (_channel_id)
            {
                case SDKManager.ReportChannel.ValroVo:
                    if (!Singleton<SDKManager>.Instance.openRpLog)
                    {
                        Debuger.LogError("[DataReportHandler] ExecuteReport openRpLog False!! ");
                        return;
                    }
                    if (valroVo == null)
                        valroVo = new DataReportValroVo();

                    valroVo.CacheReportData(_firest_des, _second_des, _report_type);
                    // The timer is created only once and then kept; later reports only add to the
                    // queue. Its callback starts a coroutine that sends the oldest queued entry.
                    if (SendValroVoRp == null)
                    {
                        SendValroVoRp = Singleton<TimeManager>.Instance.CreatTimer(1, () =>
                        {
                            Singleton<TimeManager>.Instance.StartCoroutine(valroVo.SendDataToKtServer());
                        }
                        , false);
                    }
                    break;

                case SDKManager.ReportChannel.AppFlyer:
                    // This channel needs the full three-element array, because DataReportAppFly
                    // indexes it directly.
                    if (_parm == null || _parm.Length < 3)
                        return;

                    if (appFly == null)
                        appFly = new DataReportAppFly();

                    appFly.DataReportFactory(_parm);
                    break;
            }
        }

        public static string GetDataReportDes(Rp_Model_Type _type, int _execute_id)
        {
            SFRpDetailsTR rpDetailsTR = GetRpDetailsTR((int)_type, _execute_id);

            // Only rows with have_des equal to 1 give their des; any other flag gives an empty
            // string.
            string des = (rpDetailsTR.have_des == 1) ? rpDetailsTR.des :  string.Empty;
            return des;
        }

        private static SDKManager.ReportChannel GetReportChannel(Rp_Model_Type _type, int _execute_id)
        {
            SFRpDetailsTR rpDetailsTR = GetRpDetailsTR((int)_type, _execute_id);
            SDKManager.ReportChannel channel = SDKManager.ReportChannel.NONE;
            // Unknown channel numbers are logged and give NONE. NONE and Common match no case in
            // ExecuteReport, so such reports are dropped.
            switch (rpDetailsTR.channel)
            {
                case (int)SDKManager.ReportChannel.ValroVo:
                    channel = SDKManager.ReportChannel.ValroVo;
                    break;

                case (int)SDKManager.ReportChannel.AppFlyer:
                    channel = SDKManager.ReportChannel.AppFlyer;
                    break;

                case (int)SDKManager.ReportChannel.Common:
                    channel = SDKManager.ReportChannel.Common;
                    break;

                default:
                    Debuger.LogError(string.Format("[DataReportHandler] GetReportChannel Err _type:{0}  _execute_id:{1}", _type, _execute_id));
                    break;
            }
            return channel;
        }

        private static SFRpDetailsTR GetRpDetailsTR(int _type , int _execute_id)
        {
            // Scans the whole details table on every call; the first row that matches both the
            // module and the execute id is returned.
            SFRpDetailsTR[] details = (SFRpDetailsTR[])LocalDataManager.getInstance().GetDataList(typeof(SFRpDetailsTR));
            for (int i = 0; i < details.Length; i++)
            {
                if (details[i].module_id == (int)_type && details[i].execute_id == _execute_id)
                {
                    return details[i];
                }
            }
            Debuger.LogError(string.Format("[DataReportHandler] GetRpDetailsTR Err _type:{0}  _execute_id:{1}", _type, _execute_id));
            // Returns a new row rather than null, so callers read its fields without a null check.
            return new SFRpDetailsTR();
        }

        /// <summary>
        /// openRp is left true, so later reports still pass the gate, and ExecuteReport rebuilds
        /// valroVo and appFly when it needs them.
        /// </summary>
        public static void ClearData()
        {
            if (valroVo != null)
            {
                valroVo.ClearData();
                valroVo = null;
            }
            DataReport = null;
            // The timer is deleted and the field is cleared.
            if (SendValroVoRp != null)
            {
                Singleton<TimeManager>.Instance.DeleteTimer(SendValroVoRp);
                SendValroVoRp = null;
            }

            if(appFly != null)
            {
                appFly.ClearData();
                appFly = null;
            }

        }
    }
}
