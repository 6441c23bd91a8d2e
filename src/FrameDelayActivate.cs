/*
 * On Start, a coroutine activates each listed object in list order. It waits for the end of a
 * frame after each one, so the activations are spread over successive frames.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 协程延时激活物体，修饰UI动画使用
/// 避免UGUI在一帧中设置Activity不生效
/// </summary>
public class FrameDelayActivate : MonoBehaviour
{

    public List<GameObject> shouldActivite = new List<GameObject>();

    void Start()
    {
        StartCoroutine(delayList());
    }

    IEnumerator delayList()
    {
        // The count is read once, so objects added to the list after the coroutine starts are not
        // activated.
        int len = shouldActivite.Count;

        for (int i = 0; i < len; i++)
        {
            shouldActivite[i].SetActive(true);
            yield return new WaitForEndOfFrame();
        }
    }
}
