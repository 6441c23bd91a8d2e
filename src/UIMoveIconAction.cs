/*
 * Creates one floating UI icon, chosen by a type number in the tree's parameters, and keeps it
 * above the object until an end condition from the same parameters is met. InitData parses the
 * parameters and the height. DoEnter builds the icon for that type, usually under a canvas window
 * found by path, and reads any per-fight offset. Each execution places the icon at the object's
 * position plus offsets and height. When evaluation fails, the node succeeds and destroys the
 * icon; ClearData destroys it as well.
 */
using UnityEngine;

public class UIMoveIconAction : BevNodeAIAction
{
    /// <summary>
    /// Selects the factory used in DoEnter: 1 map human state, 2 and 3 NPC function icons under the
    /// main city or small map, 4 fight NPC icon, 5 online award, 6 strength guide, 7 flag, 8 online
    /// arena.
    /// </summary>
    int uiType = 0;
    UIContinuousMove moveUI;
    Transform mTrans;

    fb.SFMaincityAiTreeTR tr;

    int guideAtionID;
    int storyID;

    private string realTimeName;
    /// <summary>
    /// Only used for types 1, 3 and 4: 1 ends on a guide action and 2 ends on a story plot name.
    /// </summary>
    private int endType;

    /// <summary>
    /// Vertical distance above the object; a zero passed to InitData becomes 2.
    /// </summary>
    private float fHeight = 0f;
    private float offsetXVal = 0f;
    private float offsetYVal = 0f;
    private float offsetZVal = 0f;

    public UIMoveIconAction(BevNode parentNode, BevNodePrecondition condition) : base(parentNode, condition)
    {
        m_status = BevRunningStatus.Ready;
    }

    public UIContinuousMove MoveUI
    {
        get
        {
            return moveUI;
        }
    }

    public void InitData(fb.SFMaincityAiTreeTR _tr, GameObject _game, float _fHeight)
    {
        tr = _tr;

        // Parameters are '#'-separated: type, id or name, end type, then an optional fourth field
        // for type 4. For example "4#305#1#abc" gives type 4, guide action 305 and end type 1.
        string[] strArray = tr.action_paras.Split(new char[] { '#' });
        uiType = int.Parse(strArray[0]);


        if (uiType == 4 || uiType == 3 || uiType == 1)
        {
            // With fewer than three fields the end type keeps its current value, 0 on a fresh
            // node, and neither end branch in DoEvaluate applies.
            if (strArray.Length > 2)
            {
                endType = int.Parse(strArray[2]);
                if (endType == 1)
                {
                    guideAtionID = int.Parse(strArray[1]);
                }
                else if (endType == 2)
                {
                    realTimeName = strArray[1];
                }
            }
        }

        fHeight = _fHeight;
        if (fHeight == 0f)
        {
            fHeight = 2f;
        }

        // Offsets are reset here because DoEnter reads new ones only for type 1.
        offsetXVal = 0f;
        offsetYVal = 0f;
        offsetZVal = 0f;

        mTrans = _game.transform;
    }

