/*
 * Runs each CommonFxLogic step, then switches the SmokePlume trail on for play and resume and off
 * for end and pause.
 */
using UnityEngine;
namespace SOLRAZO.Battle
{
	public class SwlsBulletFxLogic : CommonFxLogic
	{
		public PigeonCoopToolkit.Effects.Trails.SmokePlume trail;

		public override void OnPlay()
		{
			base.OnPlay();
			trail.enabled = true;
		}

		public override void OnEnd()
		{
			base.OnEnd();
			trail.enabled = false;
		}
		
		public override void OnPause()
		{
			base.OnPause();
			trail.enabled = false;
		}
		
		public override void OnResume()
		{
			base.OnResume();
			trail.enabled = true;
		}
	}
}
