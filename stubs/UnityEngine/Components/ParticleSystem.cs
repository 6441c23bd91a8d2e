// Stand-in for UnityEngine.ParticleSystem (ParticleSystemModule). Nothing is emitted or drawn. A
// system keeps its main-module settings and whether it plays; GetParticles gives back the
// particles last set.
using System;

namespace UnityEngine
{
	public enum ParticleSystemSimulationSpace
	{
		Local,
		World,
		Custom
	}

	public sealed class ParticleSystem : Component
	{
		// The settings the main module reads and writes.
		private sealed class Settings
		{
			public bool startSize3D;
			public MinMaxCurve startSizeX = 1f;
			public MinMaxCurve startSizeY = 1f;
			public MinMaxCurve startSizeZ = 1f;
			public ParticleSystemSimulationSpace simulationSpace;
			public Transform customSimulationSpace;
			public float simulationSpeed = 1f;
			public int maxParticles = 1000;
		}

		// A view of the system's settings: its setters write to the system, as in Unity.
		public struct MainModule
		{
			private readonly Settings s;

			internal MainModule(ParticleSystem particleSystem)
			{
				s = particleSystem.m_Settings;
			}

			public bool startSize3D { get { return s.startSize3D; } set { s.startSize3D = value; } }
			public MinMaxCurve startSizeX { get { return s.startSizeX; } set { s.startSizeX = value; } }
			public MinMaxCurve startSizeY { get { return s.startSizeY; } set { s.startSizeY = value; } }
			public MinMaxCurve startSizeZ { get { return s.startSizeZ; } set { s.startSizeZ = value; } }
			public float startSizeMultiplier { get { return s.startSizeX.constant; } set { s.startSizeX = value; } }
			public ParticleSystemSimulationSpace simulationSpace { get { return s.simulationSpace; } set { s.simulationSpace = value; } }
			public Transform customSimulationSpace { get { return s.customSimulationSpace; } set { s.customSimulationSpace = value; } }
			public float simulationSpeed { get { return s.simulationSpeed; } set { s.simulationSpeed = value; } }
			public int maxParticles { get { return s.maxParticles; } set { s.maxParticles = value; } }
		}

		public struct MinMaxCurve
		{
			public float constant { get; set; }

			public MinMaxCurve(float constant)
			{
				this.constant = constant;
			}

			public static implicit operator MinMaxCurve(float constant)
			{
				return new MinMaxCurve(constant);
			}
		}

		public struct Particle
		{
			public Vector3 position { get; set; }
			public Vector3 velocity { get; set; }
		}

		private readonly Settings m_Settings = new Settings();
		private Particle[] m_Particles = new Particle[0];
		private bool m_Playing;

		public MainModule main
		{
			get { return new MainModule(this); }
		}

		public bool isPlaying
		{
			get { return m_Playing; }
		}

		public bool isStopped
		{
			// This is simply the inverse of isPlaying because this stub has no paused state; in
			// Unity a paused system is neither playing nor stopped.
			get { return !m_Playing; }
		}

		public void Play()
		{
			Play(true);
		}

		public void Play(bool withChildren)
		{
			foreach (ParticleSystem ps in withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new ParticleSystem[] { this })
			{
				ps.m_Playing = true;
			}
		}

		public void Stop()
		{
			foreach (ParticleSystem ps in GetComponentsInChildren<ParticleSystem>(true))
			{
				ps.m_Playing = false;
			}
		}

		public void Clear()
		{
			foreach (ParticleSystem ps in GetComponentsInChildren<ParticleSystem>(true))
			{
				ps.m_Particles = new Particle[0];
			}
		}

		// Nothing is simulated: particles do not move.
		public void Simulate(float t, bool withChildren, bool restart)
		{
		}

		public int GetParticles(Particle[] particles)
		{
			int count = Math.Min(particles.Length, m_Particles.Length);
			Array.Copy(m_Particles, particles, count);
			return count;
		}

		public void SetParticles(Particle[] particles, int size)
		{
			m_Particles = new Particle[Math.Max(0, Math.Min(size, particles.Length))];
			Array.Copy(particles, m_Particles, m_Particles.Length);
		}
	}
}
