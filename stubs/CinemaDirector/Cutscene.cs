// Stand-in for Cinema Director's runtime (CinemaDirector): Cutscene, its event args, TrackGroup/ActorTrackGroup and
// RevertInfo. A playing cutscene advances on Update with Time.deltaTime, drives the timeline items under it and
// raises CutsceneFinished at its Duration.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace CinemaDirector
{
	public class CutsceneEventArgs : EventArgs
	{
	}

	public class ShotEventArgs : EventArgs
	{
	}

	public class TrackGroup : MonoBehaviour
	{
	}

	public class ActorTrackGroup : TrackGroup, IActorTrack
	{
		[SerializeField]
		private Transform actor;

		public Transform Actor
		{
			get { return actor; }
			set { actor = value; }
		}
	}

	public class RevertInfo
	{
		public RevertInfo(MonoBehaviour monoBehaviour, object obj, string memberName, object value)
		{
		}
	}

	public class Cutscene : MonoBehaviour
	{
		public enum CutsceneState
		{
			Inactive,
			Playing,
			Paused
		}

		[SerializeField]
		private float duration = 30f;
		private float runningTime;
		private CutsceneState state = CutsceneState.Inactive;
		private TimelineItem[] items = new TimelineItem[0];

		public event CutsceneHandler CutsceneFinished;

		public float RunningTime { get { return runningTime; } }
		public CutsceneState State { get { return state; } }

		// Starts from the beginning, or resumes after Pause.
		public void Play()
		{
			if (state == CutsceneState.Inactive)
			{
				items = GetComponentsInChildren<TimelineItem>();
				runningTime = 0f;
				state = CutsceneState.Playing;
				Advance(0f, -1f);
			}
			else if (state == CutsceneState.Paused)
			{
				state = CutsceneState.Playing;
			}
		}

		public void Pause()
		{
			if (state == CutsceneState.Playing)
			{
				state = CutsceneState.Paused;
			}
		}

		// Jumps to the end, firing what remains, and finishes.
		public void SkipTest()
		{
			if (state == CutsceneState.Inactive)
			{
				return;
			}
			state = CutsceneState.Playing;
			Advance(duration - runningTime, runningTime);
		}

		private void Update()
		{
			if (state == CutsceneState.Playing)
			{
				Advance(Time.deltaTime, runningTime);
			}
		}

		// previous is the time already played; -1 at the start, so items at 0 fire.
		private void Advance(float deltaTime, float previous)
		{
			runningTime = Mathf.Min(runningTime + deltaTime, duration);
			foreach (var item in items)
			{
				if (item != null && state != CutsceneState.Inactive)
				{
					item.Advance(previous, runningTime, deltaTime);
				}
			}
			if (state == CutsceneState.Playing && runningTime >= duration)
			{
				state = CutsceneState.Inactive;
				if (CutsceneFinished != null)
				{
					CutsceneFinished(this, new CutsceneEventArgs());
				}
			}
		}
	}
}
