/*
 * Editor gizmo helpers that draw a segmented circle around an axis and a line ending in a
 * two-stroke arrowhead.
 */
using UnityEngine;

namespace PigeonCoopToolkit.Utillities
{
    public static class GizmosExtra
    {
        public static void GizmosDrawCircle(Vector3 position, Vector3 up, float size, int divisions)
        {
            Vector3 displacement = Quaternion.Euler(90, 0, 0) * (up * size);
            for (int i = 0; i < divisions; i++)
            {
                // Each pass turns the radius by 360/divisions degrees about up, so 4 divisions
                // gives 90° steps and a closed square, and 0 draws nothing.
                Vector3 newDisplacement = Quaternion.AngleAxis(360f / divisions, up) * displacement;
                Gizmos.DrawLine(position + displacement, position + newDisplacement);
                displacement = newDisplacement;
            }
        }

        public static void GizmosDrawArrow(Vector3 from, Vector3 to, float arrowSize)
        {
            Gizmos.DrawLine(from, to);
            var dir = to - from;
            dir = dir.normalized * arrowSize;
            // The head strokes are dir turned ±45° about Z, so they lie in the XY plane.
            Gizmos.DrawLine(to, to - Quaternion.Euler(0, 0, 45) * dir);
            Gizmos.DrawLine(to, to - Quaternion.Euler(0, 0, -45) * dir);
        }
    }
}