    public override void DoEnter(BevNodeInputParam input)
    {

        if (uiType == 1)
        {
            HumanStateData _data = new HumanStateData();

            // Type 1 needs a MapHumanInputParam as input; its state, fight id and soldier
            // transform are copied into the icon data.
            MapHumanInputParam param = input as MapHumanInputParam;
            _data.state = param.state;
            _data.fightId = param.fightId;
            _data.soldierTrans = param.soldierTrans;

            moveUI = ContinuousMoveFactory.CreatMapHumanState(_data);
            GetFightIconOffsetVal(moveUI as MapHumanState);
        }
        else if (uiType == 2)
        {
            GameObject parentObj = GameObject.Find("Canvas/LoginScene/UIWindowMainCity(Clone)");
            // If the window is not found, no icon is created.
            if (parentObj != null)
            {
                moveUI = ContinuousMoveFactory.CreatNPCFunctionState(input);
                moveUI.transform.SetParent(parentObj.transform);
                // SetParent keeps the world scale by default, so the local scale is reset to 1
                // under the canvas.
                moveUI.transform.localScale = Vector3.one;
            }
        }
        else if (uiType == 3)
        {
            GameObject parentObj = GameObject.Find("Canvas/LoginScene/UIWindowSmallMap(Clone)/UILayoutSmallMap");
            if (parentObj != null)
            {
                moveUI = ContinuousMoveFactory.CreatNPCFunctionState(input);
                moveUI.transform.SetParent(parentObj.transform);
                moveUI.transform.localScale = Vector3.one;
            }
        }
        else if (uiType == 4)
        {
            GameObject parentObj = GameObject.Find("Canvas/LoginScene/UIWindowSmallMap(Clone)/UILayoutSmallMap");
            if (parentObj != null)
            {
                MoveIconStroyActionParam param = new MoveIconStroyActionParam();

                string[] strings = tr.action_paras.Split(new char[] { '#' });
                if (strings.Length > 3)
                {
                    // When present, the fourth field is passed on to the story icon.
                    param.stroyNpcActionPars = tr.action_paras.Split(new char[] { '#' })[3];
                }

                moveUI = ContinuousMoveFactory.CreateFightNPCFunctionState(param);
                moveUI.transform.SetParent(parentObj.transform);
                moveUI.transform.localScale = Vector3.one;

                //军师传令动态偏移
                FacadeManager.Instance.SendNotification(NotificationType.UPDATE_FIGHT_ROLE_AI_POS_COMMAND, MapManager.Instance.GetFightMapRoleXPos(mTrans.parent.position.x));
            }
        }
        else if (uiType == 5)
        {
            GameObject parentObj = GameObject.Find("Canvas/LoginScene/UIWindowMainCity(Clone)");
            if (parentObj != null)
            {
                moveUI = ContinuousMoveFactory.CreateOnlineAward();
                moveUI.transform.SetParent(parentObj.transform);
                moveUI.transform.localScale = Vector3.one;
                offsetYVal = 0;
            }
        }
        else if(uiType == 6)
        {
            GameObject parentObj = GameObject.Find("Canvas/LoginScene/UIWindowMainCity(Clone)");
            if (parentObj != null)
            {
                moveUI = ContinuousMoveFactory.CreateStrengthGuide();
                moveUI.transform.SetParent(parentObj.transform);
                moveUI.transform.localScale = Vector3.one;
                // The strength guide icon sits 0.68 lower than the other types.
                offsetYVal = -0.68f;
            }
        }
        else if (uiType == 7)
        {

            WlhstHumanInputParam param = input as WlhstHumanInputParam;

            // Type 7 needs a WlhstHumanInputParam and is not reparented.
            moveUI = ContinuousMoveFactory.CreatWlhstFlagState(param);
        }
        else if (uiType == 8)
        {
            GameObject parentObj = GameObject.Find("Canvas/LoginScene/UIWindowMainCity(Clone)");
            if (parentObj != null)
            {
                moveUI = ContinuousMoveFactory.CreateOnLineArena();
                moveUI.transform.SetParent(parentObj.transform);
                moveUI.transform.localScale = Vector3.one;
            }
        }
    }

    /// <summary>
    /// Fills as many offsets as entrance_deviation has '#'-separated fields; "0.5#-1" sets x to 0.5
    /// and y to -1 and leaves z at 0.
    /// </summary>
    private void GetFightIconOffsetVal(MapHumanState _map_icon)
    {
        int fight_id = _map_icon.CurFightID;
        fb.SCFightManualTR fightMainInfo = (fb.SCFightManualTR)LocalDataManager.getInstance().GetDataById(fight_id, typeof(fb.SCFightManualTR));

        //解析关卡公告偏移属性
        string deviation = fightMainInfo.entrance_deviation;
        if (!string.IsNullOrEmpty(deviation))
        {
            string[] deviationArr = deviation.Split(new char[] { '#' });
            if (deviationArr.Length >= 1)
            {
                offsetXVal = float.Parse(deviationArr[0]);
            }
            if (deviationArr.Length >= 2)
            {
                offsetYVal = float.Parse(deviationArr[1]);
            }
            if (deviationArr.Length >= 3)
            {
                offsetZVal = float.Parse(deviationArr[2]);
            }
        }
    }

    public BevRunningStatus GetCurNodeSatae()
    {
        return m_status;
    }

    public override void ClearData()
    {
        base.ClearData();
        if (moveUI != null)
        {
            GameObject.Destroy(moveUI.gameObject);
        }
    }

    public override void DoExcute()
    {
        if (moveUI != null)
        {

            // The height adds the object's y, the offset, fHeight and a fixed 0.2; at y 0 with the
            // default height and no offset, the icon sits at 2.2.
            Vector3 pos = new Vector3(mTrans.position.x + offsetXVal, mTrans.position.y + offsetYVal + fHeight + 0.2f, mTrans.position.z + offsetZVal);

            moveUI.UpdatePos(pos);
        }

        // On failure the icon is destroyed here, as well as in ClearData.
        if (!DoEvaluate(null))
        {
            m_status = BevRunningStatus.Success;
            if (moveUI != null)
            {
                GameObject.Destroy(moveUI.gameObject);
            }
        }
    }

    protected override bool DoEvaluate(BevNodeInputParam input)
    {

        if (uiType == 4 || uiType == 3 || uiType == 1)
        {
            // With guide-action ending, the node stops once the story manager reports the guide
            // step as run.
            if (endType == 1 && SimpleSingleton<StoryManager>.Instance.CheckGuildeRuned(storyID, guideAtionID))
            {
                return false;
            }
            if (endType == 2)
            {
                // With plot ending, the node keeps running until the named story plot finishes.
                return !SimpleSingleton<StoryPlotManager>.Instance.CurStoryPlotFinish(realTimeName);
            }
        }
        else if (uiType == 6)
        {
        }

        // Every other type keeps its icon until the node is cleared.
        return true;
    }
}
