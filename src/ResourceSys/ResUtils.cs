/*
 * Builds asset-bundle paths and opens bundles and manifests. Each search runs from the
 * downloaded-update folder to the folder inside the app, and from a language subfolder to the
 * shared one. The four name arrays are parallel tables of seven entries indexed by (int)ResType;
 * the path helpers check that the index is below 7 and otherwise use the bare root folder. The
 * update root is used only when UpdateVersionMgr reports updates on; otherwise it equals the local
 * root, and the later lookups repeat the earlier ones. GetABName gives the key that ResMgr appends
 * ASSETBUNDLE_SUFFIX to.
 */
using ResourceSys;
using System;
using System.IO;
using UnityEngine;

/// <summary>
/// AB 资源镜像
/// Clone 资源克隆
/// 
/// </summary>
namespace ResourceSys
{
	public class ResUtils
	{
        /// <summary>
        /// The folder of each type under the bundle root. Each ends in a slash so that a file name
        /// can be appended directly, and entries 0 and 4 share "/models/".
        /// </summary>
        public static readonly string[] ABTypeName = {
            "/models/",
            "/sprites/",
            "/ui/",
            "/effects/",
            "/models/",
            "/data/hotfix/",
            "/data/localdata/"
        };

        /// <summary>
        /// The prefix GetABName puts in front of a name to form a manifest key; the last two
        /// entries are empty.
        /// </summary>
        public static readonly string[] AB_PREFIXS =
        {
            "models",
            "sprites",
            "ui",
            "effects",
            "models",
            "",
            ""
        };

        /// <summary>
        /// The suffix ResMgr.UnloadRes appends to its cache key; only the second entry adds one,
        /// "_icon".
        /// </summary>
        public static readonly string[] AB_SUFFIXS =
        {
            "",
            "_icon",
            "",
            "",
            "",
            "",
            ""
        };

        public static string ASSETBUNDLE_SUFFIX = ".assetbundle";


        public ResUtils()
        {
        }

		#region  基础拼接路径方法
		public static string GetLocalABPrefix()
		{
			string path = string.Empty;
            path = Application.dataPath + "!assets/assetbundles";
            return path;
		}

		public static string GetUpdatedABPrefix()
		{
			if (Singleton<UpdateVersionMgr>.Instance.IsOpenUpdate)
			{
				string path = string.Empty;
                path = Application.persistentDataPath + "/AssetBundle/assetbundles";

				return path;
			} else
			{
				return GetLocalABPrefix();
			}

		}
        
        public static string GetVideoPath()
        {
            return string.Format("{0}/video/", ResourceBundleTypeConfig.GetLocalABPrefix());
        }

        public static string GetAudioPath()
		{
			string path = string.Empty;
           
                path = Application.dataPath + "!assets/audio/";
            
            return path;
		}


		public static string GetAudioUpdatePath()
		{
			string path = string.Empty;
            path = Application.persistentDataPath + "/AssetBundle/audio/";
            return path;

		}

        public static string GetInitResourcePath()
        {
            string path = string.Empty;
            path = "jar:file://" + Application.dataPath + "!assets/AssetBundles/";
            return path;
        }
        
		#endregion


		#region 路径生成的方法

		/// <summary>
		///获取AssetBundle的存储路径（AssetBundle总共分为sprite/mdel/effect..）
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		private static string GetLocalABPath(ResType type)
		{
			// A type numbered 7 or more has no ABTypeName entry, so the root folder itself is
			// used.
			if ((int)type < 7)
			{
				return GetLocalABPrefix() + ABTypeName[(int)type];
			} else
			{
				return string.Format("{0}/", GetLocalABPrefix());
			}

		}

		private static string GetLocalABPathLanguage(ResType type)
		{
			if ((int)type < 7)
			{
				// Example: root R, language string L and folder "/ui/" give "R/L/ui/".
				// PlayerPrefs.GetString returns "" when the key is unset, which gives "R//ui/".
				return string.Format("{0}/{1}{2}", GetLocalABPrefix(), PlayerPrefs.GetString("Language"), ABTypeName[(int)type]);
			} else
			{
				return string.Format("{0}/", GetLocalABPrefix());
			}

		}

		private static string GetUpdatedABPath(ResType type)
		{
			if ((int)type < 7)
			{
				return GetUpdatedABPrefix() + ABTypeName[(int)type];
			} else
			{
				return string.Format("{0}/",GetUpdatedABPrefix());
			}

		}

		private static string GetUpdatedABPathLanguage(ResType type)
		{
			if ((int)type < 7)
			{
				return string.Format("{0}/{1}{2}", GetUpdatedABPrefix(), PlayerPrefs.GetString("Language"), ABTypeName[(int)type]);
			} else
			{
				return string.Format("{0}/", GetUpdatedABPrefix());
			}
		}

