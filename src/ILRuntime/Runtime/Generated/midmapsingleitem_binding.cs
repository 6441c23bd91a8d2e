/*
 * Redirects MidMapSingleItem.SetMeshAlpha(bool, float) to a handler that reads both arguments and
 * the instance off the interpreter stack and makes the call natively. Because the method returns
 * nothing, the handler pops all three slots. Register has to run on the AppDomain before script
 * code calls SetMeshAlpha.
 */
using System;
using System.Reflection;
using System.Linq;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    internal unsafe partial class MidMapSingleItem_Binding
    {

        static CLRRedirectionDelegate setMeshAlphaRedirection;

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::MidMapSingleItem);
            // The parameter types must match in order, bool then float, for GetMethod to find the
            // method.
            args = new Type[] { typeof(System.Boolean), typeof(System.Single) };
            method = type.GetMethod("SetMeshAlpha", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetMeshAlpha_0);
        }


    }
}

namespace ILRuntime.Runtime.Generated
{
    using System.Collections.Generic;
    using ILRuntime.CLR.Method;
    using ILRuntime.CLR.Utils;
    using ILRuntime.Runtime.Intepreter;
    using ILRuntime.Runtime.Stack;

    // Handlers that Register above names and no other piece of this class holds.
    unsafe partial class MidMapSingleItem_Binding
    {
        static StackObject* SetMeshAlpha_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // From the top down the layout is _time at esp minus 1, _state at esp minus 2, and the
            // instance at esp minus 3. __ret points at the instance's slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Single @_time = *(float*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // Only a stored 1 reads as true. Any other value in the slot, including 2, becomes
            // false.
            System.Boolean @_state = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            MidMapSingleItem instance_of_this_method = (MidMapSingleItem)typeof(MidMapSingleItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetMeshAlpha(@_state, @_time);

            // Returning __ret drops all three slots and pushes nothing, matching the void return.
            return __ret;
        }
    }
}
