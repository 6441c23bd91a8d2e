/*
 * Bulletin window mediator. DoInitial wires the close button to play a sound and call CloseWindow,
 * and looks up the left and right panel components among its children. DoOnShow only defers to the
 * base. The window registers interest in OPEN_WIN_BULLETIN, whose handler case takes no action.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// UI window bulletin.UI界面公告。
/// </summary>
public class UIWindowBulletin : BaseMediator
{
    private Transform m_trans;
    /// <summary>
    /// The object parent.
    /// 左侧公告内容。
    /// </summary>
    private GameObject objParent;

    /// <summary>
    /// The object prefab.
    /// 左侧公告内容预制件。
    /// </summary>
    private GameObject objPrefab;

    /// <summary>
    /// The close_ Btb.
    /// 关闭按钮。
    /// </summary>
    private Button close_Btb;

    private UILayoutBulletinLeft u_bulletinLeft;
    private UILayoutBulletinRight u_bulletinRight;
    protected override void DoInitial()
    {
        base.DoInitial();
        m_trans = transform;
        close_Btb = m_trans.Find("UIBulletinBg/closeBtn").GetComponent<Button>();
        // Replacing onClick discards listeners set earlier, so a click runs only OnCloseClick.
        close_Btb.onClick = new Button.ButtonClickedEvent();
        close_Btb.onClick.AddListener(OnCloseClick);
        // GetComponentInChildren finds the first active match on this object or its descendants,
        // or returns null.
        u_bulletinLeft = this.GetComponentInChildren<UILayoutBulletinLeft>();
        u_bulletinRight = this.GetComponentInChildren<UILayoutBulletinRight>();
    }
	
    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);
    }

    protected override int[] GetNotificationInterests()
    {
        return new int[] { NotificationType.OPEN_WIN_BULLETIN };
    }

    protected override void HandleNoteFuction(INotification note)
    {
        int noteType = note.Type;
        switch (noteType)
        {
            case NotificationType.OPEN_WIN_BULLETIN:

                break;
        }
    }

   private void OnCloseClick()
    {
		SimpleSingleton<AudioManager>.Instance.PlayVoice("s_close_banner");

        CloseWindow();
    }


}
