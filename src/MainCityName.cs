/*
 * Drives a main-city name label that carries a red-dot marker. Initial runs Awake first, then sets
 * the text, the sprite and the click-collider size, and maps the function id to an internal type,
 * reading a starting red-dot state for some types. After that, EVENT_RED_POINT_CHANGE events keep
 * the red dot in step for the matching type. A scene change calls CleanUp, which destroys the
 * object and unregisters both observers.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainCityName : MonoBehaviorBase
{
    /// <summary>
    /// Internal type picked from funcId in Initial; OnRedPointChanged compares it to decide whether
    /// an event applies to this label.
    /// </summary>
    private int type;
    private GameObject redGame;
    private MainCityAI.BaseMainCityChar baseMainCityChar;
    public MainCityAI.BaseMainCityChar BaseMainCityChar
    {
        get
        {
            return baseMainCityChar;
        }
    }

    private BoxCollider clickColloder;
    public override void Awake()
    {
        // Initial calls Awake itself, so the guard stops the observers from being added twice.
        if (IsAwake)
        {
            return;
        }
        base.Awake();
        EventCenter.CEventMgr.Instance.AddObserver(OnSceneChanged, "EVENT_ON_SCENE_CHANGED");
        EventCenter.CEventMgr.Instance.AddObserver(OnRedPointChanged, "EVENT_RED_POINT_CHANGE");

        // Initial later sets this collider's height to the sprite height, so the click area
        // matches the label.
        clickColloder = this.transform.GetOrAddComponent<BoxCollider>();

    }
    private void OnRedPointChanged(EventCenter.CEvent cEvent)
    {
        int windowType = cEvent.GetInt(CParam.P1);
        bool isShow = cEvent.GetBoolean(CParam.P2);
        BaseRedCheck result = cEvent.GetParameter<BaseRedCheck>(CParam.P3);
        // Each window type pairs with one internal type set in Initial: 37 with 9, 57 with 16 and
        // 6 with 6. Other window types, and labels with no red object, are ignored.
        switch (windowType)
        {
            case 37:           
                if (type == 9 && (redGame != null))
                {
                    redGame.SetActive(isShow);
                }
                break;
            case 57:
                if (type == 16 && (redGame != null))
                {
                    redGame.SetActive(isShow);
                }
                break;
            case 6:             
                if (type == 6 && (redGame != null))
                {
                    redGame.SetActive(isShow);
                }
                break;
        }       
    }


    private void OnSceneChanged(EventCenter.CEvent cEvent)
    {
        CleanUp();
    }

    public void CleanUp()
    {
        baseMainCityChar = null;
        if (gameObject != null)
        {
            Utils.Destroy(gameObject);
        }
        EventCenter.CEventMgr.Instance.RemoveObserver(OnRedPointChanged, "EVENT_RED_POINT_CHANGE");
        EventCenter.CEventMgr.Instance.RemoveObserver(OnSceneChanged, "EVENT_ON_SCENE_CHANGED");

    }
    protected override void Start()
    {
        base.Start();

    }

    public void Initial(MainCityAI.BaseMainCityChar bmcc, Vector3 _relate, string content, int _id, int funcId, Vector3 detarVec3, float ySpriteSize, float scale)
    {
        Awake();
        baseMainCityChar = bmcc;
        MTransFo.GetComponentInChildren<TextMesh>().text = content;
        MTransFo.tag = "NPC_UI";
        MTransFo.position = new Vector3(detarVec3.x, detarVec3.y, detarVec3.z);
        SpriteRenderer sr = this.MTransFo.GetComponentInChildren<SpriteRenderer>();
        // The sprite is resized to width scale and height ySpriteSize. For example, scale 2 and
        // ySpriteSize 0.6 give a 2x0.6 sprite and a click collider 0.6 high.
        Vector2 size = sr.size;
        size.x = scale;
        size.y = ySpriteSize;
        sr.size = size;
        Vector3 cColSize = clickColloder.size;
        cColSize.y = ySpriteSize;
        clickColloder.size = cColSize;
        redGame = base.transform.Find("red").gameObject;
        switch (funcId)
        {
            case 3://任务
                type = 2;
                redGame.gameObject.SetActive(false);
                break;
            case 10://竞技场
                type = 12;
                redGame.gameObject.SetActive(false);
                break;         
            case 7://基金
                type = 9;               
                // No visibility is set here; the red object keeps its prefab state until an event
                // with window type 37 arrives.
                SimpleSingleton<RedManager>.Instance.UpdateRedTree(37, CParam.EMPTY, true, false);
                break;
            case 6://福利大厅
                type = 16;
                object noticeVal = SimpleSingleton<HotFixMgr>.Instance.CallMethod("NoticeInfoMgr", null, "get_Instance", null, null, null);
                // The notice manager is reached through HotFixMgr by name. If its instance is
                // null, the red object keeps its prefab state until a window type 57 event.
                if (noticeVal != null)
                {
                    bool isRed = (bool)SimpleSingleton<HotFixMgr>.Instance.CallMethod("NoticeInfoMgr", noticeVal, "GetNoticeRedPointState", null, null, null);
                    redGame.gameObject.SetActive(isRed);
                }
                break;
            case 21://免费抽卡
                type = 6;
                // Reads the current check for window type 6 directly; a null result hides the red
                // object.
                BaseRedCheck freeCard = SimpleSingleton<RedManager>.Instance.UpdateRedTree(6, CParam.EMPTY, false, false);
                if (freeCard != null)
                {
                    redGame.gameObject.SetActive(freeCard.IsShowRedPoint);
                }
                else
                {
                    redGame.gameObject.SetActive(false);
                }
                break;
            default:
                redGame.gameObject.SetActive(false);
                break;
        }
    }

    public void OnClickSelf()
    {

    }

    public void SetSelfActive(bool show)
    {
        gameObject.SetActive(show);

    }
}
