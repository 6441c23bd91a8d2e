/*
 * Shows a rules window whose title and list of text lines are chosen by an integer passed as
 * userData when the window opens. Index 0, 1 or 2 selects upStarInfo, upGradeInfo or upEquipInfo.
 * ShowInfo clears the list and clones a hidden text template once per line.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIWindowCommonRule : BaseMediator
{
    private Transform m_trans;
    private Text titleText;
    private GameObject textPrb;
    private GameObject grid;
    private Button closeBtn;

    /// <summary>
    /// These arrays are filled from SLanguageChMgr when the mediator object is constructed, so
    /// SLanguageChMgr must be ready by then.
    /// </summary>
    public string[] upStarInfo = 
    {
        SLanguageChMgr.Instance.GetLanguageChValBykey(50392),
        SLanguageChMgr.Instance.GetLanguageChValBykey(50393),
        SLanguageChMgr.Instance.GetLanguageChValBykey(50394),
        SLanguageChMgr.Instance.GetLanguageChValBykey(50395)
    };

    public string[] upGradeInfo = 
    {
        SLanguageChMgr.Instance.GetLanguageChValBykey(50396),
        SLanguageChMgr.Instance.GetLanguageChValBykey(50397),
        SLanguageChMgr.Instance.GetLanguageChValBykey(50398),
        SLanguageChMgr.Instance.GetLanguageChValBykey(50399)
    };

    public string[]upEquipInfo= 
    {
        SLanguageChMgr.Instance.GetLanguageChValBykey(50400),
        SLanguageChMgr.Instance.GetLanguageChValBykey(50401),
        SLanguageChMgr.Instance.GetLanguageChValBykey(50402)
    };


    protected override void DoInitial()
    {
        base.DoInitial();
        GetCurrentComponent();
    }

    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);
        // userData must be non-null and its text must parse as an integer, otherwise int.Parse
        // throws. Any value other than 0, 1 or 2 leaves the title and list as they were from the
        // last show.
        switch (int.Parse(userData.ToString()))
        {
            case 0:
                titleText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(14) + SLanguageChMgr.Instance.GetLanguageChValBykey(50391); ;
                ShowInfo(upStarInfo);
                break;
            case 1:
                titleText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(2505) + SLanguageChMgr.Instance.GetLanguageChValBykey(50391); ;
                ShowInfo(upGradeInfo);
                break;
            case 2:
                titleText.text = SLanguageChMgr.Instance.GetLanguageChValBykey(3204) + SLanguageChMgr.Instance.GetLanguageChValBykey(50391); ;
                ShowInfo(upEquipInfo); 
                break;
        }
    }

    private void ShowInfo(string[]_str)
    {
        // DestroyImmediate removes the child at once, so childCount drops on each pass and the
        // loop ends. With a deferred destroy, child 0 would stay and the loop would not end.
        while (grid.transform.childCount != 0)
        {
            DestroyImmediate(grid.transform.GetChild(0).gameObject);
        }

        int count = _str.Length; 
        for (int i = 0; i < count; i++)
        {
            // Each clone of the template starts inactive because the template was deactivated in
            // GetCurrentComponent, so it is activated here.
            var item = Utils.AddChild(grid, textPrb);
            if (item!=null)
            {
                item.SetActive(true);
                item.GetComponent<Text>().text = _str[i];
            }
        }
    }
    private void GetCurrentComponent()
    {
        m_trans = transform;
        titleText = m_trans.Find("imgBg/txtRuleTitle").GetComponent<Text>(); 
        textPrb = m_trans.Find("imgBg/TextDes").gameObject;
        textPrb.SetActive(false);
        grid = m_trans.Find("imgBg/DesGroup").gameObject;
        // The background mask is the close control. Any click on it closes the window.
        closeBtn = m_trans.Find("mask").GetComponent<Button>();
        closeBtn.onClick = new Button.ButtonClickedEvent();
        closeBtn.onClick.AddListener(OnCloseBtnClick);
    }



    private void OnCloseBtnClick()
    {
        SimpleSingleton<AudioManager>.Instance.PlayVoice("s_close_banner");

        CloseWindow();
    }
}
