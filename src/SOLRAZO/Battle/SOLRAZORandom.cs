namespace SOLRAZO.Battle
{
    /// <summary>
    /// The battle's own random numbers: a linear congruential generator on 32 bits, so the same
    /// Seed gives the same draws on every device and a recorded fight replays the same.
    /// </summary>
    public class SOLRAZORandom
    {
        private int seed;
        private uint state;

        /// <summary>
        /// Setting the seed restarts the sequence.
        /// </summary>
        public int Seed
        {
            get { return seed; }
            set
            {
                seed = value;
                state = (uint)value;
            }
        }

        /// <summary>
        /// A number in [0, 1) on a grid of 1/2^24, so it is exact as a float.
        /// </summary>
        public float Rnd()
        {
            state = state * 1664525u + 1013904223u;
            return (state >> 8) * (1f / 16777216f);
        }

        /// <summary>
        /// An int in [min, max); min when max is not above min.
        /// </summary>
        public int Range(int min, int max)
        {
            if (max <= min)
            {
                return min;
            }
            int r = min + (int)(Rnd() * (max - min));
            return r < max ? r : max - 1;
        }

        /// <summary>
        /// A float in [min, max).
        /// </summary>
        public float Range(float min, float max)
        {
            return min + Rnd() * (max - min);
        }

        /// <summary>
        /// The numbers 0 to count - 1 in a random order (Fisher-Yates shuffle).
        /// </summary>
        public int[] RandomSortNumber(int count)
        {
            if (count < 0)
            {
                count = 0;
            }
            int[] result = new int[count];
            for (int i = 0; i < count; i++)
            {
                result[i] = i;
            }
            for (int i = count - 1; i > 0; i--)
            {
                int j = Range(0, i + 1);
                int t = result[i];
                result[i] = result[j];
                result[j] = t;
            }
            return result;
        }
    }
}
