/*
 * Base for main city NPC icons that tracks a show state and shows or hides the icon either at once
 * or with a DOTween scale animation. ForceSetShow sets the scale, the state and the active flag in
 * one step. SetShow with force set to false enters ST_SHOW_ANIM or ST_HIDE_ANIM and tweens the
 * scale to openScale or to zero over moveAnimDuration; the move type only decides between tweening
 * and forcing. Subclasses store the bound character and display settings in the protected fields
 * and clear the character in OnCleanUp.
 */
using UnityEngine;
using UnityEngine.UI;
using com.drarilia.xianxia.protocols.proto;
using DG.Tweening;
using MainCityAI;

public class MainCityNPCBaseFuncation : UIContinuousMove
{
    public const int MOVE_TYPE_DOWN_UP = 2;     // 下往上
    public const int MOVE_TYPE_UP_DOWN = 3;     // 上往下
    public const int MOVE_TYPE_LEFT_RIGHT = 4;  // 左往右
    public const int MOVE_TYPE_RIGHT_LEFT = 5;  // 右往左
    public const int MOVE_TYPE_NONE = 1;        // 无

    public const int ST_INIT = 0;       // 初始状态
    public const int ST_SHOW = 1;       // 显示
    public const int ST_SHOW_ANIM = 2;  // 显示动画
    public const int ST_HIDE = 3;       // 隐藏
    public const int ST_HIDE_ANIM = 4;  // 隐藏动画



    protected BaseMainCityChar baseMainCityChar;
    protected string prefabPath;
    protected string prefabName;
    protected string param;


    /// <summary>
    /// With MOVE_TYPE_NONE, SetShow takes its default case and applies the change at once through
    /// ForceSetShow.
    /// </summary>
    private int moveType = MOVE_TYPE_NONE;
    /// <summary>
    /// Stays ST_INIT until the first show or hide, and IsShow treats that state as hidden.
    /// </summary>
    private int showStatus = ST_INIT;

    /// <summary>
    /// Scale for the shown state; the subclasses' Init methods set it from the caller's localScale.
    /// </summary>
    protected Vector3 openScale = Vector3.one;
    protected float moveAnimDuration = 0.1f;




    // 强制显示或者隐藏，没有任何动画
    public void ForceSetShow(bool isShow)
    {
        if (isShow)
        {
            this.transform.localScale = openScale;
            showStatus = ST_SHOW;
            this.gameObject.SetActive(isShow);
        }
        else
        {
            this.transform.localScale = Vector3.zero;
            showStatus = ST_HIDE;
            this.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// True for both the shown state and the show animation, so an icon in the middle of its show
    /// animation counts as visible, while one in the middle of its hide animation does not.
    /// </summary>
    public bool IsShow()
    {
        switch (showStatus)
        {
            case ST_SHOW:
            case ST_SHOW_ANIM:
                return true;
        }

        return false;
    }

    /// <summary>
    /// Running tweens on this transform jump to their end values when the object is disabled.
    /// </summary>
    protected override void OnDisable()
    {
        base.OnDisable();

        if (DOTween.IsTweening(MTransFo))
        {
            DOTween.Complete(MTransFo);
        }
    }
    private void DoAnimShowComplete()
    {
        showStatus = ST_SHOW;
    }

    private void DoAnimHideComplete()
    {
        this.gameObject.SetActive(false);
        showStatus = ST_HIDE;
    }

    public void SetShow(bool isShow, bool force)
    {
        // Awake is called first so setup has run even when SetShow comes before Unity's own Awake.
        Awake();

        // 强制显示
        if (force)
        {
            ForceSetShow(isShow);
            return;
        }

        if (isShow)
        {
            // The object is activated before the tween so the scale animation can be seen.
            this.gameObject.SetActive(true);
            showStatus = ST_SHOW_ANIM;
            switch (moveType)
            {
                case MOVE_TYPE_UP_DOWN:
                    MTransFo.DOScale(openScale, moveAnimDuration).OnComplete(DoAnimShowComplete);
                    break;
                case MOVE_TYPE_DOWN_UP:
                    MTransFo.DOScale(openScale, moveAnimDuration).OnComplete(DoAnimShowComplete);
                    break;
                case MOVE_TYPE_LEFT_RIGHT:
                    MTransFo.DOScale(openScale, moveAnimDuration).OnComplete(DoAnimShowComplete);
                    break;
                case MOVE_TYPE_RIGHT_LEFT:
                    MTransFo.DOScale(openScale, moveAnimDuration).OnComplete(DoAnimShowComplete);
                    break;
                default:
                    ForceSetShow(isShow);
                    break;
            }
        }
        else
        {
            showStatus = ST_HIDE_ANIM;
            switch (moveType)
            {
                case MOVE_TYPE_UP_DOWN:
                    MTransFo.DOScale(Vector3.zero, moveAnimDuration).OnComplete(DoAnimShowComplete);
                    break;
                case MOVE_TYPE_DOWN_UP:
                    MTransFo.DOScale(Vector3.zero, moveAnimDuration).OnComplete(DoAnimShowComplete);
                    break;
                case MOVE_TYPE_LEFT_RIGHT:
                    MTransFo.DOScale(Vector3.zero, moveAnimDuration).OnComplete(DoAnimShowComplete);
                    break;
                case MOVE_TYPE_RIGHT_LEFT:
                    MTransFo.DOScale(Vector3.zero, moveAnimDuration).OnComplete(DoAnimShowComplete);
                    break;
                default:
                    ForceSetShow(isShow);
                    break;
            }
        }
    }

    public override void Awake()
    {
        if (IsAwake) return;
        base.Awake();
    }

    protected virtual void OnCleanUp()
    {
        baseMainCityChar = null;
    }
}
