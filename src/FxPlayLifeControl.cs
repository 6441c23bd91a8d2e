/*
 * Deactivates its GameObject once lifeTime seconds of scaled time have built up while it is
 * active.
 */
using UnityEngine;

public class FxPlayLifeControl : MonoBehaviour
{
    public float lifeTime = 3f;
    float currTime = 0f;

    private Transform mTrans;

    void Awake()
    {
        mTrans = transform;
    }

    void Update()
    {
        currTime += Time.deltaTime;

        if (currTime >= lifeTime && mTrans.gameObject.activeSelf)
        {
            // Resetting the timer gives the next activation the full lifeTime again.
            currTime = 0f;
            mTrans.gameObject.SetActive(false);
        }
    }

	void LateUpdate()
	{
	}
}
