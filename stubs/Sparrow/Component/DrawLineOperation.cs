// Stand-in for the Sparrow GL drawing library's operations, which no package serves.
using System.Collections.Generic;
using UnityEngine;
using Sparrow.Utility;

namespace Sparrow.Component
{
    /// <summary>
    /// Draws strokes: each press starts a line that follows the pointer until the next press.
    /// </summary>
    public class DrawLineOperation : DrawOperationBase
    {
        private Color color;
        private float lineWidth;
        private DrawLine current;

        public DrawLineOperation(Color color, float lineWidth)
        {
            this.color = color;
            this.lineWidth = lineWidth;
        }

        public override void Draw()
        {
            if (Input.GetMouseButtonDown(0))
                current = null;
            Draw(Input.mousePosition);
        }

        public override void Draw(Vector3 screenPos)
        {
            if (current == null)
            {
                current = new DrawLine();
                current.Color = color;
                current.LineWidth = lineWidth;
                records.Add(current);
            }
            current.AddPoints(screenPos);
        }

        public override void Clear()
        {
            base.Clear();
            current = null;
        }

        /// <summary>
        /// One stroke: its points in viewport units (0..1), drawn as joined quads.
        /// </summary>
        private class DrawLine : DrawBase
        {
            private List<Vector3> points = new List<Vector3>();

            public override Color Color { get; set; }

            public override void AddPoints(Vector3 point)
            {
                points.Add(new Vector3(point.x / Screen.width, point.y / Screen.height, 0f));
            }

            internal override void OnDrawGraph()
            {
                for (int i = 1; i < points.Count; i++)
                {
                    GLHelper.DrawLine2D(points[i - 1], points[i], LineWidth, Color);
                }
            }

            public override void DrawGraph()
            {
                GL.PushMatrix();
                GL.LoadOrtho();
                OnDrawGraph();
                GL.PopMatrix();
            }
        }
    }
}
