/*
 * Lazily loaded singleton table of mystery shop rows keyed by goods id, with a price formula that
 * takes the buy count.
 */
using System;
using System.Collections;

///<summary>
///神秘黑商数据
///</summary>
public class SShopMysteryMgr : DBAbstract
{
    /// <summary>
    /// Set after the first load, so the table is read only once.
    /// </summary>
    private bool isLoad = false;
    private Hashtable cache;
    private static SShopMysteryMgr instance;

    public SShopMysteryMgr()
    {
    }

    public static SShopMysteryMgr Instance
    {
        get
        {
            if (instance == null)
                instance = new SShopMysteryMgr();
            return instance;
        }
    }

    public override void LoadData()
    {
        if (!isLoad)
        {
            // The Hashtable keys are boxed ints, so lookups must use an int id.
            cache = LocalDataManager.getInstance().GetDatas(typeof(fb.SCShopMysteryTR));

            isLoad = true;
        }
    }

    /// <summary>
    /// 获取配置数据
    /// </summary>
    /// <param name="goodsId"></param>
    /// <returns></returns>
    public fb.SCShopMysteryTR GetItem(int goodsId)
    {
        // Loads on demand; an id with no row gives null.
        LoadData();
        if (cache.ContainsKey(goodsId))
        {
            return (fb.SCShopMysteryTR)cache[goodsId];
        }
        return null;
    }

    /// <summary>
    /// 获取物品价值
    /// </summary>
    public int GetItemCost(int item_id, int buyCount)
    {
        fb.SCShopMysteryTR tr = GetItem(item_id);
        if (tr != null)
        {
            // item_cost must have at least two '|' segments, and the second must hold four '#'
            // numbers a, b, c and d. The cost is a·n³ + b·n² + c·n + d; "x|1#2#3#4" with n = 2
            // gives 8 + 8 + 6 + 4 = 26.
            string[] constStr2 = tr.item_cost.Split('|');
            string[] constant2 = constStr2[1].Split('#');
            int cost = int.Parse(constant2[0]) * buyCount * buyCount * buyCount +
                        int.Parse(constant2[1]) * buyCount * buyCount +
                        int.Parse(constant2[2]) * buyCount +
                        int.Parse(constant2[3]);
            return cost;
        }
        // An unknown item costs 0.
        return 0;
    }
}
