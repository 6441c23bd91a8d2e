// Stand-in for DOTween's TweenSettingsExtensions and TweenExtensions (DG.Tweening): settings chained on a tween, and its controls.
namespace DG.Tweening
{
	public static class TweenSettingsExtensions
	{
		public static T SetEase<T>(this T t, Ease ease) where T : Tween
		{
			t.easeType = ease;
			return t;
		}

		public static T SetLoops<T>(this T t, int loops) where T : Tween
		{
			t.loops = loops == 0 ? 1 : loops;
			return t;
		}

		/// <summary>
		/// This stub's LoopType has no Incremental, which DOTween offers to add each loop's change
		/// to the next.
		/// </summary>
		public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
		{
			t.loops = loops == 0 ? 1 : loops;
			t.loopType = loopType;
			return t;
		}

		public static T SetDelay<T>(this T t, float delay) where T : Tween
		{
			if (!t.started)
			{
				t.delay = delay;
			}
			return t;
		}

		public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
		{
			t.onComplete = action;
			return t;
		}
	}

	public static class TweenExtensions
	{
		public static T Play<T>(this T t) where T : Tween
		{
			if (t.active && !t.isComplete)
			{
				t.isPlaying = true;
			}
			return t;
		}

		public static T Pause<T>(this T t) where T : Tween
		{
			t.isPlaying = false;
			return t;
		}

		public static bool IsPlaying(this Tween t)
		{
			return t.active && t.isPlaying;
		}

		public static bool IsComplete(this Tween t)
		{
			return t.isComplete;
		}
	}
}
