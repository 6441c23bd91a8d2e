using Assets.Scenes.Launcher.Scripts.Controller;
using Assets.Scripts.Logic.Command;
public class CommandFactory
{
    public CommandFactory()
    {
    }

    /// <summary>
    /// Maps a notification number to a new command instance, so no command state carries over
    /// between notifications. Unmapped numbers, and the cases listed without a body, return null.
    /// Callers must handle null.
    /// </summary>
    public static IYSJCommand CreatCommandByNotification(int noteType)
    {
        IYSJCommand yarnCommand = null;
        switch (noteType)
        {
            case 20:
                yarnCommand = new RequestDanmuDataCommand();
                break;
            case 24:
                yarnCommand = new AddDanmuRequest();
                break;
            case 16:
                yarnCommand = new ShowNumChangeCommand();
                break;
            case 45:
                yarnCommand = new ReqHeroDataCommand();
                break;
            case 72:
                yarnCommand = new ReqSeaOfSoulCommand();
                break;
            case 73:
                yarnCommand = new CommonMaterialSourceCommand();
                break;
            case 112:
                yarnCommand = new ReqHeroStarUpInfoCommand();
                break;
            case 117:
                yarnCommand = new OpenGachaCommand();
                break;
            case 123:
                yarnCommand = new OpenMissionWinCommand();
                break;
            case 131:
                yarnCommand = new CommonResourcesCommand();
                break;
            case 134:
                yarnCommand = new InitStoryDialogCommand();
                break;
            case 91:
                yarnCommand = new OpenInlayGenWinCommand();
                break;
            // These numbers are recognised but create no command, so they yield null.
            case 157:
                break;
            case 164:
                break;
            case 165:
                break;
            case 170:		//来自匹配后的防守数据
                yarnCommand = new ArenaDefendCommand();
                break;
            case 148:		//打开仙法
                yarnCommand = new OpenFairyCommand();
                break;
            case 203:		//单位设定位置	
                yarnCommand = new UpdateFightRolePlayAIPosCommand();
                break;
            case 204:		//来自服务器改变过的英雄列表的防守数据
                break;
            case 221:		//生成城镇人物模型
                yarnCommand = new CreatMainCityPlayerCommand();
                break;
            case 229:
                yarnCommand = new ReqSourceBarData();
                break;
            case 235:
                yarnCommand = new ReqGachaCostStatus();
                break;
            case 244:
                yarnCommand = new CommonShowModelCommand();
                break;
            case 245:
                yarnCommand = new SetSouldierHeroModelDisplay();
                break;
            case 247:
                yarnCommand = new ReqNewHeroSkillCommand();
                break;
            case 166:
                break;
            case 278:
                yarnCommand = new OpenShopTopupCommand();
                break;
            case 309:
                yarnCommand = new CreatSceneModelAi();
                break;
            case 312:
                yarnCommand = new BulletinGetInfoCommand();
                break;
            case 320:
                yarnCommand = new LoginGameServerAgain();
                break;

            case 328:
                yarnCommand = new GetFamilyListDataCommand();
                break;
            case 335:
                yarnCommand = new MainCityNpcCommand();
                break;
            case 336:
                yarnCommand = new MainCityOutNpcCommand();
                break;
            case 348:
            // Three notifications share the same HolidayCommand type.
            case 351:
            case 401:
				yarnCommand = new HolidayCommand();
				break;
			case 364:
				yarnCommand = new OpenSetCaptainCommand();
				break;
			case 375:
                yarnCommand = new FightEndSKipCommand();
                break;
            case 404:
                yarnCommand = new PlayHeroSwitchEffect();
                break;
            case 410:
                yarnCommand = new OpenYLSHeroListCommand();
                break;
            case 412:
                yarnCommand = new ReqYLSListDateCommand();
                break;
			case 414:
                yarnCommand = new MainCityFunctionTipCommand();
                break;
			// Numbers in the 70000 and 40000 ranges are mixed in with the smaller ones. The order
			// of the cases has no effect.
			case 70005:
                yarnCommand = new CheckGuideCommand();
                break;
            case 454:
                yarnCommand = new OpenEquipShowCommand();
                break;
            case 457:
                break;
            case 459:
                yarnCommand = new OpenEquipRightShowCommand();
                break;
            case 435:
                yarnCommand = new GetNewEventCardDataCommand();
                break;
            case 477:
                yarnCommand = new GetHeroSelectListCommand();
                break;
            case 505:
                yarnCommand = new OpenHeroSkillUpLvCommand();
                break;
            case 517:
                yarnCommand = new EquipShopShowCommand();
                break;
            case 526:
                yarnCommand = new GetHeroGroupCardsDataCommand();
                break;
            case 40002:
                yarnCommand = new BattleArraySelectHeroCommand();
                break;
            case 535:
                yarnCommand = new GetTeamArrayByIndexCommand();
                break;
            case 548:
                yarnCommand = new CheckSelectCardCommand();
                break;
            case 552:
                yarnCommand = new CheckHaveTeamCommand();
                break;
            case 554:
                yarnCommand = new SkipGuideCommand();
                break;
            case 484:
                yarnCommand = new EquipCurrentInfoCommand();
                break;
            case 566:
                yarnCommand = new CheckCurrHeroIsfiveStarCommand();
                break;
            case 604:
                yarnCommand = new UpdateEquipBagListCommand();
                break;
            case 607:
                yarnCommand = new OpenEquipUpgradeCommand();
                break;
            case 608:
                yarnCommand = new EquipUpgradeSuccessCommand();
                break;
            case 609:
                break;
            case 610:
                yarnCommand = new EquipCompoundSuccessCommand();
                break;
            case 615:
                yarnCommand = new OpenEquipUpgradeFromHeroCommand();
                break;
            case 619:
                break;
            case 765:
                yarnCommand = new UpdateFamilyManagerDataCommand();
                break;
            case 695:
                yarnCommand = new OpenCustomRecordCommand();
                break;
            case 810:
                yarnCommand = new OpenHeroAwakeUsedItemWindCommand();
                break;

            case 70006:
                yarnCommand = new GuideMonitorCommand();
                break;

            case 70007:
                yarnCommand = new BeForLoginBattleCommand();
                break;
            case 889:
                yarnCommand = new OpenHelpBattleListCommand();
                break;
            case 70001:
                yarnCommand = new CheckGuideTriggerCommand();
                break;
            case 20029:
                yarnCommand = new CheckLiLianDataOpenCommand();
                break;
            case 70002:
                yarnCommand = new CheckGuideTriggerCreateStory();
                break;
            case 70003:
                yarnCommand = new CheckGuideServerStoryCommand();
                break;
            case 9:
                yarnCommand = new OpenHurdleInfoCommand();
                break;
            case 118:
                yarnCommand = new OpenContinueInofCommand();
                break;

            default:
                break;
        }
        return yarnCommand;
    }

}
