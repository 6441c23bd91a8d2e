/*
 * Shared driver for a battle effect prefab that implements play, pause, resume and end. Each step
 * first looks for an XffectComponent on the root and, if there is one, acts on it alone; otherwise
 * it sweeps the children, handling Xffect components, particle systems, animators and trail
 * renderers in turn. Subclasses override the virtual steps and read delay_Play or delay_Hide for
 * their own timing, and OnResume undoes OnPause by setting speeds back to 1.
 */
using UnityEngine;
using Xft;
namespace SOLRAZO.Battle
{
	/// <summary>
	/// 通用的特效结构脚本
	/// </summary>
	public class CommonFxLogic : MonoBehaviour,IXMENEX.IFxRunable
    {
		public float delay_Play;
        public float delay_Hide;
        public float live_time = 2;

        /// <summary>
        /// Hash of the "Anim" state, computed once in Awake and used by OnPlay to start that state.
        /// </summary>
        int Anim_Hash;
        void Awake()
        {
            Anim_Hash = Animator.StringToHash("Anim");
        }



		public virtual void OnPlay()
        {

			// The object is activated first so the child searches below, which skip inactive
			// objects for particles, animators and trails, can find them.
			gameObject.SetActive(true);
            XffectComponent xEffect = GetComponent<XffectComponent>();
			if (xEffect == null) 
			{
				// Child Xffects are searched including inactive ones; any whose name the
				// XffectCache contains is left alone here.
				XffectCache xEffectCache = transform.GetComponentInChildren<XffectCache>(true);
				XffectComponent[] xEffects = transform.GetComponentsInChildren<XffectComponent>(true);
				if (xEffects != null && xEffects.Length>0) 
				{
					foreach (var one in xEffects) 
					{
						if(xEffectCache!=null && xEffectCache.ContainsEffect(one.name))
						{
							continue;
						}

						one.Active ();
					}
				}
                
                ParticleSystem[] allParticles = GetComponentsInChildren<ParticleSystem>();
				for (int i = 0; i < allParticles.Length; i++) 
				{
					allParticles [i].Play();
					
				}
				
                Animator[] animatorParticles = GetComponentsInChildren<Animator>();
				for (int i = 0; i < animatorParticles.Length; i++) 
                {
                    // An Animator without a controller has no states, so it is skipped and stays
                    // as it was.
                    if (animatorParticles[i].runtimeAnimatorController == null)
                    {
                        continue;
                    }
					animatorParticles [i].gameObject.SetActive (true);
					animatorParticles [i].enabled = true;					
                    // A layer-0 state named Anim is preferred and restarted at time 0; otherwise
                    // the first clip is played only if a state shares its name, and if neither
                    // exists the animator is enabled but not played.
                    if (animatorParticles[i].HasState(0, Anim_Hash))
                    {
                        animatorParticles[i].Play(Anim_Hash, 0, 0f);
                    }
                    else
                    {
                        var animationClips = animatorParticles[i].runtimeAnimatorController.animationClips;
                        if (animationClips != null && animationClips.Length > 0
                        && animatorParticles[i].HasState(0, Animator.StringToHash(animationClips[0].name)))
                        {
                            animatorParticles[i].Play(animationClips[0].name, 0, 0f);
                        }
                    }

                }
                TrailRenderer[] trails = GetComponentsInChildren<TrailRenderer>();
                for (int i = 0; i < trails.Length; i++)
                {
                    // Clearing the trails removes the points from where the object last was, so no
                    // streak is drawn to the new position.
                    trails[i].Clear();
                }
				
			}
			else
			{
				xEffect.Active ();
			}



	            

        }

