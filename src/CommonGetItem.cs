/*
 * Popup that lists items just received. DoInitial caches the Group container and the ItemPrefab
 * template and makes a click on the root close the window. DoOnShow, given a
 * List<BagUpdateIndication.Item>, rebuilds Group with one filled copy of the template per item.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using fb;
using com.drarilia.xianxia.protocols.proto;

public class CommonGetItem : BaseMediator {
    private Transform m_trans;
    private GameObject groupObj;
    private GameObject itemPrefab;

    protected override void DoInitial() {
        m_trans = transform;
        groupObj = m_trans.Find("Group").gameObject;
        itemPrefab = m_trans.Find("ItemPrefab").gameObject;

        var button = m_trans.GetComponent<Button>();
        // A fresh event drops any listeners already on the button, so closing the window is its
        // only click action.
        button.onClick = new Button.ButtonClickedEvent();

        button.onClick.AddListener(() => {
            Singleton<UIMgr>.Instance.CloseWindow(typeof(CommonGetItem));
        });
    }

    protected override void DoOnShow(object userData) {
        while (groupObj.transform.childCount > 0) {
            // DestroyImmediate is needed here: Destroy is deferred to the end of the frame, so
            // childCount would never drop and the loop would not end.
            GameObject.DestroyImmediate(groupObj.transform.GetChild(0).gameObject);
        }

        // Any other userData type makes this cast throw.
        var _getList = (List<BagUpdateIndication.Item>)userData;
        for (int i = 0, len = _getList.Count; i < len; i++) {
            Transform tran = Utils.AddChild(groupObj, itemPrefab).transform;
            tran.gameObject.SetActive(true);
            var _t = SItemMgr.Instance.GetItemDataById(_getList[i].templateId);
            tran.Find("Frame").GetComponent<Image>().sprite = Utils.LoadSprite(Utils.GetItemFrameByQuality(_t.quality_type_id), null, true);
            tran.Find("Icon").GetComponent<Image>().sprite = Utils.LoadSprite(_t.icon, null, true);
            tran.Find("Num").GetComponent<Text>().text = _getList[i].overlap.ToString();
            tran.Find("Name").GetComponent<Text>().text = SLanguageMulityMgr.Instance.GetLanguageChValBykey(_t.name);
        }
    }
}
