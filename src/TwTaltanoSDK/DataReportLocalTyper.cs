/*
 * Supplies the description strings and channel number for each Rp_Type used during start-up, OBB
 * checks and hot-update downloads, for DataReportHandler.ExecuteType. The table is built on the
 * first lookup and kept for the singleton's lifetime. The channel is a plain number that the
 * caller casts to SDKManager.ReportChannel.
 */
using System.Collections.Generic;


namespace TwTaltanoSDK
{
    //Rp_Type 的数据对应
    public class DataReportLocalTyper : Singleton<DataReportLocalTyper>
    {
        /// <summary>
        /// A plain holder: moduleDes groups a step, secondDes names it, and channel selects the
        /// back end.
        /// </summary>
        public class TypeData
        {
            public string moduleDes;
            public string secondDes;
            public int channel;
        }

        /// <summary>
        /// Null until the first call to GetTypeData.
        /// </summary>
        private Dictionary<Rp_Type, TypeData> typeDict;

        public TypeData GetTypeData(Rp_Type _type)
        {
            if (typeDict == null)
                InitLocalTypeData();

            // TryGetValue overwrites this new object, and it writes null for a type with no entry,
            // so unmapped types return null.
            TypeData result = new TypeData();
            typeDict.TryGetValue(_type, out result);

            return result;
        }

        private void InitLocalTypeData()
        {
            // The guard stops a second call from throwing on duplicate keys in Add.
            if (typeDict != null)
                return;

            typeDict = new Dictionary<Rp_Type, TypeData>();
            typeDict.Add(Rp_Type.RP_START_GAME, new TypeData { secondDes= "游戏启动、走DownloadDemo.cs 脚本" ,moduleDes = "登D_OBB",channel = 1});
            typeDict.Add(Rp_Type.RP_CHECK_OBB, new TypeData { secondDes = "安卓检测obb资源正常", moduleDes = "登D_OBB", channel = 1 });
            typeDict.Add(Rp_Type.RP_OBB_NO_EXIST, new TypeData { secondDes = "不存在", moduleDes = "登D_OBB", channel = 1 });
            typeDict.Add(Rp_Type.RP_OBB_ERR, new TypeData { secondDes = "异常", moduleDes = "登D_OBB", channel = 1 });
            typeDict.Add(Rp_Type.RP_DOWNLOAD_OBB_START, new TypeData { secondDes = "开始下载", moduleDes = "登D_OBB", channel = 1 });
            typeDict.Add(Rp_Type.RP_DOWNLOAD_OBB_1, new TypeData { secondDes = "obb下载进度1%", moduleDes = "登D_OBB", channel = 1 });
            typeDict.Add(Rp_Type.RP_DOWNLOAD_OBB_30, new TypeData { secondDes = "obb下载进度30%", moduleDes = "登D_OBB", channel = 1 });
            // The 50% OBB step is the only entry with channel 3; every other entry uses channel 1.
            typeDict.Add(Rp_Type.RP_DOWNLOAD_OBB_50, new TypeData { secondDes = "obb下载进度50%", moduleDes = "登D_OBB", channel = 3 });
            typeDict.Add(Rp_Type.RP_DOWNLOAD_OBB_70, new TypeData { secondDes = "obb下载进度70%", moduleDes = "登D_OBB", channel = 1 });
            typeDict.Add(Rp_Type.RP_DOWNLOAD_OBB_100, new TypeData { secondDes = "obb下载进度100%", moduleDes = "登D_OBB", channel = 1 });
            typeDict.Add(Rp_Type.RP_DOWNLOAD_OBB_SUCC, new TypeData { secondDes = "obb下载完成", moduleDes = "登D_OBB", channel = 1 });
            typeDict.Add(Rp_Type.RP_RESTART, new TypeData { secondDes = "重启设备", moduleDes = "登D_OBB", channel = 1 });
            typeDict.Add(Rp_Type.RP_PLAY_CG, new TypeData { secondDes = "播放CG", moduleDes = "登D_CG", channel = 1 });
            typeDict.Add(Rp_Type.RP_CHECK_HT, new TypeData { secondDes = "检测更新", moduleDes = "登D_HF", channel = 1 });
            typeDict.Add(Rp_Type.RP_DOWNLOAD_HT, new TypeData { secondDes = "开始更新", moduleDes = "登D_HF", channel = 1 });
            typeDict.Add(Rp_Type.RP_DOWNLOAD_HTlIST_SUCC, new TypeData { secondDes = "成功获取更新列表", moduleDes = "登D_HF", channel = 1 });
            typeDict.Add(Rp_Type.RP_DOWNLOAD_HT_FILRS, new TypeData { secondDes = "开始正式更新文件", moduleDes = "登D_HF", channel = 1 });
            typeDict.Add(Rp_Type.RP_INIT_RES, new TypeData { secondDes = "loading 实例化本地资源", moduleDes = "登D_HF", channel = 1 });
            typeDict.Add(Rp_Type.RP_DOWNLOAD_HT_1, new TypeData { secondDes = "热更下载进度1%", moduleDes = "登D_HF", channel = 1 });
            typeDict.Add(Rp_Type.RP_DOWNLOAD_HT_30, new TypeData { secondDes = "热更下载进度30%", moduleDes = "登D_HF", channel = 1 });
            // ExecuteType also forwards this type to DataReportAppFly as an Asset_Download value
            // of 50.
            typeDict.Add(Rp_Type.RP_DOWNLOAD_HT_50, new TypeData { secondDes = "热更下载进度50%", moduleDes = "登D_HF", channel = 1 });
            typeDict.Add(Rp_Type.RP_DOWNLOAD_HT_70, new TypeData { secondDes = "热更下载进度70%", moduleDes = "登D_HF", channel = 1 });
            typeDict.Add(Rp_Type.RP_DOWNLOAD_HT_100, new TypeData { secondDes = "热更下载进度100%", moduleDes = "登D_HF", channel = 1 });
            typeDict.Add(Rp_Type.RP_DOWNLOAD_HT_SUCC, new TypeData { secondDes = "热更下载完成", moduleDes = "登D_HF", channel = 1 });
            typeDict.Add(Rp_Type.RP_LOCAL_SAVE_SUCC_HT, new TypeData { secondDes = "热更本地保存完成", moduleDes = "登D_HF", channel = 1 });
        }
    }
}
