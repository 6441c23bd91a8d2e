/*
 * Forwards battle cut-in work to the UIWindowPassBattleNew window, which is looked up through
 * UIMgr on each call. One method returns a target point for a flying soul. The other shows a
 * casting cut-in, reusing objects from the window's pool and returning them to it after 3.5
 * seconds.
 */
using UnityEngine;
using System;
public class PassBattleNewUtils : SimpleSingleton<PassBattleNewUtils>
{
    GameObject cutInWindowPrefab;

    UIWindowPassBattleNew passBattleWinObj;

    public Vector3 GetSoulFlyTargetPoint(string _hero_id, Vector3 poosVal)
    {
        // Returns the zero vector when the window is not found.
        Vector3 point = Vector3.zero;
        UIWindowPassBattleNew cutin = Singleton<UIMgr>.Instance.GetMediator<UIWindowPassBattleNew>();
        if (cutin != null)
        {
            point = cutin.GetSoulFlyTargetPoint(_hero_id, poosVal);
        }
        return point;
    }
    public void AddPassBattleCasting(object[] args)
    {
        // Expects at least four arguments. Indices 1 to 3 are cast to string, bool and string
        // below, and index 0 is not read here.
        if (args.Length < 4)
        {
            return;
        }
        this.passBattleWinObj = Singleton<UIMgr>.Instance.GetMediator<UIWindowPassBattleNew>();
        if (this.passBattleWinObj == null)
        {
            return;
        }
        UIWindowPassBattleCasting passBattleObjCasting = null;
        // When the pool is empty, a fresh prefab is loaded and the casting component added.
        // Otherwise a pooled object is reused with the component it already has.
        if (this.passBattleWinObj.CutInWinPool.Count < 1)
        {
            GameObject cutInObj = Singleton<AssetResourcesMgr>.Instance.LoadUIGameObject("Prefabs/UI/Battle/UIWindowPassBattleCasting", true, true);
            if (!cutInObj.activeInHierarchy)
                cutInObj.SetActive(true);
            passBattleObjCasting = cutInObj.AddComponent<UIWindowPassBattleCasting>();
        }
        else
        {
            GameObject cutInObj = this.passBattleWinObj.CutInWinPool.Pop();
            if (!cutInObj.activeInHierarchy)
                cutInObj.SetActive(true);
            passBattleObjCasting = cutInObj.GetComponent<UIWindowPassBattleCasting>();

        }
        // After 3.5 seconds the cut-in is hidden and pushed back onto the window's pool for a
        // later call.
        var hideTimer = Singleton<TimeManager>.Instance.CreatTimer(3.5f, () =>
         {
             if (passBattleObjCasting != null)
             {
                 passBattleObjCasting.gameObject.SetActive(false);
                 this.passBattleWinObj.CutInWinPool.Push(passBattleObjCasting.gameObject);
             }
         }, false, false);
        if (passBattleObjCasting == null)
            return;
        // Re-parenting and resetting position and scale place each cut-in, fresh or reused, at the
        // window's origin.
        passBattleObjCasting.transform.SetParent(this.passBattleWinObj.transform);
        passBattleObjCasting.transform.localPosition = Vector3.zero;
        passBattleObjCasting.transform.localScale = Vector3.one;
        passBattleObjCasting.SetPassBattleCasting((string)args[1], (bool)args[2], (string)args[3]);
    }

}
