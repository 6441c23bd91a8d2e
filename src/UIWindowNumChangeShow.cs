/*
 * Shows a floating number that is red with "+" when isAdd is true, or green with "-" otherwise,
 * drifts up 0.3 world units over keepTime seconds, then closes the window.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class UIWindowNumChangeShow : BaseMediator
{
    public class PageData
    {
      public Vector3 position;
      public int changeNum;
      public Vector2 pivot;
      public bool isAdd;//是否增
      public float keepTime;
    }
 
    private Text numText;

    protected override void DoInitial()
    {
        base.DoInitial();    
        numText = transform.Find("Text").GetComponent<Text>();
    }

    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);
        PageData data = (PageData)userData;
        if (data!=null)
        {
            if(data.isAdd)
            {
                numText.color = Color.red;
                // For example, changeNum 5 with isAdd true shows a red "+5". The sign comes only
                // from isAdd.
                numText.text = string.Format("+{0}",data.changeNum);
            }
            else
            {
                numText.color = Color.green;
                numText.text = string.Format("-{0}", data.changeNum);
            }
            numText.transform.GetComponent<RectTransform>().pivot = data.pivot;
            numText.transform.position = data.position;

            numText.transform.DOMove(data.position+Vector3.up*0.3f,data.keepTime);
            // The timer runs for the same keepTime as the move, so the window closes as the move
            // ends.
            Singleton<TimeManager>.Instance.CreatTimer(data.keepTime, () =>
            {
                CloseWindow();
            }, false);
        }
    }

}
