/*
 * Main city NPC guide icon built on MainCityNPCBaseFuncation. A one-time Awake sets the sprite, a
 * fresh click listener, a particle effect and a scene-change observer. Init calls Awake and then
 * stores the NPC character and display settings. A click plays a sound and passes the bound
 * character to AreaNPCManager.DoClickNpc. A scene change clears the character and destroys the
 * icon through Utils.Destroy.
 */
using UnityEngine;
using UnityEngine.UI;
using MainCityAI;

public class MainCityGuideNPCFuncation : MainCityNPCBaseFuncation
{
    private Image mText;
    private Button fightBtn;
    private Transform guideDotAnim;

    public override void Awake()
    {
        if (IsAwake) return;
        base.Awake();

        mText = MTransFo.Find("IconBg").GetComponent<Image>();
        mText.sprite = Utils.LoadSprite("maincity_new", null, true);
        fightBtn = MTransFo.Find("BtnClick").GetComponent<Button>();
        fightBtn.onClick = new Button.ButtonClickedEvent();
        fightBtn.onClick.AddListener(OnFightBtnClick);

        guideDotAnim = AssetResourcesMgr.Instance.LoadEffectObject("fx_ui_Effect_qiandao").transform;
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

    protected override void OnDestroy()
    {
        base.OnDestroy();
        OnCleanUp();
        // The observer is removed in OnDestroy, not in OnSceneChanged, so it stays registered
        // until OnDestroy runs.
        EventCenter.CEventMgr.Instance.RemoveObserver(OnSceneChanged, "EVENT_ON_SCENE_CHANGED");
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

    public void OnFightBtnClick()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");

        AreaNPCManager.Instance.DoClickNpc(baseMainCityChar);
    }

}
