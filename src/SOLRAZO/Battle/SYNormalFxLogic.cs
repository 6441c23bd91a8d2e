/*
 * Sets facing by mirroring, not rotation: a forward vector with a positive x component keeps scale
 * 1, otherwise x becomes -1; rotation is then zeroed before the base play.
 */
using UnityEngine;
using Xft;
namespace SOLRAZO.Battle
{
	/// <summary>
	/// 确定面向的特效
	/// </summary>
	public class SYNormalFxLogic : CommonFxLogic
	{
		public override void OnPlay ()
		{
			//标准的
			if (Vector3.Dot (transform.forward, Vector3.right) > 0) 
			{
				transform.localScale = new Vector3 (1f, 1f, 1f);
			}
			else
			{
				transform.localScale = new Vector3 (-1f, 1f, 1f);
			}		
			transform.eulerAngles = Vector3.zero;
			base.OnPlay ();
		}

	}
}
