/*
 * Sets up a list view of SingleCustom rows: InitialSelf resets the base view and records the
 * prefab, its size and the initial count, and SetData passes each item to the row's ShowInfo.
 */
using UnityEngine;

public class HeiyantaJuqingScrollRect : ListViewCustom<UILayoutHeiyanTaDynamic.SingleCustom,UIWindowHeiyanTa.SingleCustomData> {
	public void InitialSelf(GameObject _objParent, GameObject _objChild, float _spaceY, int _initCount)
	{
		Initial();
		objParent = _objParent;
		objPrefab = _objChild;
		
		objParentSize = objPrefab.transform.GetComponent<RectTransform>().sizeDelta;
		
		totalFriendPrbHight = objParentSize.y + _spaceY;
		
		limitItemCount = _initCount;
	}
	public override void SetData(UILayoutHeiyanTaDynamic.SingleCustom _tcomponent, UIWindowHeiyanTa.SingleCustomData _data)
	{
		base.SetData (_tcomponent, _data);
		
		_tcomponent.ShowInfo (_data);
	}
}
