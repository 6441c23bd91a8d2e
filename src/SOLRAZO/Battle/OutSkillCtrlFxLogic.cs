/*
 * Delays the CommonFxLogic teardown by delay_Hide seconds; the int OnEnd overload is not
 * overridden.
 */
using UnityEngine;
using Xft;
namespace SOLRAZO.Battle
{
	/// <summary>
	/// 外部控制延迟消失
	/// </summary>
	public class OutSkillCtrlFxLogic : CommonFxLogic 
	{
		
		public override void OnEnd ()
		{			
			Invoke ("End", delay_Hide);
		}
		
		private void End()
		{
			base.OnEnd ();
		}


	}
}
