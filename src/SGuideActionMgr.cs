/*
 * Groups guide action rows by story id on first use. LoadData walks the id-keyed table once and
 * builds a map from story id to a Hashtable of action id to row. The lookup returns that inner
 * Hashtable itself, or null for an unknown story.
 */
using UnityEngine;
using System.Collections;
using fb;

public class SGuideActionMgr : DBAbstract
{
    private bool isLoad = false;
    Hashtable cache;
    static SGuideActionMgr instance;
    /// <summary>
    /// The outer key is story_id and the inner key is action_id. Both are filled only inside
    /// LoadData.
    /// </summary>
    private Hashtable storyActionDataDict = new Hashtable();

    public static SGuideActionMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new SGuideActionMgr();
            }

            return instance;
        }
    }


    public override void LoadData()
    {
        if (isLoad == false)
        {
            cache = LocalDataManager.getInstance().GetDatas(typeof(SFGuideActionNewTR));
            foreach (DictionaryEntry de in cache)
            {
                SFGuideActionNewTR tr = de.Value as SFGuideActionNewTR;
                // Rows that are not SFGuideActionNewTR are skipped rather than failing the load.
                if (tr == null)
                {
                    continue;
                }

                if (storyActionDataDict.ContainsKey(tr.story_id))
                {
                    Hashtable temp = storyActionDataDict[tr.story_id] as Hashtable;
                    // Hashtable.Add throws ArgumentException on a repeated action_id within one
                    // story. The load then stops before isLoad is set.
                    temp.Add(tr.action_id, tr);
                }
                else
                {
                    Hashtable temp = new Hashtable();
                    temp.Add(tr.action_id, tr);
                    storyActionDataDict.Add(tr.story_id, temp);
                }
            }
            isLoad = true;
        }
    }

    public Hashtable GetGuideActionListByStoryID(int _story_id)
    {
        LoadData();
        if (storyActionDataDict.ContainsKey(_story_id))
        {
            // Callers get the stored table, not a copy, so any change they make shows up in later
            // lookups.
            return storyActionDataDict[_story_id] as Hashtable;
        }

        return null;
    }
}
