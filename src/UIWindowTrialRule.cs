/*
 * Rule popup whose whole root acts as a close button: a click anywhere on it plays a sound and
 * closes this window type through UIMgr.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIWindowTrialRule : BaseMediator
{
	private Button btnClose;
	
	protected override void DoInitial()
	{
		btnClose = transform.GetComponent<Button>();
		// Replacing the event leaves OnClickBtnClose as the only handler.
		btnClose.onClick = new Button.ButtonClickedEvent();
		btnClose.onClick.AddListener(OnClickBtnClose);
	}
	
	protected void OnClickBtnClose()
	{
        #region 音乐整合
        //-----------------音乐------------
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_paper_click");
        #endregion

		Singleton<UIMgr>.Instance.CloseWindow (typeof(UIWindowTrialRule));
	}
}
