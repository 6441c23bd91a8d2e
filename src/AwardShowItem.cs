using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One reward cell of the continuous-battle info panel; its parts are set on the prefab.
/// </summary>
public class AwardShowItem : MonoBehaviour
{
    public Text numText;
    public Image suiImg;        //碎片角标
    /// <summary>
    /// Optional; its parent is hidden when there is no bonus text.
    /// </summary>
    public Text addText;
    public Image awardImg;
    public Image rateBg;
    public Text NameTxt;
    public Image framesuit;
    public GameObject starGrid;
}
