// Stand-in for UnityEngine's 3D physics (PhysicsModule): colliders, Rigidbody and the Physics
// ray casts. No body is simulated. Ray casts really test the enabled box and capsule colliders in
// the scene, nearest first.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Collider : Component
	{
		private bool m_Enabled = true;

		public bool enabled
		{
			get { return m_Enabled; }
			set { m_Enabled = value; }
		}

		public virtual Bounds bounds
		{
			get { return new Bounds(transform.position, Vector3.zero); }
		}

		// A hit with this collider: distance along the (unit) ray and the surface normal there.
		internal virtual bool Cast(Ray ray, float maxDistance, out float distance, out Vector3 normal)
		{
			// A collider type that does not override this is never hit by Physics ray casts here,
			// unlike Unity, where every enabled collider shape can be hit.
			distance = 0f;
			normal = Vector3.zero;
			return false;
		}

		// Slab test of a world ray against a box given in this transform's local space.
		internal bool CastLocalBox(Ray ray, Vector3 center, Vector3 size, float maxDistance, out float distance, out Vector3 normal)
		{
			distance = 0f;
			normal = Vector3.zero;
			Matrix4x4 toLocal = transform.worldToLocalMatrix;
			Vector3 o = toLocal.MultiplyPoint3x4(ray.origin);
			Vector3 d = toLocal.MultiplyVector(ray.direction);
			Vector3 min = center - size * 0.5f;
			Vector3 max = center + size * 0.5f;
			float tMin = float.NegativeInfinity;
			float tMax = float.PositiveInfinity;
			int axisHit = -1;
			float sign = 0f;
			for (int i = 0; i < 3; i++)
			{
				if (Mathf.Abs(d[i]) < 1e-9f)
				{
					if (o[i] < min[i] || o[i] > max[i])
					{
						return false;
					}
					continue;
				}
				float t1 = (min[i] - o[i]) / d[i];
				float t2 = (max[i] - o[i]) / d[i];
				float s = -1f;
				if (t1 > t2)
				{
					float tmp = t1;
					t1 = t2;
					t2 = tmp;
					s = 1f;
				}
				if (t1 > tMin)
				{
					tMin = t1;
					axisHit = i;
					sign = s;
				}
				tMax = Mathf.Min(tMax, t2);
				if (tMin > tMax)
				{
					return false;
				}
			}
			// A ray that starts inside hits nothing, as in PhysX.
			if (tMin < 0f || axisHit < 0 || tMin > maxDistance)
			{
				return false;
			}
			distance = tMin;
			Vector3 localNormal = Vector3.zero;
			localNormal[axisHit] = sign;
			normal = transform.localToWorldMatrix.inverse.transpose.MultiplyVector(localNormal).normalized;
			return true;
		}

		internal float MaxScale()
		{
			Vector3 s = transform.lossyScale;
			return Mathf.Max(Mathf.Abs(s.x), Mathf.Max(Mathf.Abs(s.y), Mathf.Abs(s.z)));
		}

		internal static bool CastSphere(Ray ray, Vector3 center, float radius, float maxDistance, out float distance, out Vector3 normal)
		{
			distance = 0f;
			normal = Vector3.zero;
			Vector3 m = ray.origin - center;
			float b = Vector3.Dot(m, ray.direction);
			float c = Vector3.Dot(m, m) - radius * radius;
			if (c > 0f && b > 0f)
			{
				return false;
			}
			float disc = b * b - c;
			if (disc < 0f || c <= 0f)
			{
				return false;
			}
			float t = -b - Mathf.Sqrt(disc);
			if (t > maxDistance)
			{
				return false;
			}
			distance = t;
			normal = (ray.GetPoint(t) - center).normalized;
			return true;
		}

		// A capsule is the segment a..b swept by radius: the nearest of its cylinder and end spheres.
		internal static bool CastCapsule(Ray ray, Vector3 a, Vector3 b, float radius, float maxDistance, out float distance, out Vector3 normal)
		{
			distance = float.PositiveInfinity;
			normal = Vector3.zero;
			float d;
			Vector3 n;
			if (CastSphere(ray, a, radius, maxDistance, out d, out n) && d < distance)
			{
				distance = d;
				normal = n;
			}
			if (CastSphere(ray, b, radius, maxDistance, out d, out n) && d < distance)
			{
				distance = d;
				normal = n;
			}
			Vector3 axis = b - a;
			float length = axis.magnitude;
			if (length > 1e-6f)
			{
				Vector3 u = axis / length;
				Vector3 m = ray.origin - a;
				Vector3 dPerp = ray.direction - u * Vector3.Dot(ray.direction, u);
				Vector3 mPerp = m - u * Vector3.Dot(m, u);
				float qa = Vector3.Dot(dPerp, dPerp);
				float qb = 2f * Vector3.Dot(dPerp, mPerp);
				float qc = Vector3.Dot(mPerp, mPerp) - radius * radius;
				float disc = qb * qb - 4f * qa * qc;
				if (qa > 1e-9f && disc >= 0f && qc > 0f)
				{
					float t = (-qb - Mathf.Sqrt(disc)) / (2f * qa);
					if (t >= 0f && t <= maxDistance && t < distance)
					{
						Vector3 p = ray.GetPoint(t);
						float along = Vector3.Dot(p - a, u);
						if (along >= 0f && along <= length)
						{
							distance = t;
							normal = (p - (a + u * along)).normalized;
						}
					}
				}
			}
			return !float.IsPositiveInfinity(distance);
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;

		// The world axis-aligned box around the (possibly rotated) box.
		public override Bounds bounds
		{
			get
			{
				Matrix4x4 matrix = transform.localToWorldMatrix;
				Vector3 min = center - size * 0.5f;
				Vector3 max = center + size * 0.5f;
				Bounds world = new Bounds(matrix.MultiplyPoint3x4(min), Vector3.zero);
				for (int i = 1; i < 8; i++)
				{
					world.Encapsulate(matrix.MultiplyPoint3x4(new Vector3((i & 1) != 0 ? max.x : min.x, (i & 2) != 0 ? max.y : min.y, (i & 4) != 0 ? max.z : min.z)));
				}
				return world;
			}
		}

		internal override bool Cast(Ray ray, float maxDistance, out float distance, out Vector3 normal)
		{
			return CastLocalBox(ray, center, size, maxDistance, out distance, out normal);
		}
	}

	public class CapsuleCollider : Collider
	{
		public Vector3 center { get; set; }
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;

		// 0, 1, 2 for the X, Y, Z axis.
		public int direction { get; set; } = 1;

		private void Segment(out Vector3 a, out Vector3 b, out float worldRadius)
		{
			Vector3 axis = Vector3.zero;
			axis[direction] = 1f;
			float half = Mathf.Max(0f, height * 0.5f - radius);
			a = transform.TransformPoint(center - axis * half);
			b = transform.TransformPoint(center + axis * half);
			// Under non-uniform scale this differs from Unity. Here the radius is scaled by the
			// largest of all three axes, and the unscaled radius is taken off the half height
			// before the transform scales the segment. Unity scales the radius only by the larger
			// of the two axes across the capsule.
			worldRadius = radius * MaxScale();
		}

		public override Bounds bounds
		{
			get
			{
				Vector3 a;
				Vector3 b;
				float r;
				Segment(out a, out b, out r);
				Bounds world = new Bounds(a, new Vector3(r, r, r) * 2f);
				world.Encapsulate(new Bounds(b, new Vector3(r, r, r) * 2f));
				return world;
			}
		}

		internal override bool Cast(Ray ray, float maxDistance, out float distance, out Vector3 normal)
		{
			Vector3 a;
			Vector3 b;
			float r;
			Segment(out a, out b, out r);
			return CastCapsule(ray, a, b, r, maxDistance, out distance, out normal);
		}
	}

	public static class Physics
	{
		private const int DefaultRaycastLayers = -5;

		// Every hit along the ray within maxDistance on the masked layers, nearest first.
		private static List<RaycastHit> CastAll(Ray ray, float maxDistance, int layerMask)
		{
			List<RaycastHit> hits = new List<RaycastHit>();
			if (ray.direction == Vector3.zero)
			{
				return hits;
			}
			foreach (Collider collider in Object.FindObjectsOfType<Collider>())
			{
				if (!collider.enabled || ((1 << collider.gameObject.layer) & layerMask) == 0)
				{
					continue;
				}
				float distance;
				Vector3 normal;
				if (collider.Cast(ray, maxDistance, out distance, out normal))
				{
					RaycastHit hit = new RaycastHit();
					hit.point = ray.GetPoint(distance);
					hit.normal = normal;
					hit.distance = distance;
					hit.m_Collider = collider;
					hits.Add(hit);
				}
			}
			hits.Sort((a, b) => a.distance.CompareTo(b.distance));
			return hits;
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			return Raycast(ray, out hitInfo, float.PositiveInfinity, DefaultRaycastLayers);
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			List<RaycastHit> hits = CastAll(ray, maxDistance, layerMask);
			hitInfo = hits.Count > 0 ? hits[0] : new RaycastHit();
			return hits.Count > 0;
		}

		public static int RaycastNonAlloc(Ray ray, RaycastHit[] results, float maxDistance)
		{
			// Results come back sorted nearest first here; Unity's RaycastNonAlloc gives its hits
			// in no guaranteed order.
			List<RaycastHit> hits = CastAll(ray, maxDistance, DefaultRaycastLayers);
			int count = Math.Min(hits.Count, results.Length);
			for (int i = 0; i < count; i++)
			{
				results[i] = hits[i];
			}
			return count;
		}
	}
}
