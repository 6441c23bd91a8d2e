/*
 * Main city NPC head-tip icon built on MainCityNPCBaseFuncation. Awake sets up once: the button
 * gets a fresh listener, a particle effect is placed under the icon image, and a scene-change
 * observer is added. Init calls Awake and then stores the character and display settings. A click
 * plays a sound and, if a character is bound and no role event is in progress, sends that
 * character the ON_CLICK_HEAD_ICON event. A scene change clears the character and destroys the
 * icon.
 */
using UnityEngine;
using UnityEngine.UI;
using MainCityAI;

public class MainCityNPCTipFuncation : MainCityNPCBaseFuncation
{
    private Image mText;
    private Button fightBtn;
    private Transform guideDotAnim;


    public override void Awake()
    {
        if (IsAwake) return;
        base.Awake();

        // No sprite is loaded here, so the image keeps whatever the prefab provides.
        mText = MTransFo.Find("IconBg").GetComponent<Image>();
        fightBtn = MTransFo.Find("BtnClick").GetComponent<Button>();
        fightBtn.onClick = new Button.ButtonClickedEvent();
        fightBtn.onClick.AddListener(OnFightBtnClick);

        guideDotAnim = AssetResourcesMgr.Instance.LoadEffectObject("fx_ui_Effect_shenlue").transform;
        guideDotAnim.gameObject.AddComponent<ParticleAdapter>();
        guideDotAnim.SetParent(mText.transform);
        guideDotAnim.localPosition = Vector3.zero;
        guideDotAnim.localScale = Vector3.one;
        EventCenter.CEventMgr.Instance.AddObserver(OnSceneChanged, "EVENT_ON_SCENE_CHANGED");
    }

    void OnSceneChanged(EventCenter.CEvent cEvent)
    {
        OnCleanUp();
        Utils.Destroy(this.gameObject);
    }

    protected override void OnCleanUp()
    {
        base.OnCleanUp();
    }

    public void Init(BaseMainCityChar baseMainCityChar, string prefabPath, string prefabName, string param, Vector3 localScale, float moveAnimDuration = 0.1f)
    {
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
        base.OnDestroy();
        OnCleanUp();
        EventCenter.CEventMgr.Instance.RemoveObserver(OnSceneChanged, "EVENT_ON_SCENE_CHANGED");
    }

    public void OnFightBtnClick()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");

        if (baseMainCityChar == null)
        {
            return;
        }
        if (AreaNPCManager.Instance.IsRoleInEvent)
        {
            return;
        }

        baseMainCityChar.SendEvent("ON_CLICK_HEAD_ICON");
    }

}
