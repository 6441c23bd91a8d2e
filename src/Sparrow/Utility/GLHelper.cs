/*
 * Immediate-mode GL helpers that draw a 2D segment as a quad.
 */
using UnityEngine;
using System.Collections.Generic;


namespace Sparrow.Utility
{
    public static class GLHelper
    {

        public static List<Vector3> Line2DPointsConvert(Vector3 firstPoint, Vector3 secondPoint, float lineWidth)
        {
            // Rotating the direction by 90° about z gives the perpendicular. For (0,0) to (1,0)
            // with width 0.01, the corners are (0,-0.01), (0,0.01), (1,0.01) and (1,-0.01), so the
            // quad is twice lineWidth thick. Equal endpoints give a zero offset and a flat quad.
            Vector3 dirVec3 = Quaternion.Euler(0, 0, 90) * (secondPoint - firstPoint).normalized;

            Vector3 offsetCenter = dirVec3 * lineWidth;

            return new List<Vector3>() { firstPoint - offsetCenter, firstPoint + offsetCenter, secondPoint + offsetCenter, secondPoint - offsetCenter };
        }

        public static void DrawLine2D(List<Vector3> points, Material material)
        {
            if (null == material)
                throw new System.NullReferenceException("材质不能为空!");

            GL.PushMatrix();

            material.SetPass(0);

            // LoadOrtho makes the points viewport coordinates from 0 to 1, and each 4 points form
            // one quad.
            GL.LoadOrtho();

            GL.Begin(GL.QUADS);
            for (int i = 0; i < points.Count; i++)
            {
                GL.Vertex(points[i]);
            }
            GL.End();

            GL.PopMatrix();
        }

        public static void DrawLine2D(Vector3 firstPoint, Vector3 secondPoint, float lineWidth, Color color)
        {
            // This overload neither sets a material pass nor calls LoadOrtho, so it draws with the
            // pass and matrices already in effect.
            lineWidth /= 100;

            GL.PushMatrix();

            GL.Begin(GL.QUADS);
            GL.Color(color);

            List<Vector3> points = Line2DPointsConvert(firstPoint, secondPoint, lineWidth);
            for (int i = 0; i < points.Count; i++)
            {
                GL.Vertex(points[i]);
            }

            GL.End();
            GL.PopMatrix();
        }

    }
}
