// Stand-in for Behavior Designer's runtime tasks (BehaviorDesigner.Runtime.Tasks): Task, Action, Conditional, ParentTask,
// Composite, TaskStatus and the task attributes. The owning Behavior runs them (see Behavior.cs).
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks
{
	public enum TaskStatus
	{
		Inactive,
		Failure,
		Success,
		Running
	}

	public abstract class Task
	{
		protected GameObject gameObject;
		protected Transform transform;

		// True between OnStart and OnEnd.
		internal bool isRunning;
		internal bool awoken;

		public Behavior Owner { get; set; }

		public virtual void OnAwake() { }
		public virtual void OnStart() { }
		public virtual TaskStatus OnUpdate() { return TaskStatus.Success; }
		public virtual void OnEnd() { }
		public virtual void OnBehaviorComplete() { }
		public virtual void OnReset() { }
		public virtual void OnDrawGizmos() { }

		internal void Bind(Behavior owner)
		{
			Owner = owner;
			gameObject = owner.gameObject;
			transform = owner.transform;
		}

		// A copy for another Behavior: its own state and its own unshared variables.
		internal virtual Task Copy()
		{
			var copy = (Task)MemberwiseClone();
			copy.isRunning = false;
			copy.awoken = false;
			foreach (var field in SharedFields())
			{
				var v = field.GetValue(this) as SharedVariable;
				if (v != null)
				{
					field.SetValue(copy, v.Copy());
				}
			}
			return copy;
		}

		internal IEnumerable<FieldInfo> SharedFields()
		{
			for (Type t = GetType(); t != null && t != typeof(Task); t = t.BaseType)
			{
				foreach (var field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (typeof(SharedVariable).IsAssignableFrom(field.FieldType))
					{
						yield return field;
					}
				}
			}
		}

		protected GameObject GetDefaultGameObject(GameObject go)
		{
			return go == null ? gameObject : go;
		}

		protected T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}


	}

	public abstract class Action : Task
	{
	}

	public abstract class Conditional : Task
	{
	}

	public abstract class ParentTask : Task
	{
		protected List<Task> children;

		public List<Task> Children
		{
			get { return children; }
			set { children = value; }
		}

		internal TaskStatus lastChildStatus;

		public virtual int CurrentChildIndex() { return 0; }
		public virtual bool CanExecute() { return true; }
		public virtual void OnChildStarted() { }
		public virtual void OnChildExecuted(TaskStatus childStatus) { }
		public virtual TaskStatus OverrideStatus(TaskStatus status) { return status; }

		internal override Task Copy()
		{
			var copy = (ParentTask)base.Copy();
			if (children != null)
			{
				copy.children = children.ConvertAll(c => c.Copy());
			}
			return copy;
		}
	}

	public abstract class Composite : ParentTask
	{
	}

	/// <summary>
	/// These attributes drop their argument in this stub. Behavior Designer's versions keep it in a
	/// property that its editor reads.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public class TaskCategoryAttribute : Attribute
	{
		public TaskCategoryAttribute(string category) { }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public class TaskIconAttribute : Attribute
	{
		public TaskIconAttribute(string iconPath) { }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public class TaskDescriptionAttribute : Attribute
	{
		public TaskDescriptionAttribute(string description) { }
	}

	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
	public class TooltipAttribute : Attribute
	{
		public TooltipAttribute(string tooltip) { }
	}

	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
	public class SharedRequiredAttribute : Attribute
	{
	}
}
