/*
 * Shows a row of buff icons on a battle unit, one per buff type, cloned from a child template and
 * parented under a child container. AddIcon registers an icon per type, UpdateIconLayer and
 * UpdataIconMaskPer change its stack text and fill, and DeleteIcon returns it to a pool for reuse.
 * Only the four most recently added icons are shown; older ones are hidden and come back as newer
 * ones are deleted. Initial must run before AddIcon, since it finds the template and container
 * that AddIcon uses.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using Object = UnityEngine.Object;

/// <summary>
/// 战场上显示buff图标
/// </summary>
public class BattleBuffIcon : UIContinuousMove
{
    //prefab
    GameObject prefab = null;
    //父对象
    GameObject parent = null;
    RectTransform parentRect = null;
    //类型对应的GameObject
    private Dictionary<int, GameObject> typeIconDic = new Dictionary<int, GameObject>();
    private List<GameObject> typeIconList = new List<GameObject>();

    private Stack<GameObject> iconPool = new Stack<GameObject>(4);

    public void Initial(float offset, float offset_y)
    {
        if (prefab == null)
        {
            // The children are looked up once and cached; later calls only move the container to
            // the given offsets.
            prefab = transform.Find("prefab").gameObject;
        }
        if (parent == null)
        {
            parent = transform.Find("parent").gameObject;
        }
        if (parentRect == null)
        {
            parentRect = parent.transform as RectTransform;
        }

        if (prefab == null || parent == null || parentRect == null)
            return;

        Vector2 v2 = parentRect.anchoredPosition;
        v2.x = offset;
        v2.y = offset_y;

        parentRect.anchoredPosition = v2;
    }

    //增加一个buff图标
    public GameObject AddIcon(int _type, string iconName)
    {
        GameObject icon = null;
        if (iconPool.Count > 0)
        {
            // Pooled icons are reactivated because the overflow rule may have hidden them before
            // they were deleted.
            icon = iconPool.Pop();
            if (icon != null)
            {
                icon.SetActive(true);
            }
        }

        if (icon == null)
        {
            if (prefab == null)
                return null;
            icon = Instantiate(prefab);
        }

        icon.transform.SetParent(parent.transform);
        icon.transform.localPosition = Vector3.zero;
        icon.transform.localRotation = Quaternion.identity;
        icon.transform.localScale = Vector3.one;
        icon.GetComponentInChildren<Image>().sprite = Utils.LoadSprite(iconName, null, true);
        icon.GetComponentInChildren<Text>().text = "1";
        // Dictionary.Add throws if this buff type already has an icon, so a type must be deleted
        // before it is added again.
        typeIconDic.Add(_type, icon);

        typeIconList.Add(icon);
        // Keeps four icons visible: adding the fifth hides index 0, the sixth hides index 1, and
        // so on.
        if (typeIconList.Count > 4)
        {
            typeIconList[typeIconList.Count - 5].SetActive(false);
        }

        return icon;
    }

    //更新某一类型buff的层数
    public void UpdateIconLayer(int _type, int _num)
    {
        if (typeIconDic.ContainsKey(_type))
        {
            typeIconDic[_type].GetComponentInChildren<Text>().text = _num.ToString();
        }
    }

    //更新buff图标progressBar
    public void UpdataIconMaskPer(int _type, float per)
    {
        if (typeIconDic != null && typeIconDic.ContainsKey(_type))
        {
            if (typeIconDic[_type] == null)
                return;
            Transform imageTrans = typeIconDic[_type].transform.Find("prefab/mask");
            if (null != imageTrans)
            {
                Image image = imageTrans.GetComponent<Image>();
                if (null != image)
                {
                    // Unity clamps fillAmount to the range 0 to 1.
                    image.fillAmount = per;
                }
            }
        }
    }

    //删除某一个buff
    public void DeleteIcon(int _type)
    {
        if (typeIconDic != null && typeIconDic.ContainsKey(_type))
        {
            GameObject obj = typeIconDic[_type];
            if (typeIconList != null && typeIconList.Contains(obj))
            {
                typeIconList.Remove(obj);
            }
            // After the removal, if four or more remain, the icon at Count - 4 is shown again.
            // Five icons minus one leaves four and reactivates index 0.
            if (typeIconList != null && typeIconList.Count > 3)
            {
                typeIconList[typeIconList.Count - 4].SetActive(true);
            }

            if (obj != null)
            {
                obj.transform.SetParent(transform);
                obj.transform.localRotation = Quaternion.identity;
                obj.transform.localScale = Vector3.one;
                // Pooled icons stay active but are parked far off screen under this object until
                // AddIcon reparents them.
                obj.transform.localPosition = new Vector3(0, 10000, 0);
                iconPool.Push(obj);
            }
            typeIconDic.Remove(_type);
        }
    }
}
