/*
 * Shows a two-step message window: on each show the first tip panel is visible and the second
 * hidden. The close button swaps the panels and starts a coroutine. The coroutine waits one
 * second, closes the window, then asks SceneMgr to load the main city scene. It passes a callback
 * that calls UIMgr.RecoveryLastSceneShow.
 */
using UnityEngine;
using UnityEngine.UI;

/* 情缘失败的界面 */
public class UIWindowQingyuanMissionFailed : BaseMediator
{
    private GameObject objTips1;
    private GameObject objTips2;
    private Button btnClose;

    protected override void DoInitial()
    {
        base.DoInitial();
        objTips1 = transform.Find("objTips1").gameObject;
        objTips2 = transform.Find("objTips2").gameObject;
        // The close button is a child of objTips1, so hiding that panel on click also makes the
        // button unclickable while objTips2 shows.
        btnClose = transform.Find("objTips1/btnClose").GetComponent<Button>();

        btnClose.onClick = new Button.ButtonClickedEvent();
        btnClose.onClick.AddListener(OnClickBtnClose);
    }

    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);
        objTips1.SetActive(true);
        objTips2.SetActive(false);
    }

    private void OnClickBtnClose()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice(AudioManager.Audio_Button_Click);
        objTips1.SetActive(false);
        objTips2.SetActive(true);
        StartCoroutine(Close());
    }

    private System.Collections.IEnumerator Close()
    {
        // The one-second wait keeps objTips2 on screen before the window closes.
        yield return new WaitForSeconds(1.0f);
        CloseWindow();

        // The window is closed before the scene change is requested; SceneMgr decides when the
        // callback runs.
        Singleton<SceneMgr>.Instance.ChangeSceneAsync("MainCityScene", SceneMgr.SceneType.MainCityScene, SceneMgr.TransitionType.MainCityLoading, delegate ()
        {
            Singleton<UIMgr>.Instance.RecoveryLastSceneShow();
        });
    }
}
