/*
 * Maps a fight speed multiplier to its real time value by a linear scan of the speed table on
 * every call. LoadData is empty and nothing is cached.
 */
using UnityEngine;
using fb;
using System;

public class SFightSpeedMgr : DBAbstract
{
    static SFightSpeedMgr instance;

    public static SFightSpeedMgr Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new SFightSpeedMgr();
            }

            return instance;
        }
    }

    public override void LoadData()
    {

    }

    public float GetRealSpeedByMuti(float muti)
    {
        // Returned unchanged when the table is missing or empty, or when no row matches.
        float realSpeed = 1;
        SFFightSpeedTR[] temp = (SFFightSpeedTR[])LocalDataManager.getInstance().GetDataList(typeof(SFFightSpeedTR));
        if (temp != null && temp.Length > 0)
        {
            for (int i = 0; i < temp.Length; ++i)
            {
                SFFightSpeedTR tr = temp[i];
                if (tr != null)
                {
                    // Uses a tolerance of 0.001 rather than ==. A multiplier of 2 matches a
                    // speed_time of 2.0004 but not 2.002, and the first matching row wins.
                    if (Math.Abs(tr.speed_time - muti) < 0.001f)
                    {
                        realSpeed = tr.real_time;
                        break;
                    }
                }
            }
        }

        return realSpeed;
    }
}
