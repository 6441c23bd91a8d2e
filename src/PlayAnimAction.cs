/*
 * Plays a named animation on the object's Animator when entered, and keeps the node running until
 * the end condition in its table parameters is met.
 */
using UnityEngine;

public class PlayAnimAction : BevNodeAIAction
{
    private string animName;
    private int guideAtionID;

    private string realTimeName;
    private string endType;

    private Animator animControl;
    private fb.SFMaincityAiTreeTR data;


    public PlayAnimAction(BevNode parentNode, BevNodePrecondition condition) : base(parentNode, condition)
    {
        m_status = BevRunningStatus.Ready;
    }
    public void InitData(fb.SFMaincityAiTreeTR _data, GameObject _game)
    {
        data = _data;

        // Parameters are '#'-separated: animation name, then an id or name, then the end type. For
        // example "wave#101#1" plays wave and waits for guide action 101.
        string [] strArray = data.action_paras.Split(new char[] { '#' });
        this.animName = strArray[0];

        if (strArray.Length > 1 && strArray.Length > 2)
        {
            endType = strArray[2];
            if (endType == "1")
            {
                guideAtionID = int.Parse(strArray[1]);
            }
            else if (endType == "2")
            {
                realTimeName = strArray[1];
            }
        }
        animControl = _game.GetComponentInChildren<Animator>();
    }

    public override void DoEnter(BevNodeInputParam input)
    {
        // The clip restarts from its beginning on layer 0, and is skipped if that layer has no
        // such state.
        if (animControl.HasState(0, Animator.StringToHash(animName)))
        {
            animControl.Play(animName, 0,0);
        }
    }

    public override void DoExcute()
    {
        if (!DoEvaluate(null))
        {
            m_status = BevRunningStatus.Success;
        }
    }

    protected override bool DoEvaluate(BevNodeInputParam input)
    {
        // Every end type stops once the story manager lists guideAtionID as finished.
        if (SimpleSingleton<StoryManager>.Instance.finishNodeDict.ContainsKey(guideAtionID))
        {
            return false;
        }

        if (endType == "1" && SimpleSingleton<StoryManager>.Instance.finishNodeDict.ContainsKey(guideAtionID))
        {
            return false;
        }
        else if(endType == "2")
        {
            return false;
        }
        return true;
    }
}
