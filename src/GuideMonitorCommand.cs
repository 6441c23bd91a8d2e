/*
 * Handles notifications that may let the current guide action go ahead. The body is a
 * '#'-separated string, and its first field selects how the rest is matched against the action's
 * trigger_condition. On a match, the current GuideMonitor action moves to EXECUTING. Nothing
 * happens when no guide action is current.
 */
using UnityEngine;
using UnityEngine.UI;
using fb;

/// <summary>
/// 通知指引监听
/// </summary>
public class GuideMonitorCommand : SimpleCommand
{
    public GuideMonitorCommand()
    {

    }
    public override void Excetue(INotification note)
    {
        base.Excetue(note);
        // The body's ToString result is split here, so the second field, and the third for kind 3,
        // must exist for the kinds that read them.
        string info = note.Body.ToString();
        string[] infoContent = info.Split('#');
        if (GuideMonitor.CurGuideAction == null)
        {
            return;
        }
        SFGuideActionNewTR actionData = GuideMonitor.CurGuideAction.ActionData;
        string condition = actionData.trigger_condition;
        switch (int.Parse(infoContent[0]))
        {
            case 1:
                if (GuideMonitor.CurGuideAction != null)
                {
                    string skillId = string.Empty;
                    // Only these two skill ids are carried over. Any other id leaves skillId
                    // empty, so the condition would then have to be exactly "skill_".
                    if (infoContent[1] == "10003204102" || infoContent[1] == "10005204103")
                    {
                        skillId = infoContent[1];
                    }
                    // Kinds 1 and 4 switch the action only while it is still READY; kinds 2 and 3
                    // switch it whatever its state.
                    if (string.Format("skill_{0}", skillId) == condition && GuideMonitor.CurGuideAction.State == GuideActionState.READY)
                    {
                        GuideMonitor.CurGuideAction.SwithState(GuideActionState.EXECUTING);
                    }
                }
                break;
            case 2:
                if (condition == infoContent[1])
                {
                    // Before switching, UPDATE_HERO_LIST broadcasts UPDATE_SELECT_HERO with the
                    // unit id that CheckGuideTriggerCreateStory stored in SameUnitID.
                    if (condition == "UPDATE_HERO_LIST")
                    {
                        FacadeManager.Instance.SendNotification(NotificationType.UPDATE_SELECT_HERO, SimpleSingleton<GuideControl>.Instance.SameUnitID);
                    }
                    GuideMonitor.CurGuideAction.SwithState(GuideActionState.EXECUTING);
                }
                break;
            case 3:
                float value = 0;
                // The condition has the form "name#threshold". It matches when it contains the
                // reported name and the threshold is at least the reported value. Example:
                // condition "hp#50" with body "3#hp#40" switches; with "3#hp#60" it does not.
                if (condition.Split('#').Length > 1 && float.TryParse(condition.Split('#')[1], out value) && condition.Contains(infoContent[1]) && value >= float.Parse(infoContent[2]))
                {
                    GuideMonitor.CurGuideAction.SwithState(GuideActionState.EXECUTING);
                }
                break;
            case 4://技能显示
                HeroDetailData heroData = SimpleSingleton<PlayerInfoManager>.Instance.GetHeroData(infoContent[1]);
                if (GuideMonitor.CurGuideAction != null)
                {
                    string skillId = string.Empty;
                    if (heroData != null)
                    {
                        // The hero's template id is used here, so the condition must read skill_
                        // followed by that template id. An unknown hero id leaves it as "skill_".
                        skillId = heroData.templateId.ToString();
                    }
                    if (string.Format("skill_{0}", skillId) == condition && GuideMonitor.CurGuideAction.State == GuideActionState.READY)
                    {
                        GuideMonitor.CurGuideAction.SwithState(GuideActionState.EXECUTING);
                    }
                }
                break;
        }
    }

}
