/*
 * Guide icon whose click acts on a MoveIconStroyActionParam according to its type: open a scene,
 * send a hurdle notification, or run an NPC story plot. The parameter string also serves as the
 * scene name, which is first mapped to a SceneMgr scene type. Init must run before a click,
 * because it wires the button and stores the parameter. The icon is not destroyed on click.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using com.drarilia.xianxia.protocols.proto;
using DG.Tweening;

public class GuideNPCFuncation : UIContinuousMove
{
	Transform _trans;
    private Image mText;
	private Button fightBtn;
	private MoveIconStroyActionParam stroyAction;
    private Transform guideDotAnim;

    public void InitGuideNPCFuncationItem(object _data)
	{
		_trans = this.transform;
        mText = _trans.Find("IconBg").GetComponent<Image>();
		fightBtn = _trans.Find("BtnClick").GetComponent<Button>();
		fightBtn.onClick = new Button.ButtonClickedEvent();
		fightBtn.onClick.AddListener(OnFightBtnClick);
		mText.sprite = Utils.LoadSprite("maincity_new", null, true);
		mText.SetNativeSize();
		stroyAction = (MoveIconStroyActionParam)_data;
	}

	public void OnFightBtnClick()
	{
		SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");

		int type = stroyAction.stroyNpcActionType;
		string stroyActionPars = stroyAction.stroyNpcActionPars;
        // BattleActivityScene is the fallback type for a null or unlisted name. Several names
        // share a type: "TheaterScene" and "FightStoryScene" both give StoryScene, while the name
        // "BattleActivityScene" maps to BattleScene.
        SceneMgr.SceneType sceneType = SceneMgr.SceneType.BattleActivityScene;
        if (stroyActionPars != null)
        {
            switch (stroyActionPars)
            {
                case "MainCityScene": sceneType = SceneMgr.SceneType.MainCityScene; break;
                case "TheaterScene": sceneType = SceneMgr.SceneType.StoryScene; break;
                case "FightStoryScene": sceneType = SceneMgr.SceneType.StoryScene; break;
                case "MapScene": sceneType = SceneMgr.SceneType.MapScene; break;
                case "SmallMapScene01": sceneType = SceneMgr.SceneType.MapScene; break;
                case "BattleActivityScene": sceneType = SceneMgr.SceneType.BattleScene; break;
                case "000": sceneType = SceneMgr.SceneType.BattleScene; break;
                case "CreateRoleScene": sceneType = SceneMgr.SceneType.CreateRoleScene; break;
            }
        }

        switch (type)
        {
            case (int)MOVE_ICON_STORYACTION_TYPE.NPC_OPEN_SCENE_TYPE:
                // isLoadOver is given a lambda that makes the same scene change; the direct call
                // below runs only when isLoadOver returns true.
                if (SimpleSingleton<CommonMessage>.Instance.isLoadOver(MessageType.GET_ALL_MAPINFO_RESPONSE,
                    () => { SceneMgr.Instance.ChangeSceneAsync(stroyActionPars, sceneType, SceneMgr.TransitionType.OpenDoor); }
                ))
                {
                    SceneMgr.Instance.ChangeSceneAsync(stroyActionPars, sceneType, SceneMgr.TransitionType.OpenDoor);
                }
                break;
            case (int)MOVE_ICON_STORYACTION_TYPE.NPC_STOEY_TYPE:

                // Sends the parameter with "#0" appended, so "1001" becomes "1001#0".
                FacadeManager.Instance.SendNotification(NotificationType.CLICK_HURDLE_EXECUTE_BTN, stroyActionPars + "#" + 0);
                break;
            case (int)MOVE_ICON_STORYACTION_TYPE.NPC_MAPSTORY_TYPE:

                // Stops the player's step voice, then runs any NPC plot found for the id and
                // clears the map's pending story data.
                if (!string.IsNullOrEmpty(stroyActionPars))
                {
                    GameObject player = GameObject.Find("player_ai");
                    if (player)
                    {
                        PlayerMoveAi _player = player.GetComponentInChildren<PlayerMoveAi>();
                        if (_player != null)
                        {
                            _player.StopStepVoice();
                        }
                    }

                    if (!string.IsNullOrEmpty(stroyActionPars))
                    {
                        Action result = StoryPlotFactory.CheckStoryPlot(StoryPlotTriggerType.NPC, stroyActionPars);
                        MapManager.Instance.StoryFuncData = null;
                        if (result != null)
                        {
                            result();
                        }
                    }
                }
                break;

            // Unknown types do nothing beyond the click sound.
            default:
                break;
        }
    }

}
