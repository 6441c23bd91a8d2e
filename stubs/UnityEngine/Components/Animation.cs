// Stand-in for UnityEngine's animation types (AnimationModule): Animator, AnimatorStateInfo, the
// controllers, StateMachineBehaviour and AnimationClip. Nothing is posed. An Animator keeps its
// parameters and the state last played on each layer; the state's normalized time runs on with
// Time (speed times elapsed over the clip length, one second when the controller has no clip of
// that name). Enabled again, it starts from its default state, as the engine's does.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum AnimatorUpdateMode
	{
		Normal,
		AnimatePhysics,
		UnscaledTime
	}

	public struct AnimatorStateInfo
	{
		internal int m_FullPath;
		internal int m_Name;
		internal float m_NormalizedTime;
		internal float m_Length;

		public bool IsName(string name)
		{
			int hash = Animator.StringToHash(name);
			return hash == m_FullPath || hash == m_Name;
		}

		public int shortNameHash
		{
			get { return m_Name; }
		}

		public float normalizedTime
		{
			get { return m_NormalizedTime; }
		}

		// The clips carry no wrap mode here, so no state loops.
		public bool loop
		{
			get { return false; }
		}
	}

	public sealed class AnimationClip : Object
	{
		public float length { get; set; } = 1f;
	}

	public class RuntimeAnimatorController : Object
	{
		public AnimationClip[] animationClips { get; internal set; } = new AnimationClip[0];
	}

	public abstract class StateMachineBehaviour : ScriptableObject
	{
		public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
		}

		public virtual void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
		}

		public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
		}

		public virtual void OnStateMove(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
		}
	}

	public class Animator : Behaviour
	{
		// One layer's current state: its name, hash, when it started and how far it was then.
		private sealed class LayerState
		{
			public string name = string.Empty;
			public int hash;
			public float startTime;
			public float startNormalized;
		}

		private readonly Dictionary<int, object> m_Parameters = new Dictionary<int, object>();
		private readonly List<LayerState> m_Layers = new List<LayerState>();
		private float m_Speed = 1f;
		private bool m_Live;

		public RuntimeAnimatorController runtimeAnimatorController { get; set; }
		public AnimatorUpdateMode updateMode { get; set; }
		public bool applyRootMotion { get; set; }
		public Vector3 rootPosition { get; set; }

		private float now
		{
			get { return updateMode == AnimatorUpdateMode.UnscaledTime ? Time.unscaledTime : Time.time; }
		}

		// Changing speed keeps each state's progress so far.
		public float speed
		{
			get { return m_Speed; }
			set
			{
				foreach (LayerState layer in m_Layers)
				{
					layer.startNormalized = Progress(layer);
					layer.startTime = now;
				}
				m_Speed = value;
			}
		}

		internal override void RefreshState(bool live)
		{
			bool on = live && m_Enabled;
			if (on && !m_Live)
			{
				m_Layers.Clear();
			}
			m_Live = on;
		}

		// Unity's hash is the CRC-32 of the name.
		public static int StringToHash(string name)
		{
			uint crc = 0xFFFFFFFFu;
			foreach (byte b in System.Text.Encoding.UTF8.GetBytes(name ?? string.Empty))
			{
				crc ^= b;
				for (int k = 0; k < 8; k++)
				{
					crc = (crc & 1) != 0 ? 0xEDB88320u ^ (crc >> 1) : crc >> 1;
				}
			}
			return (int)(crc ^ 0xFFFFFFFFu);
		}

		private LayerState Layer(int layerIndex)
		{
			if (layerIndex < 0)
			{
				layerIndex = 0;
			}
			while (m_Layers.Count <= layerIndex)
			{
				LayerState layer = new LayerState();
				layer.startTime = now;
				m_Layers.Add(layer);
			}
			return m_Layers[layerIndex];
		}

		private float ClipLength(string stateName)
		{
			if (runtimeAnimatorController != null && !string.IsNullOrEmpty(stateName))
			{
				foreach (AnimationClip clip in runtimeAnimatorController.animationClips)
				{
					if (clip != null && clip.name == stateName && clip.length > 0f)
					{
						return clip.length;
					}
				}
			}
			return 1f;
		}

		private float Progress(LayerState layer)
		{
			return layer.startNormalized + (now - layer.startTime) * m_Speed / ClipLength(layer.name);
		}

		// A normalized time of negative infinity (Unity's default) starts the state from its start.
		private void Enter(string stateName, int stateHash, int layerIndex, float normalizedTime)
		{
			LayerState layer = Layer(layerIndex);
			layer.name = stateName ?? string.Empty;
			layer.hash = stateHash;
			layer.startTime = now;
			layer.startNormalized = float.IsNegativeInfinity(normalizedTime) ? 0f : normalizedTime;
		}

		public void Play(string stateName)
		{
			Play(stateName, -1, float.NegativeInfinity);
		}

		public void Play(string stateName, int layer, float normalizedTime)
		{
			Enter(stateName, StringToHash(stateName), layer, normalizedTime);
		}

		public void Play(int stateNameHash, int layer)
		{
			Play(stateNameHash, layer, float.NegativeInfinity);
		}

		public void Play(int stateNameHash, int layer, float normalizedTime)
		{
			Enter(null, stateNameHash, layer, normalizedTime);
		}

		// No transition runs: the new state starts at once.
		public void CrossFade(string stateName, float normalizedTransitionDuration)
		{
			CrossFade(stateName, normalizedTransitionDuration, -1, float.NegativeInfinity);
		}

		public void CrossFade(string stateName, float normalizedTransitionDuration, int layer, float normalizedTimeOffset)
		{
			Enter(stateName, StringToHash(stateName), layer, normalizedTimeOffset);
		}

		public void CrossFade(int stateHashName, float normalizedTransitionDuration, int layer, float normalizedTimeOffset)
		{
			Enter(null, stateHashName, layer, normalizedTimeOffset);
		}

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			LayerState layer = Layer(layerIndex);
			AnimatorStateInfo info = new AnimatorStateInfo();
			info.m_Name = layer.hash;
			info.m_FullPath = StringToHash((layerIndex == 0 ? "Base Layer" : "Layer " + layerIndex) + "." + layer.name);
			info.m_NormalizedTime = Progress(layer);
			info.m_Length = ClipLength(layer.name);
			return info;
		}

		// No transitions run: the next state is always empty.
		public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex)
		{
			return new AnimatorStateInfo();
		}

		// Without the controller's state machine, the states are those the controller has clips for.
		public bool HasState(int layerIndex, int stateID)
		{
			if (runtimeAnimatorController == null)
			{
				return false;
			}
			foreach (AnimationClip clip in runtimeAnimatorController.animationClips)
			{
				if (clip != null && StringToHash(clip.name) == stateID)
				{
					return true;
				}
			}
			return false;
		}

		public void SetBool(string name, bool value) { m_Parameters[StringToHash(name)] = value; }
		public void SetTrigger(string name) { m_Parameters[StringToHash(name)] = true; }
		public void SetTrigger(int id) { m_Parameters[id] = true; }

		// The controller's state machine behaviours are not part of this build.
		public T GetBehaviour<T>() where T : StateMachineBehaviour
		{
			return null;
		}

		public void Rebind()
		{
			m_Layers.Clear();
		}
	}
}
