/*
 * Plain data types for the battle-soul screens. SoulSeaItemData describes one owned item. Its
 * attribute dictionaries are created with the object, so the manager can look keys up without null
 * checks, and an empty heroId means the item is not equipped. The other two classes pair an item
 * with a selection flag, and hold filter choices for one-step selection.
 */
using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;

namespace game.main
{
    public class SoulSeaItemData
    {
        public string Id;
        public int templateId;
        public int posId;
        public int suitId;
        public long exp;
        public int level;
        public int star;
        public bool isLock;
        public string heroId;
        public string name;
        public string icon;
        public string frame;
        public int getTime;//    获得时间(用于排序)
        public List<int> main_attributeIds;//主属性数组
        public List<int> vice_attributeIds;//副属性数组
        /// <summary>
        /// Property id to rolled value. Strengthening responses overwrite or add entries here.
        /// </summary>
        public Dictionary<int, float> main_attribute = new Dictionary<int, float>();
        public Dictionary<int, float> vice_attributes = new Dictionary<int, float>();
    }

    /// <summary>
    /// 用于数据合成
    /// </summary>
    public class StrenghenHeartSoulItemData
    {
        public SoulSeaItemData data;
        public bool isSelect;
    }
    public class OneStepSelectOptionsData
    {
        public List<int> starOptions;
        public List<int> posOptions;

        public bool levelOverZero;
        /// <summary>
        /// Copies both lists, so later changes to the caller's lists do not alter the stored
        /// options. A null list throws here.
        /// </summary>
        public OneStepSelectOptionsData(List<int> starOpt, List<int> posOpt, bool levelOpt)
        {
            starOptions = new List<int>(starOpt);
            posOptions = new List<int>(posOpt);
            levelOverZero = levelOpt;
        }
    }
}
