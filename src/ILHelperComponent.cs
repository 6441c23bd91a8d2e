using System;
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using UnityEngine;

/// <summary>
/// The handlers SetupCLRRedirection puts behind GameObject.AddComponent&lt;T&gt;() and
/// GetComponent&lt;T&gt;() for script calls: T is the method's generic argument, the game object is
/// the one stack slot, and the component found or added replaces it.
/// </summary>
public static partial class ILHelper
{
	unsafe static StackObject* AddComponent(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
	{
		StackObject* ptr = ILIntepreter.Minus(__esp, 1);
		GameObject instance = StackObject.ToObject(ptr, __intp.AppDomain, __mStack) as GameObject;
		if (instance == null)
			throw new NullReferenceException();
		__intp.Free(ptr);
		Type type = __method.MethodInfo.GetGenericArguments()[0];
		return ILIntepreter.PushObject(ptr, __mStack, instance.AddComponent(type));
	}

	unsafe static StackObject* GetComponent(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
	{
		StackObject* ptr = ILIntepreter.Minus(__esp, 1);
		GameObject instance = StackObject.ToObject(ptr, __intp.AppDomain, __mStack) as GameObject;
		if (instance == null)
			throw new NullReferenceException();
		__intp.Free(ptr);
		Type type = __method.MethodInfo.GetGenericArguments()[0];
		return ILIntepreter.PushObject(ptr, __mStack, instance.GetComponent(type));
	}
}
