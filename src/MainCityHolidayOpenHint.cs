/*
 * Shows a simple open hint in the main city with a localized label. Init runs Awake itself, then
 * fills the inherited fields and sets the text from the language key in param. Any scene change
 * destroys the object, and OnDestroy unregisters the scene-change observer.
 */
using UnityEngine;
using EventCenter;
using DG.Tweening;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class MainCityHolidayOpenHint : MainCityNPCBaseFuncation
{
    UnityEngine.UI.Text text;

    #region MonoBehaviorBase
    #region extend MonoBehaviorBase

    
    public override void Awake()
    {
        // Init calls Awake directly, so this guard keeps a second call from registering the
        // scene-change observer twice.
        if (IsAwake)
        {
            return;
        }
        base.Awake();
        text = transform.Find("Text").GetComponent<UnityEngine.UI.Text>();
        CEventMgr.Instance.AddObserver(OnSceneChanged, "EVENT_ON_SCENE_CHANGED");
    }
    #endregion

 
    protected override void OnCleanUp()
    {
        base.OnCleanUp();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        OnCleanUp();
        CEventMgr.Instance.RemoveObserver(OnSceneChanged, "EVENT_ON_SCENE_CHANGED");
    }

    private void OnSceneChanged(CEvent cEvent)
    {
        //只有在主场景才会存在，隐藏掉这种简单的开启按钮
        OnCleanUp();
        Utils.Destroy(gameObject);

    }

    public void Init(MainCityAI.BaseMainCityChar baseMainCityChar, string prefabPath,string prefabName,string param, Vector3 localScale, float moveAnimDuration = 0.1f)
    {
        Awake();
        this.baseMainCityChar = baseMainCityChar;
        this.prefabPath = prefabPath;
        this.prefabName = prefabName;
        this.param = param;
        text.text = SLanguageMulityMgr.Instance.GetLanguageChValBykey(param);
        openScale = localScale;
        this.moveAnimDuration = moveAnimDuration;
    }
    #endregion

}
