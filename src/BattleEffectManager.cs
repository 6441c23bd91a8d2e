/*
 * Plays a battle effect object: if it carries a CommonFxLogic component, that component's OnPlay
 * runs; otherwise the object is just activated.
 */
using UnityEngine;
using IXMENEX;

public class BattleEffectManager
{

    public class EffectStruct
    {
        public Transform effect_trans;
        public int smooth_hide;
    }

    public static void PlayEffect(GameObject _effect)
    {
        CommonFxLogic fxLogic = _effect.GetComponent<CommonFxLogic>();
        if (fxLogic == null)
        {
            _effect.gameObject.SetActive(true);
        }        
        else
        {
            fxLogic.OnPlay();
        }
    }
}
