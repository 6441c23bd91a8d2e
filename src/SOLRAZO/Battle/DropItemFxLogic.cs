/*
 * Adds obj2 and obj3 to the base drop view so each phase shows one of them: drop hides both, stand
 * shows obj2 and plays a stand state, and auto-get shows obj3 and plays a death state.
 */
using UnityEngine;

namespace SOLRAZO.Battle
{
	/// <summary>
	/// 掉落特效
	/// </summary>
	public class DropItemFxLogic : BaseDropItemFxLogic
	{
		public GameObject obj2;
		public GameObject obj3;

		/// <summary>
		/// -1 means the name is not hashed yet; it is hashed on first use and reused after that.
		/// </summary>
		private int _standHash = -1;
		private int _deatHash = -1;

		public override void ShowDrop()
		{
			base.ShowDrop();
			obj2.gameObject.SetActive(false);		
			obj3.gameObject.SetActive(false);		

		}


		public override void ShowStand()
		{
			base.ShowStand();		
			obj2.gameObject.SetActive(true);		
			obj3.gameObject.SetActive(false);		
			if(_standHash < 0)
			{
				_standHash = Animator.StringToHash("stand");
			}
			if(animator.HasState(0 , _standHash))
			{
				animator.Play(_standHash , 0);
			}
		}


		public override void ShowAutoGet()
		{
			base.ShowAutoGet();
			obj2.gameObject.SetActive(false);		
			obj3.gameObject.SetActive(true);	
			if(_deatHash < 0)
			{
				_deatHash = Animator.StringToHash("death");
			}
			if(animator.HasState(0 , _deatHash))
			{
				animator.Play(_deatHash , 0);
			}
		}

	
	}

}
