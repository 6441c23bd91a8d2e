/*
 * Each time this component is enabled, it activates every assigned node that is not already active
 * in the hierarchy and skips null entries.
 */
using UnityEngine;

/// <summary>
/// 因为unity的Prefab在编辑时无法全部收入，解决办法是在Prefab中保留一个节点，Instantiate出来的Prefab激活指定节点
/// </summary>
public class FxNodeActive : MonoBehaviour
{
    public GameObject[] nodes;

    private void OnEnable()
    {
        if (nodes == null || nodes.Length < 1)
            return;

        for (int i = 0; i < nodes.Length; i++)
        {
            if (nodes[i] != null && !nodes[i].activeInHierarchy)
            {
                nodes[i].SetActive(true);
            }
        }
    }
}
