/*
 * Plays a hand-movement animation with an explanation panel and closes itself when the animation
 * ends. DoOnShow takes the guide action as userData, fills the panel when explain_content is
 * non-zero and switches a running, unfinished battle to STORYPAUSE. Update polls animator layer 0;
 * once normalizedTime reaches 1 it closes the window, runs the callback from RegsitCallBack and
 * destroys any hint prefab.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class UIWindowGuideHandMove:BaseMediator
{
    private System.Action action;
    private Animator handAnimator;
    private RectTransform hand;

    private GameObject pre;

    private UILayoutGuideExplain explain;
    private Transform emptyPoint;
    protected override void DoInitial()
    {
        base.DoInitial();
        hand = transform.Find("hand").GetComponent<RectTransform>();
        handAnimator = transform.Find("hand").GetComponent<Animator>();

        emptyPoint = transform.Find("Explain");
        var guideObj = GameObject.Instantiate(Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab("Prefabs/UI/GuideNew/UILayoutGuideExplain", true), emptyPoint);
        explain = guideObj.GetComponent<UILayoutGuideExplain>();
        explain.Init(UILayoutGuideExplain.OpenSources.GUIDE);
        
    }
    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);

        // userData must be an SFGuideActionNewTR, or the cast throws InvalidCastException.
        fb.SFGuideActionNewTR _guide_data = (fb.SFGuideActionNewTR)userData;
        if(_guide_data.explain_content != 0)
        {
            explain.SetLayoutObject(_guide_data.explain_content);
        }
        
        if (Singleton<SceneMgr>.Instance.CurrentSceneType == SceneMgr.SceneType.BattleScene && !Singleton<BattleFieldManager>.Instance.UnitHandle.BattleOver)
        {
            // Switches to STORYPAUSE only while a battle scene is running and not yet over.
            Singleton<BattleFieldManager>.Instance.SwitchState(BattleStateType.STORYPAUSE, false);
        }
    }
    void LoadHintPrefab(string name, string text)
    {
        string assetName = string.Format("Prefabs/UI/GuideNew/100", name);
        GameObject prefab = Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab(assetName, true);
        if (prefab != null)
        {
            pre = GameObject.Instantiate(prefab, transform) as GameObject;
            PopuWindowAnim windowAnim = pre.transform.GetOrAddComponent<PopuWindowAnim>();
            windowAnim.PlayAnim(true);
            Text textUI = pre.transform.Find("hintText/Text").GetComponent<Text>();
            textUI.text = text;
            textUI.fontSize = 30;
            textUI.color = new Color(0.26666668f, 0.3764706f, 0.23921569f, 1);
            // The hint box grows with its text: a preferred height of 90 gives a box 165 units
            // tall.
            pre.transform.Find("hintText").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, textUI.preferredHeight + 75);

            SimpleSingleton<GuideTool>.Instance.GuideFigureRep(pre.transform.Find("Image"));
            SimpleSingleton<GuideTool>.Instance.FontAlignment(textUI, TextAnchor.MiddleLeft);
        }
    }

    /// <summary>
    /// Replaces any earlier callback. Without a call here, the animation's end closes the window
    /// without notifying anyone.
    /// </summary>
    public void RegsitCallBack(Action _action)
    {
        action = _action;
    }

    void Update()
    {
        // A normalizedTime of 1 or more means one full play of the current state on layer 0 has
        // finished.
        if (handAnimator.GetCurrentAnimatorStateInfo(0).normalizedTime >= 1)
        {
            CloseWindow();

            if (action != null)
            {
                action();
            }

            if (pre != null)
            {
                GameObject.Destroy(pre);
                pre = null;
            }
        }
    }
}
