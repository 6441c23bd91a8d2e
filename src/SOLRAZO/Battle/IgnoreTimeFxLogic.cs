/*
 * Particle effect that keeps animating while Time.timeScale is 0: the particles found at Awake are
 * stepped by hand each frame with unscaled time, and OnPlay only plays that cached set.
 */
using UnityEngine;

namespace SOLRAZO.Battle
{
	/// <summary>
	/// 不受时间缩放影响的特效
	/// </summary>
	public class IgnoreTimeFxLogic : CommonFxLogic
	{
		private ParticleSystem[] allParticles;

		void Awake()
		{
			allParticles = GetComponentsInChildren<ParticleSystem>();
		}

		void Update()
		{
			if (Time.timeScale == 0 && allParticles != null)
			{
				for (int i = 0; i < allParticles.Length; i++)
				{
					allParticles[i].Simulate(Time.unscaledDeltaTime, false, false);
				}
			}
		}

		public override void OnPlay()
		{
			if (allParticles != null)
			{
				for (int i = 0; i < allParticles.Length; i++)
				{
					allParticles[i].Play();
				}
			}
		}
	}
}
