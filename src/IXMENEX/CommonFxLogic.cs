/*
 * Starts and stops a visual effect on this object and its children. If the object has its own
 * XffectComponent, only that component is activated or deactivated. Otherwise OnPlay activates the
 * child Xffect components that the cache does not list, plays particle systems, and restarts
 * animators. OnEnd deactivates the child Xffects, stops and clears the particles, and disables the
 * animators. The int overload of OnEnd only stops the object's own component.
 */
using UnityEngine;

namespace IXMENEX
{
    public class CommonFxLogic : MonoBehaviour, IFxRunable
    {
        public float delay_Play = 0;
        public float delay_Hide = 0;

        private int Anim_Hash;
        private void Awake()
        {
            // Hash of the state name "Anim", computed once and checked on each animator in OnPlay.
            Anim_Hash = Animator.StringToHash("Anim");
        }

        public virtual void OnPlay()
        {
            // The object is activated first because the later particle and animator lookups, which
            // do not include inactive objects, only find components on active objects.
            gameObject.SetActive(true);
            Xft.XffectComponent cmp = GetComponent<Xft.XffectComponent>();
            if (cmp == null)
            {
                // Both lookups include inactive children, so disabled child effects are also
                // found.
                Xft.XffectCache xffectCache = transform.GetComponentInChildren<Xft.XffectCache>(true);
                Xft.XffectComponent[] c = transform.GetComponentsInChildren<Xft.XffectComponent>(true);
                if (c != null && c.Length > 0)
                {
                    foreach (Xft.XffectComponent item in c)
                    {
                        // Effects whose names the first XffectCache found reports are skipped,
                        // leaving them to that cache.
                        if (xffectCache != null && xffectCache.ContainsEffect(item.name))
                        {
                            continue;
                        }
                        item.Active();
                    }
                }

                ParticleSystem[] p = GetComponentsInChildren<ParticleSystem>();
                for (int i = 0; i < p.Length; i++)
                {
                    p[i].Play();
                }

                Animator[] anims = GetComponentsInChildren<Animator>();
                for (int i = 0; i < anims.Length; i++)
                {
                    // Animators are re-enabled here because OnEnd disables them.
                    anims[i].gameObject.SetActive(true);
                    anims[i].enabled = true;
                    // Restarts the "Anim" state on layer 0 from normalised time 0, so replays
                    // always begin at the start.
                    if (anims[i].HasState(0, Anim_Hash))
                    {
                        anims[i].Play(Anim_Hash, 0, 0);
                    }
                    else
                    {
                        // Falls back to the first clip of the controller. It plays that clip's
                        // name as a state, which relies on a layer-0 state having the same name.
                        AnimationClip[] clips = anims[i].runtimeAnimatorController.animationClips;
                        if (clips != null && clips.Length > 0)
                        {
                            anims[i].Play(clips[0].name, 0, 0);
                        }
                    }
                }
            }
            else
            {
                cmp.Active();
            }
        }

        public virtual void OnEnd()
        {
            Xft.XffectComponent cmp = GetComponent<Xft.XffectComponent>();
            if (cmp == null)
            {
                // Unlike the particle and animator lookups below, this one includes inactive
                // children.
                Xft.XffectComponent[] c = transform.GetComponentsInChildren<Xft.XffectComponent>(true);
                if (c != null && c.Length > 0)
                {
                    foreach (Xft.XffectComponent item in c)
                    {
                        item.DeActive();
                    }
                }

                ParticleSystem[] p = GetComponentsInChildren<ParticleSystem>();
                for (int i = 0; i < p.Length; i++)
                {
                    p[i].Stop();
                    // Clear removes particles that were already emitted, so none linger after
                    // Stop.
                    p[i].Clear();
                }

                Animator[] anims = GetComponentsInChildren<Animator>();
                if (anims != null && anims.Length > 0)
                {
                    for (int i = 0; i < anims.Length; i++)
                    {
                        if (anims[i] != null)
                        {
                            // Disabling freezes each animator in its current pose until OnPlay
                            // enables it again.
                            anims[i].enabled = false; 
                        }
                    }
                }
            }
            else
            {
                cmp.DeActive();
            }
        }

        /// <summary>
        /// Acts only when this object has its own XffectComponent. A value of 1 passes 0.2 to
        /// StopSmoothly; any other value passes 0.
        /// </summary>
        public void OnEnd(int smooth_hide)
        {
            Xft.XffectComponent cmp = GetComponent<Xft.XffectComponent>();
            if (cmp != null)
            {
                if (smooth_hide == 1)
                {
                    cmp.StopSmoothly(0.2f);
                }
                else
                {
                    cmp.StopSmoothly(0);
                }
            }
        }
    }
}
