/*
 * Looks up translated text by string key in the SCThranslationTR rows held by LocalDataManager,
 * choosing the column named by the "Language" player preference. LoadData copies the rows into a
 * key-indexed dictionary once. GetLanguageChValBykey calls LoadData before every lookup, so no
 * separate setup call is needed. Whenever a translation cannot be found, the key itself comes
 * back.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;

using fb;

public class SLanguageMulityMgr : DBAbstract
{
    public SLanguageMulityMgr()
    {

    }
    bool isLoad = false;

    private List<SCThranslationTR> cacheList;

    /// <summary>
    /// Key to row. It is built from cacheList, and only rows with a non-empty key are included.
    /// </summary>
    private Dictionary<string, SCThranslationTR> cache;


    private static SLanguageMulityMgr instance;

    /// <summary>
    /// Shared across calls. The default branch clears it, so a language value that no
    /// case matches returns the key.
    /// </summary>
    private string languageThrans = string.Empty;

    /// <summary>
    /// Created on first access. Later callers share the same cache and isLoad flag.
    /// </summary>
    public static SLanguageMulityMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new SLanguageMulityMgr();
            }
            return instance;
        }
    }

    /// <summary>
    /// Rows with an empty key are skipped. For a repeated key the later row replaces the earlier
    /// one, so the last occurrence in the list wins.
    /// </summary>
    public override void LoadData()
    {
        if (!isLoad)
        {
            cacheList = new List<SCThranslationTR>((SCThranslationTR[])(object)LocalDataManager.getInstance().GetDataList(typeof(SCThranslationTR)));
            cache = new Dictionary<string, SCThranslationTR>();
            StringBuilder st = new StringBuilder();
            foreach (SCThranslationTR tr in cacheList)
            {
                if (string.IsNullOrEmpty(tr.key))
                {
                    continue;
                }
                if (cache.ContainsKey(tr.key))
                {
                    cache[tr.key] = tr;
                }
                else
                {
                    cache.Add(tr.key, tr);
                }
            }
            if (cache != null)
            {
                isLoad = true;
            }
        }
    }

    /// <summary>
    /// Example: with the preference "korean" and the key present but its korean column empty, the
    /// key is returned. With the key absent, an error is logged and the key is returned. A null or
    /// empty key is returned as is, without logging.
    /// </summary>
    public string GetLanguageChValBykey(string _key)
    {
        LoadData();
        if (string.IsNullOrEmpty(_key))
        {
            return _key;
        }
        if (cache != null && cache.ContainsKey(_key))
        {
            // Unlike SLanguageMoreLanguageMgr, English is a named case here and not the default.
            switch (PlayerPrefs.GetString("Language"))
            {
                case "korean":
                    languageThrans = cache[_key].korean;
                    break;
                case "english":
                    languageThrans = cache[_key].english;
                    break;
                case "chinese":
                    languageThrans = cache[_key].chinese;
                    break;
                case "thai":
                    languageThrans = cache[_key].thai;
                    break;
                default:
                    languageThrans = string.Empty;
                    break;
            }
            if (string.IsNullOrEmpty(languageThrans))
            {
                return _key;
            }
            else
            {
                return languageThrans;
            }          
        }
        else
        {
            Debuger.LogError("语言加载失败，请检查。。。。");
            return _key;
        }
    }
}
