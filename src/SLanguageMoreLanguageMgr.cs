/*
 * Maps each more_language key to its text in four languages and returns the one matching the
 * "Language" player preference. InitData fills a dictionary from same-named members of
 * EnglishLanguage, ChineseLanguage, ThaiLanguage and KoreanLanguage. GetLanguageChValBykey builds
 * that dictionary on first use, so callers need not call InitData first. The lookup falls back to
 * English for an unset or unrecognized preference and to Chinese when the chosen text is empty. An
 * unknown key yields an empty string. SLoadingHelpMgr uses it for its fallback loading tip when no
 * help rows exist.
 */
using UnityEngine;
using System.Collections.Generic;
using fb;

/// <summary>
/// Reached through the inherited Instance member, as SLoadingHelpMgr does, so the dictionary and
/// the last-result field below live on one object that every caller shares.
/// </summary>
public class SLanguageMoreLanguageMgr : SimpleSingleton<SLanguageMoreLanguageMgr> {   
    /// <summary>
    /// Null until InitData runs. It is public, so outside code can read or replace it, and setting
    /// it back to null makes the next lookup rebuild it.
    /// </summary>
    public Dictionary<more_language, languageStruct> languagedictionary;
    /// <summary>
    /// Holds the text picked by the latest lookup. Every lookup that finds its key assigns it in
    /// one of the switch branches before reading it, so no value from an earlier call leaks into a
    /// later result.
    /// </summary>
    private string languageThrans = string.Empty;
    /// <summary>
    /// One message in the four supported languages. A null or empty Thai, Korean or English field
    /// makes the lookup return the Chinese field instead.
    /// </summary>
    public class languageStruct
    {
        public string english;  //英文
        public string chinese;  //中文
        public string thai;     //泰文
        public string korean;   //韩文
    }
    /// <summary>
    /// Creates a fresh dictionary on every call, so calling it again discards earlier entries
    /// instead of failing on them. Within one call each key may appear only once, because
    /// Dictionary.Add throws ArgumentException on a repeated key.
    /// </summary>
    public void InitData()
    {
        languagedictionary = new Dictionary<more_language, languageStruct>();
        // Every entry follows this pattern: the more_language member and the four language classes
        // share one member name. A new message therefore needs that name in more_language, in all
        // four language classes, and an Add call here.
        languagedictionary.Add(more_language.SPACE_NOT_ENOUGH,
            new languageStruct() {
                english = EnglishLanguage.SPACE_NOT_ENOUGH,
                chinese = ChineseLanguage.SPACE_NOT_ENOUGH,
                thai = ThaiLanguage.SPACE_NOT_ENOUGH,
                korean = KoreanLanguage.SPACE_NOT_ENOUGH
            });
        // A key that is missing from this table is not an error at lookup time;
        // GetLanguageChValBykey simply returns an empty string for it.
        languagedictionary.Add(more_language.DATA_ERROR_DOWNLOAD_OBB,
            new languageStruct()
            {
                english = EnglishLanguage.DATA_ERROR_DOWNLOAD_OBB,
                chinese = ChineseLanguage.DATA_ERROR_DOWNLOAD_OBB,
                thai = ThaiLanguage.DATA_ERROR_DOWNLOAD_OBB,
                korean = KoreanLanguage.DATA_ERROR_DOWNLOAD_OBB
            });
        languagedictionary.Add(more_language.CURRENT_OBB_PROGRESS,
            new languageStruct()
            {
                english = EnglishLanguage.CURRENT_OBB_PROGRESS,
                chinese = ChineseLanguage.CURRENT_OBB_PROGRESS,
                thai = ThaiLanguage.CURRENT_OBB_PROGRESS,
                korean = KoreanLanguage.CURRENT_OBB_PROGRESS
            });
        languagedictionary.Add(more_language.DOWNLOAD_FINISH,
            new languageStruct()
            {
                english = EnglishLanguage.DOWNLOAD_FINISH,
                chinese = ChineseLanguage.DOWNLOAD_FINISH,
                thai = ThaiLanguage.DOWNLOAD_FINISH,
                korean = KoreanLanguage.DOWNLOAD_FINISH
            });

        // The order of these Add calls has no effect on results, because lookups go by key only.
        languagedictionary.Add(more_language.EQUIP_TOO_LOW,
           new languageStruct()
           {
               english = EnglishLanguage.EQUIP_TOO_LOW,
               chinese = ChineseLanguage.EQUIP_TOO_LOW,
               thai = ThaiLanguage.EQUIP_TOO_LOW,
               korean = KoreanLanguage.EQUIP_TOO_LOW
           });
        languagedictionary.Add(more_language.EQUIP_TOO_LOW_CONTINUES,
            new languageStruct()
            {
                english = EnglishLanguage.EQUIP_TOO_LOW_CONTINUES,
                chinese = ChineseLanguage.EQUIP_TOO_LOW_CONTINUES,
                thai = ThaiLanguage.EQUIP_TOO_LOW_CONTINUES,
                korean = KoreanLanguage.EQUIP_TOO_LOW_CONTINUES
            });



        languagedictionary.Add(more_language.GET_NEW_VERSION,
             new languageStruct()
             {
                 english = EnglishLanguage.GET_NEW_VERSION,
                 chinese = ChineseLanguage.GET_NEW_VERSION,
                 thai = ThaiLanguage.GET_NEW_VERSION,
                 korean = KoreanLanguage.GET_NEW_VERSION
             });

        languagedictionary.Add(more_language.HAVE_BIGVERSION,
             new languageStruct()
             {
                 english = EnglishLanguage.HAVE_BIGVERSION,
                 chinese = ChineseLanguage.HAVE_BIGVERSION,
                 thai = ThaiLanguage.HAVE_BIGVERSION,
                 korean = KoreanLanguage.HAVE_BIGVERSION
             });
        languagedictionary.Add(more_language.NOT_AT_WIFI,
            new languageStruct()
            {
                english = EnglishLanguage.NOT_AT_WIFI,
                chinese = ChineseLanguage.NOT_AT_WIFI,
                thai = ThaiLanguage.NOT_AT_WIFI,
                korean = KoreanLanguage.NOT_AT_WIFI
            });
        // The NEED_DOWNLOAD_LIST variants (this one, the KB, plain and sized ones below, and the
        // NULL one further down) are separate keys with separate texts. Callers pick the variant;
        // this table does no formatting and no unit selection.
        languagedictionary.Add(more_language.NEED_DOWNLOAD_LIST_SIZE_M,
           new languageStruct()
           {
               english = EnglishLanguage.NEED_DOWNLOAD_LIST_SIZE_M,
               chinese = ChineseLanguage.NEED_DOWNLOAD_LIST_SIZE_M,
               thai = ThaiLanguage.NEED_DOWNLOAD_LIST_SIZE_M,
               korean = KoreanLanguage.NEED_DOWNLOAD_LIST_SIZE_M
           });
        languagedictionary.Add(more_language.NEED_DOWNLOAD_LIST_SIZE_KB,
          new languageStruct()
          {
              english = EnglishLanguage.NEED_DOWNLOAD_LIST_SIZE_KB,
              chinese = ChineseLanguage.NEED_DOWNLOAD_LIST_SIZE_KB,
              thai = ThaiLanguage.NEED_DOWNLOAD_LIST_SIZE_KB,
              korean = KoreanLanguage.NEED_DOWNLOAD_LIST_SIZE_KB
          });
        languagedictionary.Add(more_language.NEED_DOWNLOAD_LIST,
          new languageStruct()
          {
              english = EnglishLanguage.NEED_DOWNLOAD_LIST,
              chinese = ChineseLanguage.NEED_DOWNLOAD_LIST,
              thai = ThaiLanguage.NEED_DOWNLOAD_LIST,
              korean = KoreanLanguage.NEED_DOWNLOAD_LIST
          });
        languagedictionary.Add(more_language.NEED_DOWNLOAD_LIST_SIZE,
          new languageStruct()
          {
              english = EnglishLanguage.NEED_DOWNLOAD_LIST_SIZE,
              chinese = ChineseLanguage.NEED_DOWNLOAD_LIST_SIZE,
              thai = ThaiLanguage.NEED_DOWNLOAD_LIST_SIZE,
              korean = KoreanLanguage.NEED_DOWNLOAD_LIST_SIZE
          });
        languagedictionary.Add(more_language.FILE_DIFFRENT_COMPARE,
            new languageStruct()
            {
                english = EnglishLanguage.FILE_DIFFRENT_COMPARE,
                chinese = ChineseLanguage.FILE_DIFFRENT_COMPARE,
                thai = ThaiLanguage.FILE_DIFFRENT_COMPARE,
                korean = KoreanLanguage.FILE_DIFFRENT_COMPARE
            });
        languagedictionary.Add(more_language.NEED_UPDATE,
            new languageStruct()
            {
                english = EnglishLanguage.NEED_UPDATE,
                chinese = ChineseLanguage.NEED_UPDATE,
                thai = ThaiLanguage.NEED_UPDATE,
                korean = KoreanLanguage.NEED_UPDATE
            });
        languagedictionary.Add(more_language.RESOURCE_UPDATE,
            new languageStruct()
            {
                english = EnglishLanguage.RESOURCE_UPDATE,
                chinese = ChineseLanguage.RESOURCE_UPDATE,
                thai = ThaiLanguage.RESOURCE_UPDATE,
                korean = KoreanLanguage.RESOURCE_UPDATE
            });
        languagedictionary.Add(more_language.GAME_DATA_LOAD_FAILED,
            new languageStruct()
            {
                english = EnglishLanguage.GAME_DATA_LOAD_FAILED,
                chinese = ChineseLanguage.GAME_DATA_LOAD_FAILED,
                thai = ThaiLanguage.GAME_DATA_LOAD_FAILED,
                korean = KoreanLanguage.GAME_DATA_LOAD_FAILED
            });
        languagedictionary.Add(more_language.GAME_DATA_ERROR,
            new languageStruct()
            {
                english = EnglishLanguage.GAME_DATA_ERROR,
                chinese = ChineseLanguage.GAME_DATA_ERROR,
                thai = ThaiLanguage.GAME_DATA_ERROR,
                korean = KoreanLanguage.GAME_DATA_ERROR
            });
        languagedictionary.Add(more_language.FILE_ERROR_DOWNLOAD_DATA,
            new languageStruct()
            {
                english = EnglishLanguage.FILE_ERROR_DOWNLOAD_DATA,
                chinese = ChineseLanguage.FILE_ERROR_DOWNLOAD_DATA,
                thai = ThaiLanguage.FILE_ERROR_DOWNLOAD_DATA,
                korean = KoreanLanguage.FILE_ERROR_DOWNLOAD_DATA
            });
        languagedictionary.Add(more_language.CURRECT_DOWNLOAD_PROGRESS,
            new languageStruct()
            {
                english = EnglishLanguage.CURRECT_DOWNLOAD_PROGRESS,
                chinese = ChineseLanguage.CURRECT_DOWNLOAD_PROGRESS,
                thai = ThaiLanguage.CURRECT_DOWNLOAD_PROGRESS,
                korean = KoreanLanguage.CURRECT_DOWNLOAD_PROGRESS
            });
        // This is the text SLoadingHelpMgr.GetHelpTexts returns when it has no help rows to choose
        // from.
        languagedictionary.Add(more_language.LOADING_TRYING,
             new languageStruct()
             {
                 english = EnglishLanguage.LOADING_TRYING,
                 chinese = ChineseLanguage.LOADING_TRYING,
                 thai = ThaiLanguage.LOADING_TRYING,
                 korean = KoreanLanguage.LOADING_TRYING
             });
        languagedictionary.Add(more_language.DOWNLOADING,
             new languageStruct()
             {
                 english = EnglishLanguage.DOWNLOADING,
                 chinese = ChineseLanguage.DOWNLOADING,
                 thai = ThaiLanguage.DOWNLOADING,
                 korean = KoreanLanguage.DOWNLOADING
             });
        languagedictionary.Add(more_language.LOAD_RESOURCES,
             new languageStruct()
             {
                 english = EnglishLanguage.LOAD_RESOURCES,
                 chinese = ChineseLanguage.LOAD_RESOURCES,
                 thai = ThaiLanguage.LOAD_RESOURCES,
                 korean = KoreanLanguage.LOAD_RESOURCES
             });
        languagedictionary.Add(more_language.IS_OR_NOT_QUIE_GAME,
             new languageStruct()
             {
                 english = EnglishLanguage.IS_OR_NOT_QUIE_GAME,
                 chinese = ChineseLanguage.IS_OR_NOT_QUIE_GAME,
                 thai = ThaiLanguage.IS_OR_NOT_QUIE_GAME,
                 korean = KoreanLanguage.IS_OR_NOT_QUIE_GAME
             });
        languagedictionary.Add(more_language.LOADING,
             new languageStruct()
             {
                 english = EnglishLanguage.LOADING,
                 chinese = ChineseLanguage.LOADING,
                 thai = ThaiLanguage.LOADING,
                 korean = KoreanLanguage.LOADING
             });

        languagedictionary.Add(more_language.NEED_DOWNLOAD_LIST_SIZE_NULL,
            new languageStruct()
            {
                english = EnglishLanguage.NEED_DOWNLOAD_LIST_SIZE_NULL,
                chinese = ChineseLanguage.NEED_DOWNLOAD_LIST_SIZE_NULL,
                thai = ThaiLanguage.NEED_DOWNLOAD_LIST_SIZE_NULL,
                korean = KoreanLanguage.NEED_DOWNLOAD_LIST_SIZE_NULL
            });

        languagedictionary.Add(more_language.NO_GET_SERVER_OBB_FILE,
            new languageStruct()
            {
                english = EnglishLanguage.NO_GET_SERVER_OBB_FILE,
                chinese = ChineseLanguage.NO_GET_SERVER_OBB_FILE,
                thai = ThaiLanguage.NO_GET_SERVER_OBB_FILE,
                korean = KoreanLanguage.NO_GET_SERVER_OBB_FILE
            });

        // Lower-case keys are stored exactly like the upper-case ones. The spelling must match
        // character for character in more_language and in each language class.
        languagedictionary.Add(more_language.tip,
            new languageStruct()
            {
                english = EnglishLanguage.tip,
                chinese = ChineseLanguage.tip,
                thai = ThaiLanguage.tip,
                korean = KoreanLanguage.tip
            });
        languagedictionary.Add(more_language.confirm,
            new languageStruct()
            {
                english = EnglishLanguage.confirm,
                chinese = ChineseLanguage.confirm,
                thai = ThaiLanguage.confirm,
                korean = KoreanLanguage.confirm
            });

        languagedictionary.Add(more_language.file_unzip,
            new languageStruct()
            {
                english = EnglishLanguage.file_unzip,
                chinese = ChineseLanguage.file_unzip,
                thai = ThaiLanguage.file_unzip,
                korean = KoreanLanguage.file_unzip
            });
        languagedictionary.Add(more_language.get_version_info,
            new languageStruct()
            {
                english = EnglishLanguage.get_version_info,
                chinese = ChineseLanguage.get_version_info,
                thai = ThaiLanguage.get_version_info,
                korean = KoreanLanguage.get_version_info
            });
        languagedictionary.Add(more_language.restart_app,
            new languageStruct()
            {
                english = EnglishLanguage.restart_app,
                chinese = ChineseLanguage.restart_app,
                thai = ThaiLanguage.restart_app,
                korean = KoreanLanguage.restart_app
            });
        languagedictionary.Add(more_language.file_data_err,
            new languageStruct()
            {
                english = EnglishLanguage.file_data_err,
                chinese = ChineseLanguage.file_data_err,
                thai = ThaiLanguage.file_data_err,
                korean = KoreanLanguage.file_data_err
            });
        languagedictionary.Add(more_language.url_err,
            new languageStruct()
            {
                english = EnglishLanguage.url_err,
                chinese = ChineseLanguage.url_err,
                thai = ThaiLanguage.url_err,
                korean = KoreanLanguage.url_err
            });
        languagedictionary.Add(more_language.cancel,
            new languageStruct()
            {
                english = EnglishLanguage.cancel,
                chinese = ChineseLanguage.cancel,
                thai = ThaiLanguage.cancel,
                korean = KoreanLanguage.cancel
            });

    }
    /// <summary>
    /// Builds the table if needed, looks up the key, then picks a field by the "Language"
    /// preference string. Example: with the preference "thai" and an entry whose thai text is
    /// empty, the switch stores that empty text, the emptiness check fires, and the Chinese text is
    /// returned. With no preference saved, PlayerPrefs.GetString returns an empty string and the
    /// default branch picks English.
    /// </summary>
    public string GetLanguageChValBykey(more_language language)
    {
        if (languagedictionary == null)
        {
            // Lazy setup means the first lookup pays for building the whole table.
            InitData();
        }
        languageStruct structs = new languageStruct();
        // When the key is absent, TryGetValue sets structs to null, and the null check below
        // catches that case.
        languagedictionary.TryGetValue(language, out structs);
        if (structs != null)
        {            
            // Matching is exact and case-sensitive. "Chinese" with a capital letter reaches the
            // default branch and gets English, not Chinese.
            switch (PlayerPrefs.GetString("Language"))
            {
                case "chinese":
                    languageThrans = structs.chinese;
                    break;
                case "thai":
                    languageThrans = structs.thai;
                    break;
                case "korean":
                    languageThrans = structs.korean;
                    break;
                default:
                    languageThrans = structs.english;
                    break;
            }
            // The fallback is Chinese for every language, English included. If the Chinese text is
            // also empty, that empty value is what is returned.
            if (string.IsNullOrEmpty(languageThrans))
            {
                return structs.chinese;
            }
            else
            {
                return languageThrans;
            }         
        }
        // Unlike SLanguageMulityMgr, which returns the key itself, a missing key here yields an
        // empty string.
        return string.Empty;
    }
}
