/*
 * Window mediator for a highlight guide hint. DoInitial wires the close button and finds the mask
 * and effect parent. SetGuideHighlightContent stores the finish callback and pauses an ongoing
 * battle into STORYPAUSE. While targetObj is set, Update keeps the mask over it. OnClickCloseBtn
 * closes the window, restores the previous battle state, destroys the hint prefab, clears the
 * target and runs the finish callback.
 */
using fb;
using UnityEngine;
using UnityEngine.UI;

public class UIWindowGuidHighlightHint : BaseMediator
{
    /** 关闭按鈕 */
    private Button closeBtn;
    /** 引导的高亮蒙版 */
    private GameObject guideMaskObj;
    /** 聚焦的目标对象 */
    private GameObject targetObj;
    private System.Action finishAction;
    /** 特效对象 */
    private GameObject pre;
    /** 特效对象父节点 */
    private Transform prefabParent;

    protected override void DoInitial()
    {
        base.DoInitial();
        closeBtn = transform.Find("closeBtn").GetComponent<Button>();
        // A fresh event drops any listeners set on the prefab, so only OnClickCloseBtn runs on
        // click.
        closeBtn.onClick = new Button.ButtonClickedEvent();
        closeBtn.onClick.AddListener(OnClickCloseBtn);
        guideMaskObj = transform.Find("GuideMask").gameObject;
        prefabParent = transform.Find("prefabParent");
    }

    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);
    }

    public void SetGuideHighlightContent(SFGuideActionNewTR _guide_data, System.Action _finish_call_back)
    { 
        finishAction = _finish_call_back;
        string tempStr = CommonFunction.GetLanguageValBykey(_guide_data.explain_content);
        tempStr = tempStr.Replace("|", "\n");
        
        // This condition matches the one in OnClickCloseBtn, so a pause made here is reverted on
        // close.
        if (Singleton<SceneMgr>.Instance.CurrentSceneType == SceneMgr.SceneType.BattleScene && !Singleton<BattleFieldManager>.Instance.UnitHandle.BattleOver)
        {       
            Singleton<BattleFieldManager>.Instance.SwitchState(BattleStateType.STORYPAUSE, false);            
        }
    }

    void Update()
    {
        // Repositions the mask every frame, so it follows a target that moves.
        if (targetObj != null)
        {
            SetGuidePos(targetObj.transform);
        }
    }

    /// <summary>
    /// 创建特效面板
    /// </summary>
    private void LoadHintPrefab(string name, string text)
    {
        // Instantiates the effect under this window, plays its open animation, and fills the text.
        // Raycasts are disabled so the effect does not catch clicks.
        string path = string.Format("Prefabs/UI/GuideNew/{0}", name);
        GameObject prefab = Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab(path, true);
        if (prefab != null)
        {
            pre = Instantiate(prefab, transform);
            //结果背景
            PopuWindowAnim popuWindowAnim = pre.transform.GetOrAddComponent<PopuWindowAnim>();
            popuWindowAnim.PlayAnim(true);

            Text hintText = pre.transform.Find("hintText/Text").GetComponent<Text>();
            hintText.text = text;
            hintText.fontSize = 30;
            hintText.color = new Color(68.0f/255.0f,96.0f/255.0f,61.0f/255.0f);
            // Panel height is the preferred height + 75, with a minimum of 208. For example, 100
            // gives 208 and 200 gives 275.
            float convHeight = hintText.preferredHeight + 75.0f > 208 ? hintText.preferredHeight + 75.0f : 208;
            pre.transform.Find("hintText").GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, convHeight);

            SimpleSingleton<GuideTool>.Instance.GuideFigureRep(pre.transform.Find("Image"));

            SimpleSingleton<GuideTool>.Instance.FontAlignment(hintText, TextAnchor.MiddleLeft);
            Image[] tempImgae = pre.GetComponentsInChildren<Image>();
            if (tempImgae.Length > 0) 
            {
                for (int i = 0; i < tempImgae.Length; i++) 
                {
                    tempImgae[i].raycastTarget = false;
                }
            }
        }
    }

    /** 引导面板关闭按鈕事件 */
    private void OnClickCloseBtn()
    {
        CloseWindow();        
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        // Resumes the battle state that was paused by SetGuideHighlightContent under the same
        // condition.
        if (Singleton<SceneMgr>.Instance.CurrentSceneType == SceneMgr.SceneType.BattleScene && !Singleton<BattleFieldManager>.Instance.UnitHandle.BattleOver)
        {            
            Singleton<BattleFieldManager>.Instance.RevertLastBattleState();            
        }

        if (pre != null)
        {
            Destroy(pre);
            pre = null;
        }
        // Clearing the target stops Update from moving the mask.
        targetObj = null;
        if (finishAction != null)
        {
            finishAction();            
        }
    }

    /**
     * 设置蒙版的位置接口
     * 传入参数指向目标对象(参数分别为:目标对象)
     **/
    private void SetGuidePos(Transform tarobj)
    {
        guideMaskObj.transform.position = tarobj.position;
        // The mask is 40 units larger on each axis, so a 100×50 target gives 140×90. sizeDelta
        // equals the real size only when the target's anchors coincide.
        guideMaskObj.GetComponent<RectTransform>().sizeDelta = new Vector2(tarobj.GetComponent<RectTransform>().sizeDelta.x + 40, tarobj.GetComponent<RectTransform>().sizeDelta.y + 40);
    }
}
