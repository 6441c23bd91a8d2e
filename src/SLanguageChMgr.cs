/*
 * Looks up text by integer key. The row for the key is found in this table, and its val is passed
 * to SLanguageMulityMgr to get the final string.
 */
using UnityEngine;
using System.Collections;
using fb;

public class SLanguageChMgr : DBAbstract
{
    private bool isLoad = false;
    Hashtable cache;
    static SLanguageChMgr instance;

    public static SLanguageChMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new SLanguageChMgr();
            }

            return instance;
        }
    }


    public override void LoadData()
    {
        if (isLoad == false)
        {
            cache = LocalDataManager.getInstance().GetDatas(typeof(SFLanguageChTR));
            // isLoad is set only when the table came back, so a null result is retried on the next
            // call.
            if (cache != null)
            {
                isLoad = true;
            }
        }
    }

    public string GetLanguageChValBykey(int _key)
    {
        LoadData();

        if (cache != null)
        {
            if (cache.ContainsKey(_key))
            {
                return SLanguageMulityMgr.Instance.GetLanguageChValBykey(((SFLanguageChTR)cache[_key]).val);
            }
        }

        // A missing key or a missing table logs an error and returns the key as text; for example,
        // 1024 gives "1024".
        Debuger.LogError("语言加载失败，请检查。。。。");
        return _key.ToString();
    }
}
