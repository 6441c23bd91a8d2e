/*
 * Supplies the loading screen with a random help text and a weight-chosen loading picture, both
 * read from LocalDataManager tables. Help texts are translated through SLanguageMulityMgr and
 * cached on the first GetHelpTexts call. CalculateLoadingPic filters picture rows by their time
 * windows and fills the list that GetLoadingInfo draws from. If that list is empty, because the
 * method has not run or kept nothing, GetLoadingInfo falls back to every picture row.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using fb;
public class SLoadingHelpMgr : DBAbstract
{
    bool isLoad = false;
    List<string> allStr = new List<string>();

    List<SFLoadingPicTR> allPicInfo = new List<SFLoadingPicTR>();
    /// <summary>
    /// Always the sum of the weights in allPicInfo, because both methods that fill the list add
    /// each row's weight as they add the row.
    /// </summary>
    private int allPicWeight = 0;

    private static SLoadingHelpMgr instance;

    public static SLoadingHelpMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new SLoadingHelpMgr();
            }
            return instance;
        }
    }

    /// <summary>
    /// Each text is translated once, using the language preference in force at that moment. Since
    /// isLoad is never cleared here, a later language change keeps the earlier translations.
    /// </summary>
    public override void LoadData()
    {
        if (!isLoad)
        {
            allStr.Clear();
            System.Collections.Hashtable table = LocalDataManager.getInstance().GetDatas(typeof(fb.SFLoadingHelpTR));
            foreach (System.Collections.DictionaryEntry item in table)
            {
                fb.SFLoadingHelpTR tr = item.Value as fb.SFLoadingHelpTR;
                if (tr != null)
                {
                    allStr.Add(SLanguageMulityMgr.Instance.GetLanguageChValBykey(tr.info));
                }
            }
            isLoad = true;
        }        
    }

    /// <summary>
    /// Rebuilds the candidate list from scratch. Rows with time_type 0 always qualify, and
    /// time_type 1 uses start_time and end_time as absolute server times. For any other value, the
    /// type is cast to GetTimeTypeEnum and that server time is added as an offset. Example: start
    /// 100, end 200 and offset 1000 give the window 1100 to 1200, inclusive at both ends.
    /// </summary>
    public void CalculateLoadingPic()
    {
        allPicInfo.Clear();
        allPicWeight = 0;
        System.Collections.Hashtable table = LocalDataManager.getInstance().GetDatas(typeof(fb.SFLoadingPicTR));
        foreach (System.Collections.DictionaryEntry item in table)
        {
            SFLoadingPicTR tr = item.Value as fb.SFLoadingPicTR;
            if (tr != null)
            {
                if (tr.time_type == 0 )
                {
                    allPicWeight += tr.weight;
                    allPicInfo.Add(tr);
                }
                else
                {
                    //普通时间
                    long nowTime = Utils.GetServerTimeUnix(GetTimeTypeEnum.ABST);
                    long startTime = 0L;
                    long endTime = 0L;
                    if (tr.time_type == 1)
                    {
                        startTime = tr.start_time;
                        endTime = tr.end_time;
                    }
                    else
                    {
                        long disTime = Utils.GetServerTimeUnix((GetTimeTypeEnum)tr.time_type);
                        startTime = tr.start_time + disTime;
                        endTime = tr.end_time + disTime;
                    }
                    if (nowTime >= startTime && nowTime <= endTime)
                    {
                        allPicWeight += tr.weight;
                        allPicInfo.Add(tr);
                    }
                }
            }
        }
    }

    public string GetHelpTexts()
    {
        LoadData();
        if (allStr.Count > 0)
        {
            // Random.Range with int arguments excludes the upper bound, so the index runs from 0
            // to Count - 1.
            int index = Random.Range(0, allStr.Count);
            return allStr[index];
        }
        else
        {
            return SLanguageMoreLanguageMgr.Instance.GetLanguageChValBykey(more_language.LOADING_TRYING);
        }
    }

    public SFLoadingPicTR GetLoadingInfo()
    {
        if (allPicInfo.Count == 0)
        {
            //没有合适的，就用最基本的
            System.Collections.Hashtable table = LocalDataManager.getInstance().GetDatas(typeof(fb.SFLoadingPicTR));
            foreach (System.Collections.DictionaryEntry item in table)
            {
                SFLoadingPicTR tr = item.Value as fb.SFLoadingPicTR;
                if (tr != null)
                {
                    allPicWeight += tr.weight;
                    allPicInfo.Add(tr);
                }
            }
        }

        // Random.value lies in 0..1 inclusive, so tempValue lies in 0..allPicWeight. Example:
        // weights 3 and 5 give a total of 8, and a Random.value of 0.5 gives 4. The first running
        // sum, 3, is below 4, but the second, 8, is not, so the second picture is returned. With a
        // total of 0, tempValue is 0 and the first picture is returned.
        int tempValue = Mathf.RoundToInt(Random.value * allPicWeight);
        int count = allPicInfo.Count;
        int sumWeight = 0;
        for (int i = 0; i < count; i++)
        {
            sumWeight += allPicInfo[i].weight;
            if (tempValue <= sumWeight)
            {
                return allPicInfo[i];
            }
        }
        //随便返回一个
        return new SFLoadingPicTR();
    }


}
