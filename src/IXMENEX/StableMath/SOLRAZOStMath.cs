using System;

namespace IXMENEX.StableMath
{
    /// <summary>
    /// Battle floats are kept on the 1/1024 grid (the fixed point of PropMath), so a fight computes
    /// the same numbers on every device and a replay gives the same result.
    /// </summary>
    public static class SOLRAZOStMath
    {
        private const double Den = 1024;

        /// <summary>
        /// Rounds to the nearest 1/1024 (a midpoint to even, as PropMath.F2L); 0.3f gives 0.2998046875.
        /// </summary>
        public static float Trim(this float f)
        {
            return (float)(Math.Round(f * Den) / Den);
        }
    }
}
