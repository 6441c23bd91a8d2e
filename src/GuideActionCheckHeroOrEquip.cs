/*
 * Finishes the step as soon as it starts executing.
 */
using UnityEngine;
using fb;

public class GuideActionCheckHeroOrEquip : BaseGuideAction
{
	public GuideActionCheckHeroOrEquip(SFGuideActionNewTR _guide_action) : base(_guide_action)
	{
	}

    protected override void OnExecuting()
    {
        base.OnExecuting();

        OnFinish();
    }
}
