/*
 * Sets up a list view of SingleCustom rows from one prefab and has each row draw its own
 * SingleCustomData after the base binding.
 */
using UnityEngine;
using UnityEngine.UI;

public class HeiyantaCustomScrollRect : ListViewCustom<
UILayoutHeiyanTaDynamic.SingleCustom, UIWindowHeiyanTa.SingleCustomData>
{
	public void InitialSelf(GameObject _objParent, GameObject _objChild, float _spaceY, int _initCount)
	{
		Initial();
		objParent = _objParent;
		objPrefab = _objChild;
		
		objParentSize = objPrefab.transform.GetComponent<RectTransform>().sizeDelta;
		
		// The row step is the prefab height plus spacing, e.g. 120 + 10 = 130.
		totalFriendPrbHight = objParentSize.y + _spaceY;
		
		limitItemCount = _initCount;
	}
	public override void SetData(UILayoutHeiyanTaDynamic.SingleCustom _tcomponent, UIWindowHeiyanTa.SingleCustomData _data)
	{
		base.SetData (_tcomponent, _data);

		_tcomponent.ShowInfo (_data);
	}
}
