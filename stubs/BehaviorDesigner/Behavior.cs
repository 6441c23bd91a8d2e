// Stand-in for Behavior Designer's runtime (BehaviorDesigner.Runtime): Behavior, BehaviorTree, BehaviorSource,
// ExternalBehavior(Tree), GlobalVariables and BehaviorManager. An enabled tree is ticked by the BehaviorManager (every
// frame, or on Tick() when Manual): each tick runs its tasks from the root down to the running one.
using System;
using System.Collections.Generic;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace BehaviorDesigner.Runtime
{
	/// <summary>
	/// Only two intervals exist here. Behavior Designer also has SpecifySeconds, which ticks the
	/// trees every set number of seconds, and this stub cannot express that.
	/// </summary>
	public enum UpdateIntervalType
	{
		EveryFrame,
		Manual
	}

	[Serializable]
	public class BehaviorSource
	{
		public Task RootTask;
		public List<SharedVariable> Variables = new List<SharedVariable>();

		public SharedVariable GetVariable(string name)
		{
			if (name == null || Variables == null)
			{
				return null;
			}
			for (int i = 0; i < Variables.Count; i++)
			{
				if (Variables[i] != null && Variables[i].Name == name)
				{
					return Variables[i];
				}
			}
			return null;
		}

		public void SetVariable(string name, SharedVariable item)
		{
			item.Name = name;
			item.IsShared = true;
			for (int i = 0; i < Variables.Count; i++)
			{
				if (Variables[i] != null && Variables[i].Name == name)
				{
					Variables[i] = item;
					return;
				}
			}
			Variables.Add(item);
		}

		public void SetVariableValue(string name, object value)
		{
			SharedVariable variable = GetVariable(name);
			if (variable != null)
			{
				var shared = value as SharedVariable;
				variable.SetValue(shared != null ? shared.GetValue() : value);
			}
			else if (value is SharedVariable)
			{
				SetVariable(name, (SharedVariable)value);
			}
			else
			{
				Debug.LogError("Error: No variable exists with name " + name);
			}
		}
	}

	public abstract class ExternalBehavior : ScriptableObject
	{
		private BehaviorSource mBehaviorSource = new BehaviorSource();

		public BehaviorSource BehaviorSource
		{
			get { return mBehaviorSource; }
			set { mBehaviorSource = value; }
		}

		public string GetOwnerName()
		{
			return name;
		}
	}

	public class ExternalBehaviorTree : ExternalBehavior
	{
	}

	public class GlobalVariables : ScriptableObject
	{
		private static GlobalVariables instance;
		private readonly BehaviorSource source = new BehaviorSource();

		public static GlobalVariables Instance
		{
			get
			{
				// This stub starts from a new empty instance, so GetVariable finds nothing until
				// SetVariable adds it. Behavior Designer instead loads its global variables asset
				// from Resources.
				if (instance == null)
				{
					instance = ScriptableObject.CreateInstance<GlobalVariables>();
				}
				return instance;
			}
		}

		public SharedVariable GetVariable(string name) { return source.GetVariable(name); }

		public void SetVariable(string name, SharedVariable item)
		{
			source.SetVariable(name, item);
			item.IsGlobal = true;
		}

		public void SetVariableValue(string name, object value) { source.SetVariableValue(name, value); }
	}

	public abstract class Behavior : MonoBehaviour
	{
		// Task executions allowed in one tick, so a parent that keeps re-running a child can't hang the frame.
		private const int MaxTaskExecutionsPerTick = 100;

		private bool startWhenEnabled = true;
		private bool restartWhenComplete;
		private int group;
		private ExternalBehavior externalBehavior;
		private BehaviorSource mBehaviorSource = new BehaviorSource();
		private bool isPaused;
		private bool hasStarted;
		private int executions;
		private readonly Dictionary<Type, Dictionary<string, Delegate>> eventTable = new Dictionary<Type, Dictionary<string, Delegate>>();

		public TaskStatus ExecutionStatus { get; private set; }

		public bool StartWhenEnabled { get { return startWhenEnabled; } set { startWhenEnabled = value; } }
		public bool RestartWhenComplete { get { return restartWhenComplete; } set { restartWhenComplete = value; } }
		public int Group { get { return group; } set { group = value; } }

		// Takes a copy of the external tree's tasks and variables, so each Behavior runs its own.
		public ExternalBehavior ExternalBehavior
		{
			get { return externalBehavior; }
			set
			{
				if (ExecutionStatus == TaskStatus.Running || isPaused)
				{
					DisableBehavior();
				}
				externalBehavior = value;
				mBehaviorSource = new BehaviorSource();
				if (value != null && value.BehaviorSource != null)
				{
					BehaviorSource from = value.BehaviorSource;
					mBehaviorSource.RootTask = from.RootTask == null ? null : from.RootTask.Copy();
					foreach (var v in from.Variables)
					{
						mBehaviorSource.Variables.Add(v.Copy());
					}
				}
				if (startWhenEnabled && hasStarted && isActiveAndEnabled)
				{
					EnableBehavior();
				}
			}
		}

		private void Start()
		{
			hasStarted = true;
			if (startWhenEnabled)
			{
				EnableBehavior();
			}
		}

		private void OnDisable()
		{
			// This stub always stops the tree here. Behavior Designer pauses it instead when its
			// pause-when-disabled option is set, and that option does not exist in this stub.
			if (ExecutionStatus == TaskStatus.Running)
			{
				DisableBehavior();
			}
		}

		private void OnDestroy()
		{
			if (ExecutionStatus == TaskStatus.Running || isPaused)
			{
				DisableBehavior();
			}
		}

		public void EnableBehavior()
		{
			if (isPaused)
			{
				isPaused = false;
				ExecutionStatus = TaskStatus.Running;
				BehaviorManager.Register(this);
				return;
			}
			if (ExecutionStatus == TaskStatus.Running)
			{
				return;
			}
			if (mBehaviorSource.RootTask == null)
			{
				Debug.LogWarning("The behavior \"" + name + "\" does not contain any tasks.");
				return;
			}
			ForEachTask(mBehaviorSource.RootTask, InitTask);
			ExecutionStatus = TaskStatus.Running;
			BehaviorManager.Register(this);
		}

		public void DisableBehavior()
		{
			DisableBehavior(false);
		}

		public void DisableBehavior(bool pause)
		{
			if (ExecutionStatus != TaskStatus.Running && !isPaused)
			{
				return;
			}
			BehaviorManager.Unregister(this);
			if (pause)
			{
				isPaused = true;
				return;
			}
			isPaused = false;
			EndRunning(mBehaviorSource.RootTask);
			ForEachTask(mBehaviorSource.RootTask, t => t.OnBehaviorComplete());
			ExecutionStatus = TaskStatus.Inactive;
		}

		private void InitTask(Task task)
		{
			task.Bind(this);
			foreach (var field in task.SharedFields())
			{
				var v = field.GetValue(task) as SharedVariable;
				if (v == null || !v.IsShared || string.IsNullOrEmpty(v.Name))
				{
					continue;
				}
				SharedVariable bound = v.IsGlobal ? GlobalVariables.Instance.GetVariable(v.Name) : mBehaviorSource.GetVariable(v.Name);
				if (bound != null && field.FieldType.IsAssignableFrom(bound.GetType()))
				{
					field.SetValue(task, bound);
				}
			}
			if (!task.awoken)
			{
				task.awoken = true;
				task.OnAwake();
			}
		}

		private static void ForEachTask(Task task, System.Action<Task> action)
		{
			if (task == null)
			{
				return;
			}
			action(task);
			var parent = task as ParentTask;
			if (parent != null && parent.Children != null)
			{
				foreach (var child in parent.Children)
				{
					ForEachTask(child, action);
				}
			}
		}

		// Ends the running tasks, deepest first.
		private static void EndRunning(Task task)
		{
			if (task == null || !task.isRunning)
			{
				return;
			}
			var parent = task as ParentTask;
			if (parent != null && parent.Children != null)
			{
				foreach (var child in parent.Children)
				{
					EndRunning(child);
				}
			}
			task.isRunning = false;
			task.OnEnd();
		}

		// One tick: runs from the root to the running task; a finished tree restarts or stops.
		internal void Tick()
		{
			if (ExecutionStatus != TaskStatus.Running)
			{
				return;
			}
			executions = 0;
			TaskStatus status = Run(mBehaviorSource.RootTask);
			if (status == TaskStatus.Running)
			{
				return;
			}
			ForEachTask(mBehaviorSource.RootTask, t => t.OnBehaviorComplete());
			if (restartWhenComplete)
			{
				return;
			}
			ExecutionStatus = status;
			BehaviorManager.Unregister(this);
		}

		private TaskStatus Run(Task task)
		{
			if (!task.isRunning)
			{
				task.isRunning = true;
				if (task is ParentTask)
				{
					((ParentTask)task).lastChildStatus = TaskStatus.Inactive;
				}
				task.OnStart();
			}
			TaskStatus status;
			var parent = task as ParentTask;
			if (parent != null)
			{
				while (parent.CanExecute())
				{
					List<Task> children = parent.Children;
					int index = parent.CurrentChildIndex();
					if (children == null || index < 0 || index >= children.Count)
					{
						break;
					}
					if (++executions > MaxTaskExecutionsPerTick)
					{
						return TaskStatus.Running;
					}
					Task child = children[index];
					if (!child.isRunning)
					{
						parent.OnChildStarted();
					}
					TaskStatus childStatus = Run(child);
					if (childStatus == TaskStatus.Running)
					{
						return TaskStatus.Running;
					}
					parent.lastChildStatus = childStatus;
					parent.OnChildExecuted(childStatus);
				}
				status = parent.OverrideStatus(parent.lastChildStatus);
			}
			else
			{
				status = task.OnUpdate();
			}
			if (status != TaskStatus.Running)
			{
				task.isRunning = false;
				task.OnEnd();
			}
			return status;
		}

		public SharedVariable GetVariable(string name) { return mBehaviorSource.GetVariable(name); }

		public void SetVariableValue(string name, object value) { mBehaviorSource.SetVariableValue(name, value); }

		private void RegisterEvent(string name, Delegate handler)
		{
			Dictionary<string, Delegate> handlers;
			if (!eventTable.TryGetValue(handler.GetType(), out handlers))
			{
				handlers = new Dictionary<string, Delegate>();
				eventTable.Add(handler.GetType(), handlers);
			}
			Delegate existing;
			handlers[name] = handlers.TryGetValue(name, out existing) ? Delegate.Combine(existing, handler) : handler;
		}

		private void UnregisterEvent(string name, Delegate handler)
		{
			Dictionary<string, Delegate> handlers;
			Delegate existing;
			if (eventTable.TryGetValue(handler.GetType(), out handlers) && handlers.TryGetValue(name, out existing))
			{
				handlers[name] = Delegate.Remove(existing, handler);
			}
		}

		private Delegate GetDelegate(string name, Type type)
		{
			Dictionary<string, Delegate> handlers;
			Delegate handler;
			if (eventTable.TryGetValue(type, out handlers) && handlers.TryGetValue(name, out handler))
			{
				return handler;
			}
			return null;
		}

		public void RegisterEvent(string name, System.Action handler) { RegisterEvent(name, (Delegate)handler); }
		public void RegisterEvent<T>(string name, System.Action<T> handler) { RegisterEvent(name, (Delegate)handler); }
		public void RegisterEvent<T, U>(string name, System.Action<T, U> handler) { RegisterEvent(name, (Delegate)handler); }
		public void RegisterEvent<T, U, V>(string name, System.Action<T, U, V> handler) { RegisterEvent(name, (Delegate)handler); }
		public void UnregisterEvent(string name, System.Action handler) { UnregisterEvent(name, (Delegate)handler); }
		public void UnregisterEvent<T>(string name, System.Action<T> handler) { UnregisterEvent(name, (Delegate)handler); }
		public void UnregisterEvent<T, U>(string name, System.Action<T, U> handler) { UnregisterEvent(name, (Delegate)handler); }
		public void UnregisterEvent<T, U, V>(string name, System.Action<T, U, V> handler) { UnregisterEvent(name, (Delegate)handler); }

		public void SendEvent(string name)
		{
			var handler = GetDelegate(name, typeof(System.Action)) as System.Action;
			if (handler != null)
			{
				handler();
			}
		}

		public void SendEvent<T>(string name, T arg1)
		{
			var handler = GetDelegate(name, typeof(System.Action<T>)) as System.Action<T>;
			if (handler != null)
			{
				handler(arg1);
			}
		}

		public void SendEvent<T, U>(string name, T arg1, U arg2)
		{
			var handler = GetDelegate(name, typeof(System.Action<T, U>)) as System.Action<T, U>;
			if (handler != null)
			{
				handler(arg1, arg2);
			}
		}

		public void SendEvent<T, U, V>(string name, T arg1, U arg2, V arg3)
		{
			var handler = GetDelegate(name, typeof(System.Action<T, U, V>)) as System.Action<T, U, V>;
			if (handler != null)
			{
				handler(arg1, arg2, arg3);
			}
		}
	}

	public class BehaviorTree : Behavior
	{
	}

	public class BehaviorManager : MonoBehaviour
	{
		public static BehaviorManager instance;

		private readonly List<Behavior> behaviors = new List<Behavior>();
		private UpdateIntervalType updateInterval = UpdateIntervalType.EveryFrame;

		public UpdateIntervalType UpdateInterval { get { return updateInterval; } set { updateInterval = value; } }

		private void Awake()
		{
			instance = this;
		}

		internal static void Register(Behavior behavior)
		{
			if (instance == null)
			{
				instance = new GameObject("Behavior Manager").AddComponent<BehaviorManager>();
			}
			if (!instance.behaviors.Contains(behavior))
			{
				instance.behaviors.Add(behavior);
			}
		}

		internal static void Unregister(Behavior behavior)
		{
			if (instance != null)
			{
				instance.behaviors.Remove(behavior);
			}
		}

		private void Update()
		{
			if (updateInterval == UpdateIntervalType.EveryFrame)
			{
				Tick();
			}
		}

		// Ticks every enabled behavior once.
		public void Tick()
		{
			foreach (var behavior in behaviors.ToArray())
			{
				if (behavior != null)
				{
					behavior.Tick();
				}
			}
		}
	}
}
