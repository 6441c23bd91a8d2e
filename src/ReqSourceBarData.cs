/// <summary>
/// Turns a list of resource types into display rows for the resource bar. For each type it looks up
/// an item icon and the player's current amount from PlayerInfoManager, then applies the optional
/// per-row hide flags. The rows are sent in the same order with UPDATE_SOURCE_BAR.
/// </summary>
public class ReqSourceBarData : SimpleCommand
{
    /// <summary>
    /// Note body for this command; hideAdds is matched to sourceTypes by index and may be shorter
    /// or null.
    /// </summary>
    public class SourceBarParas
    {
        public UIWindowResourceBar.SourceType[] sourceTypes;
        public int[] hideAdds;
    }

    public ReqSourceBarData()
    {
    }

    public override void Excetue(INotification note)
    {
        base.Excetue(note);
        // No body means no rows and no notification.
        if (note.Body == null)
        {
            return;
        }
        SourceBarParas sourceParas = (SourceBarParas)note.Body;
        UIWindowResourceBar.SourceType[] sourceTypes = sourceParas.sourceTypes;
        int[] hideAdds = sourceParas.hideAdds;

        // The output has one row per requested type, repeated types included.
        int length = sourceTypes.Length;
        UIWindowResourceBar.PageData[] datas = new UIWindowResourceBar.PageData[length];
        for (int i = 0; i < length; i++)
        {
            datas[i] = new UIWindowResourceBar.PageData();
            datas[i].enumType = (UIWindowResourceBar.SourceType)sourceTypes[i];
            // A null or short hideAdds leaves hideAdd at its default for the remaining rows. For
            // example, types [Gold, Gem, Stamina] with hideAdds [1] set it only on the Gold row.
            if (hideAdds != null && i < hideAdds.Length)
            {
                datas[i].hideAdd = hideAdds[i];
            }
            // Each case reads the icon of a fixed item id and a matching amount. A type with no
            // case leaves strIcon and strNum as the new PageData has them.
            switch (sourceTypes[i])
            {
                case UIWindowResourceBar.SourceType.Gold:
                    datas[i].strIcon = SItemMgr.Instance.GetItemDataById(1001).icon;
                    // Gold and Gem amounts are formatted by Utils.GetCurrencyNumStr; most other
                    // rows show a plain count.
                    datas[i].strNum = Utils.GetCurrencyNumStr(1001, SimpleSingleton<PlayerInfoManager>.Instance.Gold);
                    break;
                case UIWindowResourceBar.SourceType.Gem:
                    datas[i].strIcon = SItemMgr.Instance.GetItemDataById(1002).icon;
                    datas[i].strNum = Utils.GetCurrencyNumStr(1002, SimpleSingleton<PlayerInfoManager>.Instance.Gem);
                    break;
                case UIWindowResourceBar.SourceType.Stamina:
                    datas[i].strIcon = SItemMgr.Instance.GetItemDataById(1006).icon;
                    // Shows current over maximum, e.g. "40/120".
                    datas[i].strNum = string.Format("{0}/{1}", SimpleSingleton<PlayerInfoManager>.Instance.CurrentStamina, SimpleSingleton<PlayerInfoManager>.Instance.MasStamina);
                    break;
                case UIWindowResourceBar.SourceType.GachaTicket:
                    datas[i].strIcon = SItemMgr.Instance.GetItemDataById(1010).icon;
                    datas[i].strNum = SimpleSingleton<PlayerInfoManager>.Instance.GetItemCountById(1010).ToString();
                    break;
                case UIWindowResourceBar.SourceType.Honor:
                    datas[i].strIcon = SItemMgr.Instance.GetItemDataById(1009).icon;
                    datas[i].strNum = SimpleSingleton<PlayerInfoManager>.Instance.HonorPoint.ToString();
                    // Set after the hideAdds step, so Honor rows, like FamilyGold rows, always get
                    // hideAdd 1 whatever the caller passed.
                    datas[i].hideAdd = 1;
                    break;
                case UIWindowResourceBar.SourceType.Challenge:
                    datas[i].strIcon = SItemMgr.Instance.GetItemDataById(1016).icon;
                    datas[i].strNum = SimpleSingleton<PlayerInfoManager>.Instance.GetItemCountById(1016).ToString();
                    break;
                case UIWindowResourceBar.SourceType.CyanopathySoul:
                    datas[i].strIcon = SItemMgr.Instance.GetItemDataById(5001).icon;
                    datas[i].strNum = SimpleSingleton<PlayerInfoManager>.Instance.GetItemCountById(5001).ToString();
                    break;
                case UIWindowResourceBar.SourceType.SilverySoul:
                    datas[i].strIcon = SItemMgr.Instance.GetItemDataById(5002).icon;
                    datas[i].strNum = SimpleSingleton<PlayerInfoManager>.Instance.GetItemCountById(5002).ToString();
                    break;
                case UIWindowResourceBar.SourceType.GoldenSoul:
                    datas[i].strIcon = SItemMgr.Instance.GetItemDataById(5003).icon;
                    datas[i].strNum = SimpleSingleton<PlayerInfoManager>.Instance.GetItemCountById(5003).ToString();
                    break;
                case UIWindowResourceBar.SourceType.SkinGold:
                    datas[i].strIcon = SItemMgr.Instance.GetItemDataById(1017).icon;
                    datas[i].strNum = SimpleSingleton<PlayerInfoManager>.Instance.GetItemCountById(1017).ToString();
                    break;
                case UIWindowResourceBar.SourceType.LingStone:
                    datas[i].strIcon = SItemMgr.Instance.GetItemDataById(1019).icon;
                    datas[i].strNum = SimpleSingleton<PlayerInfoManager>.Instance.GetItemCountById(1019).ToString();
                    break;
                case UIWindowResourceBar.SourceType.ArenaTick:
                    datas[i].strIcon = SItemMgr.Instance.GetItemDataById(1020).icon;
                    datas[i].strNum = SimpleSingleton<PlayerInfoManager>.Instance.GetItemCountById(1020).ToString();
                    break;
                case UIWindowResourceBar.SourceType.FamilyGold:
                    datas[i].strIcon = SItemMgr.Instance.GetItemDataById(1035).icon;
                    datas[i].strNum = SimpleSingleton<PlayerInfoManager>.Instance.GetItemCountById(1035).ToString();
                    datas[i].hideAdd = 1;
                    break;
                case UIWindowResourceBar.SourceType.expeditonGold:
                    datas[i].strIcon = SItemMgr.Instance.GetItemDataById(1042).icon;
                    datas[i].strNum = SimpleSingleton<PlayerInfoManager>.Instance.GetItemCountById(1042).ToString();
                    break;
                case UIWindowResourceBar.SourceType.ActivityGacha:
                    datas[i].strIcon = SItemMgr.Instance.GetItemDataById(1048).icon;
                    datas[i].strNum = SimpleSingleton<PlayerInfoManager>.Instance.GetItemCountById(1048).ToString();
                    break;
                case UIWindowResourceBar.SourceType.YiShiZhaTicket:
                    datas[i].strIcon = SItemMgr.Instance.GetItemDataById(1052).icon;
                    datas[i].strNum = SimpleSingleton<PlayerInfoManager>.Instance.GetItemCountById(1052).ToString();
                    break;
            }
        }

        // Listeners receive the PageData array directly; no window is opened here.
        FacadeManager.Instance.SendNotification(NotificationType.UPDATE_SOURCE_BAR, datas);
    }
}
