/*
 * Shows one of two marker icons, "wanmei" or "new", on the object this Unity component is attached
 * to. Each onShowOrHideWanmeiIcon call first finds both markers among the direct children by name
 * and hides them. The switch then instantiates the needed marker from its prefab if none is held,
 * and activates it. Instantiated markers get the same names and are parented here, so later calls
 * find them again. The newShifted and wanmeiShifted flags limit the 0.08 z shift to one per
 * marker.
 */
using UnityEngine;
using fb;

/// <summary>
/// 播放地图的"wamei"或"new"图标的脚本
/// </summary>
public class PlayMapWanMeiOrNewIcon : MonoBehaviour {

    //完美对象
    private GameObject wanmeiObj;
    //完美位置
    private Transform wanmeiTran;
    //New对象
    private GameObject newObj;
    //New位置
    private Transform newTran;
    /// <summary>
    /// Set by the first call that finds the child, not by the call that creates it. A marker
    /// created at z 0 is found on the next call and moved to z 0.08 then.
    /// </summary>
    private bool newShifted;
    private bool wanmeiShifted;

    public void onShowOrHideWanmeiIcon(int _isShowType)
    {
        //1、显示完美图标
        //2、不完美图标
        //3、显示new
        wanmeiTran = transform.Find("p_s_jb_wanmei");
        newTran = transform.Find("p_s_jb_new");
        if (newTran != null)
        {
            newObj = newTran.gameObject;
            newObj.SetActive(false);
            // The found child is shifted 0.08 along z once only.
            if (!newShifted)
            {
                newTran.transform.localPosition += new Vector3(0,0,0.08f);
                newShifted = true;
            }
        }


        if (wanmeiTran != null)
        {
            wanmeiObj = wanmeiTran.gameObject;
            wanmeiObj.SetActive(false);
            if (!wanmeiShifted)
            {
                wanmeiTran.transform.localPosition += new Vector3(0, 0, 0.08f);
                wanmeiShifted = true;
            }
        }

        // Value 1 shows wanmei after a one-second timer, 2 shows wanmei at once, and 3 shows new.
        // In each case the other marker is hidden. With any other value, every marker found above
        // stays hidden.
        switch (_isShowType)
        {
            case 1:
                OnInstantiateObjWanmei();
                // The timer lambda reads the wanmeiObj field when it fires one second later, and
                // later calls do not cancel it. It activates whatever marker the field refers to
                // at that time.
                if (wanmeiObj)
                {
                    //解决快速切换导致的耗时情况（刷新战况）
                    TimeManager.Instance.CreatTimer(1.0f, () => { wanmeiObj.SetActive(true); });
                }

                if (newObj)
                {
                    newObj.SetActive(false);
                }
                break;
            case 2:
                OnInstantiateObjWanmei();
                if (wanmeiObj)
                {
                    wanmeiObj.SetActive(true);
                }

                if (newObj)
                {
                    newObj.SetActive(false);
                }
                break;
            case 3:
                if (wanmeiObj)
                {
                    wanmeiObj.SetActive(false);
                }
                OnInstantiateObjNew();

                if (newObj)
                {
                    newObj.SetActive(true);
                }
                break;
        }
    }


    /// <summary>
    /// Creates the marker from its prefab only when none is held, placing it at the local origin
    /// with unit scale and naming it so that Find locates it later. An existing marker is only
    /// hidden.
    /// </summary>
    private void OnInstantiateObjWanmei()
    {
        if (wanmeiObj == null)
        {
            GameObject _temp_loader_obj = Singleton<AssetResourcesMgr>.Instance.LoadAssetOutInterface("Prefabs/Scene/p_s_jb_wanmei") as GameObject;
            wanmeiObj = MonoBehaviour.Instantiate(_temp_loader_obj) as GameObject;

            wanmeiObj.transform.parent = transform;

            wanmeiObj.transform.localPosition = Vector3.zero;
            wanmeiObj.transform.localScale = Vector3.one;
            wanmeiObj.transform.rotation = new Quaternion(0, 0, 0, 0);
            wanmeiObj.name = "p_s_jb_wanmei";
            wanmeiObj.SetActive(false);
        }
        else
        {
            wanmeiObj.SetActive(false);
        }
    }

    private void OnInstantiateObjNew()
    {
        if (newObj == null)
        {
            GameObject _temp_loader_obj = Singleton<AssetResourcesMgr>.Instance.LoadAssetOutInterface("Prefabs/Scene/p_s_jb_new") as GameObject;
            newObj = MonoBehaviour.Instantiate(_temp_loader_obj) as GameObject;

            newObj.transform.parent = transform;

            // The new marker starts at (0,-0.03,0) and becomes (0,-0.03,0.08) after the one-time
            // shift on a later call.
            newObj.transform.localPosition = Vector3.zero + new Vector3(0,-0.03f,0);

            newObj.transform.localScale = Vector3.one;
            newObj.transform.rotation = new Quaternion(0, 0, 0, 0);
            newObj.name = "p_s_jb_new";
            newObj.SetActive(false);
        }
        else
        {
            newObj.SetActive(false);
        }
    }
}
