/*
 * Collects the cost items for an activity's draw types and broadcasts them. The note body must be
 * a boxed int id, and its SCHeroGetActiveTR row lists draw types in rand_type, separated by '#'.
 */
using System.Collections.Generic;
using fb;

public class ReqGachaCostStatus : SimpleCommand
{
    public override void Excetue(INotification note)
    {
        base.Excetue(note);
        int typeId = (int)note.Body;
        SCHeroGetActiveTR heroGetActive = (SCHeroGetActiveTR)LocalDataManager.getInstance().GetDataById(typeId, typeof(SCHeroGetActiveTR));
        string[] remandTypeList = heroGetActive != null ? heroGetActive.rand_type.Split('#') : null;
        // Fewer than two entries, such as "1", counts as bad data and logs instead of sending.
        if (heroGetActive == null || remandTypeList.Length < 2)
        {
            Debuger.LogError(string.Format("SCHeroGetActiveTR rand_type Err!! id:{0} rand_type:{1}", typeId, heroGetActive != null ? heroGetActive.rand_type : null));
            return;
        }
        List<SCHeroRandTypeTR> dataHeroRandType = new List<SCHeroRandTypeTR>((SCHeroRandTypeTR[])LocalDataManager.getInstance().GetDataList(typeof(SCHeroRandTypeTR)));
        List<CommonItemData> ret = new List<CommonItemData>();
        for (int i = 0; i < remandTypeList.Length; i++)
        {
            int value = 1;
            // TryParse overwrites value with 0 when a token fails to parse, so the initial 1 never
            // survives.
            int.TryParse(remandTypeList[i], out value);
            // For example, rand_type "1#2" adds the cost items of every type-1 row, then of every
            // type-2 row. Items that fail to resolve are dropped.
            for (int j = 0; j < dataHeroRandType.Count; j++)
            {
                if (dataHeroRandType[j].type == value)
                {
                    CommonItemData itemData = SimpleSingleton<ItemDataMgr>.Instance.GetItemDataByString(dataHeroRandType[j].cost_item);
                    if (itemData != null)
                    {
                        ret.Add(itemData);
                    }
                }
            }
        }
        FacadeManager.Instance.SendNotification(234, ret);
    }
}
