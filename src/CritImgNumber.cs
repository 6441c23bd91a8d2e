/*
 * Crit variant of ImgNumber. It finds the child Text named "NumText", caches it in numTex, writes
 * the absolute damage value in the Crit battle font, and selects the second number animation that
 * ImgNumber.Initial then plays.
 */
using UnityEngine;
using UnityEngine.UI;

public class CritImgNumber : ImgNumber {
    protected override void InitVisualComponts(int _num, BattleNumberFactory.EnSpStateStringType _spState, CampType _type)
    {
        if (numTex == null)
        {
            Text[] texts = this.GetComponentsInChildren<Text>();
            if (texts == null || texts.Length < 1)
            {
                return;
            }
            foreach (var t in texts)
            {
                if (t.name == "NumText")
                {
                    numTex = t;
                    break;
                }
            }
            if (numTex == null)
            {
                return;
            }
        }
        string str = BattleNumberFactory.IntToString(Mathf.Abs(_num), (int)_type, (int)BattleNumberFactory.BattleFontType.Crit);
        numTex.text = str;
        currentAnimName = "fx_ui_imgNumber_2";
    }
}
