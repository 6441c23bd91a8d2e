/*
 * Scrolling list of item rows. InitialSelf runs the base Initial, then sets the parent, prefab and
 * row pitch. Each SetData shows the row, lets the base class bind it, and then passes the item and
 * the click callback to the row.
 */
using UnityEngine;
using fb;


public class PluginItemScroll : ListViewCustom<PluginItemPrefab, SCItemTR>
{
    System.Action<int> clickBack;
    public void InitialSelf(GameObject _objParent, GameObject _objChild, float _spaceY, int _initCount, System.Action<int> _click)
    {
        Initial();
        objParent = _objParent;
        objPrefab = _objChild;
        objParentSize = objPrefab.transform.GetComponent<RectTransform>().sizeDelta;
        // Row pitch is the prefab height plus the spacing, e.g. 80 + 10 = 90.
        totalFriendPrbHight = objParentSize.y + _spaceY;
        limitItemCount = 7;
        clickBack = _click;
    }

    public override void SetData(PluginItemPrefab _tcomponent, SCItemTR _data)
    {
        _tcomponent.gameObject.SetActive(true);
        base.SetData(_tcomponent, _data);
        _tcomponent.SetData(_data, clickBack);
    }
}
