// Stand-in for UnityEngine.AI (AIModule): NavMeshAgent, NavMeshObstacle, NavMesh, NavMeshHit and
// NavMeshPath. No mesh is baked in this build, so all space counts as walkable and a path is the
// straight line to its end. An agent keeps what is set (destination, speed, ...) and does not
// move by itself.
using System;

namespace UnityEngine.AI
{
	public enum ObstacleAvoidanceType
	{
		NoObstacleAvoidance,
		LowQualityObstacleAvoidance,
		MedQualityObstacleAvoidance,
		GoodQualityObstacleAvoidance,
		HighQualityObstacleAvoidance
	}

	public enum NavMeshPathStatus
	{
		PathComplete,
		PathPartial,
		PathInvalid
	}

	public enum NavMeshObstacleShape
	{
		Capsule,
		Box
	}

	public struct NavMeshHit
	{
		public Vector3 position { get; set; }
		public Vector3 normal { get; set; }
		public float distance { get; set; }
		public int mask { get; set; }
		public bool hit { get; set; }
	}

	public sealed class NavMeshPath
	{
		internal Vector3[] m_Corners = new Vector3[0];

		public Vector3[] corners
		{
			get { return (Vector3[])m_Corners.Clone(); }
		}

		public NavMeshPathStatus status { get; internal set; } = NavMeshPathStatus.PathInvalid;

		public void ClearCorners()
		{
			m_Corners = new Vector3[0];
			status = NavMeshPathStatus.PathInvalid;
		}
	}

	public static class NavMesh
	{
		public const int AllAreas = -1;

		public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, int areaMask, NavMeshPath path)
		{
			path.m_Corners = new Vector3[] { sourcePosition, targetPosition };
			path.status = NavMeshPathStatus.PathComplete;
			return true;
		}

		public static bool Raycast(Vector3 sourcePosition, Vector3 targetPosition, out NavMeshHit hit, int areaMask)
		{
			hit = new NavMeshHit();
			hit.position = targetPosition;
			hit.distance = Vector3.Distance(sourcePosition, targetPosition);
			hit.hit = false;
			return false;
		}
	}

	public sealed class NavMeshAgent : Behaviour
	{
		private Vector3 m_Destination;
		private bool m_HasPath;
		private readonly NavMeshPath m_Path = new NavMeshPath();

		public float speed { get; set; } = 3.5f;
		public float angularSpeed { get; set; } = 120f;
		public float acceleration { get; set; } = 8f;
		public float stoppingDistance { get; set; }
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;
		public ObstacleAvoidanceType obstacleAvoidanceType { get; set; } = ObstacleAvoidanceType.HighQualityObstacleAvoidance;
		public int avoidancePriority { get; set; } = 50;
		public int areaMask { get; set; } = NavMesh.AllAreas;
		public bool isStopped { get; set; }
		public Vector3 velocity { get; set; }

		public Vector3 nextPosition
		{
			get { return transform.position; }
			set { }
		}

		public bool isOnNavMesh
		{
			get { return enabled && gameObject.activeInHierarchy; }
		}

		public Vector3 destination
		{
			get { return m_HasPath ? m_Destination : transform.position; }
			set { SetDestination(value); }
		}

		public NavMeshPath path
		{
			get { return m_Path; }
			set { SetPath(value); }
		}

		public bool SetDestination(Vector3 target)
		{
			if (!isOnNavMesh)
			{
				return false;
			}
			m_Destination = target;
			m_HasPath = true;
			NavMesh.CalculatePath(transform.position, target, areaMask, m_Path);
			return true;
		}

		public bool CalculatePath(Vector3 targetPosition, NavMeshPath path)
		{
			return NavMesh.CalculatePath(transform.position, targetPosition, areaMask, path);
		}

		public bool SetPath(NavMeshPath path)
		{
			if (path == null || path.m_Corners.Length == 0)
			{
				ResetPath();
				return false;
			}
			m_Path.m_Corners = path.corners;
			m_Path.status = path.status;
			m_Destination = path.m_Corners[path.m_Corners.Length - 1];
			m_HasPath = true;
			return true;
		}

		public void ResetPath()
		{
			m_HasPath = false;
			m_Path.ClearCorners();
		}

		public void Move(Vector3 offset)
		{
			transform.position += offset;
		}

		public void Stop()
		{
			isStopped = true;
		}

		public void Resume()
		{
			isStopped = false;
		}

		public bool Raycast(Vector3 targetPosition, out NavMeshHit hit)
		{
			return NavMesh.Raycast(transform.position, targetPosition, out hit, areaMask);
		}
	}

	public sealed class NavMeshObstacle : Behaviour
	{
		public NavMeshObstacleShape shape { get; set; } = NavMeshObstacleShape.Capsule;
		public Vector3 center { get; set; }
		public Vector3 size { get; set; } = Vector3.one;
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;
		public Vector3 velocity { get; set; }
	}
}
