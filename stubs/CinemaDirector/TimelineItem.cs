// Stand-in for Cinema Director's timeline items (CinemaDirector): TimelineItem, TimelineAction and the global/actor
// event and action bases, with CutsceneItemAttribute. Events fire once at Firetime; actions Trigger at Firetime,
// UpdateTime while running and End at Firetime + Duration. Actor items act on the Actor of their ActorTrackGroup.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace CinemaDirector
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public class CutsceneItemAttribute : Attribute
	{
		/// <summary>
		/// The category, label and genres are dropped here, unlike Cinema Director's attribute,
		/// which keeps them for its editor menus.
		/// </summary>
		public CutsceneItemAttribute(string category, string label, params CutsceneItemGenre[] genres)
		{
		}
	}

	public abstract class TimelineItem : MonoBehaviour
	{
		[SerializeField]
		protected float firetime;

		public Cutscene Cutscene { get { return GetComponentInParent<Cutscene>(); } }

		public virtual void Stop() { }

		// Called by the playing cutscene when its time moves from previous to now.
		internal abstract void Advance(float previous, float now, float deltaTime);

		internal List<Transform> ActorsOfTrack()
		{
			var actors = new List<Transform>();
			var group = GetComponentInParent<ActorTrackGroup>();
			if (group != null && group.Actor != null)
			{
				actors.Add(group.Actor);
			}
			return actors;
		}

		internal bool Crossed(float time, float previous, float now)
		{
			return previous < time && time <= now;
		}
	}

	public abstract class TimelineAction : TimelineItem
	{
		[SerializeField]
		protected float duration;
		internal bool running;

		public float Duration { get { return duration; } set { duration = value; } }
		public float EndTime { get { return firetime + duration; } }
	}

	public abstract class CinemaGlobalEvent : TimelineItem
	{
		public abstract void Trigger();
		public virtual void Reverse() { }

		internal override void Advance(float previous, float now, float deltaTime)
		{
			if (Crossed(firetime, previous, now))
			{
				Trigger();
			}
		}
	}

	public abstract class CinemaActorEvent : TimelineItem
	{
		public abstract void Trigger(GameObject actor);

		public List<Transform> GetActors() { return ActorsOfTrack(); }

		internal override void Advance(float previous, float now, float deltaTime)
		{
			if (Crossed(firetime, previous, now))
			{
				foreach (var actor in GetActors())
				{
					Trigger(actor.gameObject);
				}
			}
		}
	}

	public abstract class CinemaGlobalAction : TimelineAction
	{
		public abstract void Trigger();
		public abstract void End();
		public virtual void UpdateTime(float time, float deltaTime) { }
		/// <summary>
		/// Nothing in this stub calls SetTime, ReverseTrigger or ReverseEnd, here or in the actor
		/// action below, nor Reverse on global events; Cinema Director calls them when a cutscene
		/// is set to a time or runs backwards.
		/// </summary>
		public virtual void SetTime(float time, float deltaTime) { }
		public virtual void ReverseTrigger() { }
		public virtual void ReverseEnd() { }

		internal override void Advance(float previous, float now, float deltaTime)
		{
			if (!running && Crossed(firetime, previous, now))
			{
				running = true;
				Trigger();
			}
			if (running)
			{
				if (now >= EndTime)
				{
					running = false;
					End();
				}
				else
				{
					UpdateTime(now - firetime, deltaTime);
				}
			}
		}
	}

	public abstract class CinemaActorAction : TimelineAction
	{
		public abstract void Trigger(GameObject actor);
		public abstract void End(GameObject actor);
		public virtual void UpdateTime(GameObject actor, float time, float deltaTime) { }
		public virtual void SetTime(GameObject actor, float time, float deltaTime) { }
		public virtual void ReverseTrigger(GameObject actor) { }
		public virtual void ReverseEnd(GameObject actor) { }

		public List<Transform> GetActors() { return ActorsOfTrack(); }

		internal override void Advance(float previous, float now, float deltaTime)
		{
			List<Transform> actors = GetActors();
			if (!running && Crossed(firetime, previous, now))
			{
				running = true;
				foreach (var actor in actors)
				{
					Trigger(actor.gameObject);
				}
			}
			if (running)
			{
				bool ended = now >= EndTime;
				if (ended)
				{
					running = false;
				}
				foreach (var actor in actors)
				{
					if (ended)
					{
						End(actor.gameObject);
					}
					else
					{
						UpdateTime(actor.gameObject, now - firetime, deltaTime);
					}
				}
			}
		}
	}
}
