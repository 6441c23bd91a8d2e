/*
 * Keeps the SmokePlume's constant force along a fixed local-space direction as the object rotates.
 * InitData records that direction and the force's length, and Update rebuilds the world-space
 * force every frame.
 */
using PigeonCoopToolkit.Effects.Trails;
using UnityEngine;
[RequireComponent(typeof(SmokePlume))]
[AddComponentMenu("MeltaRa/Effects/Smoke Helper")]
public class SmokeHelper : MonoBehaviour
{
	[Header("延迟转向")]
	public bool lerp;

	[Header("自动填充数值，不要手动填写")]
	public Vector3 localDir;
	public float length;

	private SmokePlume sp;

	[Header("转向速度")]
	[Range(10, 50)]
	public float lerpSpeed = 10f;

	void Awake()
	{
		sp = GetComponent<SmokePlume>();
	}

	void Update()
	{
		Vector3 shouldAim = transform.TransformDirection(localDir).normalized;

		if (lerp)
		{
			// The lerp result is normalized again before scaling, so only the direction eases and
			// the magnitude stays equal to length.
			sp.ConstantForce = Vector3.Lerp(sp.ConstantForce, shouldAim, lerpSpeed * Time.deltaTime).normalized * length;
			return;
		}

		sp.ConstantForce = shouldAim * length;
	}

	public void InitData()
	{
		sp = GetComponent<SmokePlume>();
		localDir = sp.ConstantForce.normalized;

		// transform local space
		localDir = transform.InverseTransformDirection(localDir);

		length = sp.ConstantForce.magnitude;
	}
}
