/*
 * Hands coroutines shared, pre-built Unity yield instructions: six fixed WaitForSeconds objects
 * plus single end-of-frame and fixed-update waits, reused on every call.
 */
using UnityEngine;

/// <summary>
/// 统一枚举接口
/// </summary>
public static class IenumratorWaiter
{

    private static readonly float[] SecondsPreset = { 0.1f, 0.5f, 1f, 2f, 3f, 4f };
    private static readonly WaitForSeconds[] Seconds = { new WaitForSeconds(SecondsPreset[0]), new WaitForSeconds(SecondsPreset[1]), new WaitForSeconds(SecondsPreset[2]), new WaitForSeconds(SecondsPreset[3]), new WaitForSeconds(SecondsPreset[4]), new WaitForSeconds(SecondsPreset[5]) };
    public static WaitForEndOfFrame EndFramme = new WaitForEndOfFrame();
    public static WaitForFixedUpdate FixedUpdate = new WaitForFixedUpdate();
    public static WaitForSeconds GetSeconds(float time)
    {
        // Requests are rounded down to the nearest preset. For 1.5, the first larger preset is 2,
        // so index 2 returns the 1-second wait. Anything at or below 0.1 gets 0.1, and 4 or more
        // gets 4.
        if (time <= SecondsPreset[0]) return Seconds[0];
        if (time >= SecondsPreset[5]) return Seconds[5];
        var _index = 0;
        for (var i = 1; i < 6; i++)
            if (SecondsPreset[i] > time) { _index = i - 1; break; }
        return Seconds[_index];
    }
}
