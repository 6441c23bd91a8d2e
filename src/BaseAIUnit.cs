/*
 * Runs a behaviour tree for a scene object once per frame. InitialData builds the tree from a
 * table row looked up by AI id, and stores the precondition and input parameter objects. While the
 * tree is idle, DoUpdate checks it against the precondition parameter. Once that check passes,
 * DoUpdate ticks the tree with the input parameter every frame until it reports Success or
 * failure, then returns to Ready. CloseAI and OpenAI toggle a flag that DoUpdate checks. The click
 * callback searches the tree for a running UIMoveIconAction and forwards the click to its UI
 * object.
 */
using System.Collections.Generic;
using UnityEngine;

public class BaseAIUnit : MonoBehaviour
{

    protected BevNode mBeviorTree; //行为树
    
    protected BevNodeInputParam mInputParam;

    protected BevNodeInputParam mPreconParam; //前置节点

    /// <summary>
    /// Stays Ready until a tick runs. While it is Executing, the tree keeps ticking without being
    /// evaluated again.
    /// </summary>
    protected BevRunningStatus mStatus = BevRunningStatus.Ready;//默认状态

    /// <summary>
    /// Checked at the top of DoUpdate. Update still calls DoUpdate while this is false, so the tree
    /// is simply not touched.
    /// </summary>
    bool excuteAI = true;
    /// <summary>
    /// Update skips all work until this has created a tree. CloseAI also needs it to have run,
    /// because it calls into the tree.
    /// </summary>
    public virtual void InitialData(int _aiId, float _modelHeight, BevNodeInputParam _inputParam, BevNodeInputParam _preconParam)
    {
        mBeviorTree = BevNodeTreeFactory.CreateAITree((fb.SFMaincityAiTreeTR)LocalDataManager.getInstance().GetDataById(_aiId, typeof(fb.SFMaincityAiTreeTR)),gameObject,_modelHeight);
        mInputParam = _inputParam;
        mPreconParam = _preconParam;
      
    }

    public void OnClickModelCallBack() {
        FindUIMoveIconAction(mBeviorTree);
    }

    /// <summary>
    /// Searches depth-first through child nodes and matches only the exact type UIMoveIconAction.
    /// The first match at a level returns from that level whether or not it is executing. The
    /// parent's loop then carries on with its remaining children.
    /// </summary>
    private void FindUIMoveIconAction(BevNode _node) {
        List<BevNode> l = _node.GetChildNode();
        for (int i = 0; i < l.Count; i++)
        {
            if (l[i].GetType() == typeof(UIMoveIconAction))
            {
                UIMoveIconAction recordIconAction = (UIMoveIconAction)l[i];
                if (recordIconAction.GetCurNodeSatae() == BevRunningStatus.Executing)
                {
                  // Picks the handler by exact runtime type. A MoveUI of any other type gets no
                  // click.
                  if (recordIconAction.MoveUI.GetType() == typeof(MapHumanState))  
                  {
                     ((MapHumanState)recordIconAction.MoveUI).OnFightBtnClick();
                  }
                  else  if (recordIconAction.MoveUI.GetType() == typeof(GuideNPCFuncation))
                  {
                     ((GuideNPCFuncation)recordIconAction.MoveUI).OnFightBtnClick();  
                  }  
                  else if (recordIconAction.MoveUI.GetType() == typeof(GuideFightNPCFunction))
                  {
                      ((GuideFightNPCFunction)recordIconAction.MoveUI).OnFightBtnClick();
                  }
                }
                return;
            }
            else
                FindUIMoveIconAction(l[i]); 
        }

    }

    void Update()
    {
        if (mBeviorTree != null)
        {
            DoUpdate();
        }
    }

    public void CloseAI(){
        excuteAI = false;
        // Resetting to Ready means that after OpenAI the tree must pass Evaluate again before it
        // ticks.
        mBeviorTree.ClearData();
        mStatus = BevRunningStatus.Ready;
    }

    public void OpenAI() {
        excuteAI = true;
    }

    public void UpdatePreconParam(BevNodeInputParam _preconParam)
    {
        mPreconParam = _preconParam;
    }

    public virtual void DoUpdate() {
        if (!excuteAI) return;
        // Example: Ready, then Evaluate is true and Tick returns Executing. On later frames the
        // tree ticks directly until Tick returns Success, which sets Ready again. If Evaluate is
        // false, the status stays Ready and nothing ticks.
        if (mStatus != BevRunningStatus.Executing)
        {
            if (mBeviorTree.Evaluate(mPreconParam))
            {
                mStatus = mBeviorTree.Tick(mInputParam);
            }
        }
        else if (mStatus == BevRunningStatus.Executing)
        {
            mStatus = mBeviorTree.Tick(mInputParam);
        }

        // Folding both end results back to Ready makes the next frame re-check the precondition.
        if (mStatus == BevRunningStatus.Success || mStatus == BevRunningStatus.failure)
        {
            mStatus = BevRunningStatus.Ready;
        }
    }
}
