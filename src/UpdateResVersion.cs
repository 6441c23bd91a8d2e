using UnityEngine;

/// <summary>
/// Where downloaded resources live on the device.
/// </summary>
public class UpdateResVersion
{
    public class HotFixPath
    {
        /// <summary>
        /// Folder of downloaded bundles, the same folder ResourceBundleTypeConfig reads updated
        /// bundles from.
        /// </summary>
        public static string local_assetBundle_path
        {
            get { return Application.persistentDataPath + "/AssetBundle"; }
        }

        /// <summary>
        /// JSON list of DownloadLanguagePackageMgr.VersionInfoData: which language packs are on
        /// the device.
        /// </summary>
        public static string hotfix_download_version_path
        {
            get { return local_assetBundle_path + "/download_version.json"; }
        }
    }
}
