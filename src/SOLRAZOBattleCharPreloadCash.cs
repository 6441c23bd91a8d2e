/*
 * Keeps one scene-wide cache of character objects keyed by name. Each name has a stack of
 * instances and a count; SetCharGo and CacheCharGo fill the stack, GetCharGo pops from it, and
 * AddCharGo raises the count, cloning the top instance only when the count has caught up with the
 * stack size. Cached and cloned instances are parked far below the scene; Clear destroys them all
 * and HideAll only deactivates them.
 */
using UnityEngine;
using System.Collections.Generic;

public class SOLRAZOBattleCharPreloadCash : MonoBehaviour
{
    Dictionary<string, Stack<GameObject>> charCash;
    Dictionary<string, int> preloadCount;
    /// <summary>
    /// Set by the first Awake; later copies destroy themselves, so Instance is null until one has
    /// awoken.
    /// </summary>
    static SOLRAZOBattleCharPreloadCash instance;

    public static SOLRAZOBattleCharPreloadCash Instance
    {
        get { return instance; }
    }

    void Awake()
    {
        if (instance != null)
        {
            Destroy(this);
            return;
        }

        instance = this;

        charCash = new Dictionary<string, Stack<GameObject>>();
        preloadCount = new Dictionary<string, int>();
    }

    /// <summary>
    /// 从预加载流程中获得预加载的数据
    /// </summary>
    /// <param name="n"></param>
    /// <param name="go"></param>
    public void SetCharGo(string n, GameObject go)
    {
        // Before Awake the dictionaries do not exist and the object is dropped.
        if (charCash == null)
        {
            return;
        }

        if (!charCash.ContainsKey(n))
        {
            charCash.Add(n, new Stack<GameObject>());
        }

        charCash[n].Push(go);
        if (!preloadCount.ContainsKey(n))
        {
            // Preloaded objects enter the stack without raising the count, unlike CacheCharGo.
            preloadCount.Add(n, 0);
        }
    }

    /// <summary>
    /// 白板缓存
    /// </summary>
    /// <param name="n"></param>
    /// <param name="go"></param>
    public void CacheCharGo(string n, GameObject go)
    {
        if (charCash == null)
        {
            return;
        }

        if (!charCash.ContainsKey(n))
        {
            charCash.Add(n, new Stack<GameObject>());
        }

        charCash[n].Push(go);
        // Moved 10000 units down, out of view, rather than deactivated.
        go.transform.position = Vector3.up * -10000;


        int tempPreloadCount = 0;
        if (!preloadCount.TryGetValue(n, out tempPreloadCount))
        {
            preloadCount.Add(n, 0);
        }

        tempPreloadCount++;
        preloadCount[n] = tempPreloadCount;
    }

    /// <summary>
    /// 获得缓存对象
    /// </summary>
    /// <param name="n"></param>
    /// <returns></returns>
    public GameObject GetCharGo(string n)
    {
        Stack<GameObject> s = null;
        if (!charCash.TryGetValue(n, out s))
        {
            return null;
        }

        // Popping does not lower the count, so AddCharGo afterwards compares it with a smaller
        // stack.
        if (s.Count < 1)
        {
            return null;
        }

        return s.Pop();
    }

    public bool AddCharGo(string n)
    {
        if (charCash == null || preloadCount == null)
        {
            return false;
        }

        if (!charCash.ContainsKey(n))
        {
            return false;
        }
        // The key is present whenever charCash has it, since both fill methods add the count
        // entry.
        int tempPreloadCount = preloadCount[n];
        Stack<GameObject> stackObj = charCash[n];

        // If fewer have been counted than are stacked, an existing instance covers the request:
        // count 1 with 2 stacked becomes 2 and nothing is cloned.
        if (tempPreloadCount < stackObj.Count)
        {
            tempPreloadCount++;
            preloadCount[n] = tempPreloadCount;
            return true;
        }
        // Otherwise the top instance is cloned under the same parent: count 2 with 2 stacked gives
        // 3 stacked and count 3; an empty stack returns false.
        GameObject goSrc = stackObj.Count > 0 ? stackObj.Peek() : null;
        if (goSrc == null)
        {
            return false;
        }
        GameObject go = GameObject.Instantiate(goSrc) as GameObject;
        go.transform.SetParent(goSrc.transform.parent);
        stackObj.Push(go);

        go.transform.position = Vector3.up * -10000;
        tempPreloadCount++;
        preloadCount[n] = tempPreloadCount;
        return true;
    }

    public void Clear()
    {
        foreach (var one in charCash)
        {
            Stack<GameObject> goStack = one.Value;
            if (goStack.Count < 1)
            {
                continue;
            }
            // Destroys every stacked instance, skipping ones already destroyed.
            while (goStack.Count > 0)
            {
                GameObject goSrc = goStack.Pop();
                if (goSrc != null)
                {
                    GameObject.Destroy(goSrc);
                }
            }
        }
        // preloadCount is cleared as well, so counts from before the clear do not apply to later
        // AddCharGo calls.
        charCash.Clear();
        preloadCount.Clear();

    }

    public void HideAll()
    {
        foreach (var one in charCash)
        {
            Stack<GameObject> goStack = one.Value;
            if (goStack.Count < 1)
            {
                continue;
            }

            // Deactivates without popping, so the objects stay cached for GetCharGo.
            foreach (var item in goStack)
            {
                item.SetActive(false);
            }
        }
    }
}
