/// <summary>
/// 创建引导动作节点工厂
/// </summary>
public class CreateGuideActionFactory
{
    /// <summary>
    /// Picks the step subclass by casting action_type to GuideActionType. Each case passes the same
    /// row to the new step, which starts in SLEEP.
    /// </summary>
    public static BaseGuideAction CreateGuideAction(fb.SFGuideActionNewTR _action_data)
    {
        // Stays null for SHOW_ANIM and for any action_type value that no case matches.
        BaseGuideAction guidea_action = null;

        // The cast does not check that the number is a defined GuideActionType, so an undefined
        // value simply matches no case.
        switch ((GuideActionType)_action_data.action_type)
        {
            case GuideActionType.DIAlOG:
                guidea_action = new GuideActionDialog(_action_data);
                break;
            case GuideActionType.SAVE_ACTION_NODE:
                guidea_action = new GuideActionSaveNode(_action_data);
                break;
            case GuideActionType.FINGER:
                guidea_action = new GuideActionHand(_action_data);
                break;
            case GuideActionType.JUMPTO_MIDDLE_MAP:
                guidea_action = new GuideActionJumpToMiddleMap(_action_data);
                break;
            case GuideActionType.OPEN_FUN_WIN:
                guidea_action = new GuideActionOpenFunctionwin(_action_data);
                break;
            case GuideActionType.FIGHT_GIVE_SOUL:
                guidea_action = new GuideActionFightGiveSoul(_action_data);
                break;
            case GuideActionType.SWITCH_ACTION_INDEX:
                guidea_action = new GuideActionSwitchIndex(_action_data);
                break;
            case GuideActionType.OPEN_HINT_PANEL:
                guidea_action = new GuideActionHint(_action_data);
                break;
            case GuideActionType.OPEN_HIGHLIGHTHINT_PANEL:
                guidea_action = new GuideActionHighlightHint(_action_data);
                break;
            case GuideActionType.CHANGE_SCENE:
                guidea_action = new GuideActionChangeScene(_action_data);
                break;
            case GuideActionType.FIRST_FIGHT:
                guidea_action = new GuideActionFirstFight(_action_data);
                break;
            case GuideActionType.HERO_SORT:
                guidea_action = new GuideActionHeroSort(_action_data);
                break;
            case GuideActionType.YISHIZHA_SORT:
                guidea_action = new GuideActionYishizhaSort(_action_data);
                break;
            // No step class is built for this type, so the null set above is returned.
            case GuideActionType.SHOW_ANIM:
                break;
            case GuideActionType.CHANGE_MAINCITY_CAM:
                guidea_action = new GuideActionChangeMainCityCam(_action_data);
                break;
            case GuideActionType.GACHA_HINT:
                // GACHA_HINT maps to the hand-move step, not to a hint step.
                guidea_action = new GuideActionHandMove(_action_data);
                break;
            case GuideActionType.CHECK_MATERIALS:
                guidea_action = new GuideActionCheckHeroOrEquip(_action_data);
                break;
            case GuideActionType.CHECK_SKILL_WITHIN_UNIT:
                guidea_action = new GuideActionCheckSkillWithinEnemy(_action_data);
                break;
            case GuideActionType.DELAY:
                guidea_action = new GuideActionDelay(_action_data);
                break;
            case GuideActionType.MASK:
                guidea_action = new GuideMaskShow(_action_data);
                break;
            case GuideActionType.NEW_TAG:
                guidea_action = new GuideNewTag(_action_data);
                break;
        }

        // The result goes back unchanged. CreateGuideActions in GuideControl adds it to its step
        // list in table order, so a null here still takes a position there.
        return guidea_action;
       
    }
}
