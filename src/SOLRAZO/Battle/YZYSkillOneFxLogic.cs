/*
 * Play variant of CommonFxLogic that, when the root has no XffectComponent, calls ResetScene on
 * each child Xffect not listed in the XffectCache and leaves particles, animators and trails
 * untouched; a root Xffect is simply activated.
 */
using UnityEngine;
using Xft;
namespace SOLRAZO.Battle
{
    /// <summary>
    /// 英招 大招
    /// </summary>
    public class YZYSkillOneFxLogic : CommonFxLogic
    {
        public override void OnPlay()
        {
            gameObject.SetActive(true);
            XffectComponent xEffect = GetComponent<XffectComponent>();
            if (xEffect == null)
            {
                XffectCache xEffectCache = transform.GetComponentInChildren<XffectCache>(true);
                XffectComponent[] xEffects = transform.GetComponentsInChildren<XffectComponent>(true);
                if (xEffects != null && xEffects.Length > 0)
                {
                    foreach (var one in xEffects)
                    {
                        // Effects held by the cache are skipped, as in the base play sweep.
                        if (xEffectCache != null && xEffectCache.ContainsEffect(one.name))
                        {
                            continue;
                        }

                        one.ResetScene();
                    }
                }
            }
            else
            {
                xEffect.Active();
            }
        }
    }
}
