/*
 * Main city sign-in tip icon built on MainCityNPCBaseFuncation. Awake runs once, guarded by
 * IsAwake, and sets the sprite, a fresh click listener, a particle effect under the icon and a
 * scene-change observer. Init calls Awake itself, so it works before Unity has awoken the object.
 * On any scene change the observer unregisters, the character is cleared and the icon is
 * destroyed. When no character is bound, a click plays only the sound.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using MainCityAI;

/// <summary>
/// 签到提示
/// </summary>
public class MainCityDrawTipFuncation : MainCityNPCBaseFuncation
{
    private Image mText;
    private Button fightBtn;
    private Transform guideDotAnim;

    public override void Awake()
    {
        if (IsAwake) return;
        base.Awake();

        mText = MTransFo.Find("IconBg").GetComponent<Image>();
        mText.sprite = Utils.LoadSprite("ui_Maincity_32_1_qiandao", null, true);
        fightBtn = MTransFo.Find("BtnClick").GetComponent<Button>();
        fightBtn.onClick = new Button.ButtonClickedEvent();
        fightBtn.onClick.AddListener(OnFightBtnClick);

        guideDotAnim = AssetResourcesMgr.Instance.LoadEffectObject("fx_ui_Effect_qiandao").transform;
        guideDotAnim.gameObject.AddComponent<ParticleAdapter>();
        guideDotAnim.SetParent(mText.transform);
        guideDotAnim.localPosition = Vector3.zero;
        guideDotAnim.localScale = Vector3.one;
        EventCenter.CEventMgr.Instance.AddObserver(this.OnSceneChanged, "EVENT_ON_SCENE_CHANGED");
    }

    private void OnSceneChanged(EventCenter.CEvent cEvent)
    {
        // The observer is removed here first; OnDestroy removes it as well, so destruction by any
        // other route also unregisters it.
        EventCenter.CEventMgr.Instance.RemoveObserver(this.OnSceneChanged, "EVENT_ON_SCENE_CHANGED");
        OnCleanUp();
        UnityEngine.Object.Destroy(this.gameObject);
    }

    protected override void OnCleanUp()
    {
        base.OnCleanUp();
    }

    public void Init(BaseMainCityChar baseMainCityChar, string prefabPath, string prefabName, string param, Vector3 localScale, float moveAnimDuration = 0.1f)
    {
        // Awake runs first so the UI parts exist; if setup has already happened, the IsAwake guard
        // makes it return at once.
        Awake();
        this.baseMainCityChar = baseMainCityChar;
        this.prefabPath = prefabPath;
        this.prefabName = prefabName;
        this.param = param;
        this.openScale = localScale;
        this.moveAnimDuration = moveAnimDuration;
    }

    protected override void OnDestroy()
    {
        EventCenter.CEventMgr.Instance.RemoveObserver(this.OnSceneChanged, "EVENT_ON_SCENE_CHANGED");
        base.OnDestroy();
        OnCleanUp();
    }

    public void OnFightBtnClick()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");

        if (baseMainCityChar == null)
        {
            return;
        }
        // The CAN_NOT_DRAW sign-in state hides the icon with animation instead of
        // opening the panel.
        if (SimpleSingleton<PlayerInfoManager>.Instance.DrawState == (int)com.drarilia.xianxia.protocols.proto.DrawState.CAN_NOT_DRAW)
        {
            SetShow(false, false);
            return;
        }

        // Notification 641 is sent only when the state is not CAN_NOT_DRAW.
        FacadeManager.Instance.SendNotification(NotificationType.OPEN_DRAWLOTS_WINDOW, null);
    }

}
