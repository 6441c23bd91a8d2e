/*
 * Loads an art animation prefab chosen by enum value and instantiates it under a parent UI object,
 * at the parent's origin with unit scale. It then orders the new object among its siblings and
 * attaches an initialised ArtAnim to it. The prefab path is built from the name GetArtAnimName
 * returns. Sibling order comes either from the caller's index or from SetArtLayer.
 */
using UnityEngine;
using System;

/// <summary>
/// 动画缓冲池
/// </summary>
public class ArtAnimFactory
{
    public static ArtAnim CreatArtAnimByType(GameObject _parent, ArtAnimPrbName _animType, Action _closeCallback = null,int artLayer=-1)
    {
        var itemObj = Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab(string.Format("ArtAnimEffect/{0}",GetArtAnimName(_animType)),true);
        // A failed load returns null, so callers must check the result before using it.
        if (itemObj==null)
        {
            return null;
        }
        var obj = GameObject.Instantiate(itemObj);
        obj.transform.SetParent(_parent.transform);
        obj.transform.localScale = Vector3.one;
        obj.transform.GetComponent<RectTransform>().anchoredPosition3D = Vector3.zero;
        // -1 means no explicit index, so the per-type default from SetArtLayer applies; any other
        // value goes straight to SetSiblingIndex.
        if (artLayer==-1)      
        {
            SetArtLayer(_animType, obj);
        }
        else
        {
            obj.transform.SetSiblingIndex(artLayer);
        }
        var animScript = obj.transform.GetOrAddComponent<ArtAnim>();
        animScript.Initial(obj,_closeCallback);
        return animScript;
    }
    
    private static void SetArtLayer(ArtAnimPrbName _animType, GameObject _obj)
    {
		switch (_animType)
		{
			case ArtAnimPrbName.LEFT_TOP_CLOUD:
				_obj.transform.SetAsFirstSibling();
				break;
			case ArtAnimPrbName.RIGHT_BOTTOM_BUTTERFLY:
				_obj.transform.SetAsLastSibling();
				break;
			// Every type except the butterfly goes first among its siblings, so it is drawn behind
			// them.
			default:
				_obj.transform.SetAsFirstSibling();
				break;
		}
    }

    private static string GetArtAnimName(ArtAnimPrbName _animType)
    { 
        string animName = string.Empty;
        switch (_animType)
        {
            case ArtAnimPrbName.LEFT_TOP_CLOUD:
                animName = "AWake_BGAnim";
                break;
            case ArtAnimPrbName.RIGHT_BOTTOM_BUTTERFLY:
                animName = "MissionBoard";
                break;
            case ArtAnimPrbName.ZUZI_BAIDONG:
                animName = "ShuYeAnim";
                break;
			case ArtAnimPrbName.CLOUD_ANIM1:
				animName = "YunAnim_1";
				break;
			case ArtAnimPrbName.CLOUD_ANIM2:
				animName = "YunAnim_2";
				break;
            default:
                break;
        }
        return animName;
    }
}
