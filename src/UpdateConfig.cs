/*
 * Static settings for resource updating: two download host constants, game id and key constants,
 * local folders under the persistent data path, a downloading tip text, the config file name and a
 * list of loading texts.
 */
using System.Collections.Generic;
using UnityEngine;

public class UpdateConfig {

    #region downloadurl
    public const string preDownloadUrl = "pre-download.2.000000000.cs.gcloud.qq.com";
    public const string formalDownloadUrl = "download.1.000000000.cs.gcloud.qq.com";
    #endregion

    #region  key
    public const int gameId = 0;
    public const string gameKey = "YOUR_GAME_KEY";

    #endregion

    #region paths
    /// <summary>
    /// 更新目录
    /// </summary>
    public static string gameUpdatePath
    {
        // Each getter concatenates the path on every read; nothing is cached or created on disk
        // here.
        get { return UnityEngine.Application.persistentDataPath + "/AssetBundle"; }

    }

    public static string gameUpdateTempPath
    {
        get { return UnityEngine.Application.persistentDataPath + "/Temp"; }

    }

    public static string gameUpdateApolloPath
    {
        get { return UnityEngine.Application.persistentDataPath + "/Apollo"; }

    }
    #endregion

    /// <summary>
    /// Evaluated once when the type's static fields initialize, not on each read, so a later
    /// language switch is not reflected in this text.
    /// </summary>
    public static string gameDownLoadingTipText = SimpleSingleton<SLanguageMoreLanguageMgr>.Instance.GetLanguageChValBykey(more_language.DOWNLOADING);

    /// <summary>
    /// config file name
    /// </summary>
    public static string updateConfigName = "Ini";
    /// <summary>
    /// random text
    /// </summary>
    public static List<string> randomTextList = new List<string>()
    {
        "天地六州合稱為小玲瓏世界。聖元大陸乃六州之一，千妖萬靈棲息於此處，受天地法則約束。",
        "聶離給肖凝兒療傷的時候還不知道，從來沒有男人碰到過肖凝兒的身體。",
        "聶離猶豫過要不要告訴朋友們自己前世的經歷，但他很快否定了這個想法。",
        "自從聶離告訴楊欣紫嵐草的妙用後，楊欣每天都要洗好幾次澡。",
        "柳青雖然是柳炎的妹妹，卻基本上都是她在照顧姐姐。",
        "柳炎是柳青的姐姐，卻什麼都比不過妹妹，她看起來很苦惱呢。",
        "陳林劍一直很得人心，除了他為人正派之外，還因為他喜歡大手大腳的送人東西。",
        "金寶是蛋蛋家族的大哥，一直在照顧自己的弟弟妹妹們。",
        "銀寶是蛋蛋家族唯一的女孩子，很乖巧，但是也不好惹哦。",
        "紅寶是蛋蛋家族最熱血的一位，每日都在刻苦的修煉，不過經常搞出亂子。",
        "藍寶是蛋蛋家族中的頭腦派，聰明的他飽讀詩書，其餘的蛋蛋們經常向他求教。",
        "冥是冥域掌控者之一。實力深不可測，妖主都要忌憚幾分。",
        "有太古先賢領悟降妖御靈之術，融煉妖族精魄，化身獸型取其所長。後人稱之為“妖靈師”。"
    };
}
