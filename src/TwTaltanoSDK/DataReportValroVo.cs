/*
 * Builds JSON report payloads with LitJson, queues them and posts them one at a time to a report
 * server over HTTP. CacheReportData chooses a payload layout by report type and appends the result
 * to waitReportDatas. SendDataToKtServer is a coroutine that posts the oldest entry and removes it
 * only on success. The sending flag stops two runs from posting at once, and SetBaseData signs
 * every payload with an MD5 over the key, the app id and the server time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using LitJson;
using System.Text.RegularExpressions;

namespace TwTaltanoSDK
{
    public class DataReportValroVo
    {
        /// <summary>
        /// The top-level payload. SetBaseData fills gid, time and sign; the field named jsonStr
        /// holds the dictionary of sections, not a string.
        /// </summary>
        public class PostParamData
        {
            public string gid;
            public string time;
            public string sign;
            public Dictionary<string, object> jsonStr;
        }
        public class ParamData
        {
            public string app_id_s;
            public string category_s;
            public string platform_s;
            public long data_unix;
            public string channel_s;
        }
        public class EnviData
        {
            public string device_id_s;
            public string imei_s;
            public string idfa_s;
            public string brand_type_s;
            public string brand_s;
            public string os_version_s;
            /// <summary>
            /// memory_l holds SystemInfo.systemMemorySize in megabytes, and cpu_hz_s holds the
            /// processor frequency in MHz.
            /// </summary>
            public int memory_l;
            public int cpu_cores_l;
            public int cpu_hz_s;
            public string network_s;
        }
        public class ParamUser
        {
            public string user_id_s;
            public string account_id_s;
        }

        /// <summary>
        /// A first-in, first-out queue of serialized payloads; index 0 is the next one to send.
        /// </summary>
        private List<string> waitReportDatas = new List<string>();
        private Dictionary<string, string> header;
        public DataReportValroVo()
        {
            sending = false;
            waitReportDatas = new List<string>();
            appID = "YOUR_APP_ID";
            md5 = "YOUR_SIGN_KEY";
        }
        /// <summary>
        /// True while a post is in flight.
        /// </summary>
        private bool sending;
        private string appID;
        private string md5;

        public void CacheReportData(string _first_des, string _second_des, int _report_type)
        {
            string jsonStr = string.Empty;
            // Types 1 and 2, and any other value, leave jsonStr empty; that empty string is still
            // queued and posted like any other entry.
            switch (_report_type)
            {                
                case 1:break;
                case 2:break;
                case 3:
                    jsonStr = GetUserTrackReportDataParamData(_first_des, _second_des);
                    break;

                case 4:
                    jsonStr = GetAppTrackReportDataParamData(_first_des, _second_des);
                    break;
            }
            waitReportDatas.Add(jsonStr);
        }

        public IEnumerator SendDataToKtServer()
        {

            // Each run posts at most one entry. A run that finds a post already in flight, or an
            // empty queue, only yields once.
            if (waitReportDatas.Count > 0 && !sending)
            {
                sending = true;
                var jsonStr = waitReportDatas[0];

                WWW www = new WWW("https://report.example:8081//skuld/game/common/", System.Text.Encoding.UTF8.GetBytes(waitReportDatas[0]),GetHeader());
                yield return www;
                // The flag is cleared before the error check so that the next run can try again
                // after a failure.
                sending = false;

                if (www.error != null)
                {
                    Debuger.LogError(string.Format("DataReportHandler SendDataToKtServer{0}", www.error));
                }
                else
                {
                    // Only a successful post removes the entry. On error the entry stays at the
                    // head and is sent again on the next run, so every later entry waits behind
                    // it.
                    waitReportDatas.RemoveAt(0);
                }
            }
            yield return null;
        }

        public void ClearData()
        {
            if (waitReportDatas != null)
                waitReportDatas.Clear();
        }

        /// <summary>
        /// The headers are built once and reused for every post.
        /// </summary>
        private Dictionary<string, string> GetHeader()
        {
            if(header == null)
            {
                header = new Dictionary<string, string>();
                header.Add("Content-Type", "application/json");
                header.Add("charset", "utf-8");
            }
            return header;
        }

        private string GetUserTrackReportDataParamData(string _friest_des, string _second_des)
        {            

            // User payloads carry param_data, param_user, param_event and an empty
            // param_environment; app payloads drop the user section and carry device info instead.
            PostParamData PoDT = new PostParamData();
            PoDT.jsonStr = new Dictionary<string, object>();
            Dictionary<string, object> jsonDict = new Dictionary<string, object>();

            SetBaseData(PoDT);

            jsonDict.Add("param_data", GetParamData("event_user"));
            jsonDict.Add("param_user", GetParamUser());
            jsonDict.Add("param_event", GetReportDataParam(_friest_des, _second_des));
            jsonDict.Add("param_environment", new Dictionary<string, string>());

            PoDT.jsonStr = jsonDict;

            string jsonStr = Regex.Unescape(JsonMapper.ToJson(PoDT));
            Debuger.Log("[DataReportHandler] GetReportDataParamData JsonStr: " + jsonStr);
            return jsonStr;
        }

        private string GetAppTrackReportDataParamData(string _friest_des, string _second_des)
        {
            PostParamData PoDT = new PostParamData();
            PoDT.jsonStr = new Dictionary<string, object>();
            Dictionary<string, object> jsonDict = new Dictionary<string, object>();

            SetBaseData(PoDT);

            jsonDict.Add("param_data", GetParamData("event_app"));
            jsonDict.Add("param_environment", GetDeviceInfo());
            jsonDict.Add("param_event", GetReportDataParam(_friest_des, _second_des));

            PoDT.jsonStr = jsonDict;

            string jsonStr = Regex.Unescape(JsonMapper.ToJson(PoDT));
            Debuger.Log("[DataReportHandler] GetAppTrackReportDataParamData JsonStr: " + jsonStr);
            return jsonStr;
        }

        private void SetBaseData(PostParamData _param_data)
        {
            string md5str = md5;
            string gid = appID;
            string timestringmills = Utils.GetServerTimeUnix(GetTimeTypeEnum.ABST).ToString();
            // The sign is the MD5 of the key, the app id and the time joined with no separator;
            // for example, key K, id A and time 12345 give the MD5 of "KA12345".
            string mengelong = string.Format("{0}{1}{2}", md5str, gid, timestringmills);

            _param_data.gid = gid;
            _param_data.time = timestringmills;
            _param_data.sign = Utils.getMd5(mengelong);
        }

        private ParamData GetParamData(string _category_str)
        {
            ParamData param = new ParamData();
            param.app_id_s = this.appID;
            param.category_s = _category_str;
            param.data_unix = Utils.GetServerTimeUnix(GetTimeTypeEnum.ABST);
            param.channel_s = SimpleSingleton<UserInfoManager>.Instance.PackageChannel;

            // Any platform other than Android or iPhone, including the editor, reports "H5".
            switch (Application.platform)
            {
                case RuntimePlatform.Android:
                    param.platform_s = "Android";
                    break;

                case RuntimePlatform.IPhonePlayer:
                    param.platform_s = "IOS";
                    break;

                default:
                    param.platform_s = "H5";
                    break;
            }
            if (Singleton<SDKManager>.Instance.openRpLog)
            {
                Debuger.LogWithColor(string.Format("[DataReportHandler] GetParamData app_id:{0} category_s:{1} data_unix:{2}", param.app_id_s, param.category_s, param.data_unix), "3779D4FF");
            }
            return param;
        }

        private ParamUser GetParamUser()
        {
            ParamUser paramUser = new ParamUser();
            paramUser.user_id_s = SimpleSingleton<UserInfoManager>.Instance.OpenId;
            paramUser.account_id_s = SimpleSingleton<UserInfoManager>.Instance.PlayerId.ToString();

            if (Singleton<SDKManager>.Instance.openRpLog)
            {
                Debuger.LogWithColor(string.Format("[DataReportHandler] GetParamUser user_id_s:{0} account_id_s:{1} ", paramUser.user_id_s, paramUser.account_id_s), "3779D4FF");
            }
            return paramUser;
        }

        private Dictionary<string, List<string>> GetReportDataParam(string _friest_des, string _second_des)
        {
            List<string> eventList = new List<string>();
            // event_s is a three-element list: the fixed tag "track_2", then the module
            // description and the step description.
            eventList.Add("track_2");
            eventList.Add(_friest_des);
            eventList.Add(_second_des);

            Dictionary<string, List<string>> param_event = new Dictionary<string, List<string>>();
            param_event.Add("event_s", eventList);

            if (Singleton<SDKManager>.Instance.openRpLog)
            {
                Debuger.LogWithColor(string.Format("[DataReportHandler] GetReportDataParam _friest_des:{0} _second_des:{1} ", _friest_des,_second_des), "3779D4FF");
            }
            return param_event;
        }

        private EnviData GetDeviceInfo()
        {
            EnviData envi = new EnviData();
            // The same deviceUniqueIdentifier fills device_id_s and also imei_s on Android or
            // idfa_s on iPhone; on other platforms those two fields stay null.
            envi.device_id_s = SystemInfo.deviceUniqueIdentifier;
            if(Application.platform == RuntimePlatform.Android)
            {
                envi.imei_s = SystemInfo.deviceUniqueIdentifier;
                envi.idfa_s = string.Empty;
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                envi.imei_s = string.Empty;
                envi.idfa_s = SystemInfo.deviceUniqueIdentifier;
            }
            envi.brand_type_s = SystemInfo.deviceModel;
            envi.brand_s = SystemInfo.deviceName;
            envi.os_version_s = SystemInfo.operatingSystem;
            envi.memory_l = SystemInfo.systemMemorySize;
            envi.cpu_cores_l = SystemInfo.processorCount;
            envi.cpu_hz_s = SystemInfo.processorFrequency;
            // network_s stays null when the device is offline; carrier data is always labelled
            // "4G", whatever the actual network generation.
            if (UnityEngine.Application.internetReachability == NetworkReachability.NotReachable)
            {
                Debug.Log("没有联网.");
            }
            if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
            {
                envi.network_s = "Wi-Fi";
            }
            else if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
            {
                envi.network_s = "4G";
            }
            return envi;
        }
    }
}
