/*
 * Deactivates its own GameObject after a delay in seconds, scheduled through Unity's Invoke on
 * DoHide.
 */
using UnityEngine;

public class AutoDelayHide : MonoBehaviour
{
    public float delay;

	public AutoDelayHide() {}
	public void Hide (float _d)
	{
		this.delay = _d;
		this.Hide();
	}
    public void Hide()
    {
        this.Invoke("DoHide", this.delay);
    }

    private void DoHide()
    {
        this.gameObject.SetActive(false);
    }
}
