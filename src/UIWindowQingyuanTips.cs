/*
 * Fills a scrollable tips panel from the QingyuanInfo array passed as show data. On each show it
 * destroys the previous rows. Then, for every entry, it clones a title row and an attribute row
 * from hidden templates and places them at growing y offsets. The summed offset sizes the content
 * rect, so the scroll area covers every row.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIWindowQingyuanTips : BaseMediator
{
    private RectTransform tranQingyuanSV;

    private GameObject objTitleTpl;
    private GameObject objAttrTpl;


    private Button btnClose;

    private float m_height;

    protected override void DoInitial()
    {
        base.DoInitial();
        tranQingyuanSV = transform.Find("transSV/contentGroup").GetComponent<RectTransform>();

        objTitleTpl = transform.Find("titleTpl").gameObject;
        // The templates stay hidden so that only their activated clones appear in the list.
        objTitleTpl.SetActive(false);

        objAttrTpl = transform.Find("attrTpl").gameObject;
        objAttrTpl.SetActive(false);

        btnClose = transform.Find("btnClose").GetComponent<Button>();
        // Replacing the event drops any listeners set on the prefab, so CloseWindow becomes the
        // only click handler.
        btnClose.onClick = new Button.ButtonClickedEvent();
        btnClose.onClick.AddListener(CloseWindow);
    }

    protected override void DoOnShow(object userData)
    {
        base.DoOnShow(userData);

        // The child count is read once, and Object.Destroy is deferred until the end of the frame,
        // so GetChild(i) stays valid for the whole loop.
        var itr = tranQingyuanSV.childCount;
        for (int i = 0; i < itr; i++)
        {
            Object.Destroy(tranQingyuanSV.GetChild(i).gameObject);
        }

        var height = 0f;
        // userData must be a QingyuanInfo array, because any other type throws on this cast and
        // null throws on Length.
        var arrQingyuanInfo = (QingyuanInfo[])userData;
        itr = arrQingyuanInfo.Length;
        for (int i = 0; i < itr; i++)
        {
            new SingleTitle(Utils.AddChild(tranQingyuanSV.gameObject, objTitleTpl), arrQingyuanInfo[i], height);
            // Each entry takes 295 units for its title and 56 for its attribute row, so two
            // entries give a total height of 702.
            height += 295;
            new SingleAttr(Utils.AddChild(tranQingyuanSV.gameObject, objAttrTpl), arrQingyuanInfo[i], height);
            height += 56;
        }
        SetHeight(height);
        tranQingyuanSV.sizeDelta = new Vector2(600f, m_height);
    }

    private void SetHeight(float _height)
    {
        m_height = _height;
    }

    public class SingleTitle
    {
        public SingleTitle(GameObject _obj, QingyuanInfo _data, float _fHeight)
        {
            _obj.SetActive(true);

            // Only the title at offset 0, the first entry, shows its separator line.
            _obj.transform.Find("imgLine").gameObject.SetActive(0f == _fHeight);

            var txtName = _obj.transform.Find("txtName").GetComponent<Text>();
            txtName.text = _data.title;
            var itr = _data.heroes.Length;
            // There are always three hero slots: slots past the end of heroes are hidden, and
            // heroes beyond the third are ignored.
            for (int i = 0; i < 3; i++)
            {
                var Hero = _obj.transform.Find(string.Format("hero{0}", i));

                if (i < itr)
                {
                    Hero.gameObject.SetActive(true);
                    var imgIcon = Hero.Find("imgIcon").GetComponent<Image>();
                    imgIcon.sprite = Utils.LoadSprite(_data.heroes[i].icon, null, true);
                    if (_data.heroes[i].owned)
                    {
                        // Clearing the materials gives owned heroes the default material, while
                        // unowned heroes keep the prefab's material.
                        Hero.GetComponent<Image>().material = null;
                        Hero.Find("imgIcon").GetComponent<Image>().material = null;
                    }
                }
                else
                {
                    Hero.gameObject.SetActive(false);
                }
            }
            _obj.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f, _fHeight);
        }
    }

    public class SingleAttr
    {
        public SingleAttr(GameObject _obj, QingyuanInfo _data, float _fHeight)
        {
            _obj.SetActive(true);

            var txtName = _obj.transform.Find("txtName").GetComponent<Text>();
            var txtVal = _obj.transform.Find("txtVal").GetComponent<Text>();

            if (_data.active)
            {
                // Active entries drop the prefab's text material, and inactive ones keep it.
                txtName.material = null;
                txtVal.material = null;
            }

            // properties is expected as "name#value"; a string without '#' throws on index 1.
            txtName.text = _data.properties.Split('#')[0];
            txtVal.text = _data.properties.Split('#')[1];

            _obj.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f, _fHeight);
        }
    }

    public struct QingyuanInfo
    {
        public string title;
        public string properties;
        public HeroInfo[] heroes;
        public bool active;
    }

    public struct HeroInfo
    {
        public string frame;
        public string icon;
        public string name;
        public bool owned;
    }
}
