/*
 * Drives a row of tab toggles that open mission windows. Initial wraps each toggle in tabList in a
 * ToggleItem and stores it at the index parsed from the toggle's name. SwitchMenu runs Initial on
 * first use, then fires the chosen item's OnValueChanged as if it were clicked. That sends
 * OPEN_MISSION_WIN_COMMAND and updates isOn and the text color. OnDisable puts the selection back
 * on item 0. A static isPlayAudio flag, shared by all items, makes the first change after it is
 * cleared silent.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class MissionToggleMenu : MonoBehaviour
{
    /// <summary>
    /// 切换主菜单点击
    /// </summary>
    class ToggleItem
    {
        /// <summary>
        /// 判断是否开放
        /// </summary>
        private bool isOpen;

        /// <summary>
        /// 预设按钮对象
        /// </summary>
        public Toggle MyToggle
        {
            get;
            set;
        }
        private Image mImage;
        public void Initial(Toggle _toggle)
        {
            isOpen = true;
            MyToggle = _toggle;
            // Replacing the event drops any listeners added in the editor or earlier, so
            // OnValueChanged is the only handler.
            MyToggle.onValueChanged = new Toggle.ToggleEvent();
            MyToggle.onValueChanged.AddListener(OnValueChanged);
            // Clearing the shared flag makes the next value change of any item play no sound.
            isPlayAudio = false;
            _toggle.transform.Find("Text").GetComponent<Text>().color = new Color(0, 0, 0);
            mImage = _toggle.GetComponent<Image>();
        }

        /// <summary>
        /// 修改tab按钮icon
        /// </summary>
        private void SetToggleContent()
        {
            string grayPath = "ui_rw_qieye02";
            string normalPath = "ui_rw_qieye01";
            Color color = new Color(0f, 0f, 0f);
            MyToggle.GetComponent<Image>().sprite = Singleton<AssetResourcesMgr>.Instance.LoadShipIcon(grayPath, true);
            MyToggle.transform.Find("Image").GetComponent<Image>().sprite = Singleton<AssetResourcesMgr>.Instance.LoadShipIcon(normalPath, true);
            MyToggle.transform.Find("Text").GetComponent<Text>().color = new Color(0f, 0f, 0f);
        }

        /// <summary>
        /// 状态修改回调
        /// </summary>
        /// <param name="changed"></param>
        public void OnValueChanged(bool changed)
        {
            // The first change after the flag is cleared is silent and re-arms the flag. Every
            // later change plays the click sound.
            if (isPlayAudio)
            {
                #region 音乐整合
                SimpleSingleton<AudioManager>.Instance.PlayVoice("s_paper_click");

                #endregion
            }
            else
            {
                isPlayAudio = true;
            }
            if (changed)
            {

              // The toggle name must be an integer or int.Parse throws. For example, name "0"
              // sends classification 2 and name "1" sends 3.
              int missionClassificationid= int.Parse(MyToggle.name) + 2;
                FacadeManager.Instance.SendNotification(NotificationType.OPEN_MISSION_WIN_COMMAND, missionClassificationid);
            }
            // SetToggleState sets isOn without calling OnValueChanged again.
            SetToggleState(changed);
        }
        public void SetToggleState(bool changed)
        {
            MyToggle.onValueChanged.RemoveListener(OnValueChanged);
            MyToggle.isOn = changed;
            MyToggle.onValueChanged.AddListener(OnValueChanged);
            if (isOpen)
            {
                // An open tab shows black text when selected and the 255-component color when not.
                MyToggle.transform.GetComponentInChildren<Text>().color = changed ? Color.black : new Color(255f, 255f, 255f);
            }
            else
            {
                MyToggle.transform.GetComponentInChildren<Text>().color = new Color(255f, 255f, 255f);
            }
        }
    }

    public List<Toggle> tabList = new List<Toggle>();
    private ToggleItem[] toggleList;
    /// <summary>
    /// Static, so one value is shared by every ToggleItem and every MissionToggleMenu instance.
    /// </summary>
    private static bool isPlayAudio = false;
	int _abled;
    private void Initial()
    {
        // The array is sized by tabList.Count but indexed by parsed names. Names must be distinct
        // integers from 0 to Count-1: a larger number throws, and a duplicate overwrites a slot
        // and leaves another null.
        toggleList = new ToggleItem[tabList.Count];
        for (int i = 0; i < tabList.Count; i++)
        {
            int id = int.Parse(tabList[i].name);

            ToggleItem toggleItem = new ToggleItem();
            toggleItem.Initial(tabList[i]);
            toggleList[id] = toggleItem;
            isPlayAudio = false;
        }
    }
    /// <summary>
    /// _type indexes toggleList directly, so it is the toggle's name number, not the
    /// classification. For example, _type 1 sends classification 3.
    /// </summary>
    public void SwitchMenu(int _type)
    {
        if (toggleList == null)
        {
            Initial();
        }
        if (toggleList != null && toggleList.Length > 0)
        {
            // Cleared so this selection made from code plays no click sound.
            isPlayAudio = false;
            toggleList[_type].OnValueChanged(true);
        }
    }
    /// <summary>
    /// Restores the default state for the next show: item 0 on, the others off. It goes through
    /// SetToggleState, so no notification or sound fires.
    /// </summary>
    void OnDisable()
    {
        if (toggleList != null)
        {
            int count = toggleList.Length;
            for (int i = 0; i < count; i++)
            {
                if (i == 0)
                {
                    toggleList[i].SetToggleState(true);
                }
                else
                {
                    toggleList[i].SetToggleState(false);
                }
            }
        }
    }
}
