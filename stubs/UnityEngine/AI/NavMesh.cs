// Stand-in for UnityEngine.AI (AIModule): NavMeshAgent and NavMeshObstacle. No mesh is baked in
// this build and nothing moves an agent: it keeps its settings.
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

	public sealed class NavMeshAgent : Behaviour
	{
		public float speed { get; set; } = 3.5f;
		public float angularSpeed { get; set; } = 120f;
		public float acceleration { get; set; } = 8f;
		public float stoppingDistance { get; set; }
		public float radius { get; set; } = 0.5f;
		public float height { get; set; } = 2f;
		public ObstacleAvoidanceType obstacleAvoidanceType { get; set; } = ObstacleAvoidanceType.HighQualityObstacleAvoidance;
		public int avoidancePriority { get; set; } = 50;
		public bool isStopped { get; set; }
		public Vector3 velocity { get; set; }

		// As in Unity, an agent that is off (disabled or inactive) cannot take a destination.
		public bool SetDestination(Vector3 target)
		{
			return isActiveAndEnabled;
		}

		public void ResetPath()
		{
		}
	}

	public sealed class NavMeshObstacle : Behaviour
	{
	}
}
