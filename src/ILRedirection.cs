/// <summary>
/// Adapts three logging calls for code run by the ILRuntime interpreter. Each method reads its one
/// argument from the slot just below __esp, turns it into a plain object, frees that slot, and logs
/// the message followed by a newline and the interpreted call stack from the domain's DebugService.
/// The pointer it returns is the freed argument slot, so the stack shrinks by one and no result is
/// pushed. LogDebug and LogInfo write through Debuger.Log with an empty second argument, while
/// LogError writes through Debuger.LogError.
/// </summary>
public static class ILRedirection
{
    /// <summary>
    /// The argument is copied into a local before Free releases its slot, and __ret then points at
    /// that same slot as the new stack top.
    /// </summary>
    public unsafe static ILRuntime.Runtime.Stack.StackObject* LogDebug(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj) { ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain; ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1); var ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1); System.Object __cs_arg_message = (System.Object)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(System.Object), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack)); __intp.Free(ptr_of_this_method); var ss = __domain.DebugService.GetStackTrance(__intp);  Debuger.Log(__cs_arg_message + "\n" + ss, string.Empty); return __ret; }

    /// <summary>
    /// Its body matches LogDebug, so both levels reach the same Debuger.Log call and look the same
    /// in the output.
    /// </summary>
    public unsafe static ILRuntime.Runtime.Stack.StackObject* LogInfo(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj) { ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain; ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1); var ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1); System.Object __cs_arg_message = (System.Object)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(System.Object), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack)); __intp.Free(ptr_of_this_method); var ss = __domain.DebugService.GetStackTrance(__intp);  Debuger.Log(__cs_arg_message + "\n" + ss, string.Empty); return __ret; }

    public unsafe static ILRuntime.Runtime.Stack.StackObject* LogError(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj) { ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain; ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1); var ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1); System.Object __cs_arg_message = (System.Object)ILRuntime.CLR.Utils.Extensions.CheckCLRTypes(typeof(System.Object), ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack)); __intp.Free(ptr_of_this_method); var ss = __domain.DebugService.GetStackTrance(__intp);  Debuger.LogError(__cs_arg_message + "\n" + ss); return __ret; }

}
/// <summary>
/// Declares no members of its own, so only the behaviour inherited from MonoBehaviour applies.
/// </summary>
public class LocalDataLoadProxy : UnityEngine.MonoBehaviour
{ 
}
