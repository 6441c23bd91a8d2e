
/*
 * Has an empty Excetue and holds display helpers: a color table where strength n reads seaColors[n
 * - 1], and two lookups keyed by attribute code. GetAttrById reads the hero's attack, magic hurt,
 * hp or armor for codes 301, 304, 309 and 311. GetPercentIdByTpye maps the same codes to 302, 327,
 * 310 and 312. Any other code gives 0 from both.
 */
using UnityEngine;
using fb;

public class ReqSeaOfSoulCommand : SimpleCommand
{
    //声骸的强度颜色，1到6强度依次增大
    private Color[] seaColors = new Color[]
    {
        new Color(1,1,1),
        new Color(85/255f, 189/255f, 0),
        new Color(0, 139/255f, 153/255f),
        new Color(132/255f, 2/255f, 151/255f),
        new Color(195/255f, 99/255f, 0),
        new Color(177/255f, 2/255f, 30/255f),
    };
    public override void Excetue(INotification note)
    {
    }

    private static float GetAttrById(HeroDetailData _data, int _type)
    {
        float num = 0;
        switch(_type)
        {
            case 301:
                num = _data.attack;
                break;
            case 304:
                num = _data.magicHurt;
                break;
            case 309:
                num = _data.hp;
                break;
            case 311:
                num = _data.armor;
                break;
        }
        return num;
    }

    private static int GetPercentIdByTpye(int _type)
    {
        int num = 0;
        switch (_type)
        {
            case 301:
                num = 302;
                break;
            case 304:
                num = 327;
                break;
            case 309:
                num = 310;
                break;
            case 311:
                num = 312;
                break;
        }
        return num;
    }
}
