/*
 * Sets up a list view of RewardScoreItem rows from one prefab and draws each row through its own
 * ShowInfo after the base binding.
 */
using UnityEngine;
using UnityEngine.UI;

public class HeiyantaScoreScrollRect : ListViewCustom<
UILayoutHeiyanTaDynamic.RewardScoreItem, UIWindowHeiyanTa.RewardScoreData>
{
	public void InitialSelf(GameObject _objParent, GameObject _objChild, float _spaceY, int _initCount)
	{
		Initial();
		objParent = _objParent;
		objPrefab = _objChild;
		
		objParentSize = objPrefab.transform.GetComponent<RectTransform>().sizeDelta;
		
		// The row step adds spacing to the prefab height, e.g. 80 + 5 = 85.
		totalFriendPrbHight = objParentSize.y + _spaceY;
		
		limitItemCount = _initCount;
	}
	public override void SetData(UILayoutHeiyanTaDynamic.RewardScoreItem _tcomponent, UIWindowHeiyanTa.RewardScoreData _data)
	{
		base.SetData (_tcomponent, _data);
		
		_tcomponent.ShowInfo (_data);
	}
}
