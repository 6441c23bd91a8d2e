using UnityEngine;

/// <summary>
/// Hides its own GameObject as soon as it starts.
/// </summary>
public class FxControlRoleControl : MonoBehaviour
{
    // Use this for initialization
    public void Start()
    {

        this.gameObject.SetActive(false);

    }

}
