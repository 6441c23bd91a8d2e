/*
 * Extends DropItemFxLogic with obj4 and obj5, which stay hidden in every phase but the click, and
 * replays a named animator state from time 0 after each base phase. ShowClickGet leaves obj1 and
 * obj4 shown and schedules Disapear, which 2.2 seconds later hides obj1 to obj4 and shows only
 * obj5.
 */
using UnityEngine;

namespace SOLRAZO.Battle
{
	/// <summary>
	/// 掉落特效
	/// </summary>
	public class ExpCardDropItemFxLogic : DropItemFxLogic
	{
		public GameObject obj4;
		public GameObject obj5;


		public override void ShowDrop()
		{
			base.ShowDrop();
			obj4.gameObject.SetActive(false);		
			obj5.gameObject.SetActive(false);		
			// The base call left animator.speed at 0, so this state is held on its first frame.
			animator.Play("juxing" , 0 , 0);
		}

		public override void ShowStand()
		{
			base.ShowStand();
			
			obj4.gameObject.SetActive(false);		
			obj5.gameObject.SetActive(false);		

			animator.Play("juxing" , 0 , 0);
		}

		public override void ShowAutoGet()
		{
			base.ShowAutoGet();
			obj4.gameObject.SetActive(false);		
			obj5.gameObject.SetActive(false);	
			animator.Play("juxing_dianqu" , 0 , 0);
			
		}

		public override void ShowClickGet()
		{
			base.ShowClickGet();
			obj1.gameObject.SetActive(true);
			obj2.gameObject.SetActive(false);
			obj3.gameObject.SetActive(false);
			obj4.gameObject.SetActive(true);
			obj5.gameObject.SetActive(false);
			animator.Play("juxing baoji" , 0 , 0);

			Invoke("Disapear" , 2.2f);
		}

		private void Disapear()
		{
			obj1.gameObject.SetActive(false);
			obj2.gameObject.SetActive(false);
			obj3.gameObject.SetActive(false);
			obj4.gameObject.SetActive(false);
			obj5.gameObject.SetActive(true);
		}
	}
}
