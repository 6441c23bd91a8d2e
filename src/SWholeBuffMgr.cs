/*
 * Lazily loaded singleton table of whole-buff rows, looked up by int id.
 */
using System.Collections;

/// <summary>
/// 整体buff数据
/// </summary>
public class SWholeBuffMgr : DBAbstract
{
    private bool isLoad = false;
    private Hashtable cache;

    private static SWholeBuffMgr instance;

    public SWholeBuffMgr()
    {
    }

    public static SWholeBuffMgr Instance
    {
        get
        {
            if (instance == null)
                instance = new SWholeBuffMgr();
            return instance;
        }
    }

    /// <summary>
    /// 加载配置数据  
    /// </summary>
    public override void LoadData()
    {
        // The table is read only once; later calls reuse the cache.
        if (!isLoad)
        {
            cache = LocalDataManager.getInstance().GetDatas(typeof(fb.SCWholeBuffTR));
            isLoad = true;
        }
    }
    /// <summary>
    /// 根据id获取数据  
    /// </summary>
    public fb.SCWholeBuffTR GetDataById(int _id)
    {
        this.LoadData();
        // An id with no row returns null.
        if (cache.ContainsKey((int)_id))
        {
            return (fb.SCWholeBuffTR)cache[(int)_id];
        }
        return null;
    }
}
