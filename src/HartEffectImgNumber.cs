/*
 * Special-state variant of ImgNumber. It shows only the SpStateString text for _spState, ignores
 * _num, and plays the third number animation.
 */
using UnityEngine;
using UnityEngine.UI;
public class HartEffectImgNumber : ImgNumber {
    protected override void InitVisualComponts(int _num, BattleNumberFactory.EnSpStateStringType _spState, CampType _type)
    {
        if (numTex == null)
        {
            numTex = this.GetComponentInChildren<Text>();
            if (numTex == null)
            {
                return;
            }
        }
        string str = BattleNumberFactory.SpStateString(_spState);
        numTex.text = str;
        currentAnimName = "fx_ui_imgNumber_3";
    }
   
}
