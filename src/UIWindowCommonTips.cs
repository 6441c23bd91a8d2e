/*
 * Shows short messages that stack on screen and remove themselves after a delay. ShowTips clones a
 * hidden template under tipsBox, wraps the clone in a SingleTips that plays the show animation and
 * starts a timer, and re-lays out every live tip. When a timer fires, the tip's callback takes it
 * out of commonTipsList, and the window closes once the list is empty.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Assertions;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// 通用提示框
/// </summary>
public class UIWindowCommonTips : BaseMediator
{
    public enum TipsTyep
    {
        common,
        system,
    }
    private GameObject objTipsBox;
    private GameObject objTipsTpl;
    private List<GameObject> commonTipsList = new List<GameObject>();

    /// <summary>
    /// Reading this property opens the window with userData set to the common type if UIMgr has no
    /// mediator of this type yet.
    /// </summary>
    public static UIWindowCommonTips Instance
    {
        get
        {
            if (!UIMgr.Instance.CheckMediatorExist(typeof(UIWindowCommonTips)))
            {
                UIMgr.Instance.ShowWindow(typeof(UIWindowCommonTips), null, (int)TipsTyep.common);
            }
            var itemObj = UIMgr.Instance.GetMediator<UIWindowCommonTips>();
            return itemObj;
        }
    }

    protected override void DoInitial()
    {
        base.DoInitial();
        objTipsBox = transform.Find("tipsBox").gameObject;
        objTipsTpl = transform.Find("tipsTpl").gameObject;
        objTipsTpl.SetActive(false);
    }

    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);
    }

    public void ShowTips(string _msg, TipsTyep _type, int layer = -1, float delayTime = 2f, bool scaleTimeMode = false)
    {
        GameObject tipsObj = null;

        tipsObj = Utils.AddChild(objTipsBox, objTipsTpl);
        SingleTips tipsSign = new SingleTips(tipsObj);
        // The lambda captures this tip's object, so the timer removes exactly this entry from the
        // list.
        tipsSign.ShowTip(_msg, delayTime, scaleTimeMode,()=>RemoveObj(tipsObj,_type));
        commonTipsList.Add(tipsObj);

        for (int i = 0; i < commonTipsList.Count; i++)
        {
            if (commonTipsList[i] != null)
            {
                // Newest tips sit lowest and older ones move up 80 units each. With three tips,
                // indices 0, 1 and 2 get y = 190, 110 and 30.
                commonTipsList[i].transform.localPosition = new Vector2(0, -50 + 80*(commonTipsList.Count - i));
                // A layer of -1 keeps each tip's current layer. Any other value is applied to
                // every live tip, not only the new one.
                if (layer != -1)
                {
                    commonTipsList[i].gameObject.layer = layer;
                }
            }
        }
    }

    /// <summary>
    /// 处理完毕删除实例
    /// </summary>
    private void RemoveObj(GameObject _tipsObj, TipsTyep _type)
    {
        if (commonTipsList != null && commonTipsList.Count > 0)
        {
            commonTipsList.Remove(_tipsObj);
        }
        // Closing the window is tied to the last live tip being removed, so the window stays open
        // while any tip remains.
        if (commonTipsList != null && commonTipsList.Count <= 0)
        {
            CloseWindow();
        }
    }

    public class SingleTips
    {
        private RectTransform transTipsBg;
        private Text txtTips;
        private AnimControl animCtrl;
        private TimeManager.BaseTimer timer;
        private System.Action removeCallBack;
        public SingleTips(GameObject _obj)
        {
            // Animations are driven on the cloned tip object itself.
            animCtrl = new AnimControl(_obj, 1.0f);
            transTipsBg = _obj.GetComponent<RectTransform>();
        }

        /// <summary>
        /// Fills the tip's child label named txtTips if it exists, shows the tip, plays the
        /// CommonTipsShow animation and starts a timer of delayTime seconds. scaleTimeMode is
        /// passed straight to TimeManager.CreatTimer. A null transTipsBg skips the text and
        /// activation but still starts the timer.
        /// </summary>
        public void ShowTip(string _msg, float delayTime, bool scaleTimeMode, System.Action _removeCallBack)
        {
            if (transTipsBg != null)
            {
                var txtTransBg = transTipsBg.Find("txtTips");
                if (txtTransBg != null)
                {
                    txtTips = txtTransBg.GetComponent<Text>();
                    if (txtTips != null)
                    {
                        txtTips.text = _msg;
                    }
                }

                transTipsBg.gameObject.SetActive(true);
            }

            removeCallBack = _removeCallBack;
            if (animCtrl != null)
            {
                animCtrl.PlayAnim("CommonTipsShow", 0, 0.0f);
            }
            timer = TimeManager.Instance.CreatTimer(delayTime, DestroyTips, scaleTimeMode);
        }

        IEnumerator SetTipsBgSize()
        {
            yield return new WaitForEndOfFrame();
            transTipsBg.sizeDelta = new Vector2(txtTips.preferredWidth + 30.0f, txtTips.preferredHeight + 20.0f);
        }

        private void DestroyTips()
        {
            // The callback runs before the object is destroyed, so the owner's list no longer
            // holds it.
            removeCallBack();
            if (transTipsBg != null)
            {
                //移除实例
                GameObject.Destroy(transTipsBg.gameObject);
            }
        }

    }
}
