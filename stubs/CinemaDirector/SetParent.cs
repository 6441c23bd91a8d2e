// Stand-in for Cinema Director's built-in SetParent actor event (CinemaDirector): puts the actor under parent when it fires.
using UnityEngine;

namespace CinemaDirector
{
	[CutsceneItem("Transform", "Set Parent", CutsceneItemGenre.ActorItem)]
	public class SetParent : CinemaActorEvent
	{
		public GameObject parent;

		public override void Trigger(GameObject actor)
		{
			if (actor != null && parent != null)
			{
				actor.transform.parent = parent.transform;
			}
		}
	}
}
