/*
 * Loads the per-scene fight table once and serves it by numeric id and by scene name. LoadData
 * builds the scene-name index from the id-keyed cache, and every lookup calls it first, so callers
 * need no setup order. The helpers pick the current scene's music and footstep sounds, falling
 * back to fixed defaults when the scene has no row. They also parse a '#'-separated left and right
 * fight boundary.
 */
using UnityEngine;
using System;
using System.Collections;
using fb;

public class SFightCameraMgr : DBAbstract
{
    private bool isLoad = false;
    Hashtable cache;
    /// <summary>
    /// Maps scene name to row. It is built from cache inside LoadData and stays empty until that
    /// runs.
    /// </summary>
    Hashtable scene_Id = new Hashtable();
    static SFightCameraMgr instance;

    public static SFightCameraMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new SFightCameraMgr();
            }

            return instance;
        }
    }


    public override void LoadData()
    {
        if (isLoad == false)
        {
            cache = LocalDataManager.getInstance().GetDatas(typeof(SFFightCameraTR));
            foreach (DictionaryEntry de in cache)
            {
                SFFightCameraTR tr = de.Value as SFFightCameraTR;
                if (tr != null)
                {
                    // The indexer replaces a repeated key, so of two rows sharing a scene_name
                    // only one is kept.
                    scene_Id[tr.scene_name] = tr;
                }
            }
            // This is set only after the index is filled, so later calls skip both the table fetch
            // and the rebuild.
            isLoad = true;
        }
    }

    public SFFightCameraTR GetFightCameraDataById(int id)
    {
        LoadData();
        if (cache.ContainsKey(id))
        {
            return cache[id] as SFFightCameraTR;
        }

        return null;
    }

    public SFFightCameraTR GetFightCameraDataByScene(string name)
    {
        LoadData();
        if (scene_Id.ContainsKey(name))
        {
            return scene_Id[name] as SFFightCameraTR;
        }
        return null;
    }

    public string GetSceneMusicByScene()
    {
        LoadData();
        string curScene = Singleton<SceneMgr>.Instance.CurrentScene;
        if (scene_Id.ContainsKey(curScene))
        {
            SFFightCameraTR tr = scene_Id[curScene] as SFFightCameraTR;
            if (tr != null)
            {
                return tr.scene_music;
            }
        }
        return "m_fight_slzd";
    }

    public string GetSceneWalkAndRunByScene(int _type)
    {
        LoadData();
        string curScene = Singleton<SceneMgr>.Instance.CurrentScene;
        if (scene_Id.ContainsKey(curScene))
        {
            SFFightCameraTR tr = scene_Id[curScene] as SFFightCameraTR;
            if (tr != null)
            {
                // A _type of 1 selects the walk sound. Any other value, 0 included, returns the
                // run sound.
                if (_type == 1)
                {
                    return tr.walk_voice;
                }

                return tr.run_voice;
            }
        }
        return "s_run_grass";
    }

    public void GetFightLimitByScene(string name, out float left, out float right)
    {
        // This goes through GetFightCameraDataByScene, so the table is loaded before any parsing.
        SFFightCameraTR temp = GetFightCameraDataByScene(name);

        if (temp != null && !string.IsNullOrEmpty(temp.fight_limit))
        {
            // A value such as "3.5#40" gives left 3.5 and right 40. Each side that fails to parse
            // falls back on its own, to 0 or to 50.
            string[] strArray = temp.fight_limit.Split('#');
            if (!float.TryParse(strArray[0], out left))
            {
                left = 0;
            }
            if (!float.TryParse(strArray[1], out right))
            {
                right = 50;
            }
        }
        else
        {
            // A missing row or an empty fight_limit logs an error and uses the same 0 to 50 range
            // as the parse fallbacks.
            Debuger.LogError(string.Format("{0} 场景没有战斗边界", name));
            left = 0;
            right = 50;
        }
    }
}
