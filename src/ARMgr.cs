/*
 * Keeps a single live instance of an AR mode manager. Awake registers the first instance and
 * destroys any later duplicate. ExitARModel destroys the displayed hero object and this manager,
 * then clears the static reference so a new instance can register. The class also opens an AR tip
 * dialog through the UI manager, stores the result of a camera authorization reply in two flags,
 * and uses CheckIsIOS11 to decide from the GPU name and the OS version string whether the device
 * qualifies.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Collections;

public class ARMgr : MonoBehaviour 
{
    #region variable
    private static ARMgr instance = null;
    /// <summary>
    /// Groups what is shown for one hero: its object, animation control, static id and effect
    /// component. ExitARModel destroys only opPlayerObj from this group.
    /// </summary>
    public class HeroInfo
    {
        public GameObject opPlayerObj;
        public AnimControl animControl;
        public int currHeroStaticId;
        public HeroCommonEffect heroEffect;
    }

    GameObject arRoot = null;

    GameObject hitPlayerParent = null;
    public GameObject HitPlayerParent
    {
        get
        {
            return hitPlayerParent;
        }
    }

    private HeroInfo currShowHeroInfo = null;
    public HeroInfo CurrShowHeroInfo
    {
        get
        {
            return currShowHeroInfo;
        }
    }

    private GameObject arCanvas = null;
    private GameObject aRContent = null;
    public Camera ARCamera = null;
    #endregion

    #region API
    public static ARMgr Instance
    {
        get
        {
            return instance;
        }
    }
    #endregion

    #region unitycallback
    void Awake()
    {
        // A second ARMgr destroys its own GameObject and leaves the static instance pointing at
        // the first one.
        if (instance != null && instance != this)
        {
            Destroy(gameObject);
        }

        else
        {
            instance = this;
        }
    }
    #endregion

    #region normalfunction
    public static void CreateARMode()
    {
        if (instance != null)
        {
            return;
        }
    }

    /// <summary>
    /// 暂时提示框
    /// </summary>
    public void OpenShowArTipBox()
    {
        UIMgr.Instance.ShowWindow(typeof(UIWindowCommonDialogTips));

        // The dialog text comes from language keys through SLanguageChMgr. It is a single-button
        // dialog with null passed in all three callback and parameter slots.
        UIWindowCommonDialogTips.Instance.ShowCommonTips(
            SLanguageChMgr.Instance.GetLanguageChValBykey(50428),
            UIWindowCommonDialogTips.DialogType.SingleButton,
            null,
            null,
            null, 
            SLanguageChMgr.Instance.GetLanguageChValBykey(1321),
            SLanguageChMgr.Instance.GetLanguageChValBykey(211));
    }

    private void Init()
    {

    }

    /// <summary>
    /// Both flags are written only by CameraRequer; camAuthReqFin records that a reply arrived,
    /// camAuthReqRes whether it granted access.
    /// </summary>
    private bool camAuthReqFin = false;
    private bool camAuthReqRes = false;
    private IEnumerator RequestCamAuthorization()
    {
        yield return null;
    }

    public void CameraRequer(string res)
    {
        camAuthReqFin = true;
        // Only the exact, case-sensitive string "true" counts as granted. Any other value,
        // including null, sets the result to false, and the finished flag is set in every case.
        if (res == "true")
        {
            camAuthReqRes = true;
        }
        else
        {
            camAuthReqRes = false;
        }
    }

    private void InitARCompont()
    {
    }

    public void CopyTouchPlayer(GameObject modelPrefab)
    {
    }

    /// <summary>
    /// 检测ios版本是否是在11版本以上  由于ARKit 要11版本以上  有些老机器AppStore会错误判断   不更新到11版本
    /// </summary>
    /// <returns></returns>
    public static bool CheckIsIOS11()
    {
        string tmpDeviceName = SystemInfo.deviceModel;
        string graphicsDeviceName = SystemInfo.graphicsDeviceName;
        // Splits the GPU name on spaces and reads the second word. For example, "Apple A12 GPU"
        // gives "A12", and Substring(1) parses to 12. With two words or fewer, the chip check is
        // skipped and only the OS check decides.
        string[] splitStrs = graphicsDeviceName.Split(' ');
        if (splitStrs != null && splitStrs.Length > 2)
        {
            string subStr = splitStrs[1];
            int chipCode = 0;
            int.TryParse(subStr.Substring(1), out chipCode);
            // When the text after the first letter does not parse, for example "A9X", the first
            // and last characters are dropped: Substring(1, 1) gives "9", so the chip code is 9.
            if (chipCode == 0)
            {
                if (subStr.Length >= 3)
                {
                    int.TryParse(subStr.Substring(1, subStr.Length - 2),
                        out chipCode);
                }
                else
                {
                    int.TryParse(subStr.Substring(1, 1), out chipCode);
                }
            }
            //芯片是不小于A9的
            if (chipCode < 9)
            {
                return false;
            }
        }
        // Matches "11.", "12." or "13." anywhere in the operating system string; any other version
        // string returns false.
        if (
            SystemInfo.operatingSystem.IndexOf("11.") >= 0
            || SystemInfo.operatingSystem.IndexOf("12.") >= 0
            || SystemInfo.operatingSystem.IndexOf("13.") >= 0
        )
        {
            return true;
        }
        return false;
    }

    #region RelWechat
    /// <summary>
    /// 发送ar模式要显示的数据
    /// </summary>
    /// <param name="heroInfo"></param>
    public void SendAROpPlayer(HeroInfo heroInfo)
    {
    }
    #endregion

    #endregion

    #region publicfunction
    public void ExitARModel()
    {
        //大小视野下删除显示3d模型，隔离模型
        if (currShowHeroInfo != null)
        {
            // Only the hero object is destroyed here; the HeroInfo reference itself is left as is.
            Destroy(currShowHeroInfo.opPlayerObj);
        }
        Destroy(this.gameObject);
        // Clearing the static reference lets Instance return null and allows a new ARMgr to
        // register in its Awake.
        instance = null;
    }

    public void ExueteModelShowInScreenEvent()
    {
    }

    public void ExueteModelNoShowInScreenEvent()
    {
    }
    #endregion
}
