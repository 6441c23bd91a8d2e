/*
 * A panel with two confirm buttons and a cancel button. Cancel shows the sibling PluginInGame22
 * button list again and hides this panel. The open-server handler reads the open-server and
 * create-role time fields. It stops early on a null open-server text, a create-role value that is
 * not an integer, or a value outside 0 to 2. Handlers are wired in Start, and the fields are
 * looked up at click time.
 */
using UnityEngine;
using UnityEngine.UI;

public class PluginInNetTest : MonoBehaviour
{
    Transform mTrans;

    void Start()
    {
        mTrans = transform;
        Button btn = mTrans.Find("EnterCreateRole").GetComponent<Button>();
        btn.onClick = new Button.ButtonClickedEvent();
        btn.onClick.AddListener(ChangeCreateRole);

        btn = mTrans.Find("EnterOpenServer").GetComponent<Button>();
        btn.onClick = new Button.ButtonClickedEvent();
        btn.onClick.AddListener(ChangeOpenServerTime);

        Button cancel = transform.Find("btnCancle").GetComponent<Button>();
        cancel.onClick = new Button.ButtonClickedEvent();
        cancel.onClick.AddListener(() =>
        {
            // Goes through the parent because the button list is a sibling of this panel, not a
            // child.
            transform.parent.Find("PluginInGame22").gameObject.SetActive(true);
            gameObject.SetActive(false);
        });
    }

    void ChangeCreateRole()
    {
        InputField inputCreateTime = mTrans.Find("InputOpenSeverTime").GetComponent<InputField>();
    }

    void ChangeOpenServerTime()
    {
        InputField inputOpenSeverTime = mTrans.Find("InputOpenSeverTime").GetComponent<InputField>();

        string openSeverTime = inputOpenSeverTime.text;
        if (openSeverTime == null)
            return;

        InputField inputCreateRoleTime = mTrans.Find("InputCreateRoleTime").GetComponent<InputField>();

        int type = 0;
        string createRoleTime = inputCreateRoleTime.text;
        // The create-role field is parsed as the type; "abc" or a blank field fails and returns,
        // while "1" passes.
        if (!int.TryParse(createRoleTime, out type))
            return;

        //只有三种类型0,1,2
        if (type != 0 && type != 1 && type != 2)
            return;
    }
}
