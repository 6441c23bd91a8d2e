// Stand-in for DOTween's shortcut extensions (DG.Tweening.ShortcutExtensions and DOTweenModuleUI): tweens of Transform,
// Material, Camera and UI values that src/ calls. Each tween's target is the component or material it moves.
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
	public static class ShortcutExtensions
	{
		internal static Vector3 Lerp(Vector3 a, Vector3 b, float t) { return a + (b - a) * t; }
		internal static Vector2 Lerp(Vector2 a, Vector2 b, float t) { return a + (b - a) * t; }
		internal static float Lerp(float a, float b, float t) { return a + (b - a) * t; }

		static Vector3 Snap(Vector3 v, bool snapping)
		{
			return snapping ? new Vector3(Mathf.Round(v.x), Mathf.Round(v.y), Mathf.Round(v.z)) : v;
		}

		static float WrapAngle(float a)
		{
			a %= 360f;
			if (a > 180f) { a -= 360f; }
			if (a < -180f) { a += 360f; }
			return a;
		}

		static Quaternion Rotate(Quaternion start, Vector3 end, float t, RotateMode mode)
		{
			switch (mode)
			{
				case RotateMode.LocalAxisAdd:
					return start * Quaternion.Euler(end * t);
				case RotateMode.WorldAxisAdd:
					return Quaternion.Euler(end * t) * start;
				case RotateMode.FastBeyond360:
				{
					Vector3 s = start.eulerAngles;
					return Quaternion.Euler(Lerp(s, end, t));
				}
				default:
				{
					Vector3 s = start.eulerAngles;
					Vector3 d = end - s;
					d = new Vector3(WrapAngle(d.x), WrapAngle(d.y), WrapAngle(d.z));
					return Quaternion.Euler(s + d * t);
				}
			}
		}

		public static TweenerCore<Vector3, Vector3, VectorOptions> DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
		{
			return DOTween.To<Vector3, Vector3, VectorOptions>(target, () => target.position, x => target.position = x, endValue, duration, (a, b, t) => Snap(Lerp(a, b, t), snapping));
		}

		/// <summary>
		/// Each step writes back the start x and z with the tweened y, so other changes to x or z
		/// during the tween are undone; DOTween reads the current position and sets only y.
		/// </summary>
		public static TweenerCore<Vector3, Vector3, VectorOptions> DOMoveY(this Transform target, float endValue, float duration, bool snapping = false)
		{
			return DOTween.To<Vector3, Vector3, VectorOptions>(target, () => target.position, x => target.position = x, new Vector3(0f, endValue, 0f), duration,
				(a, b, t) => Snap(new Vector3(a.x, Lerp(a.y, b.y, t), a.z), snapping));
		}

		public static TweenerCore<Vector3, Vector3, VectorOptions> DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
		{
			return DOTween.To<Vector3, Vector3, VectorOptions>(target, () => target.localPosition, x => target.localPosition = x, endValue, duration, (a, b, t) => Snap(Lerp(a, b, t), snapping));
		}

		/// <summary>
		/// Here and in DOLocalMoveY, the axes that are not tweened stay at their start values
		/// instead of being read each step as DOTween does.
		/// </summary>
		public static TweenerCore<Vector3, Vector3, VectorOptions> DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
		{
			return DOTween.To<Vector3, Vector3, VectorOptions>(target, () => target.localPosition, x => target.localPosition = x, new Vector3(endValue, 0f, 0f), duration,
				(a, b, t) => Snap(new Vector3(Lerp(a.x, b.x, t), a.y, a.z), snapping));
		}

		public static TweenerCore<Vector3, Vector3, VectorOptions> DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
		{
			return DOTween.To<Vector3, Vector3, VectorOptions>(target, () => target.localPosition, x => target.localPosition = x, new Vector3(0f, endValue, 0f), duration,
				(a, b, t) => Snap(new Vector3(a.x, Lerp(a.y, b.y, t), a.z), snapping));
		}

		public static TweenerCore<Vector3, Vector3, VectorOptions> DOScale(this Transform target, Vector3 endValue, float duration)
		{
			return DOTween.To<Vector3, Vector3, VectorOptions>(target, () => target.localScale, x => target.localScale = x, endValue, duration, Lerp);
		}

		public static TweenerCore<Vector3, Vector3, VectorOptions> DOScale(this Transform target, float endValue, float duration)
		{
			return target.DOScale(new Vector3(endValue, endValue, endValue), duration);
		}

		public static TweenerCore<Quaternion, Vector3, QuaternionOptions> DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
		{
			return DOTween.To<Quaternion, Vector3, QuaternionOptions>(target, () => target.rotation, x => target.rotation = x, endValue, duration, (a, b, t) => Rotate(a, b, t, mode));
		}

		public static TweenerCore<Quaternion, Vector3, QuaternionOptions> DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
		{
			return DOTween.To<Quaternion, Vector3, QuaternionOptions>(target, () => target.localRotation, x => target.localRotation = x, endValue, duration, (a, b, t) => Rotate(a, b, t, mode));
		}

		// Moves to endValue while jumping numJumps times, jumpPower high.
		public static Sequence DOJump(this Transform target, Vector3 endValue, float jumpPower, int numJumps, float duration, bool snapping = false)
		{
			if (numJumps < 1)
			{
				numJumps = 1;
			}
			var move = DOTween.To<Vector3, Vector3, VectorOptions>(target, () => target.position, x => target.position = x, endValue, duration, (a, b, t) =>
			{
				Vector3 p = Lerp(a, b, t);
				float f = t * numJumps;
				f -= (int)f;
				return Snap(new Vector3(p.x, p.y + jumpPower * 4f * f * (1f - f), p.z), snapping);
			}).SetEase(Ease.Linear);
			Sequence s = DOTween.Sequence();
			s.Insert(0f, move);
			s.target = target;
			return s.SetEase(Ease.OutQuad);
		}

		public static TweenerCore<Color, Color, ColorOptions> DOColor(this Material target, Color endValue, float duration)
		{
			return DOTween.To<Color, Color, ColorOptions>(target, () => target.color, x => target.color = x, endValue, duration, (a, b, t) => a + (b - a) * t);
		}

		public static TweenerCore<float, float, FloatOptions> DOFieldOfView(this Camera target, float endValue, float duration)
		{
			return DOTween.To<float, float, FloatOptions>(target, () => target.fieldOfView, x => target.fieldOfView = x, endValue, duration, Lerp);
		}

		public static int DOKill(this Component target, bool complete = false)
		{
			return DOTween.Kill(target, complete);
		}
	}

	public static class DOTweenModuleUI
	{
		/// <summary>
		/// Red, green and blue stay at their start values while alpha fades; DOTween reads the
		/// current colour each step and changes only alpha.
		/// </summary>
		public static TweenerCore<Color, Color, ColorOptions> DOFade(this Image target, float endValue, float duration)
		{
			return DOTween.To<Color, Color, ColorOptions>(target, () => target.color, x => target.color = x, new Color(0f, 0f, 0f, endValue), duration,
				(a, b, t) => new Color(a.r, a.g, a.b, ShortcutExtensions.Lerp(a.a, b.a, t)));
		}

		public static TweenerCore<float, float, FloatOptions> DOFillAmount(this Image target, float endValue, float duration)
		{
			endValue = Mathf.Clamp01(endValue);
			return DOTween.To<float, float, FloatOptions>(target, () => target.fillAmount, x => target.fillAmount = x, endValue, duration, ShortcutExtensions.Lerp);
		}

		public static TweenerCore<float, float, FloatOptions> DOFade(this CanvasGroup target, float endValue, float duration)
		{
			return DOTween.To<float, float, FloatOptions>(target, () => target.alpha, x => target.alpha = x, endValue, duration, ShortcutExtensions.Lerp);
		}

		public static TweenerCore<Vector2, Vector2, VectorOptions> DOAnchorPos(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
		{
			return DOTween.To<Vector2, Vector2, VectorOptions>(target, () => target.anchoredPosition, x => target.anchoredPosition = x, endValue, duration,
				(a, b, t) => snapping ? new Vector2(Mathf.Round(ShortcutExtensions.Lerp(a.x, b.x, t)), Mathf.Round(ShortcutExtensions.Lerp(a.y, b.y, t))) : ShortcutExtensions.Lerp(a, b, t));
		}

		public static TweenerCore<Vector2, Vector2, VectorOptions> DOSizeDelta(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
		{
			return DOTween.To<Vector2, Vector2, VectorOptions>(target, () => target.sizeDelta, x => target.sizeDelta = x, endValue, duration,
				(a, b, t) => snapping ? new Vector2(Mathf.Round(ShortcutExtensions.Lerp(a.x, b.x, t)), Mathf.Round(ShortcutExtensions.Lerp(a.y, b.y, t))) : ShortcutExtensions.Lerp(a, b, t));
		}
	}
}
