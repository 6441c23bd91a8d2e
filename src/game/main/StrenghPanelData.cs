using System.Collections.Generic;
namespace game.main
{
    /// <summary>
    /// 战魂材料界面数据
    /// </summary>
    public class StrenghPanelData
    {
        /// <summary>
        /// Only unequipped items, excluding the item being upgraded.
        /// </summary>
        public List<SoulSeaItemData> bagData;//战魂背包数据
        public SoulSeaItemData mData;//当前战魂数据
    }
}
