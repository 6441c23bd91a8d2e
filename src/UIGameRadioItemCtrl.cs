/*
 * Represents one selectable entry in the drop-down menu. Awake gets or adds a Button on the
 * object, routes its click to the delegate stored by Init with this component as the parameter,
 * and finds the label and the backdi image. Selection is simply whether that image is enabled, so
 * IsSelect and SetSelect read and write the same flag, and Awake starts the entry cleared.
 */
using UnityEngine;
using UnityEngine.UI;



/// <summary>
/// 自定义的菜单成员
/// </summary>
public class UIGameRadioItemCtrl : MonoBehaviorBase
{

    #region Field
    //单选的按钮文本
    private Button radioButton = null;
    //单选的按钮文本
    private Text contentLabel = null;
    //单选的背景DI
    private Image selectBackDI = null;
    //对应的枚举值
    private int index = 0;
    //组件按下去回调
    private ParamEventDelegate clickBtnEvent = null;
    //组件持有者
    UIGameRadioGroupCtrl groupCtrl = null;
    //回调绑定的的内容
    IntStrProp content;
    #endregion

    #region Property
    public int Index {
        get { return index; }
        set { index = value; }
    }
    public IntStrProp Content {
        get { return content; }
        set { content = value; }
    }
    #endregion

    #region Override Method
    public override void Awake() {
        if(IsAwake) {
            return;
        }
        base.Awake();
        radioButton = MTransFo.GetOrAddComponent<Button>();
        EventTriggerListener.Get(radioButton).onClick = (listener, eventData) => {
            //会调的时候， 派发该组件的对象
            if (clickBtnEvent != null) {
                // Before Init the delegate is null, so clicks are ignored.
                clickBtnEvent(CParam.CreateInstance.AddParam(this));
            }
        };
        contentLabel = Utils.FindChildComponentByPath<Text>(MTransFo, "radio Text");
        //获取选中的DI图片
        selectBackDI = Utils.FindChildComponentByPath<Image>(MTransFo, "backdi");
        //默认不选择
        SetSelect(false);
    }


    protected override void OnDestroy() {
        base.OnDestroy();
        groupCtrl = null;
        content = null;
        clickBtnEvent = null;
    }

    #endregion

    #region interface
    /// <summary>
    /// 获取选中状态
    /// </summary>
    /// <returns></returns>
    public bool IsSelect() {
        if(selectBackDI == null) {
            return false;
        }
        // Without a backdi image the entry always reports unselected, and SetSelect does nothing.
        return selectBackDI.enabled;
    }

    /// <summary>
    /// 设置是否点选的文本
    /// </summary>
    /// <param name="isChoose"></param>
    public void SetSelect(bool isChoose) {
        if(selectBackDI == null) {
            return;
        }
        selectBackDI.enabled = isChoose;
    }

    /// <summary>
    /// 初始化单选按钮
    /// </summary>
    /// <param name="groupCtrl"></param>
    /// <param name="index"></param>
    /// <param name="content"></param>
    /// <param name="clickBtnEvent"></param>
    public void Init(UIGameRadioGroupCtrl groupCtrl, int index, IntStrProp content, ParamEventDelegate clickBtnEvent) {
        // Awake runs first so the label exists even if Unity has not woken the object yet; its
        // IsAwake check makes later calls return early.
        Awake();
        this.groupCtrl = groupCtrl;
        this.index = index;
        this.content = content;
        this.clickBtnEvent = clickBtnEvent;
        // A null content shows an empty label.
        contentLabel.text = (content == null ? string.Empty : content.Val);
        InitComplete = true;
    }

    #endregion
}
