/*
 * Serializable data records with no logic; SOLRAZOFspSystem buffers FrameInfo by i, appends one
 * VKey per command to k, and returns the frames as an array of the type that FightInfoData holds
 * in f.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SOLRAZO.Battle;

namespace SOLRAZO.Battle
{
    [Serializable]
    public class FightInfoData
    {
        public int d;                       // 唯一id
        public int t;                       //战斗类型
        public int s;                       //随机种子
        public int m;                       //我方编队
        public int a;                       //敌方编队
        public int i;                       //战斗id
        public FrameInfo[] f;
        public PosInfo[] ph;           // 每个格子对应的角色（positionHero) U3D显示用
        public PosInfo[] pe;            // 每个格子对应的角色（positionEnemy) U3D显示用
        public int bug;                 // 浮空bug (已经出现过，这里就写固化了)
    }

    [Serializable]
    public class FrameInfo
    {
        public uint i;
        public List<VKey> k;
    }


    [Serializable]
    public class PosInfo
    {
        public string i;
        public int p;
    }

    [Serializable]
    public class VKey
    {
        /// <summary>
        /// SOLRAZOFspSystem.SendCMD stores the given server id here.
        /// </summary>
        public string k;
    }
}
