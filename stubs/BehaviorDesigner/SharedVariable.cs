// Stand-in for Behavior Designer's shared variables (BehaviorDesigner.Runtime): SharedVariable, SharedVariable<T> and the
// built-in Shared* types that src/ uses. A shared variable with a name is bound to the tree's (or the global) variable of that name.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace BehaviorDesigner.Runtime
{
	public abstract class SharedVariable
	{
		private bool mIsShared;
		private bool mIsGlobal;
		private string mName;

		public bool IsShared { get { return mIsShared; } set { mIsShared = value; } }
		public bool IsGlobal { get { return mIsGlobal; } set { mIsGlobal = value; } }
		public string Name { get { return mName; } set { mName = value; } }

		// A shared variable that names no variable.
		public bool IsNone { get { return mIsShared && string.IsNullOrEmpty(mName); } }

		internal SharedVariable Copy() { return (SharedVariable)MemberwiseClone(); }

		public abstract object GetValue();
		public abstract void SetValue(object value);
	}

	public abstract class SharedVariable<T> : SharedVariable
	{
		protected T mValue;

		public T Value
		{
			get { return mValue; }
			set { mValue = value; }
		}

		public override object GetValue() { return Value; }

		public override void SetValue(object value) { mValue = (T)value; }

		public override string ToString() { return mValue == null ? "null" : mValue.ToString(); }
	}

	[Serializable]
	public class SharedBool : SharedVariable<bool>
	{
		public static implicit operator SharedBool(bool value) { return new SharedBool { mValue = value }; }
	}

	[Serializable]
	public class SharedInt : SharedVariable<int>
	{
		public static implicit operator SharedInt(int value) { return new SharedInt { mValue = value }; }
	}

	[Serializable]
	public class SharedFloat : SharedVariable<float>
	{
		public static implicit operator SharedFloat(float value) { return new SharedFloat { mValue = value }; }
	}

	[Serializable]
	public class SharedString : SharedVariable<string>
	{
		public static implicit operator SharedString(string value) { return new SharedString { mValue = value }; }
	}

	[Serializable]
	public class SharedVector3 : SharedVariable<Vector3>
	{
		public static implicit operator SharedVector3(Vector3 value) { return new SharedVector3 { mValue = value }; }
	}

	[Serializable]
	public class SharedGameObject : SharedVariable<GameObject>
	{
	}

	[Serializable]
	public class SharedGameObjectList : SharedVariable<List<GameObject>>
	{
	}
}
