/*
 * MonoBehaviour that creates and enters a Map on Start, updates it every frame, and destroys and
 * releases it on OnDestroy.
 */
using UnityEngine;

namespace MapSys
{
	public class MapLoader : MonoBehaviour
	{
		private Map map;
		
		void Start ()
		{
			
			map = new Map(this);
			map.Enter();
		}
		
		
		private void Update()
		{
			map.Update();
		}

		public void OnDestroy()
		{
			if ( map != null )
			{
				map.Destroy();
				map = null;
			}
		}
	}
}
