/*
 * Reads an event id and a level id from two input fields and, on confirm, hands them to the
 * hot-fix layer. It first fetches the player-info instance through its getter and calls
 * SaveFiestaEventGM on it only if that returns an object. Cancel just hides the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class PluginFiesta : MonoBehaviour
{
    Transform m_trans;
    InputField eventID;
    InputField levID;

    void Awake()
    {
        Transform _trans = transform;
        levID= _trans.Find("LevID").GetComponent<InputField>();
        eventID = _trans.Find("EventID").GetComponent<InputField>();

        Button btnTemp = _trans.Find("btnCancle").GetComponent<Button>();
        btnTemp.onClick = new Button.ButtonClickedEvent();
        btnTemp.onClick.AddListener(() =>
        {
            gameObject.SetActive(false);
        });

        btnTemp = _trans.Find("BtnEnter").GetComponent<Button>();
        btnTemp.onClick = new Button.ButtonClickedEvent();
        btnTemp.onClick.AddListener(() =>
        {
            // The getter is called with a null target; its result becomes the target of the next
            // call.
            var playerInfo = SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_PlayerInfoManager", null, "get_Instance", null, null, null);
            if (playerInfo != null)
            {
                // Both texts go through unchecked in the argument array, event id first and level
                // id second.
                SimpleSingleton<HotFixMgr>.Instance.CallMethod("HotFix_PlayerInfoManager", playerInfo, "SaveFiestaEventGM", null, 2, new object[] { eventID.text, levID.text });
            }
        });
    }
}
