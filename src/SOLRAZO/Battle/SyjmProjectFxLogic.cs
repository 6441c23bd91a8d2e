/*
 * Shows meshObj after the base play sweep and hides it after the base teardown.
 */
using UnityEngine;
namespace SOLRAZO.Battle
{
	public class SyjmProjectFxLogic : CommonFxLogic
	{
		public GameObject meshObj;

		public override void OnPlay()
		{
			base.OnPlay();
			meshObj.SetActive(true);
		}

		public override void OnEnd()
		{
			base.OnEnd();
			meshObj.SetActive(false);
		}
	}
}