		/// <summary>
		/// 获取需要加载的AssetBundle（可选择更新包位置、正式包位置）也可以动态加载装备、建筑等数据
		/// </summary>
		/// <param name="type"></param>
		/// <param name="name"></param>
		/// <returns></returns>
		public static AssetBundle GetABPath(ResType type, string name)
		{
			string path = string.Empty;

            AssetBundle ab = null;
			// Tries four places and returns the first bundle that opens: the update folder with
			// language, the update folder, the local folder with language, then the local folder.
			// Exceptions are swallowed, and null is returned if no path opens.
			path = ResUtils.GetUpdatedABPathLanguage(type) + name;
            try{
                ab = AssetBundle.LoadFromFile(path);
            }
            catch (Exception ex){
                ab = null;
            }

            if (ab != null)
            {
                return ab;
            }
			
			path = ResUtils.GetUpdatedABPath(type) + name;
            try
            {
                ab = AssetBundle.LoadFromFile(path);
            }
            catch (Exception ex)
            {
                ab = null;
            }
            if (ab != null)
			{
				return ab;
			}
			

			path = ResUtils.GetLocalABPathLanguage(type) + name;
            try
            {
                ab = AssetBundle.LoadFromFile(path);
            }
            catch (Exception ex)
            {
                ab = null;
            }

            if (ab != null)
			{
				return ab;
			}

			path = ResUtils.GetLocalABPath(type) + name;
            try
            {
                ab = AssetBundle.LoadFromFile(path);
            }
            catch (Exception ex)
            {
                ab = null;
            }
            
            if (ab != null)
			{
				return ab;
			}
			return ab;
		}

		public static readonly string[] ManifestNames =
		{
		"",
		"",
		"",
		"",
            "",
			"hotfix",
            "localdata",
            
		};

		private static string GetManifestName(ResType type)
		{
			if ((int)type < 7)
			{
				return ManifestNames[(int)type];
			} else
			{
				return "assetbundles";
			}

		}


		public static AssetBundle GetManifestPath(ResType type)
		{
			// Hotfix and local-data manifests skip the language folders and the try/catch. The
			// update path is used only if the file exists there; otherwise the local path is
			// opened directly.
			if (type == ResType.DllHotfix || type == ResType.LocalData)
			{
				string path2 = ResUtils.GetUpdatedABPath(type) + ResUtils.GetManifestName(type);

                if (!File.Exists(path2))
				{
					path2 = ResUtils.GetLocalABPath(type) + ResUtils.GetManifestName(type);
				}
				AssetBundle ab2 = null;
				ab2 = AssetBundle.LoadFromFile(path2);
				return ab2;
			}

			AssetBundle ab = null;
			// Other types use the same four-step search as GetABPath, with the language folder
			// placed after the type folder. For the folder "/models/", the first path is update
			// root + "/models/" + L + "/" + the manifest name.
			string path = string.Format("{0}{1}/{2}", ResUtils.GetUpdatedABPath(type), PlayerPrefs.GetString("Language"), ResUtils.GetManifestName(type));

            try
            {
                ab = AssetBundle.LoadFromFile(path);
            }
            catch
            {
                ab = null;
            }
            
			if (ab != null)
			{
				return ab;
			}

            
			path = ResUtils.GetUpdatedABPath(type) + ResUtils.GetManifestName(type);
            try
            {
                ab = AssetBundle.LoadFromFile(path);
            }
            catch
            {
                ab = null;
            }

            if (ab != null)
			{
				return ab;
			}

            


			path = string.Format("{0}{1}/{2}", ResUtils.GetLocalABPath(type), PlayerPrefs.GetString("Language"), ResUtils.GetManifestName(type));
            try
            {
                ab = AssetBundle.LoadFromFile(path);
            }
            catch
            {
                ab = null;
            }

            if (ab != null)
			{
				return ab;
			}

           
			path = ResUtils.GetLocalABPath(type) + ResUtils.GetManifestName(type);
            try
            {
                ab = AssetBundle.LoadFromFile(path);
            }
            catch
            {
                ab = null;
            }
            
            if (ab != null)
			{
				return ab;
			}
            path = string.Empty;
		    Debuger.Log ("abPath:" + path);
			return ab;
		}


		/// <summary>
		/// ResType.Max keeps the name as it is; any other type gets its AB_PREFIXS entry, so prefix
		/// "effects" and name fx_a give "effects/fx_a".
		/// </summary>
		public static string GetABName(ResType type, string name)
		{
			if (type == ResType.Max)
			{
				return name;
			} else
			{
				return string.Format("{0}/{1}", AB_PREFIXS[(int)type], name);
			}
		}
        #endregion
    }
}
