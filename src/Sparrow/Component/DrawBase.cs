/*
 * Abstract base for a drawable stroke that collects points through AddPoints and draws them
 * through DrawGraph in its color and width.
 */
using UnityEngine;

namespace Sparrow.Component
{
    public abstract class DrawBase
    {
        public abstract Color Color { get; set; }

        /// <summary>
        /// 线段粗度
        /// </summary>
        public float LineWidth = 0.001f;

        internal abstract void OnDrawGraph();

        public abstract void DrawGraph();

        public abstract void AddPoints(Vector3 point);

    }
}
