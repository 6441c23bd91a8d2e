/*
 * A three-component vector for battle logic whose constructor trims every component to the 1/1024
 * grid; every operator and factory builds its result through that constructor, so every stored
 * vector stays on the grid. Lengths are trimmed too, and Distance trims twice, once in the
 * subtraction and once in magnitude.
 */
using System;

namespace IXMENEX.StableMath
{
    /// <summary>
    /// The battle logic's vector: every result is trimmed to the 1/1024 grid (SOLRAZOStMath.Trim),
    /// so positions and distances do not drift between devices. The view turns it into the
    /// engine's vector with StV3ToV3.
    /// </summary>
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            // Example: 1.0005f times 1024 is about 1024.512, which rounds to 1025, so x becomes
            // 1.0009765625.
            this.x = x.Trim();
            this.y = y.Trim();
            this.z = z.Trim();
        }

        public static Vector3 zero { get { return new Vector3(0f, 0f, 0f); } }
        public static Vector3 one { get { return new Vector3(1f, 1f, 1f); } }
        public static Vector3 right { get { return new Vector3(1f, 0f, 0f); } }
        public static Vector3 up { get { return new Vector3(0f, 1f, 0f); } }

        public float sqrMagnitude
        {
            get { return (x * x + y * y + z * z).Trim(); }
        }

        public float magnitude
        {
            // The sum is taken in double before the root and trimmed after; (3, 4, 0) gives 5.
            get { return ((float)Math.Sqrt((double)x * x + (double)y * y + (double)z * z)).Trim(); }
        }

        /// <summary>
        /// Unit vector of the same direction; a zero vector stays zero.
        /// </summary>
        public Vector3 normalized
        {
            get
            {
                double len = Math.Sqrt((double)x * x + (double)y * y + (double)z * z);
                // Below 1e-5 the zero vector is returned instead of dividing by a tiny length.
                // Trimmed components leave the result slightly short of unit length: (1, 1, 0)
                // gives 0.70703125 per component.
                if (len < 1e-5)
                {
                    return zero;
                }
                return new Vector3((float)(x / len), (float)(y / len), (float)(z / len));
            }
        }

        public static float Distance(Vector3 a, Vector3 b)
        {
            return (a - b).magnitude;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        public static Vector3 operator -(Vector3 a)
        {
            return new Vector3(-a.x, -a.y, -a.z);
        }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }

        public static Vector3 operator *(float d, Vector3 a)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }

        public static Vector3 operator /(Vector3 a, float d)
        {
            return new Vector3(a.x / d, a.y / d, a.z / d);
        }

        public override string ToString()
        {
            return string.Format("({0}, {1}, {2})", x, y, z);
        }
    }
}
