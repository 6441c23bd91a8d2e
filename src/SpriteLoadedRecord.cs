/*
 * Collects the sprite and UI names loaded for one page. UnloadSps hands both lists to
 * AssetResourcesMgr.CacheSpriteUnload and then empties them, which works because that method
 * copies the names. The actual unloading happens when ClearUnloadCache runs.
 */
using UnityEngine;
using System.Collections.Generic;

public class SpriteLoadedRecord
{
    private static uint recordIdCounter = 101;
    private uint id;
    private List<string> loadedSpName = new List<string>();
    private List<string> loadedUIGoName = new List<string>();

    public SpriteLoadedRecord()
    {
        // Ids come from a static counter: the first record gets 101, the next 102.
        id = recordIdCounter++;
    }

    public void OnLoadedSp(string name)
    {
        // Null or empty names are ignored, so they never reach the unload cache.
        if (string.IsNullOrEmpty(name))
        {
            return;
        }

        loadedSpName.Add(name);
    }

    /// <summary>
    /// 加载UI
    /// </summary>
    /// <param name="name"></param>
    public void OnLoadedUIGoSp(string name)
    {
        if (string.IsNullOrEmpty(name))
        {
            return;
        }

        loadedUIGoName.Add(name);
    }

    /// <summary>
    /// 页面销毁时 调用此方法
    /// 此页面下的sp将会被卸载
    /// </summary>
    public void UnloadSps()
    {
        // Nothing is queued when both lists are empty, so repeated calls do no work.
        if (loadedSpName.Count > 0 || loadedUIGoName.Count > 0)
        {
            AssetResourcesMgr.Instance.CacheSpriteUnload(loadedSpName, loadedUIGoName);
            loadedSpName.Clear();
            loadedUIGoName.Clear();
        }
    }
}
