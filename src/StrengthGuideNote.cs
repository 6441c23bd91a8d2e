/*
 * Shows a strength-guide icon: Initial swaps the icon sprite and replaces the button's click event
 * with a fresh one whose only listener is OnStrengthGuide.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class StrengthGuideNote : UIContinuousMove
{
    public StrengthGuideNote()
    { }


    public void Initial(string _str)
    {
        Button btn = transform.Find("BtnClick").GetComponent<Button>();
        //将那个小图标换掉
        transform.Find("IconBg").GetComponent<Image>().sprite = Utils.LoadSprite(_str);

        btn.onClick = new Button.ButtonClickedEvent();
        btn.onClick.AddListener(OnStrengthGuide);
    }


    private void OnStrengthGuide()
    {
    }
}
