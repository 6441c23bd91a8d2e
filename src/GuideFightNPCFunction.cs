/*
 * Guide icon that, once initialised with a MoveIconStroyActionParam, shows a fixed sprite with a
 * guide-dot effect and, on click, triggers the story plot named by that parameter. The click stops
 * the player's step voice and asks StoryPlotFactory for an NPC-triggered plot action. It then
 * clears the map's pending story data, runs the action if one exists, and destroys the icon. Init
 * must run before a click, since it wires the button and stores the parameter.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using com.drarilia.xianxia.protocols.proto;
using DG.Tweening;

/// <summary>
/// 引导线挂剧情
/// </summary>
public class GuideFightNPCFunction : UIContinuousMove
{
	Transform _trans;
    private Image mText;
	private Button fightBtn;
	private MoveIconStroyActionParam stroyAction;
    private Transform guideDotAnim;

    public void InitFightGuideNPCFuncationItem(object _data)
	{	
		this._trans = this.transform;
		mText = _trans.Find("IconBg").GetComponent<Image>();
		fightBtn = _trans.Find("BtnClick").GetComponent<Button>();
		// Replacing the click event drops any listeners set on the prefab, so only OnFightBtnClick
		// runs.
		fightBtn.onClick = new Button.ButtonClickedEvent();
		fightBtn.onClick.AddListener(OnFightBtnClick);
        mText.sprite = Utils.LoadSprite("ui_btn_shijian", null, true);
        mText.SetNativeSize();

        this._trans.Find("starBg").gameObject.SetActive(false);

        
        stroyAction = (MoveIconStroyActionParam)_data;
        guideDotAnim = AssetResourcesMgr.Instance.LoadEffectObject("fx_ui_guide_dot").transform;
        guideDotAnim.SetParent(mText.transform);
        guideDotAnim.localPosition = Vector3.zero;
        guideDotAnim.localScale = Vector3.one;
    }
	public void OnFightBtnClick()
	{
		SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");

		if (stroyAction!=null)
		{

            string storyId = stroyAction.stroyNpcActionPars;
			// An empty story id returns before the icon is destroyed, so the icon stays on screen.
			if (string.IsNullOrEmpty(storyId)) {
				return;
			}

			GameObject player = GameObject.Find("player_ai");
			if (player)
			{
				PlayerMoveAi _player = player.GetComponentInChildren<PlayerMoveAi>();
				if (_player != null)
				{
					_player.StopStepVoice();
				}
			}

            //新手引导播放剧情工具类
            if (!string.IsNullOrEmpty(storyId))
            {
                Action result = StoryPlotFactory.CheckStoryPlot(StoryPlotTriggerType.NPC, storyId);
                MapManager.Instance.StoryFuncData = null;
                if (result != null)
                {
                    result();
                }
            }

            UnityEngine.Object.Destroy(this.gameObject);
        }
		else
		{
			Debuger.LogError("stroyAction为空  ");
		}
	}

}
