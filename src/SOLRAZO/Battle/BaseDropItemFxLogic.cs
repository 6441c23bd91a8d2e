/*
 * Base view for a dropped item's effect: each Show method turns on obj1, with ShowDrop freezing
 * the animator at speed 0, ShowStand letting it run at speed 1, and ShowClickGet left empty for
 * subclasses.
 */
using UnityEngine;

namespace SOLRAZO.Battle
{
	/// <summary>
	/// 掉落特效
	/// </summary>
	public class BaseDropItemFxLogic : MonoBehaviour
	{
		public GameObject obj1;
		public Animator animator;

		protected void Awake()
		{
		}

		public virtual void ShowDrop()
		{			
			obj1.gameObject.SetActive(true);		
			animator.speed = 0;
		}


		public virtual void ShowStand()
		{			
			obj1.gameObject.SetActive(true);		
			animator.speed = 1;
		}


		public virtual void ShowAutoGet()
		{
			obj1.gameObject.SetActive(true);		
		}


		public virtual void ShowClickGet()
		{
		}
	}

}
