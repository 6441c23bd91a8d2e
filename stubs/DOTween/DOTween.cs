// Stand-in for DOTween (DG.Tweening.DOTween and DG.Tweening.Core.DOTweenComponent): keeps the live tweens and steps them
// from a hidden MonoBehaviour's Update on the engine's player loop, with Time.deltaTime.
using System.Collections.Generic;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
	public static class DOTween
	{
		static readonly List<Tween> tweens = new List<Tween>();
		static DOTweenComponent component;

		public static Sequence Sequence()
		{
			var s = new Sequence();
			Register(s);
			return s;
		}

		internal static TweenerCore<T1, T2, TPlugOptions> To<T1, T2, TPlugOptions>(object target, DOGetter<T1> getter, DOSetter<T1> setter, T2 endValue, float duration, System.Func<T1, T2, float, T1> interpolate) where TPlugOptions : struct
		{
			var t = new TweenerCore<T1, T2, TPlugOptions>();
			t.target = target;
			t.getter = getter;
			t.setter = setter;
			t.endValue = endValue;
			t.duration = duration;
			t.interpolate = interpolate;
			Register(t);
			return t;
		}

		static void Register(Tween t)
		{
			tweens.Add(t);
			if (component == null)
			{
				var go = new GameObject("[DOTween]");
				Object.DontDestroyOnLoad(go);
				component = go.AddComponent<DOTweenComponent>();
			}
		}

		// Steps every top-level tween; tweens inside a sequence are stepped by it.
		internal static void Update(float deltaTime)
		{
			var snapshot = tweens.ToArray();
			foreach (var t in snapshot)
			{
				if (!t.active || t.parent != null)
				{
					continue;
				}
				var unityTarget = t.target as Object;
				if (t.target is Object && unityTarget == null)
				{
					// The target was destroyed: the tween dies with it, without callbacks.
					t.active = false;
					continue;
				}
				t.Advance(deltaTime);
			}
			tweens.RemoveAll(x => !x.active || x.parent != null);
		}

		public static int Kill(object targetOrId, bool complete = false)
		{
			int n = 0;
			foreach (var t in tweens.ToArray())
			{
				if (t.active && Equals(t.target, targetOrId))
				{
					t.Kill(complete);
					n++;
				}
			}
			return n;
		}

		// Sends the target's tweens to their end, calling OnComplete (withCallbacks is about a sequence's inner callbacks).
		public static int Complete(object targetOrId, bool withCallbacks = false)
		{
			int n = 0;
			foreach (var t in tweens.ToArray())
			{
				if (t.active && !t.isComplete && t.loops >= 0 && Equals(t.target, targetOrId))
				{
					t.CompleteNow();
					n++;
				}
			}
			return n;
		}

		public static bool IsTweening(object targetOrId, bool alsoCheckIfIsPlaying = false)
		{
			foreach (var t in tweens)
			{
				if (t.active && !t.isComplete && Equals(t.target, targetOrId) && (!alsoCheckIfIsPlaying || t.isPlaying))
				{
					return true;
				}
			}
			return false;
		}
	}
}

namespace DG.Tweening.Core
{
	public class DOTweenComponent : MonoBehaviour
	{
		void Update()
		{
			DOTween.Update(Time.deltaTime);
		}
	}
}
