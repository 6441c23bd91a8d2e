/*
 * Ends the pre-login battle through the SOLRAZOBeforeLoginBattle component on battleRoot, if
 * battleRoot exists, and then finishes the step.
 */
using UnityEngine;
using UnityEngine.UI;
using SOLRAZO;
using fb;
using SOLRAZO.Battle;

public class GuideActionFirstFight : BaseGuideAction 
{
	public GuideActionFirstFight(SFGuideActionNewTR _guide_action) : base(_guide_action)
	{
	}

	protected override void OnExecuting()
    {
        base.OnExecuting();
        DoFunction();
    }

    private void DoFunction()
    {
        var battleRoot = UnityEngine.GameObject.Find("battleRoot");
        if (battleRoot != null)
            battleRoot.GetComponent<SOLRAZOBeforeLoginBattle>().BattleEndBeforeLoginFight();
        // OnFinish runs whether or not battleRoot was found, so the guide never stalls here.
        OnFinish();
    }
}
