// Stand-in for Xffect (namespace Xft): XffectComponent, EffectLayer, XffectCache and XftCameraShakeComp as src/ calls
// them. An effect is active while its GameObject is; nothing is emitted or drawn.
using System.Collections.Generic;
using UnityEngine;

namespace Xft
{
	public class XffectComponent : MonoBehaviour
	{
		// The project's UI adaptation mode, shared by all effects.
		public static int UIADAPTERTYPE { get; set; }

		public bool Paused;

		public void Active()
		{
			CancelInvoke("DeActive");
			Paused = false;
			gameObject.SetActive(true);
		}

		public void DeActive()
		{
			gameObject.SetActive(false);
		}

		// Stops the effect after fadeTime seconds (at once when 0).
		public void StopSmoothly(float fadeTime)
		{
			if (fadeTime <= 0f)
			{
				DeActive();
			}
			else
			{
				Invoke("DeActive", fadeTime);
			}
		}

		public void Reset()
		{
			CancelInvoke("DeActive");
			Paused = false;
		}

		public void ResetScene()
		{
			Reset();
		}
	}

	public class EffectLayer : MonoBehaviour
	{
		public void SetScale(Vector2 scale)
		{
		}

		// Stops this layer after fadeTime seconds (at once when 0).
		public void StopSmoothly(float fadeTime)
		{
			if (fadeTime <= 0f)
			{
				gameObject.SetActive(false);
			}
			else
			{
				Invoke("Hide", fadeTime);
			}
		}

		private void Hide()
		{
			gameObject.SetActive(false);
		}
	}

	// Holds pooled effects by name: the effects under it when it wakes.
	public class XffectCache : MonoBehaviour
	{
		private readonly Dictionary<string, List<XffectComponent>> effects = new Dictionary<string, List<XffectComponent>>();

		private void Awake()
		{
			foreach (var effect in GetComponentsInChildren<XffectComponent>(true))
			{
				List<XffectComponent> list;
				if (!effects.TryGetValue(effect.name, out list))
				{
					list = new List<XffectComponent>();
					effects.Add(effect.name, list);
				}
				list.Add(effect);
			}
		}

		public bool ContainsEffect(string name)
		{
			return effects.ContainsKey(name);
		}
	}

	public class XftCameraShakeComp : MonoBehaviour
	{
	}
}
