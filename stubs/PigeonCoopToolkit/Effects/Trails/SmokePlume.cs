// Stand-in for PigeonCoopToolkit's smoke trail (Effects.Trails), which no package serves.
using System.Collections.Generic;
using UnityEngine;

namespace PigeonCoopToolkit.Effects.Trails
{
    /// <summary>
    /// A smoke trail: each frame it leaves a point at its position; every point drifts by
    /// ConstantForce and fades out after Lifetime seconds.
    /// </summary>
    public class SmokePlume : MonoBehaviour
    {
        public Vector3 ConstantForce = Vector3.up;
        public float Lifetime = 1f;

        private class Point
        {
            public Vector3 position;
            public float age;
        }

        private List<Point> points = new List<Point>();

        private void Update()
        {
            float dt = Time.deltaTime;
            for (int i = points.Count - 1; i >= 0; i--)
            {
                points[i].age += dt;
                if (points[i].age >= Lifetime)
                {
                    points.RemoveAt(i);
                    continue;
                }
                points[i].position += ConstantForce * dt;
            }
            points.Add(new Point() { position = transform.position });
        }

        private void OnDisable()
        {
            points.Clear();
        }
    }
}
