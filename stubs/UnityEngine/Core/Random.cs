// Stand-in for UnityEngine.Random (Unity engine): a seeded generator; Range(int,int) excludes max.
using System;

namespace UnityEngine
{
    public static class Random
    {
        [Serializable]
        public struct State
        {
            internal int s0;
            internal int s1;
            internal int s2;
            internal int s3;
        }

        static System.Random s_Rng = new System.Random();
        static int s_Seed;
        static int s_Draws;

        /// <summary>
        /// Sequences differ from Unity's for the same seed, since System.Random replaces Unity's
        /// xorshift generator.
        /// </summary>
        public static void InitState(int seed)
        {
            s_Seed = seed;
            s_Draws = 0;
            s_Rng = new System.Random(seed);
        }

        // the seed and how many numbers were drawn since
        public static State state
        {
            get { return new State { s0 = s_Seed, s1 = s_Draws }; }
            // Unity restores the generator's words directly; this reseeds with s0 and replays s1
            // draws, so it takes time in proportion to the draw count.
            set
            {
                InitState(value.s0);
                for (int i = 0; i < value.s1; i++) Next();
            }
        }

        static double Next()
        {
            s_Draws++;
            return s_Rng.NextDouble();
        }

        public static float value { get { return (float)Next(); } }

        public static float Range(float min, float max) { return min + (float)Next() * (max - min); }

        public static int Range(int min, int max)
        {
            if (min == max) return min;
            if (min < max) return min + (int)Math.Floor(Next() * ((long)max - min));
            return max + 1 + (int)Math.Floor(Next() * ((long)min - max));
        }

        public static Vector3 onUnitSphere
        {
            get
            {
                float z = Range(-1f, 1f);
                float angle = value * 2f * Mathf.PI;
                float r = Mathf.Sqrt(1f - z * z);
                return new Vector3(r * Mathf.Cos(angle), r * Mathf.Sin(angle), z);
            }
        }

        public static Vector3 insideUnitSphere { get { return onUnitSphere * Mathf.Pow(value, 1f / 3f); } }
    }
}
