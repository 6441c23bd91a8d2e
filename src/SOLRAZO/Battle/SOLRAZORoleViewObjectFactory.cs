/*
 * Attaches the right role view component for a role: the role id is looked up in a table of view
 * indexes, 0 to 5 each pick a specific subclass, and anything else, including an id missing from
 * the table, falls back to SOLRAZORoleViewObject. An existing component of that type is reused, so
 * repeated calls never stack a second one.
 */
using System.Collections;
using UnityEngine;

namespace SOLRAZO.Battle
{
	public class SOLRAZORoleViewObjectFactory
	{
		/// <summary>
		/// The table is loaded lazily from the global data on the first call and kept afterwards;
		/// while that source yields null, each call tries again.
		/// </summary>
		private static Hashtable compontTable = null;

		public static SOLRAZORoleViewObject AddRoleViewCompont( GameObject go,SOLRAZORoleData data)
		{

			if (go == null || data == null)
			{
				return null;
			}

			SOLRAZORoleViewObject viewObj = null;

			int viewObjectIndex = -1;
			if (compontTable == null)
			{
				compontTable = SOLRAZOLocalDataManager.GlobalData.RoleViewCompontTable;
			}

			if (compontTable != null && compontTable.ContainsKey(data.id))
			{
				// The stored value is unboxed as an int, so an entry of any other type throws
				// InvalidCastException.
				viewObjectIndex = (int)compontTable[data.id];
			}

			switch(viewObjectIndex)
			{
			case 0:
				viewObj = go.GetComponent<SOLRAZODjViewObject>();
				if (viewObj == null) viewObj = go.AddComponent<SOLRAZODjViewObject>();
				break;
			case 1:
				viewObj = go.GetComponent<SOLRAZORoleViewObject_HaveOtherMatarialsOne>();
				if (viewObj == null)
					viewObj = go.AddComponent<SOLRAZORoleViewObject_HaveOtherMatarialsOne>();
				break;
			case 2:
				viewObj = go.GetComponent<SOLRAZORoleViewObject_UndeadOne>();
				if (viewObj == null)
					viewObj = go.AddComponent<SOLRAZORoleViewObject_UndeadOne>();
				break;
			case 3:
				viewObj = go.GetComponent<SOLRAZOYyszzhwViewObject>();
				if (viewObj == null) viewObj = go.AddComponent<SOLRAZOYyszzhwViewObject>();
				break;	
			case 4:
				viewObj = go.GetComponent<SOLRAZOViewObject20053>();
				if (viewObj == null) viewObj = go.AddComponent<SOLRAZOViewObject20053>();
				break;	
			case 5:
				viewObj = go.GetComponent<SOLRAZOViewObject44>();
				if (viewObj == null) viewObj = go.AddComponent<SOLRAZOViewObject44>();
				break;	
			default:
				viewObj = go.GetComponent<SOLRAZORoleViewObject>();
				if (viewObj == null)
					viewObj = go.AddComponent<SOLRAZORoleViewObject>();
				break;
			}

			return viewObj;
		}


	}
}
