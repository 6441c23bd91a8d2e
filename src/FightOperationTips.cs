/*
 * Shows one operation tip in the fight UI for two seconds, then fades it out. Initial must run
 * first: it moves the object under the "DynamicLayout" child of _parent at a fixed anchored
 * position and caches the Text and CanvasGroup. While playTip is set, further calls to
 * InitFightOperationTips are dropped rather than queued. HideTips fades the CanvasGroup over 0.2
 * seconds, or hides at once if there is none, and AnimOver clears playTip so the next tip can
 * show. ClearTipTimer cancels the timer and tweens and hides immediately.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class FightOperationTips : MonoBehaviour {
    Text tipsContent;
    bool playTip;
    GameObject mGame;
    TimeManager.BaseTimer hideTimer;
    CanvasGroup groupAlpha;

    public void Initial(GameObject _parent)
    {
        Transform layout = _parent.transform.Find("DynamicLayout");
        transform.SetParent(layout);
        transform.localScale = Vector3.one;
        GetComponent<RectTransform>().anchoredPosition3D = new Vector3(243f, -262f, 0f);
        playTip = false;
        tipsContent = GetComponentInChildren<Text>();
        mGame = gameObject;
        groupAlpha = GetComponent<CanvasGroup>();
    }

    public void InitFightOperationTips(string _tips_content)
    {
        if (playTip)
        {
            return;
        }
        playTip = true;
        tipsContent.text = _tips_content;
        if (groupAlpha != null)
        {
            groupAlpha.alpha = 1f;
        }
        mGame.SetActive(true);
        // Any earlier hide timer is deleted before a new two-second timer is created, so only one
        // HideTips call is pending at a time.
        Singleton<TimeManager>.Instance.DeleteTimer(hideTimer);
        hideTimer = Singleton<TimeManager>.Instance.CreatTimer(2f, HideTips);
    }

    void HideTips()
    {
        hideTimer = null;
        if (groupAlpha != null)
        {
            groupAlpha.DOFade(0f, 0.2f).OnComplete(AnimOver);
        }
        else
        {
            AnimOver();
        }
    }

    void AnimOver()
    {
        playTip = false;
        mGame.SetActive(false);
    }

    public void ClearTipTimer()
    {
        if (hideTimer != null)
        {
            Singleton<TimeManager>.Instance.DeleteTimer(hideTimer);
            hideTimer = null;
        }
        // Both the text and the group tweens are killed so that a running fade cannot call
        // AnimOver after this forced hide.
        tipsContent.DOKill();
        if (groupAlpha != null)
        {
            groupAlpha.DOKill();
        }
        playTip = false;
        mGame.SetActive(false);
    }
}
