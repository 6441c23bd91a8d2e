// Stand-in for Thinksquirrel Software's Camera Shake (ThinksquirrelSoftware.Utilities.CameraShake): Shake moves every
// CameraShake's transform to numberOfShakes random offsets (scaled by shakeAmount/rotationAmount, weaker by decay
// each time, each taking distance / speed seconds) and then puts it back.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace ThinksquirrelSoftware.Utilities
{
	public class CameraShake : MonoBehaviour
	{
		private static readonly List<CameraShake> instances = new List<CameraShake>();

		private bool shaking;
		private Vector3 restPosition;
		private Quaternion restRotation;

		protected virtual void OnEnable()
		{
			instances.Add(this);
		}

		protected virtual void OnDisable()
		{
			instances.Remove(this);
			if (shaking)
			{
				StopAllCoroutines();
				Restore();
			}
		}

		public static void Shake(int numberOfShakes, Vector3 shakeAmount, Vector3 rotationAmount, float distance, float speed, float decay, float guiShakeModifier, bool multiplyByTimeScale)
		{
			foreach (var instance in instances.ToArray())
			{
				instance.DoShake(numberOfShakes, shakeAmount, rotationAmount, distance, speed, decay, multiplyByTimeScale);
			}
		}

		private void DoShake(int numberOfShakes, Vector3 shakeAmount, Vector3 rotationAmount, float distance, float speed, float decay, bool multiplyByTimeScale)
		{
			if (shaking)
			{
				StopAllCoroutines();
				Restore();
			}
			restPosition = transform.localPosition;
			restRotation = transform.localRotation;
			shaking = true;
			StartCoroutine(ShakeRoutine(numberOfShakes, shakeAmount, rotationAmount, distance, speed, decay, multiplyByTimeScale));
		}

		private IEnumerator ShakeRoutine(int numberOfShakes, Vector3 shakeAmount, Vector3 rotationAmount, float distance, float speed, float decay, bool multiplyByTimeScale)
		{
			float strength = 1f;
			float shakeTime = speed > 0f ? distance / speed : 0f;
			for (int i = 0; i < numberOfShakes && strength > 0f; i++)
			{
				Vector3 offset = Vector3.Scale(Random.insideUnitSphere, shakeAmount) * strength;
				Vector3 angles = Vector3.Scale(Random.insideUnitSphere, rotationAmount) * strength;
				for (float t = 0f; t < shakeTime; t += multiplyByTimeScale ? Time.deltaTime : Time.unscaledDeltaTime)
				{
					float k = Mathf.Sin(Mathf.PI * t / shakeTime);
					transform.localPosition = restPosition + offset * k;
					transform.localRotation = restRotation * Quaternion.Euler(angles * k);
					yield return null;
				}
				strength -= decay;
			}
			Restore();
		}

		private void Restore()
		{
			transform.localPosition = restPosition;
			transform.localRotation = restRotation;
			shaking = false;
		}
	}
}
