/*
 * Fetches one fight row by id from one of twelve per-category tables, chosen by the type argument.
 * It copies the row's id and npc_group_id into a shared SFightTR shape. Each table's row type has
 * its own SetData overload, so callers handle one result type whichever table supplied the row.
 * Nothing is cached here: every call goes to LocalDataManager, and LoadData is empty.
 */
using UnityEngine;
using LocalData;

public class SFightMgr : DBAbstract
{
    private bool isLoad = false;
    static SFightMgr instance;

    public static SFightMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new SFightMgr();
            }
 
            return instance;
        }
    }


    /// <summary>
    /// Always returns a new SFightTR, never null. When the row is missing, the error is logged and
    /// the result keeps its defaults: id 0 and a null npc_group_id. A type outside 1 to 12 matches
    /// no case and returns that same default object without logging anything.
    /// </summary>
    public SFightTR GetFightDataById(int id,int type )
    {
        // This is created before the switch so that every path, failures included, has an object
        // to return.
        SFightTR tr = new SFightTR();
        switch (type)
        {
            case 1:
                // The explicit cast passes a null lookup through unchanged and throws on an object
                // of another type. The following as-cast therefore only ever sees null or a real
                // SFFight1TR.
                fb.SFFight1TR tr1 = (fb.SFFight1TR)LocalDataManager.getInstance().GetDataById(id, typeof(fb.SFFight1TR)) as fb.SFFight1TR;
                if (tr1 != null)
                {
                    // For example, type 1 with an id present copies that row's two fields. The
                    // same id under type 2 reads a different table, so it may find another row or
                    // none.
                    tr.SetData(tr1);
                }
                else
                {
                    // Logs the table name and the id. The message says that id does not exist in
                    // that table.
                    Debuger.LogError(string.Format("SFFight1TR中不存在{0}", id));
                }
                break;
            case 2:
                fb.SFFight2TR tr2 = (fb.SFFight2TR)LocalDataManager.getInstance().GetDataById(id, typeof(fb.SFFight2TR)) as fb.SFFight2TR;
                if (tr2 != null)
                {
                    tr.SetData(tr2);
                }
                else
                {
                    Debuger.LogError(string.Format("SFFight2TR中不存在{0}", id));
                }
                break;
            case 3:
                fb.SFFight3TR tr3 = (fb.SFFight3TR)LocalDataManager.getInstance().GetDataById(id, typeof(fb.SFFight3TR)) as fb.SFFight3TR;
                if (tr3 != null)
                {
                    tr.SetData(tr3);
                }
                else
                {
                    Debuger.LogError(string.Format("SFFight3TR中不存在{0}", id));
                }
                break;
            case 4:
                fb.SFFight4TR tr4 = (fb.SFFight4TR)LocalDataManager.getInstance().GetDataById(id, typeof(fb.SFFight4TR)) as fb.SFFight4TR;
                if (tr4 != null)
                {
                    tr.SetData(tr4);
                }
                else
                {
                    Debuger.LogError(string.Format("SFFight4TR中不存在{0}", id));
                }
                break;
            case 5:
                fb.SFFight5TR tr5 = (fb.SFFight5TR)LocalDataManager.getInstance().GetDataById(id, typeof(fb.SFFight5TR)) as fb.SFFight5TR;
                if (tr5 != null)
                {
                    tr.SetData(tr5);
                }
                else
                {
                    Debuger.LogError(string.Format("SFFight5TR中不存在{0}", id));
                }
                break;
            case 6:
                // Every case repeats the same pattern, and only the table row type changes. A new
                // category needs a case here and a matching SetData overload on SFightTR.
                fb.SFFight6TR tr6 = (fb.SFFight6TR)LocalDataManager.getInstance().GetDataById(id, typeof(fb.SFFight6TR)) as fb.SFFight6TR;
                if (tr6 != null)
                {
                    tr.SetData(tr6);
                }
                else
                {
                    Debuger.LogError(string.Format("SFFight6TR中不存在{0}", id));
                }
                break;
            case 7:
                fb.SFFight7TR tr7 = (fb.SFFight7TR)LocalDataManager.getInstance().GetDataById(id, typeof(fb.SFFight7TR)) as fb.SFFight7TR;
                if (tr7 != null)
                {
                    tr.SetData(tr7);
                }
                else
                {
                    Debuger.LogError(string.Format("SFFight7TR中不存在{0}", id));
                }
                break;
            case 8:
                fb.SFFight8TR tr8 = (fb.SFFight8TR)LocalDataManager.getInstance().GetDataById(id, typeof(fb.SFFight8TR)) as fb.SFFight8TR;
                if (tr8 != null)
                {
                    tr.SetData(tr8);
                }
                else
                {
                    Debuger.LogError(string.Format("SFFight8TR中不存在{0}", id));
                }
                break;
            case 9:
                fb.SFFight9TR tr9 = (fb.SFFight9TR)LocalDataManager.getInstance().GetDataById(id, typeof(fb.SFFight9TR)) as fb.SFFight9TR;
                if (tr9 != null)
                {
                    tr.SetData(tr9);
                }
                else
                {
                    Debuger.LogError(string.Format("SFFight9TR中不存在{0}", id));
                }
                break;
            case 10:
                fb.SFFight10TR tr10 = (fb.SFFight10TR)LocalDataManager.getInstance().GetDataById(id, typeof(fb.SFFight10TR)) as fb.SFFight10TR;
                if (tr10 != null)
                {
                    tr.SetData(tr10);
                }
                else
                {
                    Debuger.LogError(string.Format("SFFight10TR中不存在{0}", id));
                }
                break;
            case 11:
                fb.SFFight11TR tr11 = (fb.SFFight11TR)LocalDataManager.getInstance().GetDataById(id, typeof(fb.SFFight11TR)) as fb.SFFight11TR;
                if (tr11 != null)
                {
                    tr.SetData(tr11);
                }
                else
                {
                    Debuger.LogError(string.Format("SFFight11TR中不存在{0}", id));
                }
                break;
            // Only this case wraps its body in braces. It behaves the same as the cases above.
            case 12:
                {
                    fb.SFFight12TR tr12 = (fb.SFFight12TR)LocalDataManager.getInstance().GetDataById(id, typeof(fb.SFFight12TR)) as fb.SFFight12TR;
                    if (tr12 != null)
                    {
                        tr.SetData(tr12);
                    }
                    else
                    {
                        Debuger.LogError(string.Format("SFFight12TR中不存在{0}", id));
                    }
                }
                break;
        }
        // Type and id are not stored on the manager, so two calls with the same arguments give
        // separate but equal objects.
        return tr;
    }

    /// <summary>
    /// Nothing to load, because GetFightDataById reads each row straight from LocalDataManager.
    /// </summary>
    public override void LoadData()
    {

    }
}

