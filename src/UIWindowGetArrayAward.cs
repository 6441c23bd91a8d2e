/*
 * Shows a scrollable row of reward entries from an AwardItemStruct array passed as userData. Each
 * show clears the old entries, sizes the scroll content at 120 units per award, and builds one
 * SingleAward per element by cloning a hidden template.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class UIWindowGetArrayAward : BaseMediator
{
    private GameObject awardTpl;
    private Transform awardsSV;
    private GameObject[] objAwards;

    private Button btnClose;

    public struct AwardItemStruct
    {
        public int id;
        public string num;
        public string icon;
        public string name;
        public string frame;
    }

    public class SingleAward
    {
        private int itemId;
        /// <summary>
        /// Fills the cloned entry's frame, icon, name and count from the data and activates it. The
        /// constructor does all the work, and the object is not kept.
        /// </summary>
        public SingleAward(GameObject awardObj, AwardItemStruct data)
        {
            itemId = data.id;
            awardObj.SetActive(true);
            awardObj.transform.Find("frame").GetComponent<Image>().sprite = Utils.LoadSprite(data.frame);
            awardObj.transform.Find("icon").GetComponent<Image>().sprite = Utils.LoadSprite(data.icon);
            awardObj.transform.Find("name").GetComponent<Text>().text = data.name;
            awardObj.transform.Find("num").GetComponent<Text>().text = data.num;
        }
    }

    protected override void DoInitial()
    {
        base.DoInitial();

        awardTpl = transform.transform.Find("awardTpl").gameObject;
        awardTpl.SetActive(false);
        awardsSV = transform.transform.Find("imgBg/awardsSV/ContentGroup").transform;
        btnClose = transform.transform.Find("imgBg/btnClose").GetComponent<Button>();
        btnClose.onClick = new Button.ButtonClickedEvent();
        btnClose.onClick.AddListener(CloseWindow);
    }


    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);

        var size = awardsSV.childCount;

        // Destroy is deferred to the end of the frame, so the children keep their indices during
        // this loop and each one is reached.
        for (int i = 0; i < size; i++)
        {
            Destroy(awardsSV.GetChild(i).gameObject);
        }
        // userData must be an AwardItemStruct array. A null array throws on Length, and another
        // type throws on the cast.
        var awards = (AwardItemStruct[])userData;
        size = awards.Length;
        // Width is 120 per award, so five awards give a content width of 600.
        awardsSV.GetComponent<ScrollViewSize>().setScrollViewTotalWidth(120f * size);
        for (int i = 0; i < size; i++)
        {
            new SingleAward(Utils.AddChild(awardsSV.gameObject, awardTpl), awards[i]);
        }

    }

    public override void Hide()
    {
        base.Hide();
        if (objAwards != null)
        {
            for (int i = 0; i < objAwards.Length; i++)
            {
                GameObject.Destroy(objAwards[i]);
            }
        }
        objAwards = null;
    }



}
