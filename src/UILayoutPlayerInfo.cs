/*
 * Drives the player info bar: Initial must run first to find child components by path and wire the
 * avatar button. After that, FixedUpdate periodically refreshes the network icons, battery fill
 * and clock. UpdatePlayerInfo fills name, level, icon and exp from a MainCityData. Clicking the
 * avatar sends a notification to open player info settings.
 */
using UnityEngine;
using UnityEngine.UI;

public class UILayoutPlayerInfo : MonoBehaviour {
    private  Transform m_trans;

    private Image electricSlider;
    private Image icon;
    private Text nameText;
    private Slider expSlider;
    private Text exp;
    private Text levelText;
    private Button playerInfoBtn;
    private GameObject wifeObj;
    private GameObject dataObj;
    private GameObject noNet;

    private Text timeText;

    /// <summary>
    /// 初始化UI
    /// </summary>
    public void Initial() {
        GetCurrentComponent();
        SetElectric(Utils.BatteryLevel);
        SetWifeActive(Utils.GetWifeState());
    }


    /// <summary>
    /// 获取当前节点的组件
    /// </summary>
    private void GetCurrentComponent() {
        m_trans = this.transform;

        electricSlider = m_trans.Find("playerInfo/electricImg/electriicFilled").GetComponent<Image>();
        wifeObj = m_trans.Find("playerInfo/wifeImg").gameObject;
        dataObj = m_trans.Find("playerInfo/data").gameObject;
        icon = m_trans.Find("playerInfo/icon/mask/icon").GetComponent<Image>();
        playerInfoBtn = m_trans.Find("playerInfo/icon").GetComponent<Button>();
        nameText = m_trans.Find("playerInfo/name").GetComponent<Text>();
        expSlider = m_trans.Find("playerInfo/expLayout").GetComponent<Slider>();
        exp = m_trans.Find("playerInfo/exp").GetComponent<Text>();
        levelText = m_trans.Find("playerInfo/Lv/Text").GetComponent<Text>();
        timeText = m_trans.Find("playerInfo/timeText").GetComponent<Text>();
        // Replacing the event drops earlier listeners, including any set in the inspector, so
        // repeated Initial calls do not stack handlers.
        playerInfoBtn.onClick = new Button.ButtonClickedEvent();
        playerInfoBtn.onClick.AddListener(OnPlayerInfoBtnClick);
    }

    void FixedUpdate()
    {
        // Time.frameCount counts rendered frames while FixedUpdate follows physics steps, so a
        // refresh can be skipped or repeated on a given 60th frame.
        if (Time.frameCount % 60 != 0)
            return ;

        // These null checks cover FixedUpdate running before Initial has looked up the components.
        if (wifeObj != null)
        {
            SetWifeActive(Utils.GetWifeState());
        }

        if (electricSlider !=null)
        {
            SetElectric(Utils.BatteryLevel);
        }

        //更新时间
        if (timeText != null)
        {
            UpdateCurrentTime();
        }
    }

    /// <summary>
    /// 玩家主城按钮打开
    /// </summary>
    void OnPlayerInfoBtnClick()
    {
        FacadeManager.Instance.SendNotification(NotificationType.OPEN_PLAYER_INFO_SET_COMMAND, null);
    }

    void SetElectric(float _curBattery)
    {
        // Snaps to full at 1. Otherwise it moves only on a change above 0.05: fill 0.50 with
        // battery 0.53 stays 0.50, and with 0.56 it becomes 0.56.
        if (_curBattery >= 1 && electricSlider.fillAmount < 1)
        {
            electricSlider.fillAmount = 1;
        }
        else if (Mathf.Abs(electricSlider.fillAmount - _curBattery) > 0.05f)
        {
           electricSlider.fillAmount = _curBattery;
        }
    }

    void SetWifeActive(int _value)
    {
        // 1 hides both icons, 2 shows only the data icon, and 3 shows only the wife icon; other
        // values change nothing. Each state is checked before SetActive to skip redundant calls.
        switch (_value)
        {
            case 1:
                if (wifeObj.activeSelf)
                {
                    wifeObj.SetActive(false);
                }
                if (dataObj.activeSelf)
                {
                    dataObj.SetActive(false);
                }
                break;
            case 2:
                if (wifeObj.activeSelf)
                {
                    wifeObj.SetActive(false);
                }
                if (!dataObj.activeSelf)
                {
                    dataObj.SetActive(true);
                }
                break;
            case 3:
                if (!wifeObj.activeSelf)
                {
                    wifeObj.SetActive(true);
                }
                if (dataObj.activeSelf)
                {
                    dataObj.SetActive(false);
                }
                break;
        }
    }

    public void UpdateCurrentTime()
    {
        System.DateTime now = System.DateTime.Now;
        // Local time in 24-hour format.
        timeText.text = now.ToString("HH:mm");
    }

    /// <summary>
    /// 数据更新
    /// </summary>
    /// <param name="_data">数据</param>
    public void UpdatePlayerInfo(MainCityData _data)
    {
        // Uses only the name, level, icon, exp fraction and exp text; frame and goldPoolData are
        // not read here.
        nameText.text = _data.playerName;
        levelText.text = _data.level.ToString();
        icon.sprite = _data.icon;
        expSlider.value = _data.expPrc;
        exp.text = _data.exp;
        System.DateTime now = System.DateTime.Now;
        timeText.text = now.ToString("HH:mm");



    }
    public void UndatePlayerIcon()
    {
        // Reloads the icon from PlayerInfoManager.UserIcon, independent of any MainCityData.
        icon.sprite = Utils.LoadSprite(SimpleSingleton<PlayerInfoManager>.Instance.UserIcon, null, true);
    }
}
