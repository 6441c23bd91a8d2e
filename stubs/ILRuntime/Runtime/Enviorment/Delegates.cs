// Stand-in for ILRuntime's delegate types of ILRuntime.Runtime.Enviorment that the generated CLR
// bindings register on the AppDomain.
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Enviorment
{
    /// <summary>
    /// Runs a host method in place of a script call: reads the arguments below esp, frees their
    /// slots and returns the stack top after pushing the result.
    /// </summary>
    public unsafe delegate StackObject* CLRRedirectionDelegate(ILIntepreter intp, StackObject* esp, IList<object> mStack, CLRMethod method, bool isNewObj);

    public delegate object CLRFieldGetterDelegate(ref object target);

    public delegate void CLRFieldSetterDelegate(ref object target, object value);

    public delegate object CLRMemberwiseCloneDelegate(ref object target);

    public delegate object CLRCreateDefaultInstanceDelegate();
}
