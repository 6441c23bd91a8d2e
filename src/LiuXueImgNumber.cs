/*
 * Siphon variant of ImgNumber. It caches the "PrefixText" and "NumText" children, puts the
 * SpStateString of _spState in the prefix, writes the absolute number in the Siphon font, and
 * selects the second animation.
 */
using UnityEngine;
using UnityEngine.UI;

public class LiuXueImgNumber : ImgNumber {
    Text content;

    protected override void InitVisualComponts(int _num, BattleNumberFactory.EnSpStateStringType _spState, CampType _type)
    {
        if (numTex == null)
        {
            Text[] texts = this.GetComponentsInChildren<Text>();
            if (texts == null || texts.Length < 1)
            {
                return;
            }
            // The loop does not break on a match because it needs both children; if a name
            // repeats, the last match wins.
            foreach (var t in texts)
            {
                if (t.name == "PrefixText")
                {
                    content = t;
                }
                if (t.name == "NumText")
                {
                    numTex = t;
                }
            }
            if (numTex == null)
            {
                return;
            }
        }

        content.text = BattleNumberFactory.SpStateString(_spState);
        string str = BattleNumberFactory.IntToString(Mathf.Abs(_num), (int)_type, (int)BattleNumberFactory.BattleFontType.Siphon);
        numTex.text = str;
        currentAnimName = "fx_ui_imgNumber_2";
    }
}