		public virtual void OnPause()
		{
            XffectComponent xEffect = GetComponent<XffectComponent>();
            if (xEffect == null)
            {
                XffectCache xEffectCache = transform.GetComponentInChildren<XffectCache>(true);
                XffectComponent[] xEffects = transform.GetComponentsInChildren<XffectComponent>(true);
                if (xEffects != null && xEffects.Length > 0)
                {
                    foreach (var one in xEffects)
                    {
                        if (xEffectCache != null && xEffectCache.ContainsEffect(one.name))
                        {
                            continue;
                        }
                        one.Paused = true;
                    }
                }

                ParticleSystem[] allParticles = GetComponentsInChildren<ParticleSystem>();
                for (int i = 0; i < allParticles.Length; i++)
                {
                    var main = allParticles[i].main;
                    // simulationSpeed 0 freezes the particles in place without stopping or
                    // clearing them.
                    main.simulationSpeed = 0;

                }

                Animator[] animatorParticles = GetComponentsInChildren<Animator>();
                for (int i = 0; i < animatorParticles.Length; i++)
                {
                    // Every child animator is frozen, including ones that OnPlay skipped for
                    // having no controller.
                    animatorParticles[i].speed = 0;
                }
            }
            else
            {
                xEffect.Paused = true;
            }
        }

		/// <summary>
		/// Every speed is reset to 1 rather than to a stored value, so any speed set before OnPause
		/// is lost.
		/// </summary>
		public virtual void OnResume()
		{
            XffectComponent xEffect = GetComponent<XffectComponent>();
            if (xEffect == null)
            {
                XffectCache xEffectCache = transform.GetComponentInChildren<XffectCache>(true);
                XffectComponent[] xEffects = transform.GetComponentsInChildren<XffectComponent>(true);
                if (xEffects != null && xEffects.Length > 0)
                {
                    foreach (var one in xEffects)
                    {
                        if (xEffectCache != null && xEffectCache.ContainsEffect(one.name))
                        {
                            continue;
                        }
                        one.Paused = false;
                    }
                }

                ParticleSystem[] allParticles = GetComponentsInChildren<ParticleSystem>();
                for (int i = 0; i < allParticles.Length; i++)
                {
                    var main = allParticles[i].main;
                    main.simulationSpeed=1;
                }

                Animator[] animatorParticles = GetComponentsInChildren<Animator>();
                for (int i = 0; i < animatorParticles.Length; i++)
                {
                    animatorParticles[i].speed = 1;
                }
            }
            else
            {
                xEffect.Paused = false;
            }
        }

		
        public virtual void OnEnd()
        {
            XffectComponent xEffect = GetComponent<XffectComponent>();
            if (xEffect == null)
            {
                // Unlike the other steps, this one makes no XffectCache check: every child Xffect,
                // inactive ones too, is deactivated.
                XffectComponent[] xEffects = transform.GetComponentsInChildren<XffectComponent>(true);
                if (xEffects != null && xEffects.Length > 0)
                {
                    foreach (var one in xEffects)
                    {
                        one.DeActive();
                    }
                }

                ParticleSystem[] allParticles = GetComponentsInChildren<ParticleSystem>();
                for (int i = 0; i < allParticles.Length; i++)
                {
                    // Stop halts emission and Clear removes the live particles, so the effect
                    // vanishes at once.
                    allParticles[i].Stop();
                    allParticles[i].Clear();
                }

                Animator[] animatorParticles = GetComponentsInChildren<Animator>();
                if (animatorParticles != null && animatorParticles.Length > 0)
                {
                    for (int i = 0; i < animatorParticles.Length; i++)
                    {
                        if (animatorParticles[i] != null)
                        {
                            // Animators are disabled rather than paused; OnPlay enables them
                            // again.
                            animatorParticles[i].enabled = false;
                        }
                    }
                }
                TrailRenderer[] trails = GetComponentsInChildren<TrailRenderer >();
                for (int i = 0; i < trails.Length; i++)
                {
                    trails[i].Clear();
                }

            }
            else
            {
                xEffect.DeActive();
            }
        }

        /// <summary>
        /// Only a root XffectComponent is affected: smooth_hide 1 stops it over 0.2 seconds, any
        /// other value passes 0, and without a root Xffect the call does nothing.
        /// </summary>
        public void OnEnd(int smooth_hide)
        {
            XffectComponent xEffect = GetComponent<XffectComponent>();
            if (xEffect != null)
            {
                if (smooth_hide == 1)
                    xEffect.StopSmoothly(0.2f);
                else
                    xEffect.StopSmoothly(0f);
            }
        }


    }

}
