using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows one text message with an effect. None sets the text at once, TypeWriter reveals it one
/// character per interval, and FadeOut sets it and plays the InfoFadeOut animation. Separately,
/// HideWindow closes the window after showTime seconds and invokes the end callback, whether or not
/// typing has finished.
/// </summary>
public class CutsceneInfoWindow : MonoBehaviour {

    public enum TextEffects
    {
        TypeWriter,
        FadeOut,
        None,
    }

    private Text contentText;

    private Animator animator;

    private System.Action endCallBack;

    /// <summary>
    /// 设置对话数据
    /// </summary>
    public void SetDialogData(string _con, System.Action _func, TextEffects _type,float showTime,float _intervalTime) {
       
		// Components are looked up on first use and cached, with a null contentText marking the
		// first call.
		if(this.contentText ==null){
			this.contentText = this.transform.Find("contentText").GetComponent<Text>();
			animator = GetComponent<Animator> ();
		}

		this.endCallBack = _func;

		ShowText (_type, _con, _intervalTime);

		StartCoroutine(HideWindow(showTime));

    }

    private void ShowText(TextEffects _type, string _con, float _intervalTime)
    {
        // Each ## in the content becomes a line break before any effect runs.
        _con = _con.Replace("##", "\n");
        //普通的text显示
        if (_type == TextEffects.None)
        {
            animator.enabled = false;
            contentText.text = _con;
        }
        //逐字写
        else if (_type == TextEffects.TypeWriter)
        {
            animator.enabled = false;
            StartCoroutine(TypeWriterShow(_con,_intervalTime));
        }
        //渐隐
        else if (_type == TextEffects.FadeOut)
        {
            animator.enabled = true;
            contentText.text = _con;
            animator.Play("InfoFadeOut", 0, 0);
		}
    }

    private IEnumerator TypeWriterShow(string _con,float _intervalTime)
    {
        contentText.text = string.Empty;
        int len = _con.Length;
        int index = 1;
        // Example: for abc, the text goes a, ab, abc, with one interval after each step.
        // WaitForSeconds follows scaled time, so a time scale of 0 stalls the typing.
        while (index <= len)
        {
            contentText.text = _con.Substring(0, index);
            index++;
            yield return new WaitForSeconds(_intervalTime);
        }
    }

    private IEnumerator HideWindow(float showTime)
    {
        yield return new WaitForSeconds(showTime);
        CloseWindow();
    }

    private void CloseWindow()
    {
        // Deactivating the object stops its running coroutines, so an unfinished typewriter ends
        // here.
        this.gameObject.SetActive(false);
        if (endCallBack != null)
            endCallBack();
    }
}
