// Stand-in for DOTween (DG.Tweening): Tween, Tweener, Sequence and TweenerCore. A tween waits its delay, captures its
// start value on its first step, reaches its end value over its duration (eased, looped) and calls its callbacks.
using System.Collections.Generic;
using DG.Tweening.Core;

namespace DG.Tweening
{
	public abstract class Tween
	{
		public float timeScale = 1f;
		public object target;
		public TweenCallback onComplete;

		internal float duration;
		internal float delay;
		internal int loops = 1;
		internal LoopType loopType = LoopType.Restart;
		internal Ease easeType = Ease.OutQuad;
		internal bool active = true;
		internal bool isPlaying = true;
		internal bool isComplete;
		internal bool started;
		internal float elapsedDelay;
		internal float position;
		internal Sequence parent;

		internal float FullDuration { get { return loops < 0 ? float.PositiveInfinity : duration * loops; } }

		// Captures the start value(s); called once, on the first step after the delay.
		internal abstract void Startup();

		// Sets the target to the eased fraction t of one loop.
		internal abstract void Apply(float t);

		internal void Advance(float dt)
		{
			if (!active || !isPlaying || isComplete)
			{
				return;
			}
			dt *= timeScale;
			if (elapsedDelay < delay)
			{
				elapsedDelay += dt;
				if (elapsedDelay < delay)
				{
					return;
				}
				dt = elapsedDelay - delay;
				elapsedDelay = delay;
			}
			Goto(position + dt);
		}

		// Moves to pos (seconds from the start, loops included), calling OnComplete at the end.
		internal void Goto(float pos)
		{
			if (!active)
			{
				return;
			}
			if (!started)
			{
				started = true;
				Startup();
			}
			float full = FullDuration;
			bool done = pos >= full;
			position = done ? full : pos;
			if (done || duration <= 0f)
			{
				int last = loops < 0 ? 0 : loops - 1;
				ApplyLoop(last, 1f);
			}
			else
			{
				int loop = (int)(position / duration);
				ApplyLoop(loop, (position - loop * duration) / duration);
			}
			if (done && !isComplete)
			{
				isComplete = true;
				isPlaying = false;
				if (onComplete != null)
				{
					onComplete();
				}
				Kill(false);
			}
		}

		void ApplyLoop(int loop, float t)
		{
			if (loopType == LoopType.Yoyo && loop % 2 == 1)
			{
				t = 1f - t;
			}
			Apply(EaseCurves.Evaluate(easeType, t));
		}

		internal void Kill(bool complete)
		{
			if (!active)
			{
				return;
			}
			if (complete && !isComplete && loops >= 0)
			{
				Goto(FullDuration);
			}
			if (!active)
			{
				return;
			}
			active = false;
		}

		// Goes to the end and calls OnComplete; infinite loops can't complete.
		internal void CompleteNow()
		{
			if (active && !isComplete && loops >= 0)
			{
				Goto(FullDuration);
			}
		}
	}

	public abstract class Tweener : Tween
	{
	}

	public sealed class Sequence : Tween
	{
		readonly List<Tween> children = new List<Tween>();
		readonly List<float> childPositions = new List<float>();

		internal Sequence()
		{
			easeType = Ease.Linear;
		}

		internal override void Startup()
		{
		}

		internal override void Apply(float t)
		{
			float seqPos = t * duration;
			for (int i = 0; i < children.Count; i++)
			{
				Tween child = children[i];
				float local = seqPos - childPositions[i];
				if (local < 0f || child.isComplete)
				{
					continue;
				}
				child.Goto(local);
			}
		}

		// Adds t at the given time (its own delay moves it later); the sequence drives it from then on.
		public Sequence Insert(float atPosition, Tween t)
		{
			t.parent = this;
			float at = atPosition + t.delay;
			t.delay = 0f;
			children.Add(t);
			childPositions.Add(at);
			if (at + t.FullDuration > duration)
			{
				duration = at + t.FullDuration;
			}
			return this;
		}
	}
}

namespace DG.Tweening.Core
{
	public delegate T DOGetter<out T>();
	public delegate void DOSetter<in T>(T pNewValue);

	public class TweenerCore<T1, T2, TPlugOptions> : Tweener where TPlugOptions : struct
	{
		public T1 startValue;
		public T2 endValue;
		public DOGetter<T1> getter;
		public DOSetter<T1> setter;
		internal System.Func<T1, T2, float, T1> interpolate;

		internal override void Startup()
		{
			startValue = getter();
		}

		internal override void Apply(float t)
		{
			setter(interpolate(startValue, endValue, t));
		}
	}
}
