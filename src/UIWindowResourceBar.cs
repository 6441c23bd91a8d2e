using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The currency bar over a window: one cell per currency with its icon, count and add button.
/// Showing it asks ReqSourceBarData (REQ_SOURCE_BAR_DATA) for the currencies of the window type,
/// and UPDATE_SOURCE_BAR brings back the cells' data.
/// </summary>
public class UIWindowResourceBar : BaseMediator
{
    public enum SourceType
    {
        Gold = 0,
        Gem = 1,
        Stamina = 2,
        GachaTicket = 3,
        Honor = 4,
        Challenge = 5,
        CyanopathySoul = 6,
        SilverySoul = 7,
        GoldenSoul = 8,
        SkinGold = 9,
        LingStone = 10,
        ArenaTick = 11,
        FamilyGold = 12,
        expeditonGold = 13,
        ActivityGacha = 14,
        YiShiZhaTicket = 15,
    }

    public enum WindowType
    {
        GachaWindow = 0,
    }

    /// <summary>
    /// One cell; hideAdd 1 hides its add button.
    /// </summary>
    public class PageData
    {
        public SourceType enumType;
        public int hideAdd;
        public string strIcon;
        public string strNum;
    }

    private Transform itemRoot;

    protected override void DoInitial()
    {
        itemRoot = transform.Find("items");
    }

    protected override int[] GetNotificationInterests()
    {
        return new int[] {
            NotificationType.UPDATE_SOURCE_BAR,
        };
    }

    /// <summary>
    /// userData is a WindowType, or the request itself (ReqSourceBarData.SourceBarParas).
    /// </summary>
    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);
        ReqSourceBarData.SourceBarParas paras = userData as ReqSourceBarData.SourceBarParas;
        if (paras == null && userData is WindowType)
        {
            paras = new ReqSourceBarData.SourceBarParas();
            paras.sourceTypes = GetSourceTypes((WindowType)userData);
        }
        if (paras != null)
        {
            FacadeManager.Instance.SendNotification(NotificationType.REQ_SOURCE_BAR_DATA, paras);
        }
    }

    /// <summary>
    /// DoOnShow for the hot-fix windows.
    /// </summary>
    public void DoOnShowqwe(object data)
    {
        DoOnShow(data);
    }

    protected override void HandleNoteFuction(INotification note)
    {
        switch (note.Type)
        {
            case NotificationType.UPDATE_SOURCE_BAR:
                UpdateItems((PageData[])note.Body);
                break;
        }
    }

    private SourceType[] GetSourceTypes(WindowType _type)
    {
        switch (_type)
        {
            case WindowType.GachaWindow:
                return new SourceType[] { SourceType.GachaTicket, SourceType.Gold, SourceType.Gem };
        }
        return new SourceType[0];
    }

    /// <summary>
    /// Cells beyond the data are hidden.
    /// </summary>
    private void UpdateItems(PageData[] datas)
    {
        if (itemRoot == null || datas == null)
            return;
        for (int i = 0; i < itemRoot.childCount; i++)
        {
            Transform item = itemRoot.GetChild(i);
            if (i >= datas.Length)
            {
                item.gameObject.SetActive(false);
                continue;
            }
            item.gameObject.SetActive(true);
            item.Find("icon").GetComponent<Image>().sprite = Utils.LoadSprite(datas[i].strIcon);
            item.Find("num").GetComponent<Text>().text = datas[i].strNum;
            item.Find("btnAdd").gameObject.SetActive(datas[i].hideAdd == 0);
        }
    }
}
