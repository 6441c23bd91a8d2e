/*
 * Loads, instantiates and sets up the shared background panel prefabs. CreatBgPanelByType turns a
 * panel type into a resource path and instantiates that prefab under a parent. It then hooks the
 * optional back and detail buttons to the caller's callbacks and applies size changes for some
 * types. PlayEnterAnim is independent and works on any object it is given. All members are static
 * and the class keeps no state between calls.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class CommonUIFactory : MonoBehaviour
{
	/// <summary>
	/// Returns null after logging when the prefab does not load. SetParent here keeps the world
	/// transform, so scale and local position are reset afterwards to place the panel at the
	/// parent's origin at unit scale.
	/// </summary>
	public static GameObject CreatBgPanelByType(GameObject _parent, CommonBgPanel _type, Action _callback = null, Action _detailCallback = null)
	{
		GameObject resObj = Singleton<AssetResourcesMgr>.Instance.LoadUIPrefab(GetBgPanelNameByType(_type), true);
		if (resObj != null)
		{
			GameObject panelObj = UnityEngine.Object.Instantiate<GameObject>(resObj);
			panelObj.transform.SetParent(_parent.transform);
			panelObj.transform.localScale = Vector3.one;
			panelObj.transform.localPosition = Vector3.zero;
			panelObj.SetActive(value: true);
			// A prefab without a "btnBack" child skips button setup and gets no back handler.
			if (panelObj.transform.Find("btnBack") != null)
			{
				GameObject btnBack = panelObj.transform.Find("btnBack").gameObject;
				Button btn = btnBack.GetComponent<Button>();
				// Assigning a new event drops every listener the prefab's button already had, so a
				// click runs only the callback passed in.
				btn.onClick = new Button.ButtonClickedEvent();
				btn.onClick.AddListener(delegate
				{
					OnCloseBtnClick(_callback);
				});
				// The button is hidden when no callback is given, so a panel built with a null
				// _callback shows no back button at all.
				btn.gameObject.SetActive(_callback != null);
			}
			if (panelObj.transform.Find("detailBtn") != null)
			{
				GameObject detailBtn = panelObj.transform.Find("detailBtn").gameObject;
				Button btn2 = detailBtn.GetComponent<Button>();
				btn2.onClick = new Button.ButtonClickedEvent();
				btn2.onClick.AddListener(delegate
				{
					OnDetailBtnClick(_detailCallback);
				});
				btn2.gameObject.SetActive(_detailCallback != null);
			}
			// Per-type layout runs last, after the instance is parented, so RectTransform offsets
			// are measured against the new parent.
			ShowModulePrefabInfo(_type, panelObj);
			return panelObj;
		}
		Debuger.Log("记载{预设为空  name={0}", GetBgPanelNameByType(_type));
		return null;
	}

	private static void OnDetailBtnClick(Action _callback)
	{
		if (_callback != null)
		{
			_callback();
		}
	}

	public static void PlayEnterAnim(GameObject _obj)
	{
		// By default GetComponentsInChildren searches _obj itself and its active descendants only,
		// so ArtAnims on inactive objects stay in their current state.
		ArtAnim[] animArr = _obj.GetComponentsInChildren<ArtAnim>();
		if (animArr != null && animArr.Length > 0)
		{
			int i = 0;
			for (int length = animArr.Length; i < length; i++)
			{
				animArr[i].SetAnimState(AnimState.IN);
			}
		}
	}

	private static void OnCloseBtnClick(Action _callback)
	{
		if (_callback != null)
		{
			_callback();
		}
	}

	/// <summary>
	/// Types not named in either group pass through unchanged.
	/// </summary>
	private static void ShowModulePrefabInfo(CommonBgPanel _type, GameObject _parent)
	{
		switch (_type)
		{
		case CommonBgPanel.HERO_LIST_BG:
		case CommonBgPanel.COMMON_BIG_WINDOW_BG:
		{
			// These prefabs must contain a "cloudParent" child; Find returns null without it and
			// the .gameObject access throws. Zeroed offsets make the rect fill its anchor area.
			GameObject objCloud = _parent.transform.Find("cloudParent").gameObject;
			_parent.GetComponent<RectTransform>().offsetMax = Vector2.zero;
			_parent.GetComponent<RectTransform>().offsetMin = Vector2.zero;
			ArtAnimFactory.CreatArtAnimByType(objCloud, ArtAnimPrbName.LEFT_TOP_CLOUD, null, -1);
			break;
		}
		// All three share the UIPanelTanchuang prefab, so only width tells them apart; height
		// keeps the prefab's value. For example, FAMILY_BIG gives sizeDelta.x = 1455.
		case CommonBgPanel.COMMON_TAN_CHUANG_TIANHUAN:
		case CommonBgPanel.COMMON_TAN_CHUANG_FAMILY_ICON:
		case CommonBgPanel.COMMON_TAN_CHUANG_FAMILY_BIG:
		{
			RectTransform rect = _parent.GetComponent<RectTransform>();
			Vector2 size = rect.sizeDelta;
			if (_type == CommonBgPanel.COMMON_TAN_CHUANG_TIANHUAN)
			{
				size.x = 1267f;
			}
			else if (_type == CommonBgPanel.COMMON_TAN_CHUANG_FAMILY_ICON)
			{
				size.x = 1140f;
			}
			else if (_type == CommonBgPanel.COMMON_TAN_CHUANG_FAMILY_BIG)
			{
				size.x = 1455f;
			}
			rect.sizeDelta = size;
			break;
		}
		}
	}

	/// <summary>
	/// Four types map to the same UIPanelTanchuang prefab. For example, MISSION_BG yields
	/// "Prefabs/UI/CommonPanelBg/UIPanelMissionBg".
	/// </summary>
	private static string GetBgPanelNameByType(CommonBgPanel _type)
	{
		string res = string.Empty;
		switch (_type)
		{
		case CommonBgPanel.HERO_LIST_BG:
			res = "UIPanelHeroListBg";
			break;
		case CommonBgPanel.COMMON_TAN_CHUANG:
			res = "UIPanelTanchuang";
			break;
		case CommonBgPanel.COMMON_TAN_CHUANG_TIANHUAN:
			res = "UIPanelTanchuang";
			break;
		case CommonBgPanel.FAMILY_MAIN_BG:
			res = "UIPanelFamilyMainBg";
			break;
		case CommonBgPanel.COMMON_TAN_CHUANG_FAMILY_ICON:
			res = "UIPanelTanchuang";
			break;
		case CommonBgPanel.COMMON_TAN_CHUANG_FAMILY_BIG:
			res = "UIPanelTanchuang";
			break;
		case CommonBgPanel.MISSION_BG:
			res = "UIPanelMissionBg";
			break;
		case CommonBgPanel.COMMON_BIG_WINDOW_BG:
			res = "UIPanelBigWindowBg";
			break;
		case CommonBgPanel.FIGHT_ACTIVE_BG:
			res = "UIPanelFightActiveBg";
			break;
		}
		return $"Prefabs/UI/CommonPanelBg/{res}";
	}
}
