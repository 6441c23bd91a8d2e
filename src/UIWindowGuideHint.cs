/*
 * Modal guide hint with an explanation panel and a close button. DoOnShow pauses any running
 * battle, reads the guide action from userData and fills the panel when explain_content is
 * non-zero. Closing the hint runs the callback registered through RegsitCallBack, plays a sound,
 * closes the window and resumes the battle.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class UIWindowGuideHint:BaseMediator
{
    private System.Action action;
    private GameObject pre;
    private UILayoutGuideExplain explain;
    private Transform emptyPoint;
    protected override void DoInitial()
    {
        base.DoInitial();
        transform.Find("closeBtn/Text").GetComponent<Image>().sprite = Utils.LoadSprite("ui_Common_32_1_closedtips_c");
        Button closeBtn = transform.Find("closeBtn").GetComponent<Button>();
        // A fresh event drops any prefab listeners, so OnClickCloseBtn is the only handler.
        closeBtn.onClick = new Button.ButtonClickedEvent();
        closeBtn.onClick.AddListener(OnClickCloseBtn);


        emptyPoint = transform.Find("Explain");
        var guideObj = GameObject.Instantiate(Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab("Prefabs/UI/GuideNew/UILayoutGuideExplain", true), emptyPoint);
        explain = guideObj.GetComponent<UILayoutGuideExplain>();
        explain.Init(UILayoutGuideExplain.OpenSources.GUIDE);
        
    }
    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);

        // The pause here does not check the scene type. OnClickCloseBtn resumes the proxy only
        // when the current scene is a BattleScene.
        if (GameObject.FindObjectOfType<SOLRAZOBattleProxy>() != null && GameObject.FindObjectOfType<SOLRAZOBattleProxy>().theBattle != null)
        {
            GameObject.FindObjectOfType<SOLRAZOBattleProxy>().GamePause();
        }

        if (GameObject.Find("battleRoot") != null)
        {
            if (GameObject.Find("battleRoot").GetComponent<SOLRAZOBeforeLoginBattle>())
            {
                GameObject.Find("battleRoot").GetComponent<SOLRAZOBeforeLoginBattle>().GamePause();
            }
        }

        // userData must be an SFGuideActionNewTR, or the cast throws.
        fb.SFGuideActionNewTR _guide_data = (fb.SFGuideActionNewTR)userData;
        if(_guide_data.explain_content != 0)
        {
            explain.SetLayoutObject(_guide_data.explain_content);
        }
    }

    public void RegsitCallBack(Action _action)
    {
        action = _action;
    }

    /// <summary>
    /// The callback runs before the window closes and before the battle resumes.
    /// </summary>
    private void OnClickCloseBtn()
    {
        if (action != null)
        {
            action();
        }
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        CloseWindow();

        if (Singleton<SceneMgr>.Instance.CurrentSceneType == SceneMgr.SceneType.BattleScene && GameObject.FindObjectOfType<SOLRAZOBattleProxy>() != null && GameObject.FindObjectOfType<SOLRAZOBattleProxy>().theBattle != null)
        {
            GameObject.FindObjectOfType<SOLRAZOBattleProxy>().GameContinue();
        }

        if (GameObject.Find("battleRoot") != null)
        {
            if (GameObject.Find("battleRoot").GetComponent<SOLRAZOBeforeLoginBattle>())
            {
                GameObject.Find("battleRoot").GetComponent<SOLRAZOBeforeLoginBattle>().GameContinue();
            }
        }
    }
}
