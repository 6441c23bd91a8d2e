/*
 * Picks a hero for later guide steps and broadcasts the choice. action_param is a '|'-separated
 * list whose first field is an integer filter and whose remaining fields are passed as a string
 * array.
 */
using UnityEngine;
using System.Collections.Generic;
using fb;

public class GuideActionHeroSort : BaseGuideAction
{
	public GuideActionHeroSort(SFGuideActionNewTR _guide_action) : base(_guide_action)
	{
	}

	protected override void OnExecuting()
    {
		base.OnExecuting();

		string[] actionParam = actionData.action_param.Split('|');
		List<string> actionList = new List<string>();

		// The loop starts at 1 to skip the filter field; example: "3|a|b" calls HeroFiltrate(3,
		// ["a","b"]).
		for (int i = 1; i < actionParam.Length; i++)
		{
			actionList.Add(actionParam[i]);
		}

		// SameUnitID is later used by GuideNewTag as the name of the object to tag.
		SimpleSingleton<GuideControl>.Instance.SameUnitID = GuideFindTargetByHero.HeroFiltrate(int.Parse(actionParam[0]), actionList.ToArray());

		FacadeManager.Instance.SendNotification(NotificationType.UPDATE_SELECT_HERO, SimpleSingleton<GuideControl>.Instance.SameUnitID);
		OnFinish();
	}
}
