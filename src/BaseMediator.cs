/*
 * Base for UI mediators that receive FacadeManager notifications. Initial registers the instance
 * for every id returned by GetNotificationInterests and then runs DoInitial. HandleNotification
 * passes a note to HandleNoteFuction only while isShow is true. Dispose removes the same ids
 * again. Subclasses override the empty hooks, and GetNotificationInterests should return the same
 * ids each time so that removals match registrations.
 */
using UnityEngine;

public class BaseMediator : MonoBehaviour {
    /// <summary>
    /// Gate for HandleNotification; notes that arrive while this is false are dropped, not queued.
    /// </summary>
    protected bool isShow;
    protected bool includeInActiveFlyChildren = false;

    public bool IsShow {
        get { return isShow; }
        set { isShow = value; }
    }

    public bool IncludeInActiveFlyChildren
    {
        get { return includeInActiveFlyChildren; }
    }

    protected virtual int[] GetNotificationInterests() {
        return null;
    }

    protected virtual void HandleNoteFuction(INotification note) {

    }


    public void Initial() {
        AddNoteMediators();
        DoInitial();
    }

    protected virtual void DoInitial() {

    }


    public void OnShow(object userData) {
        DoOnShow(userData);
    }

    protected virtual void DoOnShow(object userData) {

    }

    public void HandleNotification(INotification note) {
        if (isShow) {
            HandleNoteFuction(note);
        }
    }


    public virtual void Hide() {

    }

    public virtual void Dispose() {
        RemoveNoteMediators();
    }

    /// <summary>
    /// A null interest array means nothing was registered, so nothing is removed.
    /// </summary>
    protected void RemoveNoteMediators() {
        int[] notifactionIds = this.GetNotificationInterests();
        if (null != notifactionIds) {
            for (int i = 0; i < notifactionIds.Length; i++) {
                FacadeManager.Instance.RemoveNoteMediator(notifactionIds[i], this);
            }

        }
    }

    protected virtual void CloseWindow() {
        Singleton<UIMgr>.Instance.CloseWindow(this.GetType());
    }

    /// <summary>
    /// Plays the click sound before asking UIMgr to return to the previous window for this
    /// mediator's type.
    /// </summary>
    protected void BackLastWindow() {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_paper_click");
        Singleton<UIMgr>.Instance.BackLastWindow(this.GetType());
    }

    protected void AddNoteMediators() {
        int[] notifactionIds = this.GetNotificationInterests();
        if (null != notifactionIds) {
            for (int i = 0; i < notifactionIds.Length; i++) {
                FacadeManager.Instance.AddNoteMediator(notifactionIds[i], this);
            }

        }
    }
}
