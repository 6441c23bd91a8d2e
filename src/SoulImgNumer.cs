/*
 * Shows a soul-point number: InitVisualComponts finds the child Text named NumText once, writes
 * the absolute value formatted for the camp, and picks the second number animation.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Floating number of collected soul points, in the yellow font row.
/// </summary>
public class SoulImgNumer : ImgNumber {
    protected override void InitVisualComponts(int _num, BattleNumberFactory.EnSpStateStringType _spState, CampType _type)
    {
        if (numTex == null)
        {
            Text[] texts = this.GetComponentsInChildren<Text>();
            foreach (var t in texts)
            {
                if (t.name == "NumText")
                {
                    numTex = t;
                    break;
                }
            }
            // Without a NumText child it returns early, leaving both the text and the animation
            // name unset.
            if (numTex == null)
            {
                return;
            }
        }
        numTex.text = BattleNumberFactory.IntToString(Mathf.Abs(_num), (int)_type, 0);
        currentAnimName = "fx_ui_imgNumber_2";
    }
}
