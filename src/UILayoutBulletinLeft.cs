using UnityEngine;
using UnityEngine.UI;

public class UILayoutBulletinLeft : MonoBehaviour
{
    private Transform m_trans;
    /// <summary>
    /// The grid.
    /// 复制出来的 游戏村对象的父 物体。
    /// </summary>
    private GameObject grid;
    /// <summary>
    /// The bulletin PRB.
    /// 复制出来的 游戏物体 预设Bulletin。
    /// </summary>
    private GameObject bulletinPrb;

    /// <summary>
    /// The bg size.
    /// </summary>
    private Vector2 bgSize;

    public void Initial()
    {
        m_trans = transform;
        // Grid is the parent for copies of the bgBtn template.
        grid = m_trans.Find("Grid").gameObject;
        bulletinPrb = m_trans.Find("bgBtn").gameObject;
        // The size is taken once, so later layout changes are not seen.
        bgSize = m_trans.GetComponent<RectTransform>().sizeDelta;
    }

    public void OnShow()
    {

    }

    /// <summary>
    /// UI布局公告按钮。
    /// </summary>
    public class UILayoutItemBulletin
    {
        private GameObject m_obj;
        /// <summary>
        /// The icon.公告图标。
        /// </summary>
        private Image icon;
        /// <summary>
        /// The info.信息。
        /// </summary>
        private Text info;
        /// <summary>
        /// The button.按钮。
        /// </summary>
        private Button btn;
		/// <summary>
		/// UI布局公告按钮。
		/// </summary>
		public UILayoutItemBulletin(Transform m_trans)
        {
            m_obj = m_trans.gameObject;
            icon = m_trans.Find("icon").GetComponent<Image>();
            info = m_trans.Find("info").GetComponent<Text>();
            btn = m_trans.GetComponent<Button>();
            // A new event discards prefab listeners, so clicks only play the sound.
            btn.onClick = new Button.ButtonClickedEvent();
            btn.onClick.AddListener(OnBtnClick);
        }

        private void OnBtnClick()
        {
			SimpleSingleton<AudioManager>.Instance.PlayVoice("s_move");
        }
    }
}
