/*
 * Hides its GameObject once life seconds of game time pass after each enable.
 */
using UnityEngine;

public class EffectAlife : MonoBehaviour
{
	public float life;
	
	private float starTime;
	
	void Start ()
	{
	
	}
	
	void Update ()
	{
		if(Time.time - starTime > life)
		{
			gameObject.SetActive(false);
		}
	
	}
	
	public void OnEnable()
	{
		starTime = Time.time;
	}
}
