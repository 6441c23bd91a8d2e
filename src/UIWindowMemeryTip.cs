/*
 * On start, loads the sprites for the tip text and the button label, then makes the first active
 * Button on this object or its children quit the game.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIWindowMemeryTip :MonoBehaviour
{
    private void Start()
    {
        transform.Find("Image/tip").GetComponent<Image>().sprite = Utils.LoadSprite("fontts");
        transform.Find("btnExecute/font").GetComponent<Image>().sprite = Utils.LoadSprite("fontqd");
        Button btn = this.GetComponentInChildren<Button>();
        btn.onClick = new Button.ButtonClickedEvent();
        btn.onClick.AddListener(() =>
        {
            Debuger.Log("Quit", string.Empty);
            Utils.GameQuit();
        });
    }
}