/// <summary>
/// A common shape for a fight row. Only id and npc_group_id are kept, whichever of the twelve table
/// types supplied them.
/// </summary>
public class SFightTR
{
    public int id;
    /// <summary>
    /// Copied as the table row holds it. It stays null when no row was found.
    /// </summary>
    public string npc_group_id;

    public SFightTR() { }

    /// <summary>
    /// Each overload copies the same two fields. Overload resolution picks the one matching the
    /// row's static type from the switch in GetFightDataById.
    /// </summary>
    public void SetData(fb.SFFight1TR _tr)
    {
        id = _tr.id;
        npc_group_id = _tr.npc_group_id;
    }

    public void SetData(fb.SFFight2TR _tr)
    {
        id = _tr.id;
        npc_group_id = _tr.npc_group_id;
    }

    public void SetData(fb.SFFight3TR _tr)
    {
        id = _tr.id;
        npc_group_id = _tr.npc_group_id;
    }

    public void SetData(fb.SFFight4TR _tr)
    {
        id = _tr.id;
        npc_group_id = _tr.npc_group_id;
    }

    public void SetData(fb.SFFight5TR _tr)
    {
        id = _tr.id;
        npc_group_id = _tr.npc_group_id;
    }

    public void SetData(fb.SFFight6TR _tr)
    {
        id = _tr.id;
        npc_group_id = _tr.npc_group_id;
    }

    public void SetData(fb.SFFight7TR _tr)
    {
        id = _tr.id;
        npc_group_id = _tr.npc_group_id;
    }

    public void SetData(fb.SFFight8TR _tr)
    {
        id = _tr.id;
        npc_group_id = _tr.npc_group_id;
    }

    public void SetData(fb.SFFight9TR _tr)
    {
        id = _tr.id;
        npc_group_id = _tr.npc_group_id;
    }

    public void SetData(fb.SFFight10TR _tr)
    {
        id = _tr.id;
        npc_group_id = _tr.npc_group_id;
    }

    public void SetData(fb.SFFight11TR _tr)
    {
        id = _tr.id;
        npc_group_id = _tr.npc_group_id;
    }

    public void SetData(fb.SFFight12TR _tr)
    {
        id = _tr.id;
        npc_group_id = _tr.npc_group_id;
    }
}
