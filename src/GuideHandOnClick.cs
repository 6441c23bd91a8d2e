/*
 * Dispatches a guide-hand click event string of the form "type#arg" to the matching notification,
 * sound or NPC action. The integer type is cast to ThreeBtnEventType.
 */
using UnityEngine;
using fb;

public class GuideHandOnClick 
{
	public enum ThreeBtnEventType
	{
		OPEN_CUSTOMS = 1,					// 打开关卡
		GEM_ONE_GACHA = 2,					// 灵石单抽
		JUMPTO_MIDDLE_MAP = 4,				// 点击提示升级->跳转到对应的地图
		GEM_TEN_GACHA = 5,					// 灵石十连抽
        ENTER_HOLIDAY = 6,                  //节日NPC
    }

	public static void ExecuteEvent(string _event_info)
	{
		string[] event_info = _event_info.Split('#');
		// A value with no case here, such as 3, does nothing; a non-numeric type makes int.Parse
		// throw.
		switch ((ThreeBtnEventType)int.Parse(event_info[0]))
		{
		case ThreeBtnEventType.OPEN_CUSTOMS:
                // Example: "1#20" opens the fight map info with int 20 wrapped in a CParam.
                FacadeManager.Instance.SendNotification(NotificationType.OPEN_FIGHT_MAP_INFO, CParam.CreateInstance.AddParam(new object[] { int.Parse(event_info[1]) }));
                break;
		case ThreeBtnEventType.GEM_ONE_GACHA:
                // The gacha cases ignore any second field.
                FacadeManager.Instance.SendNotification(NotificationType.SEND_GACHA_CMD, null);
				break;
		case ThreeBtnEventType.JUMPTO_MIDDLE_MAP:
				SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
                // The move voice plays first, then the raw second field is sent as the hurdle
                // target.
                FacadeManager.Instance.SendNotification(NotificationType.CLICK_HURDLE_EXECUTE_BTN, event_info[1]);
				break;
		case ThreeBtnEventType.GEM_TEN_GACHA:
                FacadeManager.Instance.SendNotification(NotificationType.SEND_TEN_GACHA_CMD, null);
				break;
            case ThreeBtnEventType.ENTER_HOLIDAY:
                // Here the second field is an NPC name, not a number.
                MainCityAI.AreaNPCManager.Instance.DoClickNpcByName(event_info[1]);
                break;
		}
	}
}
