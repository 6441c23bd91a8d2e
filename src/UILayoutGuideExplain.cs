/*
 * Guide explanation panel. Init caches child references, the open source and a completion
 * callback. SetLayoutObject then loads a fight-dialog record by ID, lays out one painting or spine
 * per '#' entry, fills and sizes the hint text, and starts either a voice or a timer. EndExplain
 * is reached from the timer or from the voice callback. It destroys the panel unless it was opened
 * as GUIDE, removes the timer and invokes the callback. Init must run before SetLayoutObject,
 * which uses the cached references.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using fb;
using UnityEngine;
using UnityEngine.UI;

public class UILayoutGuideExplain : MonoBehaviour
{
    public enum OpenSources
    {
        GUIDE,              //引导打开
        BEFORE_LOGIN_FIGHT  //登录战斗打开
    }
    //动画物件
    GameObject paintingPre;
    /// <summary>
    /// Pool of painting objects reused across calls. It grows to the largest count requested and
    /// never shrinks; surplus entries are deactivated.
    /// </summary>
    List<GameObject> paintingList = new List<GameObject>();
    //背景
    private Image hintBG;
    private Text hintText;
    public List<SFDialogTR> sDialogTRList;
    private OpenSources sourcesType;
    public SFLanguageTR sLandladyTR;
    private System.Action callBack;
    /// <summary>
    /// Created only when showTime is non-zero, and deleted in EndExplain.
    /// </summary>
    private TimeManager.BaseTimer explainTimer;
    private string[] paintings;
    public void Init(OpenSources _sources_type = OpenSources.GUIDE, System.Action _call_back = null)
    {
        sourcesType = _sources_type;
        callBack = _call_back;
        paintingPre = transform.Find("prefab/Image").gameObject;
        hintBG = transform.Find("hintBG").GetComponent<Image>();
        hintText = transform.Find("hintBG/Text").GetComponent<Text>();
    }

    /// <summary>
    /// Current record. SetSpin reads its action_type, so it must be assigned before SetSpin runs.
    /// </summary>
    SFDialogFightTR tr;

    public void SetLayoutObject(int id)
    {
        //打开动画效果
        PopuWindowAnim popuWindowAnim = transform.GetOrAddComponent<PopuWindowAnim>();
        popuWindowAnim.PlayAnim(true);
        float showTime = 0;
        // A null record hides the panel and leaves showTime at 0, so no timer is made.
        tr = (SFDialogFightTR)LocalDataManager.getInstance().GetDataById(id, typeof(SFDialogFightTR));
        if (tr != null)
        {
            gameObject.SetActive(true);
            //设置动画播放

            if (!String.IsNullOrEmpty(tr.spine))
            {
                paintings = tr.spine.Split('#');
            }
            else
            {
                paintings = tr.painting.Split('#');
            }
            // Entries are separated by '|' and each entry is "x#y", while scales are separated by
            // '#'.
            string[] paintings_pos = tr.painting_pos.Split('|');
            string[] paintings_scale = tr.scale.Split('#');
            int tempCounts = paintings.Length;
            int counts = paintingList.Count;
            // Adds only the shortfall. For example, 3 paintings with 1 pooled gives i = 2, so 2
            // are added; if the pool is already larger, i is negative and nothing is added.
            for (int i = tempCounts - paintingList.Count, count = 0; count < i; ++count)
            {
                paintingList.Add(Utils.AddChild(gameObject, paintingPre));
            }
            //设置所有动画的状态，并且重置遮罩当中动画的位置以及播放的脚本
            counts = paintingList.Count;
            for (int i = 0; i < counts; i++)
            {
                // Missing position entries stay empty and so become position zero; missing scales
                // default to "1".
                if (i < tempCounts)
                {
                    paintingList[i].SetActive(true);
                    GameObject tempPainting = paintingList[i].gameObject;
                    string tempPaintingStr = string.Empty;
                    if (i < paintings.Length)
                    {
                        tempPaintingStr = paintings[i];
                    }
                    string tempPaintingPos = string.Empty;
                    if (i < paintings_pos.Length)
                    {
                        tempPaintingPos = paintings_pos[i];
                    }
                    string tempPaintingScale = "1";
                    if (i < paintings_scale.Length)
                    {
                        tempPaintingScale = paintings_scale[i];
                    }
                    if (!String.IsNullOrEmpty(tr.spine))
                    {
                        SetSpin(tempPainting, tempPaintingStr, tempPaintingPos);
                    }
                    else
                    {
                        SetPainting(tempPainting, tempPaintingStr, tempPaintingPos, tempPaintingScale);
                    }
                }
                else
                {
                    paintingList[i].SetActive(false);
                }
            }

            hintBG.sprite = Utils.LoadSprite(tr.bg_pic);

            RectTransform tran = hintText.GetComponent<RectTransform>();
            string tempContent = string.Empty;
            // Type 1 puts the background behind the paintings and takes text from the language
            // table, anchored top-centre. Other types put it in front and take the first dialog
            // line, centred.
            if (tr.action_type == 1)
            {
                hintBG.transform.SetAsFirstSibling();
                sLandladyTR = (SFLanguageTR)LocalDataManager.getInstance().GetDataById(tr.dialog_type, typeof(SFLanguageTR));
                tempContent = SLanguageMulityMgr.Instance.GetLanguageChValBykey(sLandladyTR.val);

                SetTextShow(tempContent, tr.action_type);

                tran.anchorMin = new Vector2(0.5f, 1);
                tran.anchorMax = new Vector2(0.5f, 1);
                tran.pivot = new Vector2(0.5f, 1);
                tran.anchoredPosition = new Vector2(60, -60);
                // Text height is at least 134. For example, a preferred height of 100 gives 134
                // and 200 gives 210. Since 134 + 80 = 214 exceeds 208, the background here is
                // always tempHeight + 80.
                float tempHeight = hintText.preferredHeight > 125 ? hintText.preferredHeight + 10 : 134f;
                tran.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, tempHeight);

                float convHeight = tempHeight + 80.0f > 208 ? tempHeight + 80.0f : 208;
                hintBG.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, convHeight);

                // Display lasts a fixed 3 seconds, and any voice starts 1 second in.
                showTime = 3f;
                if (!String.IsNullOrEmpty(sLandladyTR.voice))
                {
                    StartCoroutine(PlayVoice(sLandladyTR.voice));
                }
            }
            else
            {
                hintBG.transform.SetAsLastSibling();
                sDialogTRList = SDialogMgr.Instance.GetDiaLogListFromDialogTypeID(tr.dialog_type);
                // With an empty list no text, voice or timer is set, so nothing here schedules
                // EndExplain.
                if (sDialogTRList.Count > 0)
                {
                    tempContent = sDialogTRList[0].text;

                    SetTextShow(tempContent, tr.action_type);

                    tran.anchorMin = new Vector2(0.5f, 0.5f);
                    tran.anchorMax = new Vector2(0.5f, 0.5f);
                    tran.pivot = new Vector2(0.5f, 0.5f);
                    tran.anchoredPosition = new Vector2(0, 0);
                    float tempHeight = hintText.preferredHeight > 125 ? hintText.preferredHeight + 10 : 134f;
                    tran.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, tempHeight);

                    // Background height is the preferred height + 20, with a minimum of 208. For
                    // example, 150 gives 208 and 250 gives 270.
                    float convHeight = hintText.preferredHeight + 20.0f > 208 ? hintText.preferredHeight + 20.0f : 208;
                    hintBG.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, convHeight);


                    if (!String.IsNullOrEmpty(sDialogTRList[0].path))
                    {
                        // When the voice plays, its event callback ends the explanation and
                        // showTime stays 0, so no timer competes with it.
                        if (SimpleSingleton<AudioManager>.Instance.CheckHaveVoiec(sDialogTRList[0].path) && SimpleSingleton<UserInfoManager>.Instance.SoundEffect != 0)
                        {
                            String voicePath = sDialogTRList[0].path;
                            SimpleSingleton<AudioManager>.Instance.PlayVoice(voicePath, (AkCallbackManager.EventCallback)((in_cookie, in_type, in_info) => 
                            {
                                EndExplain();
                            }));
                        }
                        else //无声音或者音效关闭
                        {
                            showTime = 3;
                        }
                    }
                    else  //无声音
                    {
                        showTime = 3;
                    }
                }
            }
            // Turns off raycasts on every child Image, so the panel does not block clicks once
            // text is shown.
            if (!String.IsNullOrEmpty(tempContent))
            {
                Image[] tempImgae = transform.GetComponentsInChildren<Image>();
                if (tempImgae.Length > 0)
                {
                    for (int i = 0; i < tempImgae.Length; i++)
                    {
                        tempImgae[i].raycastTarget = false;
                    }
                }
            }
            // bg的偏移值
            string[] tempBGpos = tr.bg_pos.Split('#');
            if (tempBGpos.Length < 2)
            {
                hintBG.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
            }
            else
            {
                hintBG.GetComponent<RectTransform>().anchoredPosition = new Vector2(float.Parse(tempBGpos[0]), float.Parse(tempBGpos[1]));
            }
        }
        else
        {
            gameObject.SetActive(false);
        }

        if (showTime != 0)
            explainTimer = TimeManager.Instance.CreatTimer(showTime, EndExplain, false, false);
    }

    /// <summary>
    /// Runs as a coroutine on this component, so destroying the panel before the 1-second wait ends
    /// cancels the voice.
    /// </summary>
    IEnumerator PlayVoice(string _voice)
    {
        yield return new WaitForSeconds(1);
        SimpleSingleton<AudioManager>.Instance.PlayVoice(_voice);
    }

    /// <summary>
    /// '|' becomes a line break. Type 1 uses dark text, other types use light text, and size and
    /// alignment are fixed.
    /// </summary>
    void SetTextShow(string content, int _type)
    {
        string temp = content.Replace("|", "\n");
        if (_type == 1)
        {
            hintText.text = string.Format("<color=#303B45FF>{0}</color>",temp);
        }
        else
        {
            hintText.text = string.Format("<color=#E3CEA3FF>{0}</color>",temp);
        }
        hintText.fontSize = 30;
        SimpleSingleton<GuideTool>.Instance.FontAlignment(hintText, TextAnchor.MiddleLeft);
    }
    /// <summary>
    /// DestroyImmediate is needed because Destroy would not lower childCount until the frame ends,
    /// so the loop would never finish.
    /// </summary>
    void SetPainting(GameObject _painting, string _paintingStr, string _paintingPos, string _paintingScale)
    {
        for (; _painting.transform.childCount > 0;)
        {
            DestroyImmediate(_painting.transform.GetChild(0).gameObject);
        }
        _painting.GetComponent<Image>().enabled = true;

        Image image = _painting.GetComponent<Image>();
        image.sprite = Utils.LoadSprite(_paintingStr);
        image.SetNativeSize();
        // A negative scale mirrors only x, because y and z take the absolute value. For example,
        // "-1" gives (-1, 1, 1), while 0 collapses the image. float.Parse throws on bad text.
        float scale = float.Parse(_paintingScale);
        if (scale == 0)
        {
            image.GetComponent<RectTransform>().localScale = Vector2.zero;
        }
        else
        {
            image.GetComponent<RectTransform>().localScale = new Vector3(scale, Mathf.Abs(scale), Mathf.Abs(scale));
        }
        string[] poses = _paintingPos.Split('#');
        if (poses.Length < 2)
        {
            image.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
        }
        else
        {
            image.GetComponent<RectTransform>().anchoredPosition = new Vector2(float.Parse(poses[0]), float.Parse(poses[1]));
        }
    }

    void SetSpin(GameObject _parent, string _spinStr, string _spinPos)
    {
        for (; _parent.transform.childCount > 0;)
        {
            DestroyImmediate(_parent.transform.GetChild(0).gameObject);
        }
        // The Image is hidden so only the spine icon shows. The position is applied to the parent,
        // and unparsable coordinates become 0 through TryParse.
        _parent.GetComponent<Image>().enabled = false;
        GameObject hero = Utils.GetHeroDynamicIcon(_parent, _spinStr);
        if (tr.action_type == 1)
        {
            hero.GetComponent<RectTransform>().localScale = new Vector3(0.2f, 0.2f, 1);
        }
        string[] poses = _spinPos.Split('#');
        if (poses.Length < 2)
        {
            _parent.GetComponent<RectTransform>().anchoredPosition = Vector2.zero;
        }
        else
        {
            float tempPointX;
            float.TryParse(poses[0], out tempPointX);
            float tempPointY;
            float.TryParse(poses[1], out tempPointY);
            _parent.GetComponent<RectTransform>().anchoredPosition = new Vector2(tempPointX, tempPointY);
        }
    }
    /// <summary>
    /// Can be reached from the timer or the voice callback. A GUIDE-opened panel is left in place
    /// for its owner.
    /// </summary>
    void EndExplain()
    {
        if (sourcesType != OpenSources.GUIDE && gameObject != null)
        {
            Destroy(gameObject);
        }
        if (explainTimer != null)
            TimeManager.Instance.DeleteTimer(explainTimer);

        if (callBack != null)
            this.callBack();
    }
}
