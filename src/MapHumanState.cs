/*
 * Map marker for one fight point, built by ContinuousMoveFactory.CreatMapHumanState from a
 * HumanStateData holding fightId, soldierTrans and state. InitHumanStateItem looks up child
 * objects by fixed paths, rewires the click button and then calls LoadImgByState. That method
 * shows earned stars for state 0, and for state 2 shows the arrow and attaches the fx_beizhan
 * effect under the soldier transform. A click sends MSG_MAP_CLICK_ENTER for states 0 and 2, with
 * an extra check when LastEnterFightType is 6. OnDestroy removes the effect because it lives under
 * another transform.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class MapHumanState : UIContinuousMove {
    Transform _trans;
    Transform soldierTrans;
    Image mIcon;
    GameObject jiantou;
    Button fightBtn;
    int currentFightId;
    int state;
    GameObject effectGame;
    
    List<GameObject> starGame;
    GameObject starParent;
    static System.Action lot, lou, lov;

    public void InitHumanStateItem(object _data)
    {
		
        HumanStateData hd = (HumanStateData)_data;
        _trans = transform;
        mIcon = _trans.Find("IconBg").GetComponent<Image>();
        jiantou = _trans.Find("JianTou").gameObject;
        fightBtn = _trans.Find("BtnClick").GetComponent<Button>();
        // Assigning a new ButtonClickedEvent drops every listener already on the button, including
        // ones set in the prefab, so OnFightBtnClick is the sole handler.
        fightBtn.onClick = new Button.ButtonClickedEvent();
        fightBtn.onClick.AddListener(OnFightBtnClick);
        currentFightId = hd.fightId;
        soldierTrans = hd.soldierTrans;
        // The GameObject is named after the fight id; for example, fightId 1203 gives "1203".
        this.gameObject.name = currentFightId.ToString();
        state = hd.state;
        
        starParent = _trans.Find("starBg").gameObject;
        starGame = new List<GameObject>();
        // The prefab must contain children starBg/0, starBg/1 and starBg/2, or Find returns null
        // and .gameObject throws.
        for (int i = 0; i < 3; i++)
        {
            starGame.Add(_trans.Find("starBg/"+i).gameObject);
        }
       
        LoadImgByState();
    }


    public int CurFightID
    {
        get { return currentFightId; }
    }


    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (effectGame != null)
        {
            Destroy(effectGame);
        }
    }
  
    void LoadImgByState()
    {
        
        // The icon and arrow are hidden before the switch. States other than 0 and 2 therefore
        // leave them hidden and do not touch the star group.
        mIcon.gameObject.SetActive(false);
        jiantou.SetActive(false);
        if (effectGame != null)
        {
            Destroy(effectGame);
        }
        switch (state)
        {
            case 0:
                starParent.SetActive(true);
                SmallMapData smd = MapManager.Instance.GetNormalSmallMapData(currentFightId);
                if (smd != null)
                {
                    int starCount = smd.FightMapIndiData.score;

                    // The first starCount stars are lit. For example, a score of 2 turns stars 0
                    // and 1 on and star 2 off, and any score of 3 or more lights all three.
                    for (int i = 0; i < starGame.Count; i++)
                    {
                        if (i < starCount)
                        {
                            starGame[i].SetActive(true);
                        }
                        else
                        {
                            starGame[i].SetActive(false);
                        }
                    }
                    if (!string.IsNullOrEmpty(smd.SmallMapOtherData.star_offset))
                    {
                        // star_offset has the form "x#y" and is added to the current position. For
                        // example, "12#-5" shifts the stars by (12, -5).
                        string[] offset = smd.SmallMapOtherData.star_offset.Split('#');
                        starParent.GetComponent<RectTransform>().anchoredPosition += new Vector2(float.Parse(offset[0]), float.Parse(offset[1]));
                    }
                }
                
                break;
            case 2:   
                starParent.SetActive(false);
                jiantou.SetActive(true);
                effectGame = Singleton<AssetResourcesMgr>.Instance.LoadEffectObject("fx_beizhan");
                // The effect is parented to the soldier rather than to this marker, so it is not
                // destroyed with the marker unless OnDestroy does it.
                effectGame.transform.SetParent(soldierTrans);
                effectGame.transform.localPosition = Vector3.zero;
                effectGame.transform.localScale = Vector3.one ;
                BattleEffectManager.PlayEffect(effectGame);
                break;
        }
    }
    /// <summary>
    /// “据点”按钮触发方法 进入战斗界面
    /// </summary>
    public void OnFightBtnClick()
    {       
        
        if (state == 2|| state ==0) {
            if (MapManager.Instance.LastEnterFightType == 6)
            {
                // When LastEnterFightType is 6, the LiLian selection must still be in its time
                // window. Otherwise a single-button dialog returns to MainCityScene, with
                // callbacks that clean the last LiLian battle and send LLBattleOver.
                bool canBet = SimpleSingleton<LiLianManager>.Instance.CheckLiLianInTime(SimpleSingleton<LiLianManager>.Instance.LastSelectLiLianId);
                if(!canBet)
                {
                    UIWindowCommonDialogTips.Instance.ShowCommonTips(SLanguageChMgr.Instance.GetLanguageChValBykey(50049), UIWindowCommonDialogTips.DialogType.SingleButton, delegate ()
                    {
                        Singleton<SceneMgr>.Instance.ChangeSceneAsync("MainCityScene", SceneMgr.SceneType.MainCityScene, SceneMgr.TransitionType.MainCityLoading, delegate ()
                        {
                            SimpleSingleton<LiLianManager>.Instance.CleanLastLiLianBattle();
                        }, null, null, delegate ()
                        {
                            FacadeManager.Instance.SendNotification(NCmdUIInsideAny.LLBattleOver, null);
                        });
                    },null,null,null,null,null,false,false,false,true);
                    return;
                }
                int lastid = SimpleSingleton<LiLianManager>.Instance.GetLiLianFightId(SimpleSingleton<LiLianManager>.Instance.LastSelectLiLianId);
                // In this mode, only the marker whose fight id matches the selected LiLian fight
                // reacts; the others ignore the click.
                if (lastid != currentFightId) return;
            }

            FacadeManager.Instance.SendNotification(NCmd.MSG_MAP_CLICK_ENTER, CParam.CreateInstance.AddParam(currentFightId));
        }
        else if (state == 1)
        {
            // State 1 only logs. State 4 shows the common tip for language key 50383, and other
            // states do nothing.
            Debuger.Log("进入剧情战斗", string.Empty);
        }
        else if (state == 4)
        {
            Utils.CommonTip(SLanguageChMgr.Instance.GetLanguageChValBykey(50383), UIWindowCommonTips.TipsTyep.common);
        }
    }
}
