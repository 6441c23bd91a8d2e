/*
 * Scrolling list of mind-suit rows. InitialSelf runs the base Initial, then sets the parent,
 * prefab and row pitch (prefab height plus spacing). Each SetData shows the row, lets the base
 * class bind it, and passes the suit and click callback on.
 */
using UnityEngine;
using fb;


public class PluginMindScroll : ListViewCustom<PluginMindPrefab, SFMindSuitInfoTR>
{
    System.Action<int> clickBack;
    public void InitialSelf(GameObject _objParent, GameObject _objChild, float _spaceY, int _initCount, System.Action<int> _click)
    {
        Initial();
        objParent = _objParent;
        objPrefab = _objChild;
        objParentSize = objPrefab.transform.GetComponent<RectTransform>().sizeDelta;
        totalFriendPrbHight = objParentSize.y + _spaceY;
        limitItemCount = 7;
        clickBack = _click;
    }

    public override void SetData(PluginMindPrefab _tcomponent, SFMindSuitInfoTR _data)
    {
        _tcomponent.gameObject.SetActive(true);
        base.SetData(_tcomponent, _data);
        _tcomponent.SetData(_data, clickBack);
    }
}
