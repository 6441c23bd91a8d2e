/*
 * Provides one shared float random source between 0 and 1: SetRandomSeed makes later results
 * repeatable, and GetRandom otherwise seeds itself from the current time on first use by OR-ing
 * the low and high halves of the tick count.
 */
using System;
using UnityEngine;

public class RandomSeed : SimpleSingleton<RandomSeed>
{

    private System.Random random;
    private int seed;//自定义种子
    public void SetRandomSeed(int _seed)
    {
        random = new System.Random(_seed);

    }

    public float GetRandom()
    {
        if (random != null)
        {
            return (float)random.NextDouble();
        }
        long tickCount = DateTime.Now.Ticks;
        random = new System.Random(((int)(tickCount & 0xffffffffL)) | ((int)(tickCount >> 32)));

        Debuger.Log("初始化随机数", string.Empty);

        return (float)random.NextDouble();
    }
}
