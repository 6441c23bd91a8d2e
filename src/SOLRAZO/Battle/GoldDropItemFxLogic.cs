/*
 * Same phase layout as ExpCardDropItemFxLogic with its own state names: obj4 and obj5 stay hidden
 * outside the click phase, each phase replays a named state from time 0, and a click schedules
 * Disapear 3 seconds later so that only obj5 is left shown.
 */
using UnityEngine;

namespace SOLRAZO.Battle
{
	/// <summary>
	/// 掉落特效
	/// </summary>
	public class GoldDropItemFxLogic : DropItemFxLogic
	{
		public GameObject obj4;
		public GameObject obj5;
		
		
		public override void ShowDrop()
		{
			base.ShowDrop();
			obj4.gameObject.SetActive(false);		
			obj5.gameObject.SetActive(false);					
			animator.Play("JB" , 0 , 0);
		}
		
		public override void ShowStand()
		{
			base.ShowStand();
			
			obj4.gameObject.SetActive(false);		
			obj5.gameObject.SetActive(false);		

			// This replaces whatever stand state the base call started; the base has already set
			// animator.speed to 1.
			animator.Play("JB" , 0 , 0);
			
		}
		
		public override void ShowAutoGet()
		{
			base.ShowAutoGet();
			obj4.gameObject.SetActive(false);		
			obj5.gameObject.SetActive(false);
			animator.Play("JB_dianqu" , 0 , 0);
			
		}
		
		public override void ShowClickGet()
		{
			base.ShowClickGet();
			obj1.gameObject.SetActive(true);
			obj2.gameObject.SetActive(false);
			obj3.gameObject.SetActive(false);
			obj4.gameObject.SetActive(true);
			obj5.gameObject.SetActive(false);
			animator.Play("JB_baoji" , 0 , 0);
			
			// Invoke looks Disapear up by name, so renaming the method silently drops the call.
			Invoke("Disapear" , 3f);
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
