/*
 * Maps notification type codes to command objects. A single static method switches on the code and
 * returns a fresh command instance, or null when the code has no command. Several codes share one
 * command class. Some codes are listed with no command, and the caller cannot tell them apart from
 * an unknown code.
 */
using Assets.Scenes.Launcher.Scripts.Controller;
using Assets.Scripts.Logic.Command;
/// <summary>
/// Holds no state; the constructor does nothing and all the work is in the static method.
/// </summary>
public class CommandFactory
{
    public CommandFactory()
    {
    }

    /// <summary>
    /// Returns a new command on each call, so each notification can run on its own instance. Fields
    /// a command fills while executing, such as the lists in CommonMaterialSourceCommand, therefore
    /// start fresh. Callers must check for null before executing.
    /// </summary>
    public static IYSJCommand CreatCommandByNotification(int noteType)
    {
        // Stays null for every case that does not assign it, including the empty cases and
        // default.
        IYSJCommand yarnCommand = null;
        switch (noteType)
        {
            // Case labels must be compile-time constants, so each NotificationType member used
            // here is a const. Two labels with the same value would not compile.
            case NotificationType.REQUEST_DANMU_DATA:
                yarnCommand = new RequestDanmuDataCommand();
                break;
            case NotificationType.ADD_DANMU:
                yarnCommand = new AddDanmuRequest();
                break;
            // ShowNumChangeCommand expects a ShowNumChangeCommand.Parameter as the note body.
            case NotificationType.SHOW_NUM_CHANGE:
                yarnCommand = new ShowNumChangeCommand();
                break;
            case NotificationType.REQ_HERO_DATA_BY_TYPE:
                yarnCommand = new ReqHeroDataCommand();
                break;
            case NotificationType.REQ_SEA_OF_SOUL_INFO:
                yarnCommand = new ReqSeaOfSoulCommand();
                break;
            // The body for this command is an item id string, optionally followed by "#" and a
            // needed count.
            case NotificationType.OPEN_COMMON_MATERIAL_SOURCE_COMMAND:
                yarnCommand = new CommonMaterialSourceCommand();
                break;
            case NotificationType.REQ_HERO_STARUP_INFO:
                yarnCommand = new ReqHeroStarUpInfoCommand();
                break;
            // Matched by its numeric value instead of a named constant. A named constant with the
            // same value anywhere else in this switch would be a duplicate label and fail to
            // compile.
            case 117:
                yarnCommand = new OpenGachaCommand();
                break;
            case NotificationType.OPEN_MISSION_WIN_COMMAND:
                yarnCommand = new OpenMissionWinCommand();
                break;
            case NotificationType.SEND_COMMON_RESOURCES:
                yarnCommand = new CommonResourcesCommand();
                break;
            case NotificationType.INIT_DIALOG_INFO:
                yarnCommand = new InitStoryDialogCommand();
                break;
            case NotificationType.OPEN_INLAY_GEM_WIN:
                yarnCommand = new OpenInlayGenWinCommand();
                break;
            // These three arena codes yield null, as do ARENA_RECORD_INFO and
            // OPEN_ARENA_FIGHT_DETAIL below.
            case NotificationType.ENTER_ARENA_COMPETITION:
                break;
            case NotificationType.OPEN_ARENA_REWARD:
                break;
            case NotificationType.OPEN_ARENA_RULE:
                break;
            case NotificationType.OPNE_ARENA_DEFEND_WINDOW:		//来自匹配后的防守数据
                // Runs the arena defence setup, which ends by sending SHOW_ARENA_ARRAY_INFO.
                yarnCommand = new ArenaDefendCommand();
                break;
            case NotificationType.OPEN_FAIRY_WINDOW:		//打开仙法
                yarnCommand = new OpenFairyCommand();
                break;
            case NotificationType.UPDATE_FIGHT_ROLE_AI_POS_COMMAND:		//单位设定位置	
                yarnCommand = new UpdateFightRolePlayAIPosCommand();
                break;
            case NotificationType.ARENA_RECORD_INFO:		//来自服务器改变过的英雄列表的防守数据
                break;
            case NotificationType.CREAT_MAIN_CITY_PLAYER:		//生成城镇人物模型
                yarnCommand = new CreatMainCityPlayerCommand();
                break;
            // ReqSourceBarData expects a SourceBarParas body and returns without effect when the
            // body is null.
            case NotificationType.REQ_SOURCE_BAR_DATA:
                yarnCommand = new ReqSourceBarData();
                break;
            case NotificationType.REQ_GACHA_COST_STATUS:
                yarnCommand = new ReqGachaCostStatus();
                break;
            case NotificationType.COMMON_SHOW_MODEL_SCENE:
                yarnCommand = new CommonShowModelCommand();
                break;
            case NotificationType.SET_SOLDIER_HERO_MODEL_DISPLAY:
                yarnCommand = new SetSouldierHeroModelDisplay();
                break;
            case NotificationType.REQ_NEW_SKILL_INFO:
                yarnCommand = new ReqNewHeroSkillCommand();
                break;
            case NotificationType.OPEN_ARENA_FIGHT_DETAIL:
                break;
            case NotificationType.OPEN_SHOP_TOPUP_WINDOW:
                yarnCommand = new OpenShopTopupCommand();
                break;
            case NotificationType.CREAT_SCENE_MODEL_AI:
                yarnCommand = new CreatSceneModelAi();
                break;
            // Opens the bulletin window; that command does not read the note body.
            case NotificationType.OPEN_WIN_BULLETIN:
                yarnCommand = new BulletinGetInfoCommand();
                break;
            case NotificationType.LOGIN_GAME_SERVER_AGAIN:
                yarnCommand = new LoginGameServerAgain();
                break;

            case NotificationType.GET_FAMIL_LIST_DATA_COMMAND:
                yarnCommand = new GetFamilyListDataCommand();
                break;
            case NotificationType.MAIN_CITY_CLOSER_NPC:
                yarnCommand = new MainCityNpcCommand();
                break;
            case NotificationType.MAIN_CITY_OUT_NPC:
                yarnCommand = new MainCityOutNpcCommand();
                break;
            // Three codes share a fresh HolidayCommand. The factory passes no code to it, so any
            // difference between them has to come from the notification it executes.
            case NotificationType.OPEN_HOLIDAY_EXCHANGE_ITEM_WINDOW:
            case NotificationType.HOLIDAY_FIGHT_READAY:
            case NotificationType.CHECK_HOLIDAY_RED_POINT:
				yarnCommand = new HolidayCommand();
				break;
			case NotificationType.OPEN_SET_CAPTAIN_COMMAND:
				yarnCommand = new OpenSetCaptainCommand();
				break;
			case NotificationType.FIGHT_VICTORY_END_SKIP:
                yarnCommand = new FightEndSKipCommand();
                break;
            case NotificationType.PLAY_HERO_SWITCH_EFFECT:
                yarnCommand = new PlayHeroSwitchEffect();
                break;
            case NotificationType.OPEN_YLSHEROLIST_DATA:
                yarnCommand = new OpenYLSHeroListCommand();
                break;
            case NotificationType.REQ_YLSHRTOLIST_BY_HRRO_RATE:
                yarnCommand = new ReqYLSListDateCommand();
                break;
			case NotificationType.OPEN_MAINCITY_FUNCTION_TIP:
                yarnCommand = new MainCityFunctionTipCommand();
                break;
			case NotificationType.CHECK_GUIDE_COMMAND:
                yarnCommand = new CheckGuideCommand();
                break;
            case NotificationType.OPEN_EQUIP_INFO:
                yarnCommand = new OpenEquipShowCommand();
                break;
            // No command for this equipment code; the call returns null.
            case NotificationType.OPEN_EQUIP_LIST_TIHUAN_WINDOW:
                break;
            case NotificationType.OPEN_EQUIP_PROPERTY_TIHUAN_WINDOW:
                yarnCommand = new OpenEquipRightShowCommand();
                break;
            case NotificationType.OPEN_NEW_EVENTCARD_WIN:
                yarnCommand = new GetNewEventCardDataCommand();
                break;
            case NotificationType.GET_HERO_SELECT_LIST:
                yarnCommand = new GetHeroSelectListCommand();
                break;
            case NotificationType.OPEN_HERO_SKILL_UPLV_CONMAND:
                yarnCommand = new OpenHeroSkillUpLvCommand();
                break;
            case NotificationType.OPEN_SELL_EQUIP_LIST:
                yarnCommand = new EquipShopShowCommand();
                break;
            case NotificationType.GET_GROUP_CARDS_EXP_DATA:
                yarnCommand = new GetHeroGroupCardsDataCommand();
                break;
            case NotificationType.SAVE_TEAM_INFO_DATA:
                yarnCommand = new BattleArraySelectHeroCommand();
                break;
            case NotificationType.GET_ARRAY_TEAM_BY_INDEX:
                yarnCommand = new GetTeamArrayByIndexCommand();
                break;
            case NotificationType.CHECK_IS_SAME_CARD:
                yarnCommand = new CheckSelectCardCommand();
                break;
            case NotificationType.CHECK_HAVE_TEAM_ARRAY:
                yarnCommand = new CheckHaveTeamCommand();
                break;
            case NotificationType.GUIDE_CHECK_MATERIALS:
                yarnCommand = new SkipGuideCommand();
                break;
            case NotificationType.OPEN_CURRENT_EQUIP_INFO:
                yarnCommand = new EquipCurrentInfoCommand();
                break;
            case NotificationType.CHECK_CURR_HERO_IS_FIVE_STAR:
                yarnCommand = new CheckCurrHeroIsfiveStarCommand();
                break;
            case NotificationType.REFRESH_EQUIP_BAG_LIST:
                yarnCommand = new UpdateEquipBagListCommand();
                break;
            case NotificationType.OPEN_EQUIP_UPGRADE_WINDOW:
                yarnCommand = new OpenEquipUpgradeCommand();
                break;
            case NotificationType.EQUIP_UPGRADE_SUCCESS:
                yarnCommand = new EquipUpgradeSuccessCommand();
                break;
            // This resolve-equipment code and the one below both return null.
            case NotificationType.OPEN_RESOLVE_EQUIP_WINDOW:
                break;
            case NotificationType.EQUIP_COMPOUND_SUCCESS:
                yarnCommand = new EquipCompoundSuccessCommand();
                break;
            case NotificationType.OPEN_EQUIP_UPGRADE_FROM_HERO:
                yarnCommand = new OpenEquipUpgradeFromHeroCommand();
                break;
            case NotificationType.OPEN_RESOLVE_EQUIP_ALL_COMMAND:
                break;
            case NotificationType.UPDATE_FAMILY_MANAGER_LIST:
                yarnCommand = new UpdateFamilyManagerDataCommand();
                break;
            case NotificationType.OPEN_CUSTOM_REWARD_WINDOW:
                yarnCommand = new OpenCustomRecordCommand();
                break;
            case NotificationType.OPEN_HERO_AWAKE_USED_ITEM_WIND:
                yarnCommand = new OpenHeroAwakeUsedItemWindCommand();
                break;

            case NotificationType.GUIDE_MONITOR_COMMAND:
                yarnCommand = new GuideMonitorCommand();
                break;

            case NotificationType.BEFOR_LOGIN_BATTLE_COMMAND:
                yarnCommand = new BeForLoginBattleCommand();
                break;
            case NotificationType.OPEN_HELP_BATTLE_LIST_WINDOW:
                yarnCommand = new OpenHelpBattleListCommand();
                break;
            case NotificationType.CHECK_GUIDE_TRIGGER_COMMAND:
                yarnCommand = new CheckGuideTriggerCommand();
                break;
            case NotificationType.CHECK_ACTIVITY_DATA_CAN_OPEN:
                yarnCommand = new CheckLiLianDataOpenCommand();
                break;
            case NotificationType.CHECK_GUIDE_TRIGGER_CREATE_STORY:
                yarnCommand = new CheckGuideTriggerCreateStory();
                break;
            case NotificationType.CHECK_GUIDE_SERVER_STORY:
                yarnCommand = new CheckGuideServerStoryCommand();
                break;
            case NotificationType.OPEN_HURDLE_INFO:
                yarnCommand = new OpenHurdleInfoCommand();
                break;
            case NotificationType.OPEN_PASS_BATTLE_C_INFO:
                yarnCommand = new OpenContinueInofCommand();
                break;

            // Unknown codes return null, the same as the listed codes without a command.
            default:
                break;
        }
        return yarnCommand;
    }

}
