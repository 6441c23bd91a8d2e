/*
 * Runs the in-battle pause panel. Initial caches child objects by path, sets localized labels and
 * binds the three buttons; it must run before any other method because every field is assigned
 * there. UpdateAwardData fills a scroll grid with award cells cloned from a hidden template,
 * reusing cells from earlier calls and hiding the surplus, while ClearAwardItem destroys them all.
 * Each button hides the panel: continue resumes audio and battle, exit asks for confirmation
 * through a two-button dialog, and settings opens another window.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UILayoutBattleSetting : MonoBehaviour
{
    private Transform m_trans;

    private Button setBtn;
    private Text setBtnText;
    private Button exitBtn;
    private Text exitBtnText;
    private Button continueBtn;
    private Text continueBtnText;
    private Text midText;

    private GameObject grid;
    private GameObject itemPre;
    private GameObject preParent;
    private List<GameObject> preList;
    private GameObject hint;

    public void Initial()
    {
        m_trans = transform;

        preList = new List<GameObject>();

        hint = m_trans.Find("noAwardHint").gameObject;
        hint.GetComponent<Text>().text = SLanguageChMgr.Instance.GetLanguageChValBykey(1522);

        setBtn = m_trans.Find("setBtn").GetComponent<Button>();
        exitBtn = m_trans.Find("exitBtn").GetComponent<Button>();
        continueBtn = m_trans.Find("continueBtn").GetComponent<Button>();
        // Assigning a fresh event drops any listeners already on the button, so each button ends
        // up with only the handler added here.
        setBtn.onClick = new Button.ButtonClickedEvent();
        setBtn.onClick.AddListener(OnSetBtnClick);

        exitBtn.onClick = new Button.ButtonClickedEvent();
        exitBtn.onClick.AddListener(OnExitBtnClick);

        continueBtn.onClick = new Button.ButtonClickedEvent();
        continueBtn.onClick.AddListener(OnContinueBtnClick);

        grid = m_trans.Find("scrollRect/grid").gameObject;
        itemPre = m_trans.Find("prefab/awardPre").gameObject;
        preParent = m_trans.Find("prefab").gameObject;
        // Hiding the parent keeps the award template out of view; cells cloned from it are
        // switched on in UpdateAwardData.
        preParent.SetActive(false);

        setBtnText = m_trans.Find("setBtn/Text (1)").GetComponent<Text>();
        setBtnText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(5006);
        exitBtnText = m_trans.Find("exitBtn/Text (1)").GetComponent<Text>();
        exitBtnText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(5007);
        continueBtnText = m_trans.Find("continueBtn/Text (1)").GetComponent<Text>();
        continueBtnText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(5008);
        midText = m_trans.Find("xian (2)/Text").GetComponent<Text>();
        midText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(5009);
    }

    public void UpdateAwardData(List<AwardItemData> _list)
    {
        // A null or empty list only shows the no-award hint and returns, leaving the grid size and
        // existing cells as they are.
        if (_list != null && _list.Count > 0)
        {
            hint.SetActive(false);
        }
        else
        {
            hint.SetActive(true);
            return;
        }

        // The grid is 1461 wide and 178 high per row of eight cells, with a partial row rounded
        // up: 9 awards give 9 / 8 = 1 plus 1, so two rows and a height of 356.
        if (_list.Count % 8 == 0)
        {
            grid.GetComponent<RectTransform>().sizeDelta = new Vector2(1461, 178 * (_list.Count / 8));
        }
        else
        {
            grid.GetComponent<RectTransform>().sizeDelta = new Vector2(1461, 178 * (_list.Count / 8 + 1));
        }

        int preListCount = preList.Count;
        int awardCount = _list.Count;
        // Cells are only added here, never removed; e.g. 3 cached cells and 5 awards create 2,
        // while 5 cached cells and 3 awards create none.
        int newPreCount = awardCount - preListCount;
        //创建不够的格子
        if (newPreCount > 0)
        {
            for (int i = 0; i < newPreCount; i++)
            {
                GameObject go = Utils.AddChild(grid, itemPre);
                // When AddChild yields null the cell is not tracked, so preList can be shorter
                // than the award list and the loop below covers only cells that exist.
                if (go != null)
                {
                    // These values are written again by the loop below, which fills every cell
                    // from the award at its own index.
                    go.transform.GetComponent<Image>().sprite = Utils.LoadSprite(_list[i].frame);
                    go.transform.Find("icon").GetComponent<Image>().sprite = Utils.LoadSprite(_list[i].icon);
                    go.transform.Find("suiImg").GetComponent<Image>().sprite = Utils.LoadSprite(_list[i].suiStr);
                    go.transform.Find("suiImg").gameObject.SetActive(_list[i].isSui);
                    go.transform.Find("num").GetComponent<Text>().text = _list[i].num.ToString();

                    preList.Add(go);
                }
            }
        }
        // Re-read because the creation loop above may have grown preList.
        preListCount = preList.Count;
        for (int i = 0; i < preListCount; i++)
        {
            if (i < awardCount)//有数据的要填充数据
            {
                preList[i].transform.GetComponent<Image>().sprite = Utils.LoadSprite(_list[i].frame);
                preList[i].transform.Find("icon").GetComponent<Image>().sprite = Utils.LoadSprite(_list[i].icon);
                preList[i].transform.Find("suiImg").GetComponent<Image>().sprite = Utils.LoadSprite(_list[i].suiStr);
                preList[i].transform.Find("suiImg").gameObject.SetActive(_list[i].isSui);
                preList[i].transform.Find("num").GetComponent<Text>().text = _list[i].num.ToString();
                preList[i].SetActive(true);
            }
            else//没数据的要隐藏
            {
                // Surplus cells are hidden rather than destroyed so a later call with more awards
                // can reuse them.
                preList[i].SetActive(false);
            }
        }
    }

    public void ClearAwardItem()
    {
        foreach (var go in preList)
        {
            Destroy(go);
        }
        // Clearing after destroying keeps the list from holding destroyed objects; the next
        // UpdateAwardData builds cells from scratch.
        preList.Clear();
    }

    public void OnContinueBtnClick()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        SetSelfActive(false);
        SimpleSingleton<AudioManager>.Instance.UnPauseAll();
        Singleton<BattleFieldManager>.Instance.BattlePause(false);
    }

    private void OnExitBtnClick()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        SetSelfActive(false);
        // OnExitFight handles the confirm button and OnExitCancel is passed for both remaining
        // callbacks, so the panel stays hidden whichever way the dialog closes.
        UIWindowCommonDialogTips.Instance.ShowCommonTips(SLanguageChMgr.Instance.GetLanguageChValBykey(594), UIWindowCommonDialogTips.DialogType.DoubleButton, OnExitFight, OnExitCancel, OnExitCancel);
    }

    private void OnExitCancel()
    {
        SimpleSingleton<AudioManager>.Instance.UnPauseAll();
        Singleton<BattleFieldManager>.Instance.BattlePause(false);
    }

    private void OnExitFight()
    {
        // Moves the battle to its end state; audio and the battle pause are not resumed here.
        Singleton<BattleFieldManager>.Instance.SwitchState(BattleStateType.END);
    }

    private void OnSetBtnClick()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        SetSelfActive(false);
        // Nothing in this method resumes the battle or audio.
        Singleton<UIMgr>.Instance.ShowWindow(typeof(UIWindowBattleSetting));
    }

    public void SetSelfActive(bool _isActive)
    {
        gameObject.SetActive(_isActive);
    }

    /// <summary>
    /// Award entry shown by one grid cell; UpdateAwardData reads only frame, icon, suiStr, isSui
    /// and num.
    /// </summary>
    public class AwardItemData
    {
        public int awardType;
        public string frame;
        public int rate;
        public string icon;
        public int num;
        public int id;
        public bool isBuffed;
        public string name;
        public string des;
        public bool isSui;
        public string suiStr;
        public bool isHero;
        public string addStr;
        public int addNum;
        public int start;
        public string suitFram;
    }
}
