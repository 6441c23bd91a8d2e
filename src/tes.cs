/*
 * Test component. At Start it turns on debug logging, then builds ResMgr's dependency tables and
 * loads the resident shaders, in that order. It then loads the same effect twice and asks Unity to
 * unload unused assets. Its other methods are thin wrappers over ResMgr loaders.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public class Tes : MonoBehaviour
{
    public Image img;
    void Start()
    {
        Debuger.IsOpenDebug = true;
        ResourceSys.ResMgr.Instance.InitConfig();
        ResourceSys.ResMgr.Instance.PreloadCommonRes();


        GameObject obj = LoadEffectSync("fx_ui_i_dianji");

        GameObject obj2 = LoadEffectSync("fx_ui_i_dianji");

        Resources.UnloadUnusedAssets();
    }

    public RuntimeAnimatorController LoadAnimatorController(string animName)
    {
        return ResourceSys.ResMgr.Instance.LoadAnimatorControlSync(animName);
    }
    /// <summary>
    /// 异步加载资源名
    /// </summary>
    /// <param name="resName"></param>
    public void LoadModelAsync(string resName)
    {
        // The callback ignores its param and name arguments, instantiates the loaded prefab and
        // keeps no reference to the instance.
        ResourceSys.ResMgr.Instance.LoadResAsync(ResourceSys.ResType.Model, resName, (ResourceSys.ResMgr.OnResLoadDone)((_prefab, _obj, rname) =>
        {
            GameObject ins = (GameObject)GameObject.Instantiate(_prefab);
        }), null);
    }


    public GameObject LoadUI(string uiName)
    {
       return ResourceSys.ResMgr.Instance.LoadUISync(uiName);
    }


    public GameObject LoadEffectSync(string effectName)
    {
        // ResMgr.LoadEffectSync lowercases the name too, so this ToLower changes nothing further.
        return ResourceSys.ResMgr.Instance.LoadEffectSync(effectName.ToLower());
    }

    public UnityEngine.Object LoadModelGame(string modelName, bool instate=true)
    {
        return ResourceSys.ResMgr.Instance.LoadModelSync(modelName, instate);
    }

    public UnityEngine.Object LoadResSync(string resPath)
    {
        UnityEngine.Object obj = ResourceSys.ResMgr.Instance.LoadResSync(resPath);
        return obj;
    }

    public Sprite LoadShipIcon(string iconName, bool useCache, ResourceSys.CacheType cacheType)
    {
        Sprite sp = ResourceSys.ResMgr.Instance.LoadSprite(iconName, useCache, cacheType) as Sprite;
        return sp;
    }   

}
