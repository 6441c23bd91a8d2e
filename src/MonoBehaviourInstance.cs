using UnityEngine;

/// <summary>
/// Gives code outside a MonoBehaviour the engine's Instantiate through a MonoBehaviour type.
/// </summary>
public class MonoBehaviourInstance : MonoBehaviour
{
}
