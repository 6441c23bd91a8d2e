using UnityEngine;
using System;
using UnityEngine.UI;

public class CutsceneDialogWindow : MonoBehaviour
{ 
    private Text nameText;

    private Text contentText;

    private string[] dialogDataList;

    private string[] dialogNameDataList;

    private float[] contentDelay;

    private int currentPlayIndex = 0;

    private float currentDelay;

    private float initTime;

    private bool isAutoPlay;

    private System.Action endCallBack;

    private bool isInitComponent;

    private void Update()
    {
        if (!isAutoPlay)
            return;
        if(Time.realtimeSinceStartup - initTime >= currentDelay)
        {
            CheckPlayDialog();
            initTime = Time.realtimeSinceStartup;
        }
    }

    /// <summary>
    /// A missing child leaves its Text null, and PlaySingleDialog then skips that field.
    /// </summary>
    private void GetCurrentComponent()
    {
        if (!isInitComponent)
        {
            if (transform.Find("DyanElement/nameText") != null)
                nameText = transform.Find("DyanElement/nameText").GetComponent<Text>();

            if (transform.Find("DyanElement/contentText") != null)
                contentText = transform.Find("DyanElement/contentText").GetComponent<Text>();
            isInitComponent = true;
        }
    }

    private void PlaySingleDialog(int _index)
    {
        // Names and contents are checked separately, so a shorter name list leaves the previous
        // name on screen.
        if(dialogNameDataList.Length > _index && nameText != null)
        {
            nameText.text = dialogNameDataList[_index];
        }

        if(dialogDataList.Length > _index && contentText != null)
        {
           contentText.text = dialogDataList[_index];
        }     
    }

    private void EndDialog()
    {
        dialogDataList = null;
        dialogNameDataList = null;
        isAutoPlay = false;
        currentPlayIndex = 0;
        this.gameObject.SetActive(false);
        if (endCallBack != null)
            endCallBack();
    }

    /// <summary>
    /// 检查播放对白
    /// </summary>
    private void CheckPlayDialog()
    {
        // The index moves past the line just shown. When it reaches the end, or the data has been
        // cleared, the dialog ends. contentDelay must have an entry at every index that
        // contentList has.
        currentPlayIndex++;
        if(dialogDataList != null && currentPlayIndex < dialogDataList.Length)
        {
            currentDelay = contentDelay[currentPlayIndex];
            PlaySingleDialog(currentPlayIndex);
        }
        else
        {
             EndDialog();
        }
    }

    /// <summary>
    /// 设置对话数据
    /// </summary>
    public void SetDialogData(string[] _data, string[] _dataName,float[] _delay,System.Action _func)
    {
        GetCurrentComponent();
        dialogDataList = _data;
        dialogNameDataList = _dataName;
        contentDelay = _delay;
        endCallBack = _func;
        initTime = Time.realtimeSinceStartup;
        isAutoPlay = true;
        // With null or empty content nothing is shown, but auto-play is on. The next due Update
        // therefore finds no line at index 1, ends the dialog and calls back.
        if (dialogDataList != null && dialogDataList.Length > 0)
        {
            currentPlayIndex = 0;
            currentDelay = _delay[0];
            PlaySingleDialog(currentPlayIndex); 
        }
    }
}
