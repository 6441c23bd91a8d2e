/*
 * Popup window that describes a function. DoInitial caches the icon and text nodes and wires two
 * close buttons, each playing the same sound before closing. DoOnShow fills the nodes from a
 * FunctionData, widens the name background to fit the name, and replays or creates a butterfly art
 * animation.
 */
using UnityEngine;
using UnityEngine.UI;
using EventCenter;

public class UIWindowFunctionTip : BaseMediator
{
    private Image iconImg;
    private Text nameText;
    private Text contentText;
    private Text conditionText;
    private RectTransform nameRectTrans;
    private ArtAnim artAnim;


    protected override void DoInitial()
    {
        base.DoInitial();

        Transform transTemp = transform;
        iconImg = transTemp.Find("bg/icon").GetComponent<Image>();
        nameText = transTemp.Find("bg/namebg/Text").GetComponent<Text>();
        nameRectTrans = transTemp.Find("bg/namebg").GetComponent<RectTransform>();
        contentText = transTemp.Find("bg/content").GetComponent<Text>();
        conditionText = transTemp.Find("bg/tip").GetComponent<Text>();

        var closeEvent = transTemp.Find("bg/close").GetComponent<Button>();
        closeEvent.onClick = new Button.ButtonClickedEvent();
        closeEvent.onClick.AddListener(() => {
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_close_banner");
            CloseWindow();
        });

        var closeEvent1 = transTemp.Find("BtnClosed").GetComponent<Button>();
        closeEvent1.onClick = new Button.ButtonClickedEvent();
        closeEvent1.onClick.AddListener(() => {
            SimpleSingleton<AudioManager>.Instance.PlayVoice("s_close_banner");
            CloseWindow();
        });
    }

    protected override void DoOnShow(object userData)
    {
        if (userData != null)
        {
            FunctionData fData = userData as FunctionData;
            iconImg.sprite = Utils.LoadSprite(fData.icon);
            nameText.text = fData.name;
            int length = fData.name.Length;

            Vector2 sizeV2 = nameRectTrans.sizeDelta;
            // Width grows by 50 per character from a base of 100: a four-character name gives 300.
            sizeV2.x = 100 + 50 * length;
            nameRectTrans.sizeDelta = sizeV2;

            contentText.text = fData.content;
            conditionText.text = fData.condition;
        }

        // The animation is created only on the first show; later shows reuse it and set it back to
        // the IN state.
        if (artAnim != null)
        {
            artAnim.SetAnimState(AnimState.IN);
        }
        else
        {
            this.artAnim = ArtAnimFactory.CreatArtAnimByType(transform.Find("bg/Image/animParent").gameObject, ArtAnimPrbName.RIGHT_BOTTOM_BUTTERFLY);
        }
    }

    /// <summary>
    /// Data passed to DoOnShow: icon is a sprite name for Utils.LoadSprite, and the other three
    /// strings are shown as text.
    /// </summary>
    public class FunctionData
    {
        public string icon;
        public string name;
        public string content;
        public string condition;
    }
}
