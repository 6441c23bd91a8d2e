/*
 * Turns UGUI pointer events on this panel into camera pans and scene clicks. The ICamCtrl is
 * looked up lazily on Camera.main and dropped on each scene change so that the next event finds
 * the new camera. A drag passes its delta to NormalCamMove. A click that was not a drag raycasts
 * the scene and prefers an NPC or interactive tag over Ground, then either forwards the hit to the
 * camera controller or moves the player and shows a pooled ground effect.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using System.Collections;
using UnityEngine.UI;

public class PlayerInputPanel : UnityEngine.MonoBehaviour, UnityEngine.EventSystems.IPointerClickHandler, UnityEngine.EventSystems.IDragHandler, UnityEngine.EventSystems.IBeginDragHandler, UnityEngine.EventSystems.IPointerDownHandler
{
    #region 自定义摄像头逻辑

    //主摄像机批控制器
    private ICamCtrl mainCamCtrl;
    //主摄像机
    private Camera mainCam;
    //点击屏幕事件的射线
    private RaycastHit[] clickRes = new RaycastHit[6];

    //点击场景的任一区域都会播出的界面特效
    private GameObject dragEffect;

    /// <summary>
    /// Pool of up to MAX_CLICK_EFFECT_LENGTH ground effects, created on demand and reused once
    /// inactive.
    /// </summary>
    private GameObject[] clickGroundFxes = new GameObject[MAX_CLICK_EFFECT_LENGTH];
    private GameObject[] clickScreenFxes = new GameObject[MAX_CLICK_EFFECT_LENGTH];
    private const int MAX_CLICK_EFFECT_LENGTH = 5;
    private UnityEngine.UI.MaskableGraphic maskPanel;

    //场景更换是需要调用，更换场景前会执行
    public void OnSceneChanged()
    {
        // Clearing both first means that a scene without a main camera leaves them null instead of
        // pointing at the old one.
        this.mainCamCtrl = null;
        this.mainCam = null;
        CheckCamSetting();

        // The mask graphic is disabled in map scenes and enabled elsewhere.
        if (Singleton<SceneMgr>.Instance.CurrentSceneType == SceneMgr.SceneType.MapScene)
        {
            this.maskPanel.enabled = false;
        }
        else
        {
            this.maskPanel.enabled = true;
        }
    }

    /// <summary>
    /// 检查主摄像机是否已经获取到，主要用于程序切换场景时
    /// </summary>
    private void CheckCamSetting()
    {
        // Takes the first component that implements ICamCtrl; if Camera.main is null, both fields
        // stay as they were.
        if (Camera.main != null)
        {
            this.mainCam = Camera.main;
            Component[] comps = this.mainCam.GetComponents<Component>();
            for (int i = 0; i < comps.Length; i++)
            {
                if (comps[i] != null && comps[i] is ICamCtrl)
                {
                    this.mainCamCtrl = comps[i] as ICamCtrl;
                    break;
                }
            }
        }
    }

    //用于判断是退出NPC交互状态，所以用此方式，注册场景检测
    IEnumerator Start()
    {
        // Registration waits 0.5 s and the mask graphic is fetched one frame later; OnSceneChanged
        // relies on maskPanel.
        yield return new WaitForSeconds(0.5f);
        Singleton<SceneMgr>.Instance.RegisterSceneChangedReceiver(this.gameObject);

        yield return null;
        this.maskPanel = GetComponent<MaskableGraphic>();
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (this.mainCamCtrl == null)
        {
            CheckCamSetting();
        }
        if (this.mainCamCtrl != null)
        {
            // x is negated, so moving the finger right moves the target left.
            // MCPType_CamCtrl.NormalCamMove reads only x.
            if (eventData.dragging)
            {
                this.dragDelta.Set(-eventData.delta.x, eventData.delta.y);
                this.mainCamCtrl.NormalCamMove(dragDelta);
            }
        }
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        if (this.mainCamCtrl == null)
        {
            CheckCamSetting();
        }
        // The release that ends a drag is not treated as a click. The raycast needs mainCam, so
        // nothing happens if no camera was found.
        if (!eventData.dragging)
        {
            OnClickToScene(eventData.position);
        }
    }

    private void PlayClickGroundFx(Vector3 clickPos)
    {
        GameObject clickFx = null;
        int availIdx = -1;
        // Picks the first slot that is empty or inactive. When all five are active, the click
        // shows no effect and the camera does not follow.
        for (int i = 0; i < MAX_CLICK_EFFECT_LENGTH; ++i)
        {
            clickFx = this.clickGroundFxes[i];
            if (clickFx == null || (clickFx != null && !clickFx.activeInHierarchy))
            {
                availIdx = i;
                break;
            }
        }
        if (availIdx >= 0)
        {
            if (this.mainCamCtrl != null)
            {
                this.mainCamCtrl.NormalCamSmoothMoveTo(clickPos.x);
            }
            if (clickFx == null)
            {
                // The effect is loaded only the first time a slot is used and is kept for reuse.
                clickFx = Singleton<AssetResourcesMgr>.Instance.LoadEffectObject("fx_dianji");
                this.clickGroundFxes[availIdx] = clickFx;
            } 
            if (clickFx != null)
            {
                // Raises the effect to at least y 0.05, so a hit at y 0 shows at 0.05.
                clickPos.y = Mathf.Max(0.05f, clickPos.y);
                clickFx.transform.position = clickPos;
                clickFx.gameObject.SetActive(true);
            }
        }
    }

    //屏幕点击播放的效果
    private void PlayClickScreenFx(Vector2 pos)
    {
    }

    private int GetClickIndex() 
    {
        GameObject clickFx = null;
        for (int i = 0; i < this.clickScreenFxes.Length; ++i)
        {
            clickFx = this.clickScreenFxes[i];
            if (clickFx == null || (clickFx != null && !clickFx.activeInHierarchy))
            {
                return i;
            }
        }
        return -1;
    }

    private void ClickToGameObject(GameObject selectedGO, RaycastHit hit, int curIndex)
    {
        // Ground clicks use the main-city player controller when there is one: the player walks to
        // the hit point unless IsRoleInEvent, but the effect and the camera follow play either
        // way. Without it, the first MainRoleData in the scene gets the target instead.
        if (selectedGO.tag == "Ground")
        {
            MainCityAI.MainCityPCCtrl pc = MainCityAI.AreaNPCManager.Instance.MCPC;
            if (pc != null)
            {
                Vector3 point = hit.point;
                if (!MainCityAI.AreaNPCManager.Instance.IsRoleInEvent)
                {
                    pc.MoveTo(point);
                }
                PlayClickGroundFx(point);
            }

            if (pc == null)
            {
                MainRoleData mainRole = GameObject.FindObjectOfType<MainRoleData>();
                if (mainRole != null)
                {
                    Vector3 point2 = hit.point;
                    mainRole.UpdateTargetPos(point2);
                    PlayClickGroundFx(point2);
                }
            }
        }
        else if (selectedGO.tag == "NPC")
        {
            // NPC-tagged objects get a Click event on their BaseMainCityChar. Other tags go to the
            // camera controller's CheckNpcName, which needs mainCamCtrl to have been found.
            MainCityAI.BaseMainCityChar npcChar = selectedGO.GetComponent<MainCityAI.BaseMainCityChar>();
            if (npcChar != null)
            {
                npcChar.SendEvent("Click");
            }
        }
        else
        {
            this.mainCamCtrl.CheckNpcName(selectedGO);
        }
    }

    /// <summary>
    /// 点击场景的任意区域
    /// </summary>
    /// <param name="_spos"></param>
    private void OnClickToScene(Vector2 _spos)
    {
        if (this.mainCam == null)
        {
            return;
        }
        // RaycastNonAlloc fills at most six hits in no guaranteed order. No hit, or no wanted tag,
        // ends in PlayClickScreenFx.
        int count = Physics.RaycastNonAlloc(this.mainCam.ScreenPointToRay(_spos), this.clickRes, this.mainCam.farClipPlane);
        if (count <= 0)
        {
            PlayClickScreenFx(_spos);
            return;
        }
        GameObject selectedGO = null;
        int curIdx = 0;
        for (int i = 0; i < count; ++i)
        {
            if (this.clickRes[i].collider == null)
            {
                continue;
            }
            GameObject hitGo = this.clickRes[i].collider.gameObject;
            // An interactive tag ends the search at once, but Ground is kept only while nothing is
            // chosen, so an NPC anywhere in the buffer beats the ground.
            if (hitGo.tag == "NPC" || hitGo.tag == "functionObj" || hitGo.tag == "NPC_UI" 
                || "CustomModel" == hitGo.tag || "GuideNpcModel" == hitGo.tag)
            {
                selectedGO = hitGo;
                curIdx = i;
                break;
            }
            else if (hitGo.tag == "Ground" && selectedGO == null)
            {
                selectedGO = hitGo;
                curIdx = i;
            }
        }

        if (selectedGO != null)
        {
            ClickToGameObject(selectedGO, clickRes[curIdx], curIdx);
        }
        else
        {
            PlayClickScreenFx(_spos);
        }
    }

    /// <summary>
    /// 将屏幕点击转化成UGUI的点击
    /// </summary>
    private Vector2 ScreenPos2UIPos(Vector2 _pos)
    {
        _pos.x = (_pos.x / Screen.width - 0.5f) * 1920;
        _pos.y = (_pos.y / Screen.height - 0.5f) * (1920 * ((float)Screen.height / Screen.width));
        return _pos;
    }

    private Vector2 dragDelta = Vector2.zero;

    #endregion

    public void OnBeginDrag(PointerEventData eventData)
    {
        // Pointer down and drag start both send resetQFJLSleepTime to the NPC m_902_qfjl.
        MainCityAI.AreaNPCManager.Instance.SendNpcEvent("m_902_qfjl", "resetQFJLSleepTime");
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        MainCityAI.AreaNPCManager.Instance.SendNpcEvent("m_902_qfjl", "resetQFJLSleepTime");
    }
}
