/*
 * Stores fixed unit-skill check data on the GuideCheckUnitSkillWithinEnemy singleton, where it
 * replaces any earlier data, and then finishes the step.
 */
using UnityEngine;
using fb;

public class GuideActionCheckSkillWithinEnemy : BaseGuideAction
{
	public GuideActionCheckSkillWithinEnemy(SFGuideActionNewTR _guide_action) : base(_guide_action)
	{
	}

	protected override void OnExecuting ()
	{
		base.OnExecuting ();
        // action_param must begin with an integer before any '#'; otherwise int.Parse throws and
        // the step does not finish.
        string[] param = actionData.action_param.Split('#');

        GuideCheckUnitSkillWithinEnemy.CheckUnitSkillData unitSkillData = new GuideCheckUnitSkillWithinEnemy.CheckUnitSkillData();
        unitSkillData.attackDist = 5f;
        unitSkillData.attackTarget = "101121102";
        unitSkillData.unitID = 41;

        SimpleSingleton<GuideCheckUnitSkillWithinEnemy>.Instance.unitSkillData = unitSkillData;
        

        switch (int.Parse(param[0]))
		{
            case 1:
                break;
            case 2:
                break;
		}
		
		OnFinish ();
	}
}
